namespace VpxClient.VMConfig {
public class NWzCPUPage : VpxClient.TocWizard.TocWzPage { public NWzCPUPage(VpxClient.TocWizard.TocWizard w) : base(w) {} } }
