namespace VpxClient.VMConfig {
public class OPAdvanced : GenericPage { public OPAdvanced(ConfigEditor ce) : base(ce) {} } }
