namespace VpxClient.VMConfig {
public class NWzHostPinPage : VpxClient.TocWizard.TocWzPage { public NWzHostPinPage(VpxClient.TocWizard.TocWizard w) : base(w) {} } }
