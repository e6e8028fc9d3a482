/*
 * Declares a void callback type that takes the source object.
 */
using System.Windows.Forms;

namespace VpxClient.HostConfig.EthernetVSwitches
{
   public delegate void VswitchDiagramSizeChangedHandler(object source);
}
