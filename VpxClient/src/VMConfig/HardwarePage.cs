using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using VpxClient.Common.Localization;
using VpxClient.Common.Util;

using VirtualInfrastructure.Utils;

namespace VpxClient.VMConfig
{
    /// <summary>
    /// Base page for one kind of hardware device. Subclasses claim devices through HandlesDevice
    /// and override NewDeviceName and SummarizeDevice. This base claims no device.
    /// </summary>
    public class HardwarePage : System.Windows.Forms.UserControl
    {
        // It's expected that children will have handles to these too
        protected ConfigEditor mCE;
        protected Vmomi.Vm.Device.VirtualDevice mDevice;

        protected object mToken;

        // Should be set before Activate()!
        protected int mHelpID = -1;

        /// <summary>
        /// Starts as InvalidOptions so that a page which was never activated counts as uneditable.
        /// Activate sets the real value.
        /// </summary>
        protected HardwarePage.DeviceStatus mStatus = HardwarePage.DeviceStatus.InvalidOptions;
        /// <summary>
        /// Options are scanned at most once per page instance. Later calls to Activate reuse the
        /// stored result.
        /// </summary>
        protected HardwarePage.OptionsStatus mOptionsStatus = OptionsStatus.Unscanned;
        protected bool mIsActivated = false;
        /// <summary>
        /// The uneditable-device warning is shown at most once per page instance, even across
        /// repeated activations.
        /// </summary>
        protected bool mAlreadyWhined = false;

        ///////////////////////
        // constructor methods
        ///////////////////////

        public HardwarePage() {
            InitializeComponent();
            mIsActivated = false;
            mDevice = null;
        }

        public HardwarePage(ConfigEditor ce) : this() {
            mCE = ce;
        }

        // Class methods
        public virtual bool HandlesDevice(Vmomi.Vm.Device.VirtualDevice dev) {
            return false;
        }

        public virtual HardwareRemoveType RemoveType {
            get {
                return HardwareRemoveType.Remove;
            }
        }

        /// <summary>
        /// Pages must override this. The base asserts, then falls back to the device's type name.
        /// </summary>
        public virtual string NewDeviceName(Vmomi.Vm.Device.VirtualDevice device) {
            VpxDebug.Assert(false, "HardwarePage did not override NewDeviceName() for device of type "
                +device.GetType().Name);
            return device.GetType().Name;
        }

        /// <summary>
        /// Returns an empty string for a null device. If the backing summary is empty,
        /// DeviceInfo.Summary is used instead.
        /// </summary>
        public virtual string SummarizeDevice(Vmomi.Vm.Device.VirtualDevice device) {
            string label = string.Empty;

            if (device != null) {
                // There are three levels of recursion at work in many controls:
                // 0) SummarizeDevice() summarizes both the guts of a device (the stuff that's
                //       same on any instance of a given device type, e.g. # of pipes
                //       on a serial port device)
                // 1) It then calls out to ConfigHelpers.SummarizeBacking() to describe
                //       the device's backing, which is other than on floppies, CDROMs,
                //       and disks, which don't (e.g. host device path for serial ports)
                // 2) Finally, it's possible for a floppy, CDROM, or disk backing to contain
                //       a device spec. This ends the recursion.
                if (device.Backing != null) {
                    label = ConfigHelpers.SummarizeDeviceBacking(device.Backing);
                } else {
                    // There will be no backing in hardware pages like Video that don't deal
                    // with real devices.
                    VpxDebug.Assert(false, "Backingless pages must override SummarizeDevice");
                }

                // If the backing didn't yield anything useful, return the device's
                // built-in descr.
                if (label == string.Empty && device.DeviceInfo != null) {
                    label = device.DeviceInfo.Summary;
                }
            } else {
                VpxDebug.Assert(false, "Non-device pages must override SummarizeDevice()!");
            }

            return label;
        }

        /// <summary>
        /// The order matters. CheckDeviceStatus reads the scan result, CheckPrivileges can only
        /// downgrade an OK status, and MaybeDisableControls acts on the final status.
        /// </summary>
        public virtual void Activate(object token, Vmomi.Vm.Device.VirtualDevice device) {
            mToken = token;
            mDevice = device;
            if(mOptionsStatus == HardwarePage.OptionsStatus.Unscanned) {
                mOptionsStatus = ScanOptions();
            }
            mStatus = CheckDeviceStatus();
            CheckPrivileges();
            MaybeDisableControls();
            mIsActivated = true;
        }

        protected virtual HardwarePage.OptionsStatus ScanOptions() {
            return HardwarePage.OptionsStatus.Scanned;
        }

        protected virtual HardwarePage.DeviceStatus CheckDeviceStatus() {
            if(mOptionsStatus == HardwarePage.OptionsStatus.Invalid) {
                return HardwarePage.DeviceStatus.InvalidOptions;
            }
            if(mDevice != null && mDevice.Backing == null) {
                Log.Trace("Device '"+(mDevice.DeviceInfo != null ? mDevice.DeviceInfo.Label : string.Empty)+"' ("+
                    mDevice.GetType().Name+") has no Backing.");
                return HardwarePage.DeviceStatus.InvalidOptions;
            }
            return HardwarePage.DeviceStatus.OK;
        }

        /// <summary>
        /// A status that is already not OK keeps priority over a missing privilege, so that invalid
        /// devices still produce the warning.
        /// </summary>
        protected virtual void CheckPrivileges() {
            if(mStatus != HardwarePage.DeviceStatus.OK) {
                return;
            }
            if(!mCE.Privileges.EditDevice) {
                mStatus = HardwarePage.DeviceStatus.Underprivileged;
            }
        }

        /// <summary>
        /// InvalidOptions names the device by its type. Other statuses prefer the device label and
        /// fall back to the type name, then to the page's own type name.
        /// </summary>
        protected void WhineAboutDevice() {
            if(!mAlreadyWhined) {
                mAlreadyWhined = true;
                // This device can't be edited!
                string prompt;
                if(mStatus == HardwarePage.DeviceStatus.InvalidOptions) {
                    string devDescr;
                    if(mDevice != null) {
                        devDescr = mDevice.GetType().Name;
                    } else {
                        devDescr = this.GetType().Name;
                    }
                    prompt = string.Format(Resource.GetString("VMConfig.HardwarePage.InternalProblem"), devDescr);
                } else {
                    string devDescr;
                    if(mDevice != null && mDevice.DeviceInfo != null && mDevice.DeviceInfo.Label != string.Empty) {
                        devDescr = mDevice.DeviceInfo.Label;
                    } else if (mDevice != null) {
                        devDescr = mDevice.GetType().Name;
                    } else {
                        devDescr = this.GetType().Name;
                    }
                    prompt = string.Format(Resource.GetString("VMConfig.HardwarePage.InformationForDevice"), 
                        devDescr);
                }
                Dialogs.ShowWarning(prompt, Resource.GetString("VMConfig.HardwarePage.UneditableDevice"),
                    MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Underprivileged disables the controls without a warning. Any other non-OK status warns
        /// first, then disables. A VM that is not powered off disables the controls whatever the
        /// status. Controls are only ever turned off here; nothing in this class turns them back
        /// on.
        /// </summary>
        protected virtual void MaybeDisableControls() {
            bool discombobulate = false;
            if(mStatus == HardwarePage.DeviceStatus.Underprivileged) {
                discombobulate = true;
            } else if(mStatus != HardwarePage.DeviceStatus.OK) {
                WhineAboutDevice();
                discombobulate = true;
            }
            if(mCE.VMPowerState != Vmomi.VirtualMachine.PowerState.PoweredOff) {
                // Have to fiddle with disabling when the VM is running,
                // because some controls don't really matter according to
                // the types of device being edited, but they also weren't
                // disabled before (meaning it's necessary to turn them off
                // during VM powerup).
                discombobulate = true;
            }
            if(discombobulate) {
                // Only the top-level controls are switched off. Windows Forms shows the children
                // of a disabled container as disabled too.
                foreach(Control ctrl in this.Controls) {
                    ctrl.Enabled = false;
                }
            }
        }

        // You are given a chance to prevent the user from navigating
        // away from a page by having Deactivate return false.
        // You should either:
        // 1) At this point, save out changes to the device associated with this page,
        //    return true, and set mDevice = null
        // 2) Save changes at any time in one or more callback functions called by
        //    VMConfig for which you have registered, and every time this is done,
        //    return true from a subsequent call to Deactivate. (e.g. the
        //    ApplyChanges function).
        // Returns false to prevent the user from navigating away from this page
        public virtual bool Deactivate() {
            return true;
        }

        protected enum DeviceStatus {
            OK = 0,
            Underprivileged = 1,
            InvalidOptions = 2,
            InvalidSetting = 3
        }

        protected enum OptionsStatus {
            Unscanned,
            Scanned,
            Invalid
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            // 
            // HardwarePage
            // 
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HardwarePage));
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "HardwarePage";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
        }
        #endregion

        /// <summary>
        /// -1 means no page-specific help ID was set, so the editor's help ID is used instead.
        /// </summary>
        public virtual int GetHelpID() {
            // If the control has been given a specific helpID
            // (by setting it in the constructor), return that
            if(mHelpID != -1) {
                return mHelpID;
            } else {
                // If this is a generic page, then mHelpID won't have been
                // set, and we want to return the ConfigEditor's helpID.
                return mCE.GetHelpID();
            }
        }
    }
}
