namespace VpxClient.VmTemplateOps {
public class TemplateSummaryPage : VpxClient.VMConfig.NWzSummaryPage { public TemplateSummaryPage(VpxClient.TocWizard.TocWizard w) : base(w) {} } }
