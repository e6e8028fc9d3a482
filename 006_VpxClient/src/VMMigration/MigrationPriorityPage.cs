namespace VpxClient.VMMigration {
public class MigrationPriorityPage : VpxClient.TocWizard.TocWzPage { public MigrationPriorityPage(VpxClient.TocWizard.TocWizard w) : base(w) {} } }
