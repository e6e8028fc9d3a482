namespace VpxClient.VMMigration {
public class MigrationFacade { } }
