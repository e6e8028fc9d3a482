/*
 * Property view for a network, with two tabs that list its virtual machines and hosts in VMView
 * and HostView.
 */
using System.Windows.Forms;

using EvteTo.CustomControls;
using VpxClient.Common.Controls;
using VpxClient.Common.Localization;


namespace VpxClient
{
   public class NetworkPropView : PropViewBase
   {
      public NetworkPropView()
      {
         AddTabButton(Resource.GetString("NetworkPropView.AddTab.VirtualMachines"), ViewID.VirtualMachines, typeof(VMView));
         AddTabButton(Resource.GetString("NetworkPropView.AddTab.Hosts"), ViewID.Hosts, typeof(HostView));
      }
   }
}
