namespace VpxClient.VMConfig {
public class NWzSummaryPage : VpxClient.TocWizard.TocSummaryPage { public NWzSummaryPage(VpxClient.TocWizard.TocWizard w) : base(w) {} } }
