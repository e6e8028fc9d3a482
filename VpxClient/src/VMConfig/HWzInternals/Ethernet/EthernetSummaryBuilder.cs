/*
 * Turns the ethernet builder's current choices into summary rows: first the adapter type label,
 * then the display text of the selected network, then whatever AppendConnectableSummary adds. It
 * reads the choices from DeviceBuilder as a VirtualEthernetBuilder and writes them through
 * SummaryWriter. It stops before writing anything when CheckValid fails.
 */
using System.Windows.Forms;

using VpxClient.Common;
using VpxClient.TocWizard;
using VpxClient.Common.Localization;
using Vmomi.Vm.Device;

namespace VpxClient.VMConfig.HWzInternals.Ethernet 
{
   //  ---------------------------------------------------------------------------
   //############################################################################
   //                              EthernetSummaryBuilder
   //############################################################################
   //  ---------------------------------------------------------------------------
   internal class EthernetSummaryBuilder : DeviceSummaryBuilder 
   {
      public EthernetSummaryBuilder () {}

      public override void BuildDeviceSummary () 
      {
         if (! CheckValid ())
            return;
         // DeviceBuilder must be a VirtualEthernetBuilder; any other type makes the cast null, and
         // the AdapterType read below would throw.
         VirtualEthernetBuilder builder = DeviceBuilder as VirtualEthernetBuilder;

         string adapterType = string.Empty;

         // The label follows the builder's current adapter choice. An unrecognized value asserts
         // in debug and leaves the label empty, so the adapter row is still written, just blank.
         if (VirtualEthernetBuilder.AdapterTypeEnum.Vlance == builder.AdapterType)
            adapterType = "Vlance";
         else if (VirtualEthernetBuilder.AdapterTypeEnum.Vmnet == builder.AdapterType)
            adapterType = "vmxnet";
         else if (VirtualEthernetBuilder.AdapterTypeEnum.E1000 == builder.AdapterType)
            adapterType = "E1000";
         else
            VpxClient.VpxDebug.Assert(false, "Unknown adapter type");

         SummaryWriter.AddSummaryItem 
            (Resource.GetString ("Ethernet.EthernetSummaryBuilder.AdapterType"), adapterType);

         string networkSummary = string.Empty;

         // The network type choice decides which selection list is read. For example, Legacy reads
         // the legacy list, whose entries display their description or type name. When nothing is
         // selected, the network row shows an empty string.
         if (VirtualEthernetBuilder.NetworkTypeEnum.Named == builder.NetworkType) 
         {
            object valueNetwork = builder.GetNetworkConnections ().SelectedItem;
            if (valueNetwork != null)
               networkSummary = valueNetwork.ToString ();
         }
         else if (VirtualEthernetBuilder.NetworkTypeEnum.Legacy == builder.NetworkType) 
         {
            object valueLegacyNetwork = builder.GetLegacyNetworkConnections ().SelectedItem;
            if (valueLegacyNetwork != null)
               networkSummary = valueLegacyNetwork.ToString ();
         }
         else 
            VpxClient.VpxDebug.Assert(false);

         SummaryWriter.AddLocalizedItem ("HWz.Ethernet.SummaryNetwork", networkSummary);

         // This comes after the adapter and network rows, so its items follow them in the summary.
         AppendConnectableSummary ();
      }
   }
}
