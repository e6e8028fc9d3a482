namespace VpxClient.VmTemplateOps {
public class TemplateDatastorePage : VpxClient.VMConfig.NWzDatastorePage { public TemplateDatastorePage(VpxClient.TocWizard.TocWizard w) : base(w) {} } }
