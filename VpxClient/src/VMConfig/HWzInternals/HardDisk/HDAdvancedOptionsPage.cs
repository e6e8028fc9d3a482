/*
 * Wizard page where the user picks the virtual device node for a new disk and, where allowed, its
 * disk mode. On load it asks DiskBuilder for node availability and the SCSI node list, binds that
 * list to the combo box, and hooks node validation and disk-mode changes. On activation it sets up
 * the disk mode control for the chosen creation option and enables Next only if the preselected
 * node validates. ValidateData checks SCSI node availability and then the node before the wizard
 * moves on.
 */
namespace VpxClient.VMConfig.HWzInternals.HardDisk
{
	using System;
	using System.Windows.Forms;

	using VpxClient.Common;
	using VpxClient.Common.ControlBinding;
	

   using Vmomi.Vm.Device;

	///<summary>
	///	Wizard Page class
	///</summary>
	internal class HDAdvancedOptionsPage : VirtualDiskBasePage
	{

		/// <summary>
		/// Holds the combo box selection captured in OnActivate; the cast there yields null when
		/// nothing is selected.
		/// </summary>
		private BusNodeManager.BusNodeBoxTag mSuggestedBusNodeBoxTag;
      private System.Windows.Forms.Label mStaticPageTitle;
      private System.Windows.Forms.GroupBox mGroupBoxVirtualDeviceNode;
      private System.Windows.Forms.ComboBox mComboBoxVirtualDeviceNode;
      private System.Windows.Forms.Label mStaticLabelDeviceNode;
      private DiskModeControl mDiskModeControl;
      private System.ComponentModel.IContainer components = null;
		private ISingleSelection mScsiVirtualNodes = new SimpleSingleSelection( typeof( object ) );
		
		///<summary>
		///	Constructor (default)
		///</summary>
		public HDAdvancedOptionsPage()
		{
			InitializeComponent();

		  // Load String Resources
			LoadStrings();

		}//HDAdvancedOptionsPage

		/// <summary>
		/// Supplies the page title, subtitle and table-of-contents text from localized resources.
		/// </summary>
		private void LoadStrings()
		{
			mTitle = Common.Localization.Resource.GetString("HWz.VirtualDiskAdvancedPage.Title");
			mSubtitle = Common.Localization.Resource.GetString("HWz.VirtualDiskAdvancedPage.SubTitle");
			mTocEntry = Common.Localization.Resource.GetString("HWz.VirtualDiskAdvancedPage.TocEntry");
			// An empty summary option matches AddSummaryItems, which adds nothing for this page.
			mSummaryOption = String.Empty;
		}//LoadStrings

		

		///<summary>
		///	Clean up any resources being used.
		///</summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose, not during
			// finalization, while the base class is always disposed.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}//Dispose

      #region Component Designer generated code
      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HDAdvancedOptionsPage));
         this.mStaticPageTitle = new System.Windows.Forms.Label();
         this.mGroupBoxVirtualDeviceNode = new System.Windows.Forms.GroupBox();
         this.mComboBoxVirtualDeviceNode = new System.Windows.Forms.ComboBox();
         this.mStaticLabelDeviceNode = new System.Windows.Forms.Label();
         this.mDiskModeControl = new VpxClient.VMConfig.DiskModeControl();
         this.mGroupBoxVirtualDeviceNode.SuspendLayout();
         this.SuspendLayout();
         // 
         // mStaticPageTitle
         // 
         this.mStaticPageTitle.AccessibleDescription = resources.GetString("mStaticPageTitle.AccessibleDescription");
         this.mStaticPageTitle.AccessibleName = resources.GetString("mStaticPageTitle.AccessibleName");
         this.mStaticPageTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticPageTitle.Anchor")));
         this.mStaticPageTitle.AutoSize = ((bool)(resources.GetObject("mStaticPageTitle.AutoSize")));
         this.mStaticPageTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticPageTitle.Dock")));
         this.mStaticPageTitle.Enabled = ((bool)(resources.GetObject("mStaticPageTitle.Enabled")));
         this.mStaticPageTitle.Font = ((System.Drawing.Font)(resources.GetObject("mStaticPageTitle.Font")));
         this.mStaticPageTitle.Image = ((System.Drawing.Image)(resources.GetObject("mStaticPageTitle.Image")));
         this.mStaticPageTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticPageTitle.ImageAlign")));
         this.mStaticPageTitle.ImageIndex = ((int)(resources.GetObject("mStaticPageTitle.ImageIndex")));
         this.mStaticPageTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticPageTitle.ImeMode")));
         this.mStaticPageTitle.Location = ((System.Drawing.Point)(resources.GetObject("mStaticPageTitle.Location")));
         this.mStaticPageTitle.Name = "mStaticPageTitle";
         this.mStaticPageTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticPageTitle.RightToLeft")));
         this.mStaticPageTitle.Size = ((System.Drawing.Size)(resources.GetObject("mStaticPageTitle.Size")));
         this.mStaticPageTitle.TabIndex = ((int)(resources.GetObject("mStaticPageTitle.TabIndex")));
         this.mStaticPageTitle.Text = resources.GetString("mStaticPageTitle.Text");
         this.mStaticPageTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticPageTitle.TextAlign")));
         this.mStaticPageTitle.Visible = ((bool)(resources.GetObject("mStaticPageTitle.Visible")));
         // 
         // mGroupBoxVirtualDeviceNode
         // 
         this.mGroupBoxVirtualDeviceNode.AccessibleDescription = resources.GetString("mGroupBoxVirtualDeviceNode.AccessibleDescription");
         this.mGroupBoxVirtualDeviceNode.AccessibleName = resources.GetString("mGroupBoxVirtualDeviceNode.AccessibleName");
         this.mGroupBoxVirtualDeviceNode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGroupBoxVirtualDeviceNode.Anchor")));
         this.mGroupBoxVirtualDeviceNode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGroupBoxVirtualDeviceNode.BackgroundImage")));
         this.mGroupBoxVirtualDeviceNode.Controls.Add(this.mComboBoxVirtualDeviceNode);
         this.mGroupBoxVirtualDeviceNode.Controls.Add(this.mStaticLabelDeviceNode);
         this.mGroupBoxVirtualDeviceNode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGroupBoxVirtualDeviceNode.Dock")));
         this.mGroupBoxVirtualDeviceNode.Enabled = ((bool)(resources.GetObject("mGroupBoxVirtualDeviceNode.Enabled")));
         this.mGroupBoxVirtualDeviceNode.Font = ((System.Drawing.Font)(resources.GetObject("mGroupBoxVirtualDeviceNode.Font")));
         this.mGroupBoxVirtualDeviceNode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGroupBoxVirtualDeviceNode.ImeMode")));
         this.mGroupBoxVirtualDeviceNode.Location = ((System.Drawing.Point)(resources.GetObject("mGroupBoxVirtualDeviceNode.Location")));
         this.mGroupBoxVirtualDeviceNode.Name = "mGroupBoxVirtualDeviceNode";
         this.mGroupBoxVirtualDeviceNode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGroupBoxVirtualDeviceNode.RightToLeft")));
         this.mGroupBoxVirtualDeviceNode.Size = ((System.Drawing.Size)(resources.GetObject("mGroupBoxVirtualDeviceNode.Size")));
         this.mGroupBoxVirtualDeviceNode.TabIndex = ((int)(resources.GetObject("mGroupBoxVirtualDeviceNode.TabIndex")));
         this.mGroupBoxVirtualDeviceNode.TabStop = false;
         this.mGroupBoxVirtualDeviceNode.Text = resources.GetString("mGroupBoxVirtualDeviceNode.Text");
         this.mGroupBoxVirtualDeviceNode.Visible = ((bool)(resources.GetObject("mGroupBoxVirtualDeviceNode.Visible")));
         // 
         // mComboBoxVirtualDeviceNode
         // 
         this.mComboBoxVirtualDeviceNode.AccessibleDescription = resources.GetString("mComboBoxVirtualDeviceNode.AccessibleDescription");
         this.mComboBoxVirtualDeviceNode.AccessibleName = resources.GetString("mComboBoxVirtualDeviceNode.AccessibleName");
         this.mComboBoxVirtualDeviceNode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mComboBoxVirtualDeviceNode.Anchor")));
         this.mComboBoxVirtualDeviceNode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mComboBoxVirtualDeviceNode.BackgroundImage")));
         this.mComboBoxVirtualDeviceNode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mComboBoxVirtualDeviceNode.Dock")));
         this.mComboBoxVirtualDeviceNode.Enabled = ((bool)(resources.GetObject("mComboBoxVirtualDeviceNode.Enabled")));
         this.mComboBoxVirtualDeviceNode.Font = ((System.Drawing.Font)(resources.GetObject("mComboBoxVirtualDeviceNode.Font")));
         this.mComboBoxVirtualDeviceNode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mComboBoxVirtualDeviceNode.ImeMode")));
         this.mComboBoxVirtualDeviceNode.IntegralHeight = ((bool)(resources.GetObject("mComboBoxVirtualDeviceNode.IntegralHeight")));
         this.mComboBoxVirtualDeviceNode.ItemHeight = ((int)(resources.GetObject("mComboBoxVirtualDeviceNode.ItemHeight")));
         this.mComboBoxVirtualDeviceNode.Location = ((System.Drawing.Point)(resources.GetObject("mComboBoxVirtualDeviceNode.Location")));
         this.mComboBoxVirtualDeviceNode.MaxDropDownItems = ((int)(resources.GetObject("mComboBoxVirtualDeviceNode.MaxDropDownItems")));
         this.mComboBoxVirtualDeviceNode.MaxLength = ((int)(resources.GetObject("mComboBoxVirtualDeviceNode.MaxLength")));
         this.mComboBoxVirtualDeviceNode.Name = "mComboBoxVirtualDeviceNode";
         this.mComboBoxVirtualDeviceNode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mComboBoxVirtualDeviceNode.RightToLeft")));
         this.mComboBoxVirtualDeviceNode.Size = ((System.Drawing.Size)(resources.GetObject("mComboBoxVirtualDeviceNode.Size")));
         this.mComboBoxVirtualDeviceNode.TabIndex = ((int)(resources.GetObject("mComboBoxVirtualDeviceNode.TabIndex")));
         this.mComboBoxVirtualDeviceNode.Text = resources.GetString("mComboBoxVirtualDeviceNode.Text");
         this.mComboBoxVirtualDeviceNode.Visible = ((bool)(resources.GetObject("mComboBoxVirtualDeviceNode.Visible")));
         // 
         // mStaticLabelDeviceNode
         // 
         this.mStaticLabelDeviceNode.AccessibleDescription = resources.GetString("mStaticLabelDeviceNode.AccessibleDescription");
         this.mStaticLabelDeviceNode.AccessibleName = resources.GetString("mStaticLabelDeviceNode.AccessibleName");
         this.mStaticLabelDeviceNode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticLabelDeviceNode.Anchor")));
         this.mStaticLabelDeviceNode.AutoSize = ((bool)(resources.GetObject("mStaticLabelDeviceNode.AutoSize")));
         this.mStaticLabelDeviceNode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticLabelDeviceNode.Dock")));
         this.mStaticLabelDeviceNode.Enabled = ((bool)(resources.GetObject("mStaticLabelDeviceNode.Enabled")));
         this.mStaticLabelDeviceNode.Font = ((System.Drawing.Font)(resources.GetObject("mStaticLabelDeviceNode.Font")));
         this.mStaticLabelDeviceNode.Image = ((System.Drawing.Image)(resources.GetObject("mStaticLabelDeviceNode.Image")));
         this.mStaticLabelDeviceNode.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticLabelDeviceNode.ImageAlign")));
         this.mStaticLabelDeviceNode.ImageIndex = ((int)(resources.GetObject("mStaticLabelDeviceNode.ImageIndex")));
         this.mStaticLabelDeviceNode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticLabelDeviceNode.ImeMode")));
         this.mStaticLabelDeviceNode.Location = ((System.Drawing.Point)(resources.GetObject("mStaticLabelDeviceNode.Location")));
         this.mStaticLabelDeviceNode.Name = "mStaticLabelDeviceNode";
         this.mStaticLabelDeviceNode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticLabelDeviceNode.RightToLeft")));
         this.mStaticLabelDeviceNode.Size = ((System.Drawing.Size)(resources.GetObject("mStaticLabelDeviceNode.Size")));
         this.mStaticLabelDeviceNode.TabIndex = ((int)(resources.GetObject("mStaticLabelDeviceNode.TabIndex")));
         this.mStaticLabelDeviceNode.Text = resources.GetString("mStaticLabelDeviceNode.Text");
         this.mStaticLabelDeviceNode.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticLabelDeviceNode.TextAlign")));
         this.mStaticLabelDeviceNode.Visible = ((bool)(resources.GetObject("mStaticLabelDeviceNode.Visible")));
         // 
         // mDiskModeControl
         // 
         this.mDiskModeControl.AccessibleDescription = resources.GetString("mDiskModeControl.AccessibleDescription");
         this.mDiskModeControl.AccessibleName = resources.GetString("mDiskModeControl.AccessibleName");
         this.mDiskModeControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDiskModeControl.Anchor")));
         this.mDiskModeControl.AutoScroll = ((bool)(resources.GetObject("mDiskModeControl.AutoScroll")));
         this.mDiskModeControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mDiskModeControl.AutoScrollMargin")));
         this.mDiskModeControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mDiskModeControl.AutoScrollMinSize")));
         this.mDiskModeControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDiskModeControl.BackgroundImage")));
         this.mDiskModeControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDiskModeControl.Dock")));
         this.mDiskModeControl.Enabled = ((bool)(resources.GetObject("mDiskModeControl.Enabled")));
         this.mDiskModeControl.Font = ((System.Drawing.Font)(resources.GetObject("mDiskModeControl.Font")));
         this.mDiskModeControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDiskModeControl.ImeMode")));
         this.mDiskModeControl.Location = ((System.Drawing.Point)(resources.GetObject("mDiskModeControl.Location")));
         this.mDiskModeControl.ModesAllowed = VpxClient.VMConfig.DiskModeSet.Modern;
         this.mDiskModeControl.Name = "mDiskModeControl";
         this.mDiskModeControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDiskModeControl.RightToLeft")));
         this.mDiskModeControl.Size = ((System.Drawing.Size)(resources.GetObject("mDiskModeControl.Size")));
         this.mDiskModeControl.TabIndex = ((int)(resources.GetObject("mDiskModeControl.TabIndex")));
         this.mDiskModeControl.Value = ((Vmomi.Vm.Device.VirtualDiskOption.DiskMode)(resources.GetObject("mDiskModeControl.Value")));
         this.mDiskModeControl.Visible = ((bool)(resources.GetObject("mDiskModeControl.Visible")));
         // 
         // HDAdvancedOptionsPage
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mDiskModeControl);
         this.Controls.Add(this.mGroupBoxVirtualDeviceNode);
         this.Controls.Add(this.mStaticPageTitle);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "HDAdvancedOptionsPage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.mGroupBoxVirtualDeviceNode.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// Sets the help id, runs the base load, then wires the node combo box and disk mode control
      /// to DiskBuilder.
      /// </summary>
      protected override void OnLoad(EventArgs e)
		{
         // Dynamically set the help contextid.
         if( mWizard is NWz )
         {
            // A wizard of type NWz gets its own help context; any other wizard keeps the inherited
            // id.
            mPageContextID = 0x3f5;
         }

			// The base load runs before DiskBuilder is used, so nothing here touches it before the
			// base class has set up the page.
			base.OnLoad( e );

			DiskBuilder.CheckNodeAvailability();
			DiskBuilder.GetScsiVirtualNodes();
			
			// The node list is bound only after CheckNodeAvailability has run, so the combo box
			// reflects current availability; the earlier GetScsiVirtualNodes result is discarded.
			ISingleSelection nodes = DiskBuilder.GetScsiVirtualNodes();
			
			//bind pulldown
			IComboBoxBinder VirtualNodeBinder = GuiMediator.Bind( nodes, mComboBoxVirtualDeviceNode );
			// Cancelling in this handler keeps focus on the combo box while the selected node
			// fails validation.
			VirtualNodeBinder.Validating += new System.ComponentModel.CancelEventHandler( this.comboBoxBinder_Validating );
			mDiskModeControl.ValueChanged += new System.EventHandler(mDiskModeControl_ValueChanged);
		} // OnLoad
		
		
		/// <summary>
		/// Both failure paths show a dialog before returning Invalid; OK is returned only when SCSI
		/// nodes remain and the selected node passes DiskBuilder's check.
		/// </summary>
		public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData()
		{
			// Running out of SCSI nodes is checked before the node itself, so the user sees that
			// message instead of a node error.
			if ( !DiskBuilder.NodeAvailableSCSI )
			{
				MessageBox.Show(  (IWin32Window)Common.Globals.TheApp, "Beta1 stopgap message - Out of SCSI Nodes" );
				return TocWizard.TocWizard.PageValidationResult.Invalid;
			}
			if ( !ValidateVirtualNode() )
			{
				return TocWizard.TocWizard.PageValidationResult.Invalid;
			}
			return TocWizard.TocWizard.PageValidationResult.OK;
		}


		/// <summary>
		/// Each activation disables Next first, so a node that fails validation leaves it disabled.
		/// </summary>
		public override void OnActivate()
		{
			base.OnActivate();

			// reset
			EnableNextPageButton(false);

			// For a mapped LUN the disk mode control is shown and enabled only in virtual
			// compatibility mode; every other disk option always gets the allowed mode set. It is
			// shown before it is enabled, because enabling it enables only a visible group box.
			if ( VirtualDiskBuilder.CreateDiskOptions.MappedLun == DiskBuilder.CreateDiskOption )
			{
				// A mapped LUN in any compatibility mode other than Virtual hides and disables the
				// control and leaves its allowed modes as they were.
				bool virt = VirtualDiskBuilder.CompatibilityType.Virtual == DiskBuilder.CompatibilityMode;
				mDiskModeControl.Enabled = mDiskModeControl.Visible = virt;
				if ( virt )
				{
					mDiskModeControl.ModesAllowed = DiskBuilder.GetDiskModeSet();
				}
			}
			else
			{
				mDiskModeControl.Enabled = mDiskModeControl.Visible = true;
				mDiskModeControl.ModesAllowed = DiskBuilder.GetDiskModeSet();
			}

			//save off the initial value - then check for change
			mSuggestedBusNodeBoxTag = (BusNodeManager.BusNodeBoxTag)mComboBoxVirtualDeviceNode.SelectedItem;

			// Next stays disabled until the preselected node passes validation; a failing node
			// also shows its message box here.
			EnableNextPageButton(ValidateVirtualNode());
		}
		public override void AddSummaryItems(ListView list)
		{
		}

		/// <summary>
		/// Passes the current selection, null included, to DiskBuilder and returns its verdict; on
		/// failure the returned reason is formatted into the localized bus-node text, and the
		/// device-node string is the caption.
		/// </summary>
		private bool ValidateVirtualNode()		
		{
			string reason = String.Empty;
			object selection = mComboBoxVirtualDeviceNode.SelectedItem;

			// A failed check shows the reason from DiskBuilder in a message box every time, so
			// each caller of this method can raise a dialog.
			if (!DiskBuilder.ValidateVirtualNode(selection, out reason))
			{
				MessageBox.Show(this, String.Format(
					VpxClient.Common.Localization.Resource.GetString("Scsi.ScsiDevicePage.BusNode"),reason),
					VpxClient.Common.Localization.Resource.GetString("Scsi.ScsiDevicePage.DeviceNode"));
				return false;
			}
			return true; 
		}

		/// <summary>
		/// A passing node leaves e.Cancel as it was, so a cancel set by another handler still
		/// stands.
		/// </summary>
		private void comboBoxBinder_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			bool enabled = ValidateVirtualNode();
			if (!enabled)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Copies each new value into DiskBuilder.DiskMode, so the builder holds the user's latest
		/// choice.
		/// </summary>
		private void mDiskModeControl_ValueChanged(object sender, System.EventArgs e)
		{
			// A mode change before DiskBuilder exists is dropped rather than stored.
			if (DiskBuilder != null)
			{
				DiskBuilder.DiskMode = mDiskModeControl.Value;
			}
		}

	}//HDAdvancedOptionsPage


}//VpxClient.VMConfig.HWzInternals.HardDisk
