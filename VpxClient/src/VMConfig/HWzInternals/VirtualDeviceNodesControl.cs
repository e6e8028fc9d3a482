/*
 * A user control for picking a virtual device node on either an IDE or a SCSI bus, driven by a bus
 * builder handed to Attach. Attach uses one shared control binder to bind each combo box to the
 * builder's node list for its bus and both radio buttons to the builder's bus switch. It then
 * shows, hides, moves and resizes the rows to match the buses the builder supports. Checking a
 * radio button enables only the matching combo box, and each binder's Validating event asks the
 * builder to check the selected node. Until Attach runs, no validation handlers are attached.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.Common.ControlBinding;

namespace VpxClient.VMConfig.HWzInternals
{
	/// <summary>
	/// Summary description for VirtualDeviceNodesControl.
	/// </summary>
	internal class VirtualDeviceNodesControl : System.Windows.Forms.UserControl
	{
		#region Fields
		/// <summary>
		/// Set by Attach from the Bind calls; their Validating events are what start node
		/// validation.
		/// </summary>
		private IComboBoxBinder mIdeComboBoxBinder = null;
		private IComboBoxBinder mScsiComboBoxBinder = null;

		/// <summary>
		/// Kept after Attach so ValidateVirtualNode can ask the builder about a selection; while
		/// null, that method accepts everything.
		/// </summary>
		private BusDeviceBuilder mBusBuilder = null;

		#endregion

		#region Constructor
		public VirtualDeviceNodesControl() : base()
		{
			InitializeComponent();
		}
		#endregion

		#region public methods
		/// <summary>
		/// Attach to a BusDeviceBuilder and bind to it's exposed interface
		/// </summary>
		/// <param name="busBuilder"></param>
		public void Attach(BusDeviceBuilder busBuilder)
		{

			VpxDebug.Assert(null != busBuilder);
			// A null builder asserts in debug builds and returns, leaving any earlier bindings and
			// layout as they were.
			if (busBuilder == null)
				return;
			mBusBuilder = busBuilder;

			// The binder is created by its field initializer, so this fallback only runs if it was
			// later set to null.
			VpxDebug.Assert(null != mControlBinder);
			if (mControlBinder == null)
				mControlBinder = new ControlBinder();
			// Unbinding first lets Attach be called again on a new builder without leaving old
			// bindings active.
			mControlBinder.UnbindAll();

			// The tags let the radio-button binding map each button to its bus value.
			mRadioButtonUseIde.Tag = BusDeviceBuilder.Buses.IDE;
			mRadioButtonUseScsi.Tag = BusDeviceBuilder.Buses.SCSI;

			mScsiComboBoxBinder = mControlBinder.Bind(busBuilder.GetScsiVirtualNodes(), mComboBoxScsiNodes);
			mIdeComboBoxBinder = mControlBinder.Bind(busBuilder.GetIdeVirtualNodes(), mComboBoxIdeNodes);

			mControlBinder.Bind(busBuilder.BusSwitch, new RadioButton[]{mRadioButtonUseIde, mRadioButtonUseScsi});

			// A bus the builder does not support has its radio button and combo box both disabled
			// and hidden.
			mRadioButtonUseScsi.Enabled = mComboBoxScsiNodes.Enabled = busBuilder.ScsiSupported;
			mRadioButtonUseIde.Enabled = mComboBoxIdeNodes.Enabled = busBuilder.IdeSupported;

			mRadioButtonUseScsi.Visible = mComboBoxScsiNodes.Visible = busBuilder.ScsiSupported;
			// When exactly one bus is supported, the control below loses one combo box height;
			// with both or neither supported it keeps its size.
			mRadioButtonUseIde.Visible = mComboBoxIdeNodes.Visible = busBuilder.IdeSupported;

			// if scsi is not supported move ide to scsi location.
			if (!busBuilder.ScsiSupported)
			{
				// With only one bus the IDE radio button is hidden, since there is no choice to
				// make; its combo box stays visible.
				mRadioButtonUseIde.Visible = false;
				if (busBuilder.IdeSupported)
				{
					// Moves the IDE row into the SCSI row's place so the hidden SCSI row leaves no
					// gap at the top.
					mRadioButtonUseIde.Location = mRadioButtonUseScsi.Location;
					mComboBoxIdeNodes.Location = mComboBoxScsiNodes.Location;
				}
			}

			// if ide is not supported do not show 'Use IDE'
			if (!busBuilder.IdeSupported)
			{
				// Likewise, with only SCSI supported its radio button is hidden and only the SCSI
				// combo box shows.
				mRadioButtonUseScsi.Visible = false;
			}
			
			// update the size
			if (busBuilder.ScsiSupported ^ busBuilder.IdeSupported)
				Size = new Size(Size.Width, Size.Height - mComboBoxIdeNodes.Size.Height);

			// Handlers are added on every call, so repeated Attach calls stack them and the error
			// may show more than once.
			mIdeComboBoxBinder.Validating += new CancelEventHandler(mIdeComboBoxBinder_Validating);
			mScsiComboBoxBinder.Validating += new CancelEventHandler(mScsiComboBoxBinder_Validating);
		}

		#endregion

		#region Events
		/// <summary>
		/// Runs the builder's check on the SCSI combo box's current selection and cancels the event
		/// when the check fails.
		/// </summary>
		private void mScsiComboBoxBinder_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			bool b = ValidateVirtualNode(mComboBoxScsiNodes);
			if (!b)
				e.Cancel = true;
		}

		/// <summary>
		/// Same as the SCSI handler, but for the IDE combo box's selection.
		/// </summary>
		private void mIdeComboBoxBinder_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			bool b = ValidateVirtualNode(mComboBoxIdeNodes);
			if (!b)
				e.Cancel = true;
		}
		
		private bool ValidateVirtualNode(ComboBox comboBox)
		{
			// Receives the builder's reason through the out parameter; the empty start value is
			// never shown, because the error path only runs after the builder has filled it.
			string s = "";
            object comboSelectedItem = comboBox.SelectedItem;
			// With no builder attached, every selection is accepted.
			if (mBusBuilder != null)
			{
				// A failed check shows the reason from the builder inside the error text and
				// returns false, which cancels validation and keeps focus on the combo box.
				if (!mBusBuilder.ValidateVirtualNode(comboSelectedItem, out s))
				{
					// The BusNode resource is a format string, and its placeholder receives the
					// builder's reason.
					string message = string.Format(Resource.GetString("Scsi.ScsiDevicePage.BusNode"), s);
					string title = Resource.GetString("Scsi.ScsiDevicePage.DeviceNode");
					Dialogs.ShowError(message, title);
					return false;
				}
			}
			return true;
		}
		#endregion

		/// <summary>
		/// Both radio buttons route to the same update, so the combo boxes are set right whichever
		/// button raises CheckedChanged.
		/// </summary>
		private void mRadioButtonUseScsi_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateVirtualNodeCombos();
		}

		private void mRadioButtonUseIde_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateVirtualNodeCombos();
		}
		
		private void UpdateVirtualNodeCombos()
		{
			// Only the combo box for the checked bus is enabled; when neither button is checked
			// the IDE combo box is the one enabled.
			if (mRadioButtonUseScsi.Checked)
			{
				mComboBoxScsiNodes.Enabled = true;
				mComboBoxIdeNodes.Enabled = false;
			}
			else 
			{
				mComboBoxScsiNodes.Enabled = false;
				mComboBoxIdeNodes.Enabled = true;			
			}

		}

		#region Dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and the check in Dispose skips
        /// it.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.GroupBox staticGroupBoxVirtualNodes;
        public System.Windows.Forms.ComboBox mComboBoxIdeNodes;
        public System.Windows.Forms.ComboBox mComboBoxScsiNodes;
        public System.Windows.Forms.RadioButton mRadioButtonUseIde;
        public System.Windows.Forms.RadioButton mRadioButtonUseScsi;
        /// <summary>
        /// Created along with the control and reused by every Attach call, which unbinds it first.
        /// </summary>
        private ControlBinder mControlBinder = new ControlBinder();

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VirtualDeviceNodesControl));
            this.staticGroupBoxVirtualNodes = new System.Windows.Forms.GroupBox();
            this.mComboBoxIdeNodes = new System.Windows.Forms.ComboBox();
            this.mComboBoxScsiNodes = new System.Windows.Forms.ComboBox();
            this.mRadioButtonUseIde = new System.Windows.Forms.RadioButton();
            this.mRadioButtonUseScsi = new System.Windows.Forms.RadioButton();
            this.staticGroupBoxVirtualNodes.SuspendLayout();
            this.SuspendLayout();
            // 
            // staticGroupBoxVirtualNodes
            // 
            this.staticGroupBoxVirtualNodes.AccessibleDescription = resources.GetString("staticGroupBoxVirtualNodes.AccessibleDescription");
            this.staticGroupBoxVirtualNodes.AccessibleName = resources.GetString("staticGroupBoxVirtualNodes.AccessibleName");
            this.staticGroupBoxVirtualNodes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxVirtualNodes.Anchor")));
            this.staticGroupBoxVirtualNodes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxVirtualNodes.BackgroundImage")));
            this.staticGroupBoxVirtualNodes.Controls.Add(this.mComboBoxIdeNodes);
            this.staticGroupBoxVirtualNodes.Controls.Add(this.mComboBoxScsiNodes);
            this.staticGroupBoxVirtualNodes.Controls.Add(this.mRadioButtonUseIde);
            this.staticGroupBoxVirtualNodes.Controls.Add(this.mRadioButtonUseScsi);
            this.staticGroupBoxVirtualNodes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxVirtualNodes.Dock")));
            this.staticGroupBoxVirtualNodes.Enabled = ((bool)(resources.GetObject("staticGroupBoxVirtualNodes.Enabled")));
            this.staticGroupBoxVirtualNodes.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxVirtualNodes.Font")));
            this.staticGroupBoxVirtualNodes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxVirtualNodes.ImeMode")));
            this.staticGroupBoxVirtualNodes.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxVirtualNodes.Location")));
            this.staticGroupBoxVirtualNodes.Name = "staticGroupBoxVirtualNodes";
            this.staticGroupBoxVirtualNodes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxVirtualNodes.RightToLeft")));
            this.staticGroupBoxVirtualNodes.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxVirtualNodes.Size")));
            this.staticGroupBoxVirtualNodes.TabIndex = ((int)(resources.GetObject("staticGroupBoxVirtualNodes.TabIndex")));
            this.staticGroupBoxVirtualNodes.TabStop = false;
            this.staticGroupBoxVirtualNodes.Text = resources.GetString("staticGroupBoxVirtualNodes.Text");
            this.staticGroupBoxVirtualNodes.Visible = ((bool)(resources.GetObject("staticGroupBoxVirtualNodes.Visible")));
            // 
            // mComboBoxIdeNodes
            // 
            this.mComboBoxIdeNodes.AccessibleDescription = resources.GetString("mComboBoxIdeNodes.AccessibleDescription");
            this.mComboBoxIdeNodes.AccessibleName = resources.GetString("mComboBoxIdeNodes.AccessibleName");
            this.mComboBoxIdeNodes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mComboBoxIdeNodes.Anchor")));
            this.mComboBoxIdeNodes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mComboBoxIdeNodes.BackgroundImage")));
            this.mComboBoxIdeNodes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mComboBoxIdeNodes.Dock")));
            this.mComboBoxIdeNodes.Enabled = ((bool)(resources.GetObject("mComboBoxIdeNodes.Enabled")));
            this.mComboBoxIdeNodes.Font = ((System.Drawing.Font)(resources.GetObject("mComboBoxIdeNodes.Font")));
            this.mComboBoxIdeNodes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mComboBoxIdeNodes.ImeMode")));
            this.mComboBoxIdeNodes.IntegralHeight = ((bool)(resources.GetObject("mComboBoxIdeNodes.IntegralHeight")));
            this.mComboBoxIdeNodes.ItemHeight = ((int)(resources.GetObject("mComboBoxIdeNodes.ItemHeight")));
            this.mComboBoxIdeNodes.Location = ((System.Drawing.Point)(resources.GetObject("mComboBoxIdeNodes.Location")));
            this.mComboBoxIdeNodes.MaxDropDownItems = ((int)(resources.GetObject("mComboBoxIdeNodes.MaxDropDownItems")));
            this.mComboBoxIdeNodes.MaxLength = ((int)(resources.GetObject("mComboBoxIdeNodes.MaxLength")));
            this.mComboBoxIdeNodes.Name = "mComboBoxIdeNodes";
            this.mComboBoxIdeNodes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mComboBoxIdeNodes.RightToLeft")));
            this.mComboBoxIdeNodes.Size = ((System.Drawing.Size)(resources.GetObject("mComboBoxIdeNodes.Size")));
            this.mComboBoxIdeNodes.TabIndex = ((int)(resources.GetObject("mComboBoxIdeNodes.TabIndex")));
            this.mComboBoxIdeNodes.Text = resources.GetString("mComboBoxIdeNodes.Text");
            this.mComboBoxIdeNodes.Visible = ((bool)(resources.GetObject("mComboBoxIdeNodes.Visible")));
            // 
            // mComboBoxScsiNodes
            // 
            this.mComboBoxScsiNodes.AccessibleDescription = resources.GetString("mComboBoxScsiNodes.AccessibleDescription");
            this.mComboBoxScsiNodes.AccessibleName = resources.GetString("mComboBoxScsiNodes.AccessibleName");
            this.mComboBoxScsiNodes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mComboBoxScsiNodes.Anchor")));
            this.mComboBoxScsiNodes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mComboBoxScsiNodes.BackgroundImage")));
            this.mComboBoxScsiNodes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mComboBoxScsiNodes.Dock")));
            this.mComboBoxScsiNodes.Enabled = ((bool)(resources.GetObject("mComboBoxScsiNodes.Enabled")));
            this.mComboBoxScsiNodes.Font = ((System.Drawing.Font)(resources.GetObject("mComboBoxScsiNodes.Font")));
            this.mComboBoxScsiNodes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mComboBoxScsiNodes.ImeMode")));
            this.mComboBoxScsiNodes.IntegralHeight = ((bool)(resources.GetObject("mComboBoxScsiNodes.IntegralHeight")));
            this.mComboBoxScsiNodes.ItemHeight = ((int)(resources.GetObject("mComboBoxScsiNodes.ItemHeight")));
            this.mComboBoxScsiNodes.Location = ((System.Drawing.Point)(resources.GetObject("mComboBoxScsiNodes.Location")));
            this.mComboBoxScsiNodes.MaxDropDownItems = ((int)(resources.GetObject("mComboBoxScsiNodes.MaxDropDownItems")));
            this.mComboBoxScsiNodes.MaxLength = ((int)(resources.GetObject("mComboBoxScsiNodes.MaxLength")));
            this.mComboBoxScsiNodes.Name = "mComboBoxScsiNodes";
            this.mComboBoxScsiNodes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mComboBoxScsiNodes.RightToLeft")));
            this.mComboBoxScsiNodes.Size = ((System.Drawing.Size)(resources.GetObject("mComboBoxScsiNodes.Size")));
            this.mComboBoxScsiNodes.TabIndex = ((int)(resources.GetObject("mComboBoxScsiNodes.TabIndex")));
            this.mComboBoxScsiNodes.Text = resources.GetString("mComboBoxScsiNodes.Text");
            this.mComboBoxScsiNodes.Visible = ((bool)(resources.GetObject("mComboBoxScsiNodes.Visible")));
            // 
            // mRadioButtonUseIde
            // 
            this.mRadioButtonUseIde.AccessibleDescription = resources.GetString("mRadioButtonUseIde.AccessibleDescription");
            this.mRadioButtonUseIde.AccessibleName = resources.GetString("mRadioButtonUseIde.AccessibleName");
            this.mRadioButtonUseIde.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonUseIde.Anchor")));
            this.mRadioButtonUseIde.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonUseIde.Appearance")));
            this.mRadioButtonUseIde.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonUseIde.BackgroundImage")));
            this.mRadioButtonUseIde.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonUseIde.CheckAlign")));
            this.mRadioButtonUseIde.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonUseIde.Dock")));
            this.mRadioButtonUseIde.Enabled = ((bool)(resources.GetObject("mRadioButtonUseIde.Enabled")));
            this.mRadioButtonUseIde.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonUseIde.FlatStyle")));
            this.mRadioButtonUseIde.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonUseIde.Font")));
            this.mRadioButtonUseIde.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonUseIde.Image")));
            this.mRadioButtonUseIde.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonUseIde.ImageAlign")));
            this.mRadioButtonUseIde.ImageIndex = ((int)(resources.GetObject("mRadioButtonUseIde.ImageIndex")));
            this.mRadioButtonUseIde.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonUseIde.ImeMode")));
            this.mRadioButtonUseIde.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonUseIde.Location")));
            this.mRadioButtonUseIde.Name = "mRadioButtonUseIde";
            this.mRadioButtonUseIde.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonUseIde.RightToLeft")));
            this.mRadioButtonUseIde.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonUseIde.Size")));
            this.mRadioButtonUseIde.TabIndex = ((int)(resources.GetObject("mRadioButtonUseIde.TabIndex")));
            this.mRadioButtonUseIde.Text = resources.GetString("mRadioButtonUseIde.Text");
            this.mRadioButtonUseIde.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonUseIde.TextAlign")));
            this.mRadioButtonUseIde.Visible = ((bool)(resources.GetObject("mRadioButtonUseIde.Visible")));
            this.mRadioButtonUseIde.CheckedChanged += new System.EventHandler(this.mRadioButtonUseIde_CheckedChanged);
            // 
            // mRadioButtonUseScsi
            // 
            this.mRadioButtonUseScsi.AccessibleDescription = resources.GetString("mRadioButtonUseScsi.AccessibleDescription");
            this.mRadioButtonUseScsi.AccessibleName = resources.GetString("mRadioButtonUseScsi.AccessibleName");
            this.mRadioButtonUseScsi.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonUseScsi.Anchor")));
            this.mRadioButtonUseScsi.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonUseScsi.Appearance")));
            this.mRadioButtonUseScsi.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonUseScsi.BackgroundImage")));
            this.mRadioButtonUseScsi.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonUseScsi.CheckAlign")));
            this.mRadioButtonUseScsi.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonUseScsi.Dock")));
            this.mRadioButtonUseScsi.Enabled = ((bool)(resources.GetObject("mRadioButtonUseScsi.Enabled")));
            this.mRadioButtonUseScsi.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonUseScsi.FlatStyle")));
            this.mRadioButtonUseScsi.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonUseScsi.Font")));
            this.mRadioButtonUseScsi.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonUseScsi.Image")));
            this.mRadioButtonUseScsi.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonUseScsi.ImageAlign")));
            this.mRadioButtonUseScsi.ImageIndex = ((int)(resources.GetObject("mRadioButtonUseScsi.ImageIndex")));
            this.mRadioButtonUseScsi.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonUseScsi.ImeMode")));
            this.mRadioButtonUseScsi.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonUseScsi.Location")));
            this.mRadioButtonUseScsi.Name = "mRadioButtonUseScsi";
            this.mRadioButtonUseScsi.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonUseScsi.RightToLeft")));
            this.mRadioButtonUseScsi.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonUseScsi.Size")));
            this.mRadioButtonUseScsi.TabIndex = ((int)(resources.GetObject("mRadioButtonUseScsi.TabIndex")));
            this.mRadioButtonUseScsi.Text = resources.GetString("mRadioButtonUseScsi.Text");
            this.mRadioButtonUseScsi.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonUseScsi.TextAlign")));
            this.mRadioButtonUseScsi.Visible = ((bool)(resources.GetObject("mRadioButtonUseScsi.Visible")));
            this.mRadioButtonUseScsi.CheckedChanged += new System.EventHandler(this.mRadioButtonUseScsi_CheckedChanged);
            // 
            // VirtualDeviceNodesControl
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.staticGroupBoxVirtualNodes);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "VirtualDeviceNodesControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.staticGroupBoxVirtualNodes.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
