using VpxClient.Common.Localization;

namespace VpxClient.VMConfig.HWzInternals.Scsi
{
   /// <summary>
   /// Builds the summary list for SCSI device
   /// settings.
   /// </summary>
   internal class ScsiDeviceSummaryBuilder : DeviceSummaryBuilder
   {
      public ScsiDeviceSummaryBuilder()
      {
      } //ScsiDeviceSummaryBuilder

      /// <summary>
      /// Build the summary list for SCSI settings.
      /// </summary>
      public override void BuildDeviceSummary()
      {
         // The as-cast yields null for any other builder type, and the GetDevices call below would
         // then throw.
         VirtualScsiDeviceBuilder builder = this.DeviceBuilder as VirtualScsiDeviceBuilder;

         // get the currently selected device
         object device = builder.GetDevices().SelectedItem;
         // With no device selected, the localized null placeholder is listed instead, so the
         // summary row is always written.
         if (device == null)  device = Resource.GetString("Common.Rules.NullParen");

         // add items to the summary
         this.SummaryWriter.AddLocalizedItem("HWz.ScsiDevice.SummaryScsiDevice", device.ToString());

         // get the currently selected node
         object node = builder.GetScsiVirtualNodes().SelectedItem;
         // The placeholder makes node non-null, so the check below always passes and the node row
         // is always written.
         if (node == null) node = Resource.GetString("Common.Rules.NullParen");

         if (node != null)
         {
            this.SummaryWriter.AddLocalizedItem("HWz.BusDevice.SummaryVirtualNode", node.ToString());
         }
      } //BuildDeviceSummary
   } //ScsiDeviceSummaryBuilder
} //VpxClient.VMConfig.HWzInternals.Scsi
