namespace VpxClient.VmTemplateOps {
public class TemplateHostClusterPage : VpxClient.VMConfig.NWzHostClusterPage { public TemplateHostClusterPage(VpxClient.TocWizard.TocWizard w) : base(w) {} } }
