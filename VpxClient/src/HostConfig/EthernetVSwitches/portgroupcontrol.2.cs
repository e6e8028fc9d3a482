using System.Windows.Forms;

namespace VpxClient.HostConfig.EthernetVSwitches
{
}
