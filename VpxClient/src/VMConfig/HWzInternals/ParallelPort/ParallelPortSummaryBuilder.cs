/*
 * Writes the wizard summary for a parallel port device. It first checks that a summary writer is
 * present and that the builder is a VirtualParallelPortBuilder. It then writes the port type,
 * followed by either the selected port name or the output file, depending on the backing option.
 * It ends with the shared connectable rows.
 */
namespace VpxClient.VMConfig.HWzInternals.ParallelPort {
    using System;

    class ParallelPortSummaryBuilder : DeviceSummaryBuilder {

        public ParallelPortSummaryBuilder() : base () {
        }

        #region DeviceSummaryBuilder Overrides
        protected override bool CheckValid() {
            // The null test on DeviceBuilder is redundant with the type test, because `is` is
            // false for null, but it keeps each cause explicit.
            if ((null == SummaryWriter) || (null == DeviceBuilder) 
                || !(DeviceBuilder is VirtualParallelPortBuilder)) {
                return false;
            } else {
                return true;
            }
        }

        public override void BuildDeviceSummary() {
            if (!CheckValid()) {
                VpxDebug.Assert(false);
                // An invalid setup writes no rows at all, not even the connectable ones.
                return;
            }

            VirtualParallelPortBuilder typedBuilder = DeviceBuilder as VirtualParallelPortBuilder;

            if (VirtualParallelPortBuilder.BackingOptions.Port == typedBuilder.BackingOption) {
                this.SummaryWriter.AddLocalizedItem2("HWz.ParallelPort.SummaryPortType", "HWz.ParallelPort.SummaryPhysicalPortType");

                // If no port is selected, SelectedItem is null, and String.Format turns it into an
                // empty string rather than throwing.
                object selectedPortName = typedBuilder.GetPortSelection().SelectedItem;
                this.SummaryWriter.AddLocalizedItem("HWz.ParallelPort.SummaryDevicePort", String.Format("{0}", selectedPortName));
            } else if (VirtualParallelPortBuilder.BackingOptions.File == typedBuilder.BackingOption) {
                this.SummaryWriter.AddLocalizedItem2("HWz.ParallelPort.SummaryPortType", "HWz.ParallelPort.SummaryFilePortType");
                this.SummaryWriter.AddLocalizedItem("HWz.ParallelPort.SummaryOutputFile", typedBuilder.BackingFile);
            } else {
                // Any other option, such as None, writes no type rows but still falls through to
                // the connectable summary.
                VpxDebug.Assert(false);
            }

            this.AppendConnectableSummary();
        }
        #endregion

    }
}
