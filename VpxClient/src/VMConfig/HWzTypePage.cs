/*
 * Each device group is shown as one list item whose tag is the group itself, and that tag is what
 * flows back out on selection. When the single selection changes, the page asks the config
 * editor's limit checker for an info text and an allowed flag, shows the text, raises
 * HardwareTypeSelectionChanged, and only then sets Next from the flag. The page must be built with
 * the constructor that takes the wizard, because that constructor sets mCE and the unavailable
 * suffix, which adding items and selecting both rely on. The selected item's text also becomes
 * this page's summary row.
 */
namespace VpxClient.VMConfig {
	using System;
	using System.Drawing;
	using System.Resources;
	using System.ComponentModel;
	using System.Windows.Forms;
	using VpxClient.Common.Util;
	using VpxClient.Common.Localization;
	using VpxClient.VMConfig.HWzInternals;
	using VpxClient.TocWizard;
	
	/// <summary>
	/// First wizard page: lists one item per device group, greys out types the limit checker
	/// refuses, and reports each selection to the wizard.
	/// </summary>
	public class HWzTypePage : TocWzPage {

		public event EventHandler HardwareTypeSelectionChanged = null;
		
		//Designer Stuff
		private System.Windows.Forms.Label staticPickDeviceType;
		private System.Windows.Forms.ListView mListViewDeviceTypes;
		private System.Windows.Forms.ImageList mImageListDevices;
		private System.ComponentModel.IContainer components = null;

		protected ConfigEditor mCE = null; // owner to get limit checker from.
		/// <summary>
		/// Appended to the text of refused items; only the constructor that takes the wizard loads
		/// it.
		/// </summary>
		protected string m508String = string.Empty;
		private System.Windows.Forms.GroupBox staticGrpInfo;
		private System.Windows.Forms.Label mLblInfo;

		/// <summary>
		/// Leaves mCE unset, and both AddListViewItem and the selection handler read the limit
		/// checker through mCE.
		/// </summary>
		public HWzTypePage() {
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		public HWzTypePage(TocWizard myBoss) : base(myBoss)
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			// myBoss must be an HWz whose owner is already set, because AddListViewItem reads the
			// limit checker through mCE.
			HWz hwz = (HWz)myBoss;
			mCE = hwz.owner;
			m508String = Resource.GetString("VMConfig.HWzTypePage.UnAvailable");
			mGroupDepth = 0;
			LoadStrings();
		}

		protected
		override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Next stays off until a device type is selected.
			mWizard.NextEnabled = false;
		}
		/// <summary>
		/// Runs on every arrival at the page, including a return via Back, so Next matches whether
		/// a selection exists rather than the last event.
		/// </summary>
		public
		override void OnActivate()
		{
			base.OnActivate();
			
			// If the user pressed back w/out this selection changing, the next button is off.
			mWizard.NextEnabled = (0 != mListViewDeviceTypes.SelectedItems.Count );
		}

		public
		void AddListViewItem(string text, object tag, System.Drawing.Image bitmap)
		{
			VpxDebug.Assert(tag is HWzInternals.IDevicePageGroup, "Strange tag creating hardware type list item");
			HWzInternals.IDevicePageGroup pageGroup = (HWzInternals.IDevicePageGroup)tag;

			// Checked once when the item is added. A refused item is still selectable, but Next
			// stays off for it.
			bool isAllowed = mCE.LimitChecker.IsDeviceAllowed(pageGroup.DeviceOptionType);

			ListViewItem item = mListViewDeviceTypes.Items.Add(text);
			item.Tag = tag;
			if (!isAllowed) {
				item.Text = text + m508String;
				item.ForeColor = System.Drawing.SystemColors.GrayText;
			}
			if (null != bitmap) {
				// Images.Add returns the index of the newly added image, so each item points at
				// its own bitmap in the list view's small image list; items without a bitmap keep
				// their default image index.
				int nTemp = mImageListDevices.Images.Add(bitmap, Color.Transparent);
				item.ImageIndex = nTemp;
			}
		}

		private
		void mListViewDeviceTypes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ListView.SelectedListViewItemCollection coll = mListViewDeviceTypes.SelectedItems;
			// MultiSelect is off, so the count is 0 or 1. Deselecting, as going back does, arrives
			// here with 0.
			if (1 == coll.Count) {
				object tag = coll[0].Tag;
				if (null != tag) {
					VpxDebug.Assert(tag is HWzInternals.IDevicePageGroup, "Strange tag on hardware type list item");
					HWzInternals.IDevicePageGroup pageGroup = (HWzInternals.IDevicePageGroup)tag;

					// Update text
					string infoText = string.Empty;
					// This overload also returns an explanation text, which replaces the info
					// label on every selection, whether or not the type is allowed.
					bool isAllowed = mCE.LimitChecker.IsDeviceAllowed(pageGroup.DeviceOptionType, ref infoText);
					mLblInfo.Text = infoText;
					// Notify wizard that the selection changed
					if (null != HardwareTypeSelectionChanged) {
						// The sender is the group tag, not the list view; the wizard's handler
						// casts it to DevicePageGroup.
						HardwareTypeSelectionChanged(tag, EventArgs.Empty);
					}

					// Set after raising the event, so it overrides the wizard enabling Next in its
					// handler.
					mWizard.NextEnabled = isAllowed;
				}
			} else {
				// With no selection no event is raised, so the wizard keeps its last group,
				// builder and thread while Next is off.
				mWizard.NextEnabled = false; //Go back deselects the selection, which hits here.
			}
		}
	
		public
		override void AddSummaryItems(ListView list)
		{
			//Go Grab selected item.
			if (0 == mListViewDeviceTypes.SelectedItems.Count) {
				VpxDebug.Assert(false); //Nothing selected?
				return;
			}
			// The summary row uses the item text, which includes the unavailable suffix if the
			// type was refused.
			ListViewItem selItem = mListViewDeviceTypes.SelectedItems[0];
			string sType = Resource.GetString("HWz.Hardware.SummaryType");
			string sVal = selItem.Text;
			
			VpxDebug.Assert(null != sVal);
			
			// type, selected device type.
			ListViewItem item = new ListViewItem(sType);
			item.SubItems.Add(sVal);
			list.Items.Add(item);
		}

		/// <summary>
		/// Fills the base page's title, subtitle, TOC entry and summary label from localized
		/// resources; called once from the constructor that takes the wizard.
		/// </summary>
		private void LoadStrings()
		{
			mTitle			= Resource.GetString("HWz.TypePage.Title");
			mSubtitle		= Resource.GetString("HWz.TypePage.Subtitle");
			mTocEntry		= Resource.GetString("HWz.TypePage.TOCEntry");
			mSummaryOption	= Resource.GetString("HWz.Summary.DeviceType");
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		//
		// Windows Form Designer supports routines
		//
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HWzTypePage));
			this.staticPickDeviceType = new System.Windows.Forms.Label();
			this.mListViewDeviceTypes = new System.Windows.Forms.ListView();
			this.mImageListDevices = new System.Windows.Forms.ImageList(this.components);
			this.staticGrpInfo = new System.Windows.Forms.GroupBox();
			this.mLblInfo = new System.Windows.Forms.Label();
			this.staticGrpInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// staticPickDeviceType
			// 
			this.staticPickDeviceType.AccessibleDescription = resources.GetString("staticPickDeviceType.AccessibleDescription");
			this.staticPickDeviceType.AccessibleName = resources.GetString("staticPickDeviceType.AccessibleName");
			this.staticPickDeviceType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticPickDeviceType.Anchor")));
			this.staticPickDeviceType.AutoSize = ((bool)(resources.GetObject("staticPickDeviceType.AutoSize")));
			this.staticPickDeviceType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticPickDeviceType.Dock")));
			this.staticPickDeviceType.Enabled = ((bool)(resources.GetObject("staticPickDeviceType.Enabled")));
			this.staticPickDeviceType.Font = ((System.Drawing.Font)(resources.GetObject("staticPickDeviceType.Font")));
			this.staticPickDeviceType.Image = ((System.Drawing.Image)(resources.GetObject("staticPickDeviceType.Image")));
			this.staticPickDeviceType.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPickDeviceType.ImageAlign")));
			this.staticPickDeviceType.ImageIndex = ((int)(resources.GetObject("staticPickDeviceType.ImageIndex")));
			this.staticPickDeviceType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticPickDeviceType.ImeMode")));
			this.staticPickDeviceType.Location = ((System.Drawing.Point)(resources.GetObject("staticPickDeviceType.Location")));
			this.staticPickDeviceType.Name = "staticPickDeviceType";
			this.staticPickDeviceType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticPickDeviceType.RightToLeft")));
			this.staticPickDeviceType.Size = ((System.Drawing.Size)(resources.GetObject("staticPickDeviceType.Size")));
			this.staticPickDeviceType.TabIndex = ((int)(resources.GetObject("staticPickDeviceType.TabIndex")));
			this.staticPickDeviceType.Text = resources.GetString("staticPickDeviceType.Text");
			this.staticPickDeviceType.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPickDeviceType.TextAlign")));
			this.staticPickDeviceType.Visible = ((bool)(resources.GetObject("staticPickDeviceType.Visible")));
			// 
			// mListViewDeviceTypes
			// 
			this.mListViewDeviceTypes.AccessibleDescription = resources.GetString("mListViewDeviceTypes.AccessibleDescription");
			this.mListViewDeviceTypes.AccessibleName = resources.GetString("mListViewDeviceTypes.AccessibleName");
			this.mListViewDeviceTypes.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mListViewDeviceTypes.Alignment")));
			this.mListViewDeviceTypes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mListViewDeviceTypes.Anchor")));
			this.mListViewDeviceTypes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mListViewDeviceTypes.BackgroundImage")));
			this.mListViewDeviceTypes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mListViewDeviceTypes.Dock")));
			this.mListViewDeviceTypes.Enabled = ((bool)(resources.GetObject("mListViewDeviceTypes.Enabled")));
			this.mListViewDeviceTypes.Font = ((System.Drawing.Font)(resources.GetObject("mListViewDeviceTypes.Font")));
			this.mListViewDeviceTypes.FullRowSelect = true;
			this.mListViewDeviceTypes.HideSelection = false;
			this.mListViewDeviceTypes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mListViewDeviceTypes.ImeMode")));
			this.mListViewDeviceTypes.LabelWrap = ((bool)(resources.GetObject("mListViewDeviceTypes.LabelWrap")));
			this.mListViewDeviceTypes.Location = ((System.Drawing.Point)(resources.GetObject("mListViewDeviceTypes.Location")));
			this.mListViewDeviceTypes.MultiSelect = false;
			this.mListViewDeviceTypes.Name = "mListViewDeviceTypes";
			this.mListViewDeviceTypes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mListViewDeviceTypes.RightToLeft")));
			this.mListViewDeviceTypes.Size = ((System.Drawing.Size)(resources.GetObject("mListViewDeviceTypes.Size")));
			this.mListViewDeviceTypes.SmallImageList = this.mImageListDevices;
			this.mListViewDeviceTypes.TabIndex = ((int)(resources.GetObject("mListViewDeviceTypes.TabIndex")));
			this.mListViewDeviceTypes.Text = resources.GetString("mListViewDeviceTypes.Text");
			this.mListViewDeviceTypes.View = System.Windows.Forms.View.List;
			this.mListViewDeviceTypes.Visible = ((bool)(resources.GetObject("mListViewDeviceTypes.Visible")));
			this.mListViewDeviceTypes.SelectedIndexChanged += new System.EventHandler(this.mListViewDeviceTypes_SelectedIndexChanged);
			// 
			// mImageListDevices
			// 
			this.mImageListDevices.ImageSize = ((System.Drawing.Size)(resources.GetObject("mImageListDevices.ImageSize")));
			this.mImageListDevices.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// staticGrpInfo
			// 
			this.staticGrpInfo.AccessibleDescription = resources.GetString("staticGrpInfo.AccessibleDescription");
			this.staticGrpInfo.AccessibleName = resources.GetString("staticGrpInfo.AccessibleName");
			this.staticGrpInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGrpInfo.Anchor")));
			this.staticGrpInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGrpInfo.BackgroundImage")));
			this.staticGrpInfo.Controls.Add(this.mLblInfo);
			this.staticGrpInfo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGrpInfo.Dock")));
			this.staticGrpInfo.Enabled = ((bool)(resources.GetObject("staticGrpInfo.Enabled")));
			this.staticGrpInfo.Font = ((System.Drawing.Font)(resources.GetObject("staticGrpInfo.Font")));
			this.staticGrpInfo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGrpInfo.ImeMode")));
			this.staticGrpInfo.Location = ((System.Drawing.Point)(resources.GetObject("staticGrpInfo.Location")));
			this.staticGrpInfo.Name = "staticGrpInfo";
			this.staticGrpInfo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGrpInfo.RightToLeft")));
			this.staticGrpInfo.Size = ((System.Drawing.Size)(resources.GetObject("staticGrpInfo.Size")));
			this.staticGrpInfo.TabIndex = ((int)(resources.GetObject("staticGrpInfo.TabIndex")));
			this.staticGrpInfo.TabStop = false;
			this.staticGrpInfo.Text = resources.GetString("staticGrpInfo.Text");
			this.staticGrpInfo.Visible = ((bool)(resources.GetObject("staticGrpInfo.Visible")));
			// 
			// mLblInfo
			// 
			this.mLblInfo.AccessibleDescription = resources.GetString("mLblInfo.AccessibleDescription");
			this.mLblInfo.AccessibleName = resources.GetString("mLblInfo.AccessibleName");
			this.mLblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLblInfo.Anchor")));
			this.mLblInfo.AutoSize = ((bool)(resources.GetObject("mLblInfo.AutoSize")));
			this.mLblInfo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLblInfo.Dock")));
			this.mLblInfo.Enabled = ((bool)(resources.GetObject("mLblInfo.Enabled")));
			this.mLblInfo.Font = ((System.Drawing.Font)(resources.GetObject("mLblInfo.Font")));
			this.mLblInfo.Image = ((System.Drawing.Image)(resources.GetObject("mLblInfo.Image")));
			this.mLblInfo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLblInfo.ImageAlign")));
			this.mLblInfo.ImageIndex = ((int)(resources.GetObject("mLblInfo.ImageIndex")));
			this.mLblInfo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLblInfo.ImeMode")));
			this.mLblInfo.Location = ((System.Drawing.Point)(resources.GetObject("mLblInfo.Location")));
			this.mLblInfo.Name = "mLblInfo";
			this.mLblInfo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLblInfo.RightToLeft")));
			this.mLblInfo.Size = ((System.Drawing.Size)(resources.GetObject("mLblInfo.Size")));
			this.mLblInfo.TabIndex = ((int)(resources.GetObject("mLblInfo.TabIndex")));
			this.mLblInfo.Text = resources.GetString("mLblInfo.Text");
			this.mLblInfo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLblInfo.TextAlign")));
			this.mLblInfo.Visible = ((bool)(resources.GetObject("mLblInfo.Visible")));
			// 
			// HWzTypePage
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.staticGrpInfo);
			this.Controls.Add(this.mListViewDeviceTypes);
			this.Controls.Add(this.staticPickDeviceType);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "HWzTypePage";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.staticGrpInfo.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	} //class HWzTypePage
} //namespace VpxClient.VMConfig
