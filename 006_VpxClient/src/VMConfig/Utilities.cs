namespace VpxClient.VMConfig {
public class Utilities { } }
