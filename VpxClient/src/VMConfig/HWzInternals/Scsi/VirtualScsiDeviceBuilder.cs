/*
 * Builds a SCSI passthrough virtual device from a host SCSI device that the user picks from a
 * list. Initialize fills a single-selection list with one item per ScsiPassthroughInfo returned by
 * GetDeviceInfos. The selected item later supplies the backing device name and the physical unit
 * number. CanBuildDevice looks up the BusLogic controller option and caches it in a field, and
 * BuildConnectInfo reads that cached option. For that reason CanBuildDevice has to run before
 * BuildConnectInfo.
 */
using System;
using System.Collections;
using System.Resources;
using System.Text;

namespace VpxClient.VMConfig.HWzInternals.Scsi
{
    /// <summary>
    /// Builder to add SCSI device.
    /// </summary>
    internal class VirtualScsiDeviceBuilder : BusDeviceBuilder
    {
        /// <summary>
        /// Set only in CanBuildDevice and read by BuildConnectInfo, so it stays null if
        /// CanBuildDevice has not yet run.
        /// </summary>
        private Vmomi.Vm.Device.VirtualBusLogicControllerOption mVirtualBusLogicControllerOption;
        private Common.ControlBinding.SimpleSingleSelection mScsiDevices = new Common.ControlBinding.SimpleSingleSelection(typeof(ScsiDeviceInfoItem));

        public VirtualScsiDeviceBuilder() : base()
        {
            Bus = Buses.SCSI;
        }

        public override void Initialize()
        {
            // Base initialization runs before the device list is rebuilt from GetDeviceInfos.
            base.Initialize();

            // build up device selection
            BuildScsiDevices();
        }

        /// <summary>
        /// Returns whether the bus has available resource to build device.
        /// </summary>
        /// <returns></returns>
        public override bool CanBuildDevice()
        {
            // check controller capacity
            ICollection busLogicOptions = VirtualContext.GetDeviceOptions(typeof(Vmomi.Vm.Device.VirtualBusLogicControllerOption));
            // The assert only checks for exactly one option in debug builds. The loop still keeps
            // the last option it sees. If there are no options, the field keeps its earlier value.
            VpxDebug.Assert(1 == busLogicOptions.Count);
            foreach (Vmomi.Vm.Device.VirtualBusLogicControllerOption option in busLogicOptions)
            {
                mVirtualBusLogicControllerOption = option;
            }

            VpxDebug.Assert(null != mVirtualBusLogicControllerOption);
            // In builds where the assert does nothing, a missing option still allows building.
            if (null == mVirtualBusLogicControllerOption)
            {
                // shouldn't hit this but return true if we do
                return true;
            }

            Vmomi.Option.IntOption option2 = mVirtualBusLogicControllerOption.NumSCSIPassthrough;
            if (null == option2)
            {
                // no limit given -> try to build
                return true;
            }

            // With a Max of 2, one existing passthrough device gives 1 < 2, which is true, and two
            // devices give false.
            int count = VirtualContext.GetDeviceCount(typeof(Vmomi.Vm.Device.VirtualSCSIPassthrough));
            int max = option2.Max;
            return count < max;
        }

        public Common.ControlBinding.ISingleSelection GetDevices()
        {
            return mScsiDevices;
        }

        private void BuildScsiDevices()
        {
            // Clearing first means a repeated Initialize replaces the entries instead of adding
            // duplicates.
            mScsiDevices.Clear();
            ICollection devices = GetDeviceInfos(typeof(Vmomi.Vm.ScsiPassthroughInfo));
            foreach (Vmomi.Vm.ScsiPassthroughInfo info in devices)
            {
                mScsiDevices.Add(new ScsiDeviceInfoItem(info));
            }
        }

        /// <summary>
        /// Helper method to get the physical unit number from the selection.
        /// </summary>
        /// <returns></returns>
        public int GetSelectedPhysicalUnit()
        {
            // Returns -1 when nothing is selected or when the selection is not a
            // ScsiDeviceInfoItem.
            ScsiDeviceInfoItem item = GetDevices().SelectedItem as ScsiDeviceInfoItem;
            if (null != item)
            {
                return item.PhysicalUnitNumber;
            }

            return -1;
        }

        protected override Vmomi.Vm.Device.VirtualDevice BuildDevice()
        {
            this.VirtualContext.GetDeviceCount(typeof(Vmomi.Vm.Device.VirtualSCSIPassthrough));
            Vmomi.Vm.Device.VirtualSCSIPassthrough device = Vmomi.Vm.Device.VirtualSCSIPassthrough.NewInstance();
            // The key is assigned before the device is handed back to the base builder.
            AssignDeviceKey(device);
            return device;  

        } 

        protected override Vmomi.Vm.Device.VirtualDevice.BackingInfo BuildBackingInfo()
        {
            Vmomi.Vm.Device.VirtualSCSIPassthrough.DeviceBackingInfo backing 
                = Vmomi.Vm.Device.VirtualSCSIPassthrough.DeviceBackingInfo.NewInstance();
            ScsiDeviceInfoItem item = GetDevices().SelectedItem as ScsiDeviceInfoItem;
            // If there is no selection, the backing is still returned, but with DeviceName left
            // unset.
            VpxDebug.Assert(null != item);
            if (null != item)
            {
                Vmomi.Vm.ScsiPassthroughInfo scsiInfo = item.ScsiPassthroughInfo;
                backing.DeviceName = scsiInfo.Name;
            }

            return backing;
        }

        protected override Vmomi.Vm.Device.VirtualDevice.ConnectInfo BuildConnectInfo()
        {
            // Uses the controller option cached by CanBuildDevice.
            return BuildConnectInfo(mVirtualBusLogicControllerOption);
        }

        /// <summary>
        /// Wrap ScsiPassthroughInfo (Vmomi.Vm.ScsiPassthroughInfo) for localization purpose.
        /// </summary>
        private class ScsiDeviceInfoItem
        {
            private Vmomi.Vm.ScsiPassthroughInfo mScsiPassthroughInfo;
            private string mDisplayName = String.Empty;
            /// <summary>
            /// Returned only when the wrapped info is null. Otherwise the info's own unit number is
            /// used.
            /// </summary>
            private int mPhysicalUnitNumber = -1;

            public ScsiDeviceInfoItem(Vmomi.Vm.ScsiPassthroughInfo info)
            {
                mScsiPassthroughInfo = info;
                BuildDisplayName();
            }

            public int PhysicalUnitNumber
            {
                get
                {
                    if (null != mScsiPassthroughInfo)
                        return mScsiPassthroughInfo.PhysicalUnitNumber;
                    return mPhysicalUnitNumber;
                }
            }

            private void BuildDisplayName()
            {
                if (null != mScsiPassthroughInfo)
                {
                    if (null != mScsiPassthroughInfo.ScsiClass_)
                    {
                        // The resource key is the fixed prefix with the SCSI class appended. If
                        // the class is null, the name stays empty.
                        mDisplayName = Common.Localization.Resource.GetString(
                            String.Concat("hardware.passthroughSCSI.SCSIDevice", mScsiPassthroughInfo.ScsiClass_));
                    }

                    if (null != mScsiPassthroughInfo.Vendor)
                    {
                        // If there is no localized class name, the display name begins with " - "
                        // followed by the vendor.
                        mDisplayName += " - " + mScsiPassthroughInfo.Vendor;
                    }
                }
            }

            public Vmomi.Vm.ScsiPassthroughInfo ScsiPassthroughInfo
            {
                get
                {
                    return mScsiPassthroughInfo;
                }
            }

            public string DisplayName
            {
                get
                {
                    return mDisplayName;
                }
            }

            /// <summary>
            /// Returning DisplayName means anything that shows items through ToString displays the
            /// localized text rather than the type name.
            /// </summary>
            public override string ToString()
            {
                return DisplayName;
            }
        }
    }
}
