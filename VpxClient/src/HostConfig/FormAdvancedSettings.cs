/*
 * Builds a two-pane settings dialog, with a tree of category names on the left and a panel of
 * setting rows on the right, separated by a splitter. After construction, Init fills the tree and
 * gives each category node an ArrayList of AdvancedSetting rows in its Tag, each row built from a
 * SettingInfo. Selecting a node empties the right panel and adds that node's rows, so rows persist
 * between selections but only one node's rows are shown at a time. SettingInfo holds a row's
 * title, subtitle, current value, default and an optional min to max range.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using static VpxClient.Common.Constants;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using EvteTo.CustomControls;

namespace VpxClient.HostConfig
{
	public class FormAdvancedSettings : FormPropertiesBase
	{
		
		private int mCategoryCount = 0;
		private System.Windows.Forms.Panel mRightPanel;
		private System.Windows.Forms.Panel mLeftPanel;
		private EvteTo.CustomControls.TreeViewEx mCategories;
		private System.Windows.Forms.ImageList mImages;
		private EvteTo.CustomControls.PanelEx mContainerPanel;
		private System.Windows.Forms.Splitter mSplitter;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The order here is the order of nodes in the tree, and each position is passed to
		/// InsertSettings as the category index.
		/// </summary>
		private string[] mCategoryNames = new string[] {"CPU","Disk","File System","Irq","Mem","Migrate","Misc","Net","Numa","Scsi"};
				
	# region Constructor / destructor

		public FormAdvancedSettings()
		{
			InitializeComponent();
			Dialogs.SetDialogDisplayParams(this);			
			
			// The loop in InitCategories uses this count to index mCategoryNames, so it must match
			// the array length.
			mCategoryCount = mCategoryNames.Length;
						
			// This subscription is made after InitializeComponent creates mCategories and before
			// Init adds any nodes, so the first selection made afterwards already fills the right
			// panel.
			mCategories.AfterSelect += new TreeViewEventHandler(mCategories_AfterSelect);
		}
		
		/// <summary>
		/// Must be called after construction. Until then the tree has no nodes.
		/// </summary>
		public void Init()
		{
			InitCategories();
			RefreshForm();
		}
		
		/// <summary>
		/// Inserts the tree control's set of categories
		/// </summary>
		protected void InitCategories()
		{
			try
			{
				// A new ImageList is created on each call and assigned to the tree, so the 8 by 8
				// icon size applies to every node.
				mImages = new ImageList();
				mImages.ImageSize = new Size(8,8);
				mCategories.ImageList = mImages;
				// The image must be in the list before nodes refer to index 0. If anything in this
				// block throws, no further nodes are added, and those already added stay in the
				// tree.
				mImages.Images.Add(Resource.GetImage("hostConfig/dotBox"));
				for(int i=0;i<mCategoryCount;i++)
				{
					TreeNode treeNode = mCategories.Nodes.Add(mCategoryNames[i]);
					// Index 0 is the only image added to mImages.
					treeNode.ImageIndex = 0;
					// Builds this node's rows and stores them in its Tag before the next node is
					// added.
					InsertSettings(treeNode, i);
				}
			}
			catch(Exception exc)
			{
			}
		}
		
		protected void InsertSettings(TreeNode treeNode, int nIndex)
		{
			ArrayList arrList = new ArrayList();
			Color bgColor = Color.FromArgb(250,250,250);
			
			// The arguments are the title, the subtitle, value 8, default 8 and the range 1 to
			// 100, so this call uses the range constructor.
			SettingInfo settingInfo = new SettingInfo("Bound Lag Quanta","Number of global quanta bound before lag",8,8,1,100);
			AdvancedSetting setting = new AdvancedSetting(settingInfo);
			// This row sits at the origin of the right panel's client area, and later rows stack
			// below it.
			setting.Location = new Point(0,0);
			arrList.Add(setting);
			int rem = 0;
			// Shades rows with an odd running count, so the first, third and fifth rows get the
			// light background. For example, with 1 row the remainder is 1 (shaded), and with 2
			// rows it is 0 (default color).
			int qoutient = Math.DivRem(arrList.Count,2,out rem); 
			if(rem > 0)
			{				
				setting.BackColor = bgColor;
			}
			
			// Passing four arguments selects the constructor without a range, so mbHasRange is
			// false for this row.
			SettingInfo settingInfo1 = new SettingInfo("Cell Migrate Period","Milliseconds between opportunities to migrate accross cells",1000,1000);
			AdvancedSetting setting1 = new AdvancedSetting(settingInfo1);
			// Each row sits directly below the previous one (Y = previous Y + previous Height), so
			// rows must be created in display order.
			setting1.Location = new Point(0,setting.Location.Y + setting.Height);
			arrList.Add(setting1);
			qoutient = Math.DivRem(arrList.Count,2,out rem); 
			if(rem > 0)
			{				
				setting1.BackColor = bgColor;
			}			
						
			SettingInfo settingInfo2 = new SettingInfo("ConsoleMinCpu","Min percentage of CPU to dedicate to console",8,8,0,100);
			AdvancedSetting setting2 = new AdvancedSetting(settingInfo2);
			setting2.Location = new Point(0,setting1.Location.Y + setting1.Height);
			arrList.Add(setting2);
			qoutient = Math.DivRem(arrList.Count,2,out rem); 
			if(rem > 0)
			{				
				setting2.BackColor = bgColor;
			}
			
			SettingInfo settingInfo3 = new SettingInfo("ConsoleOSWarpPeriod","Period in milliseconds",20,20,0,100);
			AdvancedSetting setting3 = new AdvancedSetting(settingInfo3);
			setting3.Location = new Point(0,setting2.Location.Y + setting2.Height);
			arrList.Add(setting3);
			qoutient = Math.DivRem(arrList.Count,2,out rem); 
			if(rem > 0)
			{				
				setting3.BackColor = bgColor;
			}
			
			SettingInfo settingInfo4 = new SettingInfo("CreditAgePeriod","Period in milliseconds",3000,3000,500,10000);
			AdvancedSetting setting4 = new AdvancedSetting(settingInfo4);
			setting4.Location = new Point(0,setting3.Location.Y + setting3.Height);
			arrList.Add(setting4);
			qoutient = Math.DivRem(arrList.Count,2,out rem); 
			if(rem > 0)
			{				
				setting4.BackColor = bgColor;
			}						
			
			// AfterSelect expects the Tag to be an ArrayList of AdvancedSetting. Each node gets
			// its own instances because one control can have only one parent.
			treeNode.Tag = arrList;			
		}
		
		private void mCategories_AfterSelect(object sender, TreeViewEventArgs e)
		{
			try
			{
				// Clear detaches the rows without disposing them. They stay in the node's Tag and
				// are added again when the node is chosen again.
				mRightPanel.Controls.Clear();
				TreeNode node = mCategories.SelectedNode;
				// Reads the tree's SelectedNode. A Tag that is not an ArrayList throws an
				// InvalidCastException, and a null Tag throws in the foreach; both are caught
				// below and leave the panel empty.
				ArrayList arrSettings = (ArrayList)node.Tag;
				foreach(object obj in arrSettings)
				{
					AdvancedSetting setting = (AdvancedSetting)obj;					
					// Each row keeps the Location set in InsertSettings, so the rows appear
					// stacked in list order.
					mRightPanel.Controls.Add(setting);
				}
			}
			catch(Exception exc)
			{
				exc.ToString();
			}
		}		
		# endregion
		
		# region Resource cleanup
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// This is true when called through Dispose and false from the finalizer, and only in
			// the first case are the designer components released.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}		
		# endregion
		
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormAdvancedSettings));
			this.mRightPanel = new System.Windows.Forms.Panel();
			this.mLeftPanel = new System.Windows.Forms.Panel();
			this.mCategories = new EvteTo.CustomControls.TreeViewEx();
			this.mContainerPanel = new EvteTo.CustomControls.PanelEx();
			this.mSplitter = new System.Windows.Forms.Splitter();
			this.mLeftPanel.SuspendLayout();
			this.mContainerPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mRightPanel
			// 
			this.mRightPanel.AccessibleDescription = resources.GetString("mRightPanel.AccessibleDescription");
			this.mRightPanel.AccessibleName = resources.GetString("mRightPanel.AccessibleName");
			this.mRightPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRightPanel.Anchor")));
			this.mRightPanel.AutoScroll = ((bool)(resources.GetObject("mRightPanel.AutoScroll")));
			this.mRightPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mRightPanel.AutoScrollMargin")));
			this.mRightPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mRightPanel.AutoScrollMinSize")));
			this.mRightPanel.BackColor = System.Drawing.SystemColors.Control;
			this.mRightPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRightPanel.BackgroundImage")));
			this.mRightPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.mRightPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRightPanel.Dock")));
			this.mRightPanel.Enabled = ((bool)(resources.GetObject("mRightPanel.Enabled")));
			this.mRightPanel.Font = ((System.Drawing.Font)(resources.GetObject("mRightPanel.Font")));
			this.mRightPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRightPanel.ImeMode")));
			this.mRightPanel.Location = ((System.Drawing.Point)(resources.GetObject("mRightPanel.Location")));
			this.mRightPanel.Name = "mRightPanel";
			this.mRightPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRightPanel.RightToLeft")));
			this.mRightPanel.Size = ((System.Drawing.Size)(resources.GetObject("mRightPanel.Size")));
			this.mRightPanel.TabIndex = ((int)(resources.GetObject("mRightPanel.TabIndex")));
			this.mRightPanel.Text = resources.GetString("mRightPanel.Text");
			this.mRightPanel.Visible = ((bool)(resources.GetObject("mRightPanel.Visible")));
			// 
			// mLeftPanel
			// 
			this.mLeftPanel.AccessibleDescription = resources.GetString("mLeftPanel.AccessibleDescription");
			this.mLeftPanel.AccessibleName = resources.GetString("mLeftPanel.AccessibleName");
			this.mLeftPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLeftPanel.Anchor")));
			this.mLeftPanel.AutoScroll = ((bool)(resources.GetObject("mLeftPanel.AutoScroll")));
			this.mLeftPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mLeftPanel.AutoScrollMargin")));
			this.mLeftPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mLeftPanel.AutoScrollMinSize")));
			this.mLeftPanel.BackColor = System.Drawing.SystemColors.Control;
			this.mLeftPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mLeftPanel.BackgroundImage")));
			this.mLeftPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.mLeftPanel.Controls.Add(this.mCategories);
			this.mLeftPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLeftPanel.Dock")));
			this.mLeftPanel.Enabled = ((bool)(resources.GetObject("mLeftPanel.Enabled")));
			this.mLeftPanel.Font = ((System.Drawing.Font)(resources.GetObject("mLeftPanel.Font")));
			this.mLeftPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLeftPanel.ImeMode")));
			this.mLeftPanel.Location = ((System.Drawing.Point)(resources.GetObject("mLeftPanel.Location")));
			this.mLeftPanel.Name = "mLeftPanel";
			this.mLeftPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLeftPanel.RightToLeft")));
			this.mLeftPanel.Size = ((System.Drawing.Size)(resources.GetObject("mLeftPanel.Size")));
			this.mLeftPanel.TabIndex = ((int)(resources.GetObject("mLeftPanel.TabIndex")));
			this.mLeftPanel.Text = resources.GetString("mLeftPanel.Text");
			this.mLeftPanel.Visible = ((bool)(resources.GetObject("mLeftPanel.Visible")));
			// 
			// mCategories
			// 
			this.mCategories.AccessibleDescription = resources.GetString("mCategories.AccessibleDescription");
			this.mCategories.AccessibleName = resources.GetString("mCategories.AccessibleName");
			this.mCategories.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCategories.Anchor")));
			this.mCategories.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCategories.BackgroundImage")));
			this.mCategories.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.mCategories.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCategories.Dock")));
			this.mCategories.Enabled = ((bool)(resources.GetObject("mCategories.Enabled")));
			this.mCategories.Font = ((System.Drawing.Font)(resources.GetObject("mCategories.Font")));
			this.mCategories.ImageIndex = ((int)(resources.GetObject("mCategories.ImageIndex")));
			this.mCategories.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCategories.ImeMode")));
			this.mCategories.Indent = ((int)(resources.GetObject("mCategories.Indent")));
			this.mCategories.ItemHeight = ((int)(resources.GetObject("mCategories.ItemHeight")));
			this.mCategories.Location = ((System.Drawing.Point)(resources.GetObject("mCategories.Location")));
			this.mCategories.Name = "mCategories";
			this.mCategories.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCategories.RightToLeft")));
			this.mCategories.SelectedImageIndex = ((int)(resources.GetObject("mCategories.SelectedImageIndex")));
			this.mCategories.ShowLines = false;
			this.mCategories.Size = ((System.Drawing.Size)(resources.GetObject("mCategories.Size")));
			this.mCategories.TabIndex = ((int)(resources.GetObject("mCategories.TabIndex")));
			this.mCategories.Text = resources.GetString("mCategories.Text");
			this.mCategories.Visible = ((bool)(resources.GetObject("mCategories.Visible")));
			// 
			// mContainerPanel
			// 
			this.mContainerPanel.AccessibleDescription = resources.GetString("mContainerPanel.AccessibleDescription");
			this.mContainerPanel.AccessibleName = resources.GetString("mContainerPanel.AccessibleName");
			this.mContainerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mContainerPanel.Anchor")));
			this.mContainerPanel.AutoScroll = ((bool)(resources.GetObject("mContainerPanel.AutoScroll")));
			this.mContainerPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mContainerPanel.AutoScrollMargin")));
			this.mContainerPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mContainerPanel.AutoScrollMinSize")));
			this.mContainerPanel.BackColor = System.Drawing.SystemColors.Control;
			this.mContainerPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mContainerPanel.BackgroundImage")));
			this.mContainerPanel.BorderStyleEx = System.Windows.Forms.Border3DStyle.Raised;
			this.mContainerPanel.Controls.Add(this.mRightPanel);
			this.mContainerPanel.Controls.Add(this.mSplitter);
			this.mContainerPanel.Controls.Add(this.mLeftPanel);
			this.mContainerPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mContainerPanel.Dock")));
			this.mContainerPanel.DockPadding.All = 5;
			this.mContainerPanel.Enabled = ((bool)(resources.GetObject("mContainerPanel.Enabled")));
			this.mContainerPanel.Font = ((System.Drawing.Font)(resources.GetObject("mContainerPanel.Font")));
			this.mContainerPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mContainerPanel.ImeMode")));
			this.mContainerPanel.Location = ((System.Drawing.Point)(resources.GetObject("mContainerPanel.Location")));
			this.mContainerPanel.Name = "mContainerPanel";
			this.mContainerPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mContainerPanel.RightToLeft")));
			this.mContainerPanel.Side = System.Windows.Forms.Border3DSide.All;
			this.mContainerPanel.Size = ((System.Drawing.Size)(resources.GetObject("mContainerPanel.Size")));
			this.mContainerPanel.TabIndex = ((int)(resources.GetObject("mContainerPanel.TabIndex")));
			this.mContainerPanel.Text = resources.GetString("mContainerPanel.Text");
			this.mContainerPanel.Visible = ((bool)(resources.GetObject("mContainerPanel.Visible")));
			// 
			// mSplitter
			// 
			this.mSplitter.AccessibleDescription = resources.GetString("mSplitter.AccessibleDescription");
			this.mSplitter.AccessibleName = resources.GetString("mSplitter.AccessibleName");
			this.mSplitter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSplitter.Anchor")));
			this.mSplitter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mSplitter.BackgroundImage")));
			this.mSplitter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSplitter.Dock")));
			this.mSplitter.Enabled = ((bool)(resources.GetObject("mSplitter.Enabled")));
			this.mSplitter.Font = ((System.Drawing.Font)(resources.GetObject("mSplitter.Font")));
			this.mSplitter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSplitter.ImeMode")));
			this.mSplitter.Location = ((System.Drawing.Point)(resources.GetObject("mSplitter.Location")));
			this.mSplitter.MinExtra = ((int)(resources.GetObject("mSplitter.MinExtra")));
			this.mSplitter.MinSize = ((int)(resources.GetObject("mSplitter.MinSize")));
			this.mSplitter.Name = "mSplitter";
			this.mSplitter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSplitter.RightToLeft")));
			this.mSplitter.Size = ((System.Drawing.Size)(resources.GetObject("mSplitter.Size")));
			this.mSplitter.TabIndex = ((int)(resources.GetObject("mSplitter.TabIndex")));
			this.mSplitter.TabStop = false;
			this.mSplitter.Visible = ((bool)(resources.GetObject("mSplitter.Visible")));
			// 
			// FormAdvancedSettings
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.mContainerPanel);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "FormAdvancedSettings";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Controls.SetChildIndex(this.mContainerPanel, 0);
			this.mLeftPanel.ResumeLayout(false);
			this.mContainerPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
	
	/// <summary>
	/// Plain data for one setting row, filled in entirely by either constructor.
	/// </summary>
	public class SettingInfo
	{
		public string mTitle = null;
		public string mSubtitle = null;
		public int mValue = 0;
		public int mDefault = 0;
		public int mRangeMin = 0;
		public int mRangeMax = 0;
		/// <summary>
		/// Needed because a range of 0..0 alone cannot tell "no range" from a real range.
		/// </summary>
		public bool mbHasRange = false;
						
		/// <summary>
		/// Used for settings without a range. The min and max stay 0.
		/// </summary>
		public SettingInfo(string title, string subtitle, int nValue, int nDefault)
		{
			mTitle = title;
			mSubtitle = subtitle;
			mDefault = nDefault;
			mValue = nValue;
			mRangeMin = 0;
			mRangeMax = 0;
			mbHasRange = false;
		}		
		
		/// <summary>
		/// Stores the given bounds as they are and marks the setting as having a range.
		/// </summary>
		public SettingInfo(string title, string subtitle, int nValue, int nDefault, int nRangeMin, int nRangeMax)
		{
			mTitle = title;
			mSubtitle = subtitle;
			mRangeMin = nRangeMin;
			mRangeMax = nRangeMax;
			mDefault = nDefault;
			// The value and default are not checked against the range, so a value of 200 with the
			// range 0 to 100 would be kept as 200.
			mValue = nValue;
			mbHasRange = true;
		}				
	}
}
