/*
 * Prepares a new USB controller from the USB controller option in VirtualContext. Initialize finds
 * the option and then sets the auto-assign switch from it; BuildDevice creates the controller,
 * which gets no backing and connect info built from that option. The auto-connect setting reaches
 * the device only when the option supports it.
 */
using Vmomi.Vm.Device;
using VirtualInfrastructure;
using System.Collections;
using VpxClient.Common.ControlBinding;

namespace VpxClient.VMConfig.HWzInternals.UsbController
{
    internal class UsbControllerBuilder : VirtualDeviceBuilder
    {
        private VirtualUSBControllerOption mVirtualUSBControllerOption = null;

        /// <summary>
        /// Starts true, but InitAutoAssignSwitch overwrites both Enabled and State once an option
        /// is found.
        /// </summary>
        IBooleanImpl mAutoAssignSwitch = new IBooleanImpl(true);

        public IBoolean AutoAssignSwitch
        {
            get
            {
                return mAutoAssignSwitch;
            }
        }

        public bool AutoAssign
        {
            get
            {
                return mAutoAssignSwitch.State;
            }
            set
            {
                mAutoAssignSwitch.State = value;
            }
        }

        public UsbControllerBuilder()
        {
        }
        public override void Initialize()
        {
            base.Initialize();
            ScanDeviceOptions();
            VpxDebug.Assert(null != mVirtualUSBControllerOption);
            // Must follow ScanDeviceOptions, since it reads the option that call stores.
            InitAutoAssignSwitch();
        }

        private void ScanDeviceOptions()
        {
            ICollection options = VirtualContext.GetDeviceOptions(typeof(VirtualUSBControllerOption));
            VpxDebug.Assert(1 == options.Count);

            // The loop keeps the last option; the assertion expects exactly one.
            foreach (VirtualUSBControllerOption o in options)
            {
                mVirtualUSBControllerOption = o;
            }
        }

        private void InitAutoAssignSwitch()
        {
            VpxDebug.Assert(null != mVirtualUSBControllerOption);
            if (null != mVirtualUSBControllerOption)
            {
                Vmomi.Option.BoolOption
                    userAutoAssign = mVirtualUSBControllerOption.AutoAssignController;

                // A supported option enables the switch and uses its default; a missing or
                // unsupported one disables it and forces it false.
                if ((null != userAutoAssign) && (true == userAutoAssign.Supported))
                {
                    mAutoAssignSwitch.Enabled = true;
                    mAutoAssignSwitch.State = userAutoAssign.DefaultValue;
                }
                else
                {
                    mAutoAssignSwitch.Enabled = false;
                    mAutoAssignSwitch.State = false;
                }
            }
        }

        protected override VirtualDevice.BackingInfo BuildBackingInfo()
        {
            return null;
        }

        protected override VirtualDevice BuildDevice()
        {
            VirtualUSBController controller = new VirtualUSBController();
            // When the switch is disabled the device's AutoConnectDevices is left unset.
            if (mAutoAssignSwitch.Enabled)
            {
                controller.AutoConnectDevices = mAutoAssignSwitch.State;
            }

            return controller;
        }

        protected override VirtualDeviceSpec CreateDeviceSpec()
        {
            return base.CreateDeviceSpec();
        }

        protected override VirtualDevice.ConnectInfo BuildConnectInfo()
        {
            return BuildConnectInfo(mVirtualUSBControllerOption);
        }
    }
}
