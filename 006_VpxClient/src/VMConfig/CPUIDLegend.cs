namespace VpxClient.VMConfig {
public class CPUIDLegend : System.Windows.Forms.UserControl { } }
