namespace VpxClient.VmTemplateOps {
public class DiskStoragePage : VpxClient.TocWizard.TocWzPage { public DiskStoragePage(VpxClient.TocWizard.TocWizard w) : base(w) {} } }
