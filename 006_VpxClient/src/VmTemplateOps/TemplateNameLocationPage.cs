namespace VpxClient.VmTemplateOps {
public class TemplateNameLocationPage : VpxClient.VMConfig.NWzNameLocPage { public TemplateNameLocationPage(VpxClient.TocWizard.TocWizard w) : base(w) {} } }
