namespace VpxClient.DatastoreBrowserClient {
public class RegisterVmSummaryPage : VpxClient.VMConfig.NWzSummaryPage { public RegisterVmSummaryPage(VpxClient.TocWizard.TocWizard w) : base(w) {} } }
