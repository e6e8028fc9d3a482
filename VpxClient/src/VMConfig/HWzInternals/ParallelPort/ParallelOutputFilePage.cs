/*
 * Wizard page where the user picks an output file for a virtual parallel port and chooses whether
 * it connects at power on. A typed or browsed path goes through the text box's TextChanged handler
 * into the port builder's BackingFile. The builder's HasValidBackingFile result then drives both
 * the Next button and ValidateData. OnLoad binds the check box to the builder's power-on switch,
 * and OnDevalidate asserts that this binding happened. Browsing goes through the builder's
 * datastore browser UI, and OnLoad enables the Browse button only when that UI exists and reports
 * the browse privilege.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VpxClient.TocWizard;
using VpxClient.Common.ControlBinding;

namespace VpxClient.VMConfig.HWzInternals.ParallelPort
{
	/// <summary>
	/// The page to set the output file path
	/// </summary>
	
	internal class ParallelOutputFilePage : HWzBasePage
	{
		#region Data members.
		
		private System.Windows.Forms.CheckBox mCheckBoxConnectAtPowerOn;
		private System.Windows.Forms.GroupBox staticGroupBoxDeviceStatus;

		private System.Windows.Forms.GroupBox staticGroupBoxOutputFile;

		private System.Windows.Forms.Button mButtonBrowse;
		private System.Windows.Forms.TextBox mTextBoxOutputFile;

		private System.Windows.Forms.Label staticLabelPageTitle;

		/// <summary>
		/// Hard cast: throws if the base builder is not a VirtualParallelPortBuilder.
		/// </summary>
		private VirtualParallelPortBuilder	PortBuilder {get {return (VirtualParallelPortBuilder) base.GetDeviceBuilder();} }
		/// <summary>
		/// Links the check box to the builder's power-on switch. BindControls binds it once, and
		/// its Binded flag records whether that has happened.
		/// </summary>
		private CheckBoxBinder				mConnectOnPowerBinder = new VpxClient.Common.ControlBinding.CheckBoxBinder();
		
		private System.ComponentModel.IContainer components = null;

		#endregion

		#region Constructors.

		/// <summary>
		/// Builds the controls only; no wizard, context ID or strings are set.
		/// </summary>
		public ParallelOutputFilePage()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Constructor used by the wizard. It sets the page's help context ID and loads the
		/// localized title, subtitle and table-of-contents entry.
		/// </summary>
		public ParallelOutputFilePage(VpxClient.TocWizard.TocWizard myBoss) : base (myBoss)
		{
			InitializeComponent();
			mPageContextID = 1157;
			LoadStrings();
		}

		/// <summary>
		/// Load UI and help page info strings
		/// </summary>
		///
		private void LoadStrings()
		{
			mTitle = Common.Localization.Resource.GetString("HWz.ParallelOutputFilePage.Title"); 
			mSubtitle = Common.Localization.Resource.GetString("HWz.ParallelOutputFilePage.SubTitle"); 
			mTocEntry = Common.Localization.Resource.GetString("HWz.ParallelOutputFilePage.TocEntry"); 
		}

		#endregion
		
		#region Clean up operations.

		protected override void Dispose( bool disposing )
		{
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
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ParallelOutputFilePage));
			this.staticGroupBoxDeviceStatus = new System.Windows.Forms.GroupBox();
			this.mCheckBoxConnectAtPowerOn = new System.Windows.Forms.CheckBox();
			this.staticGroupBoxOutputFile = new System.Windows.Forms.GroupBox();
			this.mButtonBrowse = new System.Windows.Forms.Button();
			this.mTextBoxOutputFile = new System.Windows.Forms.TextBox();
			this.staticLabelPageTitle = new System.Windows.Forms.Label();
			this.staticGroupBoxDeviceStatus.SuspendLayout();
			this.staticGroupBoxOutputFile.SuspendLayout();
			this.SuspendLayout();
			// 
			// staticGroupBoxDeviceStatus
			// 
			this.staticGroupBoxDeviceStatus.AccessibleDescription = resources.GetString("staticGroupBoxDeviceStatus.AccessibleDescription");
			this.staticGroupBoxDeviceStatus.AccessibleName = resources.GetString("staticGroupBoxDeviceStatus.AccessibleName");
			this.staticGroupBoxDeviceStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxDeviceStatus.Anchor")));
			this.staticGroupBoxDeviceStatus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxDeviceStatus.BackgroundImage")));
			this.staticGroupBoxDeviceStatus.Controls.Add(this.mCheckBoxConnectAtPowerOn);
			this.staticGroupBoxDeviceStatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxDeviceStatus.Dock")));
			this.staticGroupBoxDeviceStatus.Enabled = ((bool)(resources.GetObject("staticGroupBoxDeviceStatus.Enabled")));
			this.staticGroupBoxDeviceStatus.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxDeviceStatus.Font")));
			this.staticGroupBoxDeviceStatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxDeviceStatus.ImeMode")));
			this.staticGroupBoxDeviceStatus.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxDeviceStatus.Location")));
			this.staticGroupBoxDeviceStatus.Name = "staticGroupBoxDeviceStatus";
			this.staticGroupBoxDeviceStatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxDeviceStatus.RightToLeft")));
			this.staticGroupBoxDeviceStatus.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxDeviceStatus.Size")));
			this.staticGroupBoxDeviceStatus.TabIndex = ((int)(resources.GetObject("staticGroupBoxDeviceStatus.TabIndex")));
			this.staticGroupBoxDeviceStatus.TabStop = false;
			this.staticGroupBoxDeviceStatus.Text = resources.GetString("staticGroupBoxDeviceStatus.Text");
			this.staticGroupBoxDeviceStatus.Visible = ((bool)(resources.GetObject("staticGroupBoxDeviceStatus.Visible")));
			// 
			// mCheckBoxConnectAtPowerOn
			// 
			this.mCheckBoxConnectAtPowerOn.AccessibleDescription = resources.GetString("mCheckBoxConnectAtPowerOn.AccessibleDescription");
			this.mCheckBoxConnectAtPowerOn.AccessibleName = resources.GetString("mCheckBoxConnectAtPowerOn.AccessibleName");
			this.mCheckBoxConnectAtPowerOn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCheckBoxConnectAtPowerOn.Anchor")));
			this.mCheckBoxConnectAtPowerOn.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mCheckBoxConnectAtPowerOn.Appearance")));
			this.mCheckBoxConnectAtPowerOn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCheckBoxConnectAtPowerOn.BackgroundImage")));
			this.mCheckBoxConnectAtPowerOn.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxConnectAtPowerOn.CheckAlign")));
			this.mCheckBoxConnectAtPowerOn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCheckBoxConnectAtPowerOn.Dock")));
			this.mCheckBoxConnectAtPowerOn.Enabled = ((bool)(resources.GetObject("mCheckBoxConnectAtPowerOn.Enabled")));
			this.mCheckBoxConnectAtPowerOn.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCheckBoxConnectAtPowerOn.FlatStyle")));
			this.mCheckBoxConnectAtPowerOn.Font = ((System.Drawing.Font)(resources.GetObject("mCheckBoxConnectAtPowerOn.Font")));
			this.mCheckBoxConnectAtPowerOn.Image = ((System.Drawing.Image)(resources.GetObject("mCheckBoxConnectAtPowerOn.Image")));
			this.mCheckBoxConnectAtPowerOn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxConnectAtPowerOn.ImageAlign")));
			this.mCheckBoxConnectAtPowerOn.ImageIndex = ((int)(resources.GetObject("mCheckBoxConnectAtPowerOn.ImageIndex")));
			this.mCheckBoxConnectAtPowerOn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCheckBoxConnectAtPowerOn.ImeMode")));
			this.mCheckBoxConnectAtPowerOn.Location = ((System.Drawing.Point)(resources.GetObject("mCheckBoxConnectAtPowerOn.Location")));
			this.mCheckBoxConnectAtPowerOn.Name = "mCheckBoxConnectAtPowerOn";
			this.mCheckBoxConnectAtPowerOn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCheckBoxConnectAtPowerOn.RightToLeft")));
			this.mCheckBoxConnectAtPowerOn.Size = ((System.Drawing.Size)(resources.GetObject("mCheckBoxConnectAtPowerOn.Size")));
			this.mCheckBoxConnectAtPowerOn.TabIndex = ((int)(resources.GetObject("mCheckBoxConnectAtPowerOn.TabIndex")));
			this.mCheckBoxConnectAtPowerOn.Text = resources.GetString("mCheckBoxConnectAtPowerOn.Text");
			this.mCheckBoxConnectAtPowerOn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxConnectAtPowerOn.TextAlign")));
			this.mCheckBoxConnectAtPowerOn.Visible = ((bool)(resources.GetObject("mCheckBoxConnectAtPowerOn.Visible")));
			// 
			// staticGroupBoxOutputFile
			// 
			this.staticGroupBoxOutputFile.AccessibleDescription = resources.GetString("staticGroupBoxOutputFile.AccessibleDescription");
			this.staticGroupBoxOutputFile.AccessibleName = resources.GetString("staticGroupBoxOutputFile.AccessibleName");
			this.staticGroupBoxOutputFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxOutputFile.Anchor")));
			this.staticGroupBoxOutputFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxOutputFile.BackgroundImage")));
			this.staticGroupBoxOutputFile.Controls.Add(this.mButtonBrowse);
			this.staticGroupBoxOutputFile.Controls.Add(this.mTextBoxOutputFile);
			this.staticGroupBoxOutputFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxOutputFile.Dock")));
			this.staticGroupBoxOutputFile.Enabled = ((bool)(resources.GetObject("staticGroupBoxOutputFile.Enabled")));
			this.staticGroupBoxOutputFile.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxOutputFile.Font")));
			this.staticGroupBoxOutputFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxOutputFile.ImeMode")));
			this.staticGroupBoxOutputFile.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxOutputFile.Location")));
			this.staticGroupBoxOutputFile.Name = "staticGroupBoxOutputFile";
			this.staticGroupBoxOutputFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxOutputFile.RightToLeft")));
			this.staticGroupBoxOutputFile.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxOutputFile.Size")));
			this.staticGroupBoxOutputFile.TabIndex = ((int)(resources.GetObject("staticGroupBoxOutputFile.TabIndex")));
			this.staticGroupBoxOutputFile.TabStop = false;
			this.staticGroupBoxOutputFile.Text = resources.GetString("staticGroupBoxOutputFile.Text");
			this.staticGroupBoxOutputFile.Visible = ((bool)(resources.GetObject("staticGroupBoxOutputFile.Visible")));
			// 
			// mButtonBrowse
			// 
			this.mButtonBrowse.AccessibleDescription = resources.GetString("mButtonBrowse.AccessibleDescription");
			this.mButtonBrowse.AccessibleName = resources.GetString("mButtonBrowse.AccessibleName");
			this.mButtonBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonBrowse.Anchor")));
			this.mButtonBrowse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonBrowse.BackgroundImage")));
			this.mButtonBrowse.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonBrowse.Dock")));
			this.mButtonBrowse.Enabled = ((bool)(resources.GetObject("mButtonBrowse.Enabled")));
			this.mButtonBrowse.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonBrowse.FlatStyle")));
			this.mButtonBrowse.Font = ((System.Drawing.Font)(resources.GetObject("mButtonBrowse.Font")));
			this.mButtonBrowse.Image = ((System.Drawing.Image)(resources.GetObject("mButtonBrowse.Image")));
			this.mButtonBrowse.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonBrowse.ImageAlign")));
			this.mButtonBrowse.ImageIndex = ((int)(resources.GetObject("mButtonBrowse.ImageIndex")));
			this.mButtonBrowse.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonBrowse.ImeMode")));
			this.mButtonBrowse.Location = ((System.Drawing.Point)(resources.GetObject("mButtonBrowse.Location")));
			this.mButtonBrowse.Name = "mButtonBrowse";
			this.mButtonBrowse.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonBrowse.RightToLeft")));
			this.mButtonBrowse.Size = ((System.Drawing.Size)(resources.GetObject("mButtonBrowse.Size")));
			this.mButtonBrowse.TabIndex = ((int)(resources.GetObject("mButtonBrowse.TabIndex")));
			this.mButtonBrowse.Text = resources.GetString("mButtonBrowse.Text");
			this.mButtonBrowse.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonBrowse.TextAlign")));
			this.mButtonBrowse.Visible = ((bool)(resources.GetObject("mButtonBrowse.Visible")));
			this.mButtonBrowse.Click += new System.EventHandler(this.mButtonBrowse_Click);
			// 
			// mTextBoxOutputFile
			// 
			this.mTextBoxOutputFile.AccessibleDescription = resources.GetString("mTextBoxOutputFile.AccessibleDescription");
			this.mTextBoxOutputFile.AccessibleName = resources.GetString("mTextBoxOutputFile.AccessibleName");
			this.mTextBoxOutputFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxOutputFile.Anchor")));
			this.mTextBoxOutputFile.AutoSize = ((bool)(resources.GetObject("mTextBoxOutputFile.AutoSize")));
			this.mTextBoxOutputFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxOutputFile.BackgroundImage")));
			this.mTextBoxOutputFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxOutputFile.Dock")));
			this.mTextBoxOutputFile.Enabled = ((bool)(resources.GetObject("mTextBoxOutputFile.Enabled")));
			this.mTextBoxOutputFile.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxOutputFile.Font")));
			this.mTextBoxOutputFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxOutputFile.ImeMode")));
			this.mTextBoxOutputFile.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxOutputFile.Location")));
			this.mTextBoxOutputFile.MaxLength = ((int)(resources.GetObject("mTextBoxOutputFile.MaxLength")));
			this.mTextBoxOutputFile.Multiline = ((bool)(resources.GetObject("mTextBoxOutputFile.Multiline")));
			this.mTextBoxOutputFile.Name = "mTextBoxOutputFile";
			this.mTextBoxOutputFile.PasswordChar = ((char)(resources.GetObject("mTextBoxOutputFile.PasswordChar")));
			this.mTextBoxOutputFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxOutputFile.RightToLeft")));
			this.mTextBoxOutputFile.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxOutputFile.ScrollBars")));
			this.mTextBoxOutputFile.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxOutputFile.Size")));
			this.mTextBoxOutputFile.TabIndex = ((int)(resources.GetObject("mTextBoxOutputFile.TabIndex")));
			this.mTextBoxOutputFile.Text = resources.GetString("mTextBoxOutputFile.Text");
			this.mTextBoxOutputFile.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxOutputFile.TextAlign")));
			this.mTextBoxOutputFile.Visible = ((bool)(resources.GetObject("mTextBoxOutputFile.Visible")));
			this.mTextBoxOutputFile.WordWrap = ((bool)(resources.GetObject("mTextBoxOutputFile.WordWrap")));
			this.mTextBoxOutputFile.TextChanged += new System.EventHandler(this.mTextBoxOutputFile_TextChanged);
			// 
			// staticLabelPageTitle
			// 
			this.staticLabelPageTitle.AccessibleDescription = resources.GetString("staticLabelPageTitle.AccessibleDescription");
			this.staticLabelPageTitle.AccessibleName = resources.GetString("staticLabelPageTitle.AccessibleName");
			this.staticLabelPageTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelPageTitle.Anchor")));
			this.staticLabelPageTitle.AutoSize = ((bool)(resources.GetObject("staticLabelPageTitle.AutoSize")));
			this.staticLabelPageTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelPageTitle.Dock")));
			this.staticLabelPageTitle.Enabled = ((bool)(resources.GetObject("staticLabelPageTitle.Enabled")));
			this.staticLabelPageTitle.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelPageTitle.Font")));
			this.staticLabelPageTitle.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelPageTitle.Image")));
			this.staticLabelPageTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelPageTitle.ImageAlign")));
			this.staticLabelPageTitle.ImageIndex = ((int)(resources.GetObject("staticLabelPageTitle.ImageIndex")));
			this.staticLabelPageTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelPageTitle.ImeMode")));
			this.staticLabelPageTitle.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelPageTitle.Location")));
			this.staticLabelPageTitle.Name = "staticLabelPageTitle";
			this.staticLabelPageTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelPageTitle.RightToLeft")));
			this.staticLabelPageTitle.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelPageTitle.Size")));
			this.staticLabelPageTitle.TabIndex = ((int)(resources.GetObject("staticLabelPageTitle.TabIndex")));
			this.staticLabelPageTitle.Text = resources.GetString("staticLabelPageTitle.Text");
			this.staticLabelPageTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelPageTitle.TextAlign")));
			this.staticLabelPageTitle.Visible = ((bool)(resources.GetObject("staticLabelPageTitle.Visible")));
			// 
			// ParallelOutputFilePage
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.staticGroupBoxDeviceStatus);
			this.Controls.Add(this.staticGroupBoxOutputFile);
			this.Controls.Add(this.staticLabelPageTitle);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ParallelOutputFilePage";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.staticGroupBoxDeviceStatus.ResumeLayout(false);
			this.staticGroupBoxOutputFile.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#region Page validation and setup.

		/// <summary>
		/// Checks the builder's file, the same test that enables Next.
		/// </summary>
		public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData()
		{
			// The result reflects whatever the text box last wrote into the builder. Clearing the
			// box stores an empty path, so the result depends on how HasValidBackingFile treats
			// that.
			if (PortBuilder.HasValidBackingFile())
				return TocWizard.TocWizard.PageValidationResult.OK;
			else
				return TocWizard.TocWizard.PageValidationResult.Invalid;

		}

		public override void OnBack()
		{
			base.OnBack ();
		}

		public override void OnDevalidate()
		{
			// Expects OnLoad to have bound the check box already.
			VpxDebug.Assert(true == mConnectOnPowerBinder.Binded);
			base.OnDevalidate ();
		}

		public override void OnActivate()
		{
			base.OnActivate ();
			// Next is re-evaluated on each activation because the backing file may have changed
			// since the page was last shown.
			EnableNextPageButton (PortBuilder.HasValidBackingFile ());
			mButtonBrowse.Focus();
		}
		#endregion
		#region HWzBasePage implementation.

		/// <summary>
		/// The page adds no rows to the wizard's summary list.
		/// </summary>
		public override void AddSummaryItems(System.Windows.Forms.ListView list)
		{
			//Nothing to do.
		}
		
		#endregion
		#region Event handlers.

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			// This must run before the page is used, because OnDevalidate asserts that the binder
			// is already bound.
			BindControls ();
			// Browsing needs a browser UI and the browse privilege. Without them only the button
			// is disabled, and the path can still be typed.
			mButtonBrowse.Enabled = GetBrowseDatastorePrivilege();
		}

		/// <summary>
		/// Bind check box to the PowerOn switch property in the device configuration.
		/// </summary>
		private void BindControls()
		{
			VpxDebug.Assert (!mConnectOnPowerBinder.Binded);
			// Binding must happen only once; a second call trips the assert above.
			mConnectOnPowerBinder.Bind (GetDeviceBuilder().ConnectAtPowerOnSwitch, mCheckBoxConnectAtPowerOn);
		}

		/// <summary>
		/// Called when the browse button is clicked.
		/// </summary>
		private void mButtonBrowse_Click(object sender, EventArgs e)
		{
			// The builder and its browser UI are both checked, so clicking with no browser UI does
			// nothing.
			if (null != GetDeviceBuilder() && null != GetDeviceBuilder().DatastoreBrowserUI)
			{
				string datastorePath = string.Empty;

				// A null or empty path from the browser leaves the current text and the builder
				// unchanged.
				GetDeviceBuilder().DatastoreBrowserUI.BrowseForExistingOrNewFile (out datastorePath);

				// Setting Text raises TextChanged, which stores the path in the builder and
				// re-checks the Next button, so nothing else is needed here.
				if (null != datastorePath && datastorePath.Length > 0)
					this.mTextBoxOutputFile.Text = datastorePath;
			}
		}

		/// <summary>
		/// Called when the text is changed.
		/// </summary>
		private void mTextBoxOutputFile_TextChanged(object sender, EventArgs e)
		{
			VpxDebug.Assert (null != PortBuilder);
			VpxDebug.Assert (null != mTextBoxOutputFile);
			
			// The guard repeats the asserts, so nothing is written to the builder when either
			// value is null.
			if (null != PortBuilder && null != mTextBoxOutputFile)
			{
				// The builder is updated on every keystroke, so it always holds the current text,
				// including an empty one.
				PortBuilder.BackingFile = mTextBoxOutputFile.Text;
				EnableNextPageButton (PortBuilder.HasValidBackingFile());

			}
		}
	

		private bool GetBrowseDatastorePrivilege()
		{
			// Each link in the chain is checked for null in turn, so a missing browser UI gives
			// false instead of an exception.
			bool result = (null != PortBuilder) &&
				(null != PortBuilder.DatastoreBrowserUI) &&
				(PortBuilder.DatastoreBrowserUI.BrowsePrivilege);

			return result;
		}
	
		#endregion
	}
}
