namespace VpxClient.VmTemplateOps {
public class TemplateHostPinPage : VpxClient.VMConfig.NWzHostPinPage { public TemplateHostPinPage(VpxClient.TocWizard.TocWizard w) : base(w) {} } }
