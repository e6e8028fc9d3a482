using System.Windows.Forms;

namespace VpxClient.HostConfig.EthernetVSwitches
{
   /// <summary>
   /// Raised when a port group control changes size, so the diagram around it can be laid out
   /// again.
   /// </summary>
   public delegate void PortGroupSizeChanged( PortGroupControl owner );
}
