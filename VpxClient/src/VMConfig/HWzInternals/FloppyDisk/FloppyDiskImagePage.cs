/*
 * Provides a wizard page where the user picks the image file behind a virtual floppy device being
 * configured. The constructor loads the page's title strings. OnLoad binds the connect-at-power-on
 * checkbox to the builder, disables Next and enables Browse only when browsing is permitted.
 * OnActivate copies the builder's backing file into the text box. From then on, every text change,
 * whether typed or set by Browse, is written back to the builder and decides whether Next is
 * enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using VpxClient.Common.Localization;
using VpxClient.TocWizard;
using VpxClient.DatastoreBrowserClient;
using VpxClient.VMConfig;

namespace VpxClient.VMConfig.HWzInternals.FloppyDisk
{
	internal class FloppyDiskImagePage : HWzBasePage
	{
	   private System.Windows.Forms.GroupBox mStaticGroupBoxStatus;
      private System.Windows.Forms.CheckBox mCheckBoxConnectAtPowerOn;
      private System.Windows.Forms.Button mButtonBrowse;
      private System.Windows.Forms.Label staticLabelPageTitle;
      private System.Windows.Forms.GroupBox staticGroupBoxFloppyImage;
      private System.Windows.Forms.TextBox mTextBoxBackingFile;
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      public FloppyDiskImagePage()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
      }

      public FloppyDiskImagePage(TocWizard.TocWizard myBoss)
         : base(myBoss)
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
         LoadStrings();
         mPageContextID = 1158;
      }

      private void LoadStrings()
      {
         mTitle        = Resource.GetString( "HWz.FloppyDiskImagePage.Title" );
         mSubtitle     = Resource.GetString( "HWz.FloppyDiskImagePage.SubTitle" );
         mTocEntry     = Resource.GetString( "HWz.FloppyDiskImagePage.TocEntry" );
         mSummaryOption = string.Empty;
      }

      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad (e);

         GuiMediator.Bind(Floppy.ConnectAtPowerOnSwitch, mCheckBoxConnectAtPowerOn);

         // Since no backing image is selected when this page is loaded,
         // disable the Next button. Enabling will happen when we have an
         // backing image associated with this floppy.
         EnableNextPageButton (false);

         // Enable or disable the Browse button depending on the user's
         // right to browse the datastores.
         mButtonBrowse.Enabled = GetBrowseDatastorePrivilege();
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if( components != null )
               components.Dispose();
         }
         base.Dispose( disposing );
      }

      #region Windows Form Designer generated code

      /// <summary>
      ///  required for Designer support - do not modify
      ///  the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FloppyDiskImagePage));
         this.staticLabelPageTitle = new System.Windows.Forms.Label();
         this.mStaticGroupBoxStatus = new System.Windows.Forms.GroupBox();
         this.mCheckBoxConnectAtPowerOn = new System.Windows.Forms.CheckBox();
         this.staticGroupBoxFloppyImage = new System.Windows.Forms.GroupBox();
         this.mButtonBrowse = new System.Windows.Forms.Button();
         this.mTextBoxBackingFile = new System.Windows.Forms.TextBox();
         this.mStaticGroupBoxStatus.SuspendLayout();
         this.staticGroupBoxFloppyImage.SuspendLayout();
         this.SuspendLayout();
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
         // mStaticGroupBoxStatus
         // 
         this.mStaticGroupBoxStatus.AccessibleDescription = resources.GetString("mStaticGroupBoxStatus.AccessibleDescription");
         this.mStaticGroupBoxStatus.AccessibleName = resources.GetString("mStaticGroupBoxStatus.AccessibleName");
         this.mStaticGroupBoxStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticGroupBoxStatus.Anchor")));
         this.mStaticGroupBoxStatus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mStaticGroupBoxStatus.BackgroundImage")));
         this.mStaticGroupBoxStatus.Controls.Add(this.mCheckBoxConnectAtPowerOn);
         this.mStaticGroupBoxStatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticGroupBoxStatus.Dock")));
         this.mStaticGroupBoxStatus.Enabled = ((bool)(resources.GetObject("mStaticGroupBoxStatus.Enabled")));
         this.mStaticGroupBoxStatus.Font = ((System.Drawing.Font)(resources.GetObject("mStaticGroupBoxStatus.Font")));
         this.mStaticGroupBoxStatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticGroupBoxStatus.ImeMode")));
         this.mStaticGroupBoxStatus.Location = ((System.Drawing.Point)(resources.GetObject("mStaticGroupBoxStatus.Location")));
         this.mStaticGroupBoxStatus.Name = "mStaticGroupBoxStatus";
         this.mStaticGroupBoxStatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticGroupBoxStatus.RightToLeft")));
         this.mStaticGroupBoxStatus.Size = ((System.Drawing.Size)(resources.GetObject("mStaticGroupBoxStatus.Size")));
         this.mStaticGroupBoxStatus.TabIndex = ((int)(resources.GetObject("mStaticGroupBoxStatus.TabIndex")));
         this.mStaticGroupBoxStatus.TabStop = false;
         this.mStaticGroupBoxStatus.Text = resources.GetString("mStaticGroupBoxStatus.Text");
         this.mStaticGroupBoxStatus.Visible = ((bool)(resources.GetObject("mStaticGroupBoxStatus.Visible")));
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
         // staticGroupBoxFloppyImage
         // 
         this.staticGroupBoxFloppyImage.AccessibleDescription = resources.GetString("staticGroupBoxFloppyImage.AccessibleDescription");
         this.staticGroupBoxFloppyImage.AccessibleName = resources.GetString("staticGroupBoxFloppyImage.AccessibleName");
         this.staticGroupBoxFloppyImage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxFloppyImage.Anchor")));
         this.staticGroupBoxFloppyImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxFloppyImage.BackgroundImage")));
         this.staticGroupBoxFloppyImage.Controls.Add(this.mButtonBrowse);
         this.staticGroupBoxFloppyImage.Controls.Add(this.mTextBoxBackingFile);
         this.staticGroupBoxFloppyImage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxFloppyImage.Dock")));
         this.staticGroupBoxFloppyImage.Enabled = ((bool)(resources.GetObject("staticGroupBoxFloppyImage.Enabled")));
         this.staticGroupBoxFloppyImage.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxFloppyImage.Font")));
         this.staticGroupBoxFloppyImage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxFloppyImage.ImeMode")));
         this.staticGroupBoxFloppyImage.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxFloppyImage.Location")));
         this.staticGroupBoxFloppyImage.Name = "staticGroupBoxFloppyImage";
         this.staticGroupBoxFloppyImage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxFloppyImage.RightToLeft")));
         this.staticGroupBoxFloppyImage.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxFloppyImage.Size")));
         this.staticGroupBoxFloppyImage.TabIndex = ((int)(resources.GetObject("staticGroupBoxFloppyImage.TabIndex")));
         this.staticGroupBoxFloppyImage.TabStop = false;
         this.staticGroupBoxFloppyImage.Text = resources.GetString("staticGroupBoxFloppyImage.Text");
         this.staticGroupBoxFloppyImage.Visible = ((bool)(resources.GetObject("staticGroupBoxFloppyImage.Visible")));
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
         // mTextBoxBackingFile
         // 
         this.mTextBoxBackingFile.AccessibleDescription = resources.GetString("mTextBoxBackingFile.AccessibleDescription");
         this.mTextBoxBackingFile.AccessibleName = resources.GetString("mTextBoxBackingFile.AccessibleName");
         this.mTextBoxBackingFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxBackingFile.Anchor")));
         this.mTextBoxBackingFile.AutoSize = ((bool)(resources.GetObject("mTextBoxBackingFile.AutoSize")));
         this.mTextBoxBackingFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxBackingFile.BackgroundImage")));
         this.mTextBoxBackingFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxBackingFile.Dock")));
         this.mTextBoxBackingFile.Enabled = ((bool)(resources.GetObject("mTextBoxBackingFile.Enabled")));
         this.mTextBoxBackingFile.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxBackingFile.Font")));
         this.mTextBoxBackingFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxBackingFile.ImeMode")));
         this.mTextBoxBackingFile.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxBackingFile.Location")));
         this.mTextBoxBackingFile.MaxLength = ((int)(resources.GetObject("mTextBoxBackingFile.MaxLength")));
         this.mTextBoxBackingFile.Multiline = ((bool)(resources.GetObject("mTextBoxBackingFile.Multiline")));
         this.mTextBoxBackingFile.Name = "mTextBoxBackingFile";
         this.mTextBoxBackingFile.PasswordChar = ((char)(resources.GetObject("mTextBoxBackingFile.PasswordChar")));
         this.mTextBoxBackingFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxBackingFile.RightToLeft")));
         this.mTextBoxBackingFile.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxBackingFile.ScrollBars")));
         this.mTextBoxBackingFile.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxBackingFile.Size")));
         this.mTextBoxBackingFile.TabIndex = ((int)(resources.GetObject("mTextBoxBackingFile.TabIndex")));
         this.mTextBoxBackingFile.Text = resources.GetString("mTextBoxBackingFile.Text");
         this.mTextBoxBackingFile.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxBackingFile.TextAlign")));
         this.mTextBoxBackingFile.Visible = ((bool)(resources.GetObject("mTextBoxBackingFile.Visible")));
         this.mTextBoxBackingFile.WordWrap = ((bool)(resources.GetObject("mTextBoxBackingFile.WordWrap")));
         this.mTextBoxBackingFile.TextChanged += new System.EventHandler(this.mTextBoxBackingFile_TextChanged);
         // 
         // FloppyDiskImagePage
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.staticLabelPageTitle);
         this.Controls.Add(this.mStaticGroupBoxStatus);
         this.Controls.Add(this.staticGroupBoxFloppyImage);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "FloppyDiskImagePage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.mStaticGroupBoxStatus.ResumeLayout(false);
         this.staticGroupBoxFloppyImage.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// Casts the base page's device builder. A null builder stays null, which the null checks
      /// below rely on; a builder of another type makes the cast throw.
      /// </summary>
      private VirtualFloppyBuilder Floppy
      {
         get { return (VirtualFloppyBuilder) GetDeviceBuilder(); }
      }

      public override TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         // Always passes, because Next is only enabled once a backing file is set (see the
         // text-changed handler).
         return TocWizard.TocWizard.PageValidationResult.OK;
      }

      public override void OnBack()
      {
         base.OnBack ();
      }

      public override void OnDevalidate()
      {
         base.OnDevalidate ();
      }

      public override void OnActivate()
      {
         base.OnActivate ();

         if (Floppy != null)
         {
            // Populate the backing file from the builder
            mTextBoxBackingFile.Text     = Floppy.BackingFile;

            // Enables Next only for a non-empty path, so returning to a page whose builder holds
            // an empty string leaves Next disabled.
            EnableNextPageButton (string.Empty != Floppy.BackingFile);
         }
      }

      /// <summary>
      /// Adds nothing to the summary, matching the empty summary option set in LoadStrings.
      /// </summary>
      public override void AddSummaryItems(ListView list)
      {
      }

      private void mButtonBrowse_Click(object sender, EventArgs e)
      {
         // Browse is skipped entirely when there is no builder or no datastore browser UI.
         if ( GetDeviceBuilder() != null && GetDeviceBuilder().DatastoreBrowserUI != null )
         {
            string path = string.Empty;
            IDatastoreBrowserUI uiBrowser = Floppy.DatastoreBrowserUI;

            // If creating a new blank floppy image, popups up a File Save dialog
            if (VirtualFloppyBuilder.BackingOptions.BlankImage == Floppy.BackingOption)
            {
               uiBrowser.BrowseNewFloppyImage(out path);
            }
            else
            {
               uiBrowser.BrowseForFloppyImage(out path);
            }

            // Setting the text raises TextChanged, which stores the path in the builder and
            // re-evaluates Next, so this handler never writes the builder directly.
            mTextBoxBackingFile.Text = path;
         }
      }

      private void mTextBoxBackingFile_TextChanged(object sender, EventArgs e)
      {
         if (Floppy != null)
         {
            // Runs on every edit, so the builder always mirrors the text box; typing "a" then
            // deleting it leaves an empty backing file and Next disabled.
            Floppy.BackingFile = mTextBoxBackingFile.Text;

            EnableNextPageButton (string.Empty != Floppy.BackingFile);
         }
      }

      /// <summary>
      /// Gets the right to browse the datastores.
      /// </summary>
      private bool GetBrowseDatastorePrivilege()
      {
         // Short-circuits, so a missing builder or browser UI yields false rather than a null
         // dereference.
         return Floppy != null &&
                Floppy.DatastoreBrowserUI != null &&
                Floppy.DatastoreBrowserUI.BrowsePrivilege;
      }
   }
}
