namespace VpxClient.VMConfig {
public class NWzCustomizeInputPage : VpxClient.TocWizard.TocWzPage { public NWzCustomizeInputPage(VpxClient.TocWizard.TocWizard w) : base(w) {} } }
