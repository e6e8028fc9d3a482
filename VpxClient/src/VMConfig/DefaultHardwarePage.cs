/*
 * Fallback configuration page that claims every device type and shows a single resource-driven
 * label instead of editing controls. On activation it reports the device's bus position to the
 * ConfigEditor. Status, privilege and control-disabling logic all come from HardwarePage; this
 * class adds only the location lookup.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using VirtualInfrastructure.Utils;  // Log

namespace VpxClient.VMConfig
{
    public class DefaultHardwarePage : HardwarePage
    {
        private System.Windows.Forms.Label slblNoControls;
        private System.ComponentModel.Container components = null;
 
        public DefaultHardwarePage()
        {
            // if we reach this page is because we don't have a special
            // page for the hardware device that we are trying to configure
            InitializeComponent();
        }

        public DefaultHardwarePage(ConfigEditor ce) : base(ce) {
            InitializeComponent();
        }
 
        /// <summary>
        /// Claims every device unconditionally, so this page acts as the catch-all for devices that
        /// no specialised page accepts.
        /// </summary>
        public override bool HandlesDevice(Vmomi.Vm.Device.VirtualDevice dev) {
            return true;
        }

        public override void Activate(object token, Vmomi.Vm.Device.VirtualDevice device) {
            // Must run first: the base call stores device into mDevice, which the controller
            // lookup below reads.
            base.Activate(token, device);

            // The controller is looked up by key among the editor's pending device changes, so it
            // must be present there, and the cast assumes that spec holds a VirtualController.
            if(mDevice.ControllerKey != null) {
                Vmomi.Vm.Device.VirtualDeviceSpec controller_spec = ConfigHelpers.FindDevice(
                    mCE.OutSpec.DeviceChange, (int)mDevice.ControllerKey);
                VpxDebug.Assert(controller_spec != null);
                Vmomi.Vm.Device.VirtualController controller = 
                   (Vmomi.Vm.Device.VirtualController) controller_spec.Device;
                mCE.SetPageInfo(string.Empty, (controller is Vmomi.Vm.Device.VirtualSCSIController),
                    controller.BusNumber, (int)device.UnitNumber, device.GetType().Name);
            } else {
                mCE.SetPageInfo(string.Empty, "(No Bus Node)", device.GetType().Name);
            }
        }

        public override bool Deactivate() {
            return base.Deactivate();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            // 
            // DefaultHardwarePage
            // 
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DefaultHardwarePage));
            this.slblNoControls = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // slblNoControls
            // 
            this.slblNoControls.AccessibleDescription = resources.GetString("slblNoControls.AccessibleDescription");
            this.slblNoControls.AccessibleName = resources.GetString("slblNoControls.AccessibleName");
            this.slblNoControls.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("slblNoControls.Anchor")));
            this.slblNoControls.AutoSize = ((bool)(resources.GetObject("slblNoControls.AutoSize")));
            this.slblNoControls.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("slblNoControls.Dock")));
            this.slblNoControls.Enabled = ((bool)(resources.GetObject("slblNoControls.Enabled")));
            this.slblNoControls.Font = ((System.Drawing.Font)(resources.GetObject("slblNoControls.Font")));
            this.slblNoControls.Image = ((System.Drawing.Image)(resources.GetObject("slblNoControls.Image")));
            this.slblNoControls.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("slblNoControls.ImageAlign")));
            this.slblNoControls.ImageIndex = ((int)(resources.GetObject("slblNoControls.ImageIndex")));
            this.slblNoControls.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("slblNoControls.ImeMode")));
            this.slblNoControls.Location = ((System.Drawing.Point)(resources.GetObject("slblNoControls.Location")));
            this.slblNoControls.Name = "slblNoControls";
            this.slblNoControls.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("slblNoControls.RightToLeft")));
            this.slblNoControls.Size = ((System.Drawing.Size)(resources.GetObject("slblNoControls.Size")));
            this.slblNoControls.TabIndex = ((int)(resources.GetObject("slblNoControls.TabIndex")));
            this.slblNoControls.Text = resources.GetString("slblNoControls.Text");
            this.slblNoControls.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("slblNoControls.TextAlign")));
            this.slblNoControls.Visible = ((bool)(resources.GetObject("slblNoControls.Visible")));
            // 
            // DefaultHardwarePage
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.slblNoControls);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "DefaultHardwarePage";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);

        }
        #endregion
    }
}
