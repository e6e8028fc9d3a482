namespace VpxClient.VMConfig {
public class HPRemoved : HardwarePage { public HPRemoved(ConfigEditor ce) : base(ce) {} } }
