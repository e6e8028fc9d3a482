/*
 * Adds the USB controller's summary line to the wizard summary. The line is a localized Yes or No
 * for automatically connecting devices, and it is added only when the builder's auto-assign switch
 * is enabled.
 */
using VpxClient.VMConfig.HWzInternals;
using VpxClient.Common.Localization;

namespace VpxClient.VMConfig.HWzInternals.UsbController
{
    class UsbControllerSummaryBuilder : DeviceSummaryBuilder
    {
        public UsbControllerSummaryBuilder()
        {
        }
        public override void BuildDeviceSummary()
        {
            // CheckValid gates the cast and switch access below. When it fails, nothing is
            // written.
            if (false == this.CheckValid()) {
                return;
            }
            UsbControllerBuilder build;
            build = this.DeviceBuilder as UsbControllerBuilder;

            // With the switch disabled, the setting is left out of the summary completely, not
            // shown as "No".
            if (build.AutoAssignSwitch.Enabled) {
                bool b;
                string yesno, caption;
                b = build.AutoAssign;
                yesno = ((true == b)?VpxClient.Common.Localization.Resource.GetString("Common.Label.Yes"):
                    VpxClient.Common.Localization.Resource.GetString("Common.Label.No"));
                caption = VpxClient.Common.Localization.Resource.GetString("UsbController.UsbControllerSummaryBuilder.AutomaticallyConnectDevices");
                this.SummaryWriter.AddSummaryItem(caption, yesno);
            }
        }
    }
}
