namespace VpxClient.LegacyTemplateUpgrade {
public class Wz { } }
