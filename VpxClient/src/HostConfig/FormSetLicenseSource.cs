/*
 * Lets the user choose where licensing comes from: a license server address or a local license
 * file whose whole text becomes the keys. The caller assigns LicenseSource, which fills the text
 * box, the status label and the radio buttons. ValidateForm checks the server address, or reads
 * the chosen file into mLicenseKeys. ApplyChanges then uses those keys, so for a file choice
 * validation must run before applying. ApplyChanges builds a new source object only when the
 * choice differs from the one given, and NewSourceSelected reports whether that happened.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.IO;
using VpxClient.Common;
using VpxClient.Common.Util;
using VpxClient.Common.Localization;

using LSource = Vmomi.LicenseManager.LicenseSource;
using LServer = Vmomi.LicenseManager.LicenseServer;
using LLicense = Vmomi.LicenseManager.LocalLicense;

namespace VpxClient.HostConfig
{
	/// <summary>
	/// Summary description for FormSetLicenseSource.
	/// </summary>
	public class FormSetLicenseSource : FormPropertiesBase
	{
      private EvteTo.CustomControls.PanelEx panelEx1;
      private System.Windows.Forms.GroupBox groupLicenseSource;
      private System.Windows.Forms.Button mUploadLicenseFile;
      private System.Windows.Forms.RadioButton mUseLicenseServerRadio;
      private System.Windows.Forms.RadioButton mUseLicenseFile;
      private System.Windows.Forms.Label staticLicenseSourceInfo;
      private System.Windows.Forms.Label staticLicenseServerInfo;
      private System.Windows.Forms.Label staticLocalLicenseInfo;
      private System.Windows.Forms.TextBox mLicenseServer;
      private System.Windows.Forms.Label staticAddress;
      private System.Windows.Forms.Label staticFileLabel;
      private System.Windows.Forms.Label mLicenseFileStatus;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.TextBox mUploadFile;

      /// <summary>
      /// Holds the source passed in by the caller until ApplyChanges replaces it; both
      /// InitializeValues and ApplyChanges compare against it.
      /// </summary>
      private Vmomi.LicenseManager.LicenseSource     mLicenseSource   = null;
      /// <summary>
      /// License text read from a file; an empty string means no keys have been read, and
      /// ValidateForm fails on it.
      /// </summary>
      private string                                 mLicenseKeys     = "";

      /// <summary>
      /// Set to true only by ApplyChanges when it replaces the source, and never reset here.
      /// </summary>
      private bool                                   mNewSourceSelected = false;

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// A local license whose keys equal this marker is shown as having no license: no radio is
      /// checked and no keys are kept.
      /// </summary>
      static private string UNLICENSED_CONTENT = "Unlicensed content";

      public FormSetLicenseSource()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();

         // At this point mLicenseSource is still null, so this only sets the status text and
         // enabled states; the LicenseSource setter runs it again with a real source.
         InitializeValues();

         // Both radios share one handler, so the enabled controls follow whichever one is checked.
         mUseLicenseServerRadio.CheckedChanged += new System.EventHandler(this.mUseLicenseSource_CheckedChanged);
         mUseLicenseFile.CheckedChanged        += new System.EventHandler(this.mUseLicenseSource_CheckedChanged);            
         mUploadLicenseFile.Click              += new System.EventHandler(this.mUploadLicenseFile_Click);

         mHelpID = 1069;
      }

      /// <summary>
      /// Initialize form values
      /// </summary>
      private void InitializeValues ()
      {
         // Reset to the not-found text first, so a source without usable keys leaves this text
         // showing.
         mLicenseFileStatus.Text = Resource.GetString ("HostConfig.FormSetLicenseSource.NotFound");

         if (null != mLicenseSource)
         {
            if (mLicenseSource is LServer)
            {
               LServer server      = mLicenseSource as LServer;
               // The stored value is converted for display; ValidateForm and ApplyChanges convert
               // the typed text back with LicenseServerToFlexNet.
               mLicenseServer.Text = Format.LicenseServerFromFlexNet(server.LicenseServer_);
               mUseLicenseServerRadio.Checked = true;
            }
            else if (mLicenseSource is LLicense)
            {
               LLicense lic     = mLicenseSource as LLicense;

               if (lic.LicenseKeys != UNLICENSED_CONTENT)
               {
                  mLicenseKeys = lic.LicenseKeys;
                  mUseLicenseFile.Checked = true;
                  // A file source with empty keys keeps the file radio checked but still shows the
                  // not-found status.
                  if (mLicenseKeys.Length > 0)
                  {
                     mLicenseFileStatus.Text = Resource.GetString("HostConfig.FormSetLicenseSource.Present");
                  }
               }
            }
         }

         // Called directly because checking a radio inside InitializeValues may run before the
         // handlers are attached.
         SetEnabledStates ();
      }


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

      #region Public Properties
      /// <summary>
      /// License Source 
      /// </summary>
      public LSource LicenseSource
      {
         get
         {
            return mLicenseSource;
         }
         set
         {
            mLicenseSource = value;
            // Every assignment refills the controls from the new value.
            InitializeValues();
         }
      }

      public bool NewSourceSelected
      {
         get
         {
            return mNewSourceSelected;
         }
      }
      #endregion      

      protected override bool ValidateForm ()
      {
         bool res = true;

         // Check license server name    
         if (mUseLicenseServerRadio.Checked)
         {
            try 
            {
               // We need to distinguish fake license  server from legal name w/o user
               // appropriate messsage
               string licenseServer = Format.LicenseServerToFlexNet (mLicenseServer.Text);
               // Only the part before the first '@' is checked. For a converted value of
               // "27000@esx1", segment[0] is "27000" and val is 27000, which passes. "0@esx1"
               // fails the check below, and "abc@esx1" throws and reaches the catch.
               string[] segment = licenseServer.Split('@');
               int val = Convert.ToInt32 (segment[0]);

               // An empty address would read as the default port alone: it gets the same message.
               if (val <= 0 || 0 == mLicenseServer.Text.Length)
               {
                  Dialogs.ShowError (Resource.GetString ("HostConfig.LicensedFeatures.LicenseServerBadFormat"));
                  mLicenseServer.Focus ();
                  res = false;
               }
            }
            catch
            {
               // No user or bad format
               Dialogs.ShowError (Resource.GetString ("HostConfig.LicensedFeatures.LicenseServerBadFormat"));
               mLicenseServer.Focus ();
               res = false;
            }
         }
         else if (mUseLicenseFile.Checked)
         {
            // The file is read again on every validation; GetLicenseKeys shows its own error for a
            // missing file or an empty name.
            GetLicenseKeys (mUploadFile.Text);

            // An existing but empty file also leaves no keys, and the form fails without any
            // further message.
            if (mLicenseKeys.Length == 0)
               return false;
         }
      
         return res;
      }

      protected override void ApplyChanges ()
      {
         if (mUseLicenseServerRadio.Checked)  // License Server
         {     
            if (mLicenseSource is LServer)
            {
               LServer licServer = mLicenseSource as LServer;

               // Returning early leaves mNewSourceSelected false and mLicenseSource unchanged.
               if (licServer.LicenseServer_ == mLicenseServer.Text)
                  return;  // no changes
            }

            LServer newLicServer = new LServer ();
            newLicServer.LicenseServer_ = Format.LicenseServerToFlexNet (mLicenseServer.Text);

            mNewSourceSelected = true;
            mLicenseSource = newLicServer;
         }
         else if (mUseLicenseFile.Checked )  // License File
         {
            if (mLicenseSource is LLicense)
            {
               LLicense licFile = mLicenseSource as LLicense;
               
               // The keys are compared as whole strings, so the same file read again counts as no
               // change.
               if (licFile.LicenseKeys == mLicenseKeys)
                  return; // no changes
            }

            // A new object is built rather than changing the old one, so the object the caller
            // passed in is never modified.
            LLicense newLicFile = new LLicense ();
            newLicFile.LicenseKeys = mLicenseKeys;
            
            mNewSourceSelected = true;
            mLicenseSource = newLicFile;
         }
      }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormSetLicenseSource));
         this.panelEx1 = new EvteTo.CustomControls.PanelEx();
         this.groupLicenseSource = new System.Windows.Forms.GroupBox();
         this.mUploadFile = new System.Windows.Forms.TextBox();
         this.label1 = new System.Windows.Forms.Label();
         this.mLicenseFileStatus = new System.Windows.Forms.Label();
         this.staticFileLabel = new System.Windows.Forms.Label();
         this.staticAddress = new System.Windows.Forms.Label();
         this.mLicenseServer = new System.Windows.Forms.TextBox();
         this.staticLicenseServerInfo = new System.Windows.Forms.Label();
         this.staticLicenseSourceInfo = new System.Windows.Forms.Label();
         this.mUploadLicenseFile = new System.Windows.Forms.Button();
         this.staticLocalLicenseInfo = new System.Windows.Forms.Label();
         this.mUseLicenseServerRadio = new System.Windows.Forms.RadioButton();
         this.mUseLicenseFile = new System.Windows.Forms.RadioButton();
         this.panelEx1.SuspendLayout();
         this.groupLicenseSource.SuspendLayout();
         this.SuspendLayout();
         // 
         // panelEx1
         // 
         this.panelEx1.AccessibleDescription = resources.GetString("panelEx1.AccessibleDescription");
         this.panelEx1.AccessibleName = resources.GetString("panelEx1.AccessibleName");
         this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelEx1.Anchor")));
         this.panelEx1.AutoScroll = ((bool)(resources.GetObject("panelEx1.AutoScroll")));
         this.panelEx1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelEx1.AutoScrollMargin")));
         this.panelEx1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelEx1.AutoScrollMinSize")));
         this.panelEx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelEx1.BackgroundImage")));
         this.panelEx1.BorderStyleEx = System.Windows.Forms.Border3DStyle.Raised;
         this.panelEx1.Controls.Add(this.groupLicenseSource);
         this.panelEx1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelEx1.Dock")));
         this.panelEx1.Enabled = ((bool)(resources.GetObject("panelEx1.Enabled")));
         this.panelEx1.Font = ((System.Drawing.Font)(resources.GetObject("panelEx1.Font")));
         this.panelEx1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelEx1.ImeMode")));
         this.panelEx1.Location = ((System.Drawing.Point)(resources.GetObject("panelEx1.Location")));
         this.panelEx1.Name = "panelEx1";
         this.panelEx1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelEx1.RightToLeft")));
         this.panelEx1.Side = System.Windows.Forms.Border3DSide.All;
         this.panelEx1.Size = ((System.Drawing.Size)(resources.GetObject("panelEx1.Size")));
         this.panelEx1.TabIndex = ((int)(resources.GetObject("panelEx1.TabIndex")));
         this.panelEx1.Text = resources.GetString("panelEx1.Text");
         this.panelEx1.Visible = ((bool)(resources.GetObject("panelEx1.Visible")));
         // 
         // groupLicenseSource
         // 
         this.groupLicenseSource.AccessibleDescription = resources.GetString("groupLicenseSource.AccessibleDescription");
         this.groupLicenseSource.AccessibleName = resources.GetString("groupLicenseSource.AccessibleName");
         this.groupLicenseSource.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupLicenseSource.Anchor")));
         this.groupLicenseSource.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupLicenseSource.BackgroundImage")));
         this.groupLicenseSource.Controls.Add(this.mUploadFile);
         this.groupLicenseSource.Controls.Add(this.label1);
         this.groupLicenseSource.Controls.Add(this.mLicenseFileStatus);
         this.groupLicenseSource.Controls.Add(this.staticFileLabel);
         this.groupLicenseSource.Controls.Add(this.staticAddress);
         this.groupLicenseSource.Controls.Add(this.mLicenseServer);
         this.groupLicenseSource.Controls.Add(this.staticLicenseServerInfo);
         this.groupLicenseSource.Controls.Add(this.staticLicenseSourceInfo);
         this.groupLicenseSource.Controls.Add(this.mUploadLicenseFile);
         this.groupLicenseSource.Controls.Add(this.staticLocalLicenseInfo);
         this.groupLicenseSource.Controls.Add(this.mUseLicenseServerRadio);
         this.groupLicenseSource.Controls.Add(this.mUseLicenseFile);
         this.groupLicenseSource.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupLicenseSource.Dock")));
         this.groupLicenseSource.Enabled = ((bool)(resources.GetObject("groupLicenseSource.Enabled")));
         this.groupLicenseSource.Font = ((System.Drawing.Font)(resources.GetObject("groupLicenseSource.Font")));
         this.groupLicenseSource.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupLicenseSource.ImeMode")));
         this.groupLicenseSource.Location = ((System.Drawing.Point)(resources.GetObject("groupLicenseSource.Location")));
         this.groupLicenseSource.Name = "groupLicenseSource";
         this.groupLicenseSource.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupLicenseSource.RightToLeft")));
         this.groupLicenseSource.Size = ((System.Drawing.Size)(resources.GetObject("groupLicenseSource.Size")));
         this.groupLicenseSource.TabIndex = ((int)(resources.GetObject("groupLicenseSource.TabIndex")));
         this.groupLicenseSource.TabStop = false;
         this.groupLicenseSource.Text = resources.GetString("groupLicenseSource.Text");
         this.groupLicenseSource.Visible = ((bool)(resources.GetObject("groupLicenseSource.Visible")));
         // 
         // mUploadFile
         // 
         this.mUploadFile.AccessibleDescription = resources.GetString("mUploadFile.AccessibleDescription");
         this.mUploadFile.AccessibleName = resources.GetString("mUploadFile.AccessibleName");
         this.mUploadFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUploadFile.Anchor")));
         this.mUploadFile.AutoSize = ((bool)(resources.GetObject("mUploadFile.AutoSize")));
         this.mUploadFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mUploadFile.BackgroundImage")));
         this.mUploadFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUploadFile.Dock")));
         this.mUploadFile.Enabled = ((bool)(resources.GetObject("mUploadFile.Enabled")));
         this.mUploadFile.Font = ((System.Drawing.Font)(resources.GetObject("mUploadFile.Font")));
         this.mUploadFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUploadFile.ImeMode")));
         this.mUploadFile.Location = ((System.Drawing.Point)(resources.GetObject("mUploadFile.Location")));
         this.mUploadFile.MaxLength = ((int)(resources.GetObject("mUploadFile.MaxLength")));
         this.mUploadFile.Multiline = ((bool)(resources.GetObject("mUploadFile.Multiline")));
         this.mUploadFile.Name = "mUploadFile";
         this.mUploadFile.PasswordChar = ((char)(resources.GetObject("mUploadFile.PasswordChar")));
         this.mUploadFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUploadFile.RightToLeft")));
         this.mUploadFile.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mUploadFile.ScrollBars")));
         this.mUploadFile.Size = ((System.Drawing.Size)(resources.GetObject("mUploadFile.Size")));
         this.mUploadFile.TabIndex = ((int)(resources.GetObject("mUploadFile.TabIndex")));
         this.mUploadFile.Text = resources.GetString("mUploadFile.Text");
         this.mUploadFile.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mUploadFile.TextAlign")));
         this.mUploadFile.Visible = ((bool)(resources.GetObject("mUploadFile.Visible")));
         this.mUploadFile.WordWrap = ((bool)(resources.GetObject("mUploadFile.WordWrap")));
         // 
         // label1
         // 
         this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
         this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
         this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
         this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
         this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
         this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
         this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
         this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
         this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
         this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
         this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
         this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
         this.label1.Name = "label1";
         this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
         this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
         this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
         this.label1.Text = resources.GetString("label1.Text");
         this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
         this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
         // 
         // mLicenseFileStatus
         // 
         this.mLicenseFileStatus.AccessibleDescription = resources.GetString("mLicenseFileStatus.AccessibleDescription");
         this.mLicenseFileStatus.AccessibleName = resources.GetString("mLicenseFileStatus.AccessibleName");
         this.mLicenseFileStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLicenseFileStatus.Anchor")));
         this.mLicenseFileStatus.AutoSize = ((bool)(resources.GetObject("mLicenseFileStatus.AutoSize")));
         this.mLicenseFileStatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLicenseFileStatus.Dock")));
         this.mLicenseFileStatus.Enabled = ((bool)(resources.GetObject("mLicenseFileStatus.Enabled")));
         this.mLicenseFileStatus.Font = ((System.Drawing.Font)(resources.GetObject("mLicenseFileStatus.Font")));
         this.mLicenseFileStatus.Image = ((System.Drawing.Image)(resources.GetObject("mLicenseFileStatus.Image")));
         this.mLicenseFileStatus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLicenseFileStatus.ImageAlign")));
         this.mLicenseFileStatus.ImageIndex = ((int)(resources.GetObject("mLicenseFileStatus.ImageIndex")));
         this.mLicenseFileStatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLicenseFileStatus.ImeMode")));
         this.mLicenseFileStatus.Location = ((System.Drawing.Point)(resources.GetObject("mLicenseFileStatus.Location")));
         this.mLicenseFileStatus.Name = "mLicenseFileStatus";
         this.mLicenseFileStatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLicenseFileStatus.RightToLeft")));
         this.mLicenseFileStatus.Size = ((System.Drawing.Size)(resources.GetObject("mLicenseFileStatus.Size")));
         this.mLicenseFileStatus.TabIndex = ((int)(resources.GetObject("mLicenseFileStatus.TabIndex")));
         this.mLicenseFileStatus.Text = resources.GetString("mLicenseFileStatus.Text");
         this.mLicenseFileStatus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLicenseFileStatus.TextAlign")));
         this.mLicenseFileStatus.Visible = ((bool)(resources.GetObject("mLicenseFileStatus.Visible")));
         // 
         // staticFileLabel
         // 
         this.staticFileLabel.AccessibleDescription = resources.GetString("staticFileLabel.AccessibleDescription");
         this.staticFileLabel.AccessibleName = resources.GetString("staticFileLabel.AccessibleName");
         this.staticFileLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticFileLabel.Anchor")));
         this.staticFileLabel.AutoSize = ((bool)(resources.GetObject("staticFileLabel.AutoSize")));
         this.staticFileLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticFileLabel.Dock")));
         this.staticFileLabel.Enabled = ((bool)(resources.GetObject("staticFileLabel.Enabled")));
         this.staticFileLabel.Font = ((System.Drawing.Font)(resources.GetObject("staticFileLabel.Font")));
         this.staticFileLabel.Image = ((System.Drawing.Image)(resources.GetObject("staticFileLabel.Image")));
         this.staticFileLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFileLabel.ImageAlign")));
         this.staticFileLabel.ImageIndex = ((int)(resources.GetObject("staticFileLabel.ImageIndex")));
         this.staticFileLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticFileLabel.ImeMode")));
         this.staticFileLabel.Location = ((System.Drawing.Point)(resources.GetObject("staticFileLabel.Location")));
         this.staticFileLabel.Name = "staticFileLabel";
         this.staticFileLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticFileLabel.RightToLeft")));
         this.staticFileLabel.Size = ((System.Drawing.Size)(resources.GetObject("staticFileLabel.Size")));
         this.staticFileLabel.TabIndex = ((int)(resources.GetObject("staticFileLabel.TabIndex")));
         this.staticFileLabel.Text = resources.GetString("staticFileLabel.Text");
         this.staticFileLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFileLabel.TextAlign")));
         this.staticFileLabel.Visible = ((bool)(resources.GetObject("staticFileLabel.Visible")));
         // 
         // staticAddress
         // 
         this.staticAddress.AccessibleDescription = resources.GetString("staticAddress.AccessibleDescription");
         this.staticAddress.AccessibleName = resources.GetString("staticAddress.AccessibleName");
         this.staticAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticAddress.Anchor")));
         this.staticAddress.AutoSize = ((bool)(resources.GetObject("staticAddress.AutoSize")));
         this.staticAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticAddress.Dock")));
         this.staticAddress.Enabled = ((bool)(resources.GetObject("staticAddress.Enabled")));
         this.staticAddress.Font = ((System.Drawing.Font)(resources.GetObject("staticAddress.Font")));
         this.staticAddress.Image = ((System.Drawing.Image)(resources.GetObject("staticAddress.Image")));
         this.staticAddress.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticAddress.ImageAlign")));
         this.staticAddress.ImageIndex = ((int)(resources.GetObject("staticAddress.ImageIndex")));
         this.staticAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticAddress.ImeMode")));
         this.staticAddress.Location = ((System.Drawing.Point)(resources.GetObject("staticAddress.Location")));
         this.staticAddress.Name = "staticAddress";
         this.staticAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticAddress.RightToLeft")));
         this.staticAddress.Size = ((System.Drawing.Size)(resources.GetObject("staticAddress.Size")));
         this.staticAddress.TabIndex = ((int)(resources.GetObject("staticAddress.TabIndex")));
         this.staticAddress.Text = resources.GetString("staticAddress.Text");
         this.staticAddress.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticAddress.TextAlign")));
         this.staticAddress.Visible = ((bool)(resources.GetObject("staticAddress.Visible")));
         // 
         // mLicenseServer
         // 
         this.mLicenseServer.AccessibleDescription = resources.GetString("mLicenseServer.AccessibleDescription");
         this.mLicenseServer.AccessibleName = resources.GetString("mLicenseServer.AccessibleName");
         this.mLicenseServer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLicenseServer.Anchor")));
         this.mLicenseServer.AutoSize = ((bool)(resources.GetObject("mLicenseServer.AutoSize")));
         this.mLicenseServer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mLicenseServer.BackgroundImage")));
         this.mLicenseServer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLicenseServer.Dock")));
         this.mLicenseServer.Enabled = ((bool)(resources.GetObject("mLicenseServer.Enabled")));
         this.mLicenseServer.Font = ((System.Drawing.Font)(resources.GetObject("mLicenseServer.Font")));
         this.mLicenseServer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLicenseServer.ImeMode")));
         this.mLicenseServer.Location = ((System.Drawing.Point)(resources.GetObject("mLicenseServer.Location")));
         this.mLicenseServer.MaxLength = ((int)(resources.GetObject("mLicenseServer.MaxLength")));
         this.mLicenseServer.Multiline = ((bool)(resources.GetObject("mLicenseServer.Multiline")));
         this.mLicenseServer.Name = "mLicenseServer";
         this.mLicenseServer.PasswordChar = ((char)(resources.GetObject("mLicenseServer.PasswordChar")));
         this.mLicenseServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLicenseServer.RightToLeft")));
         this.mLicenseServer.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mLicenseServer.ScrollBars")));
         this.mLicenseServer.Size = ((System.Drawing.Size)(resources.GetObject("mLicenseServer.Size")));
         this.mLicenseServer.TabIndex = ((int)(resources.GetObject("mLicenseServer.TabIndex")));
         this.mLicenseServer.Text = resources.GetString("mLicenseServer.Text");
         this.mLicenseServer.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mLicenseServer.TextAlign")));
         this.mLicenseServer.Visible = ((bool)(resources.GetObject("mLicenseServer.Visible")));
         this.mLicenseServer.WordWrap = ((bool)(resources.GetObject("mLicenseServer.WordWrap")));
         // 
         // staticLicenseServerInfo
         // 
         this.staticLicenseServerInfo.AccessibleDescription = resources.GetString("staticLicenseServerInfo.AccessibleDescription");
         this.staticLicenseServerInfo.AccessibleName = resources.GetString("staticLicenseServerInfo.AccessibleName");
         this.staticLicenseServerInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLicenseServerInfo.Anchor")));
         this.staticLicenseServerInfo.AutoSize = ((bool)(resources.GetObject("staticLicenseServerInfo.AutoSize")));
         this.staticLicenseServerInfo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLicenseServerInfo.Dock")));
         this.staticLicenseServerInfo.Enabled = ((bool)(resources.GetObject("staticLicenseServerInfo.Enabled")));
         this.staticLicenseServerInfo.Font = ((System.Drawing.Font)(resources.GetObject("staticLicenseServerInfo.Font")));
         this.staticLicenseServerInfo.Image = ((System.Drawing.Image)(resources.GetObject("staticLicenseServerInfo.Image")));
         this.staticLicenseServerInfo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLicenseServerInfo.ImageAlign")));
         this.staticLicenseServerInfo.ImageIndex = ((int)(resources.GetObject("staticLicenseServerInfo.ImageIndex")));
         this.staticLicenseServerInfo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLicenseServerInfo.ImeMode")));
         this.staticLicenseServerInfo.Location = ((System.Drawing.Point)(resources.GetObject("staticLicenseServerInfo.Location")));
         this.staticLicenseServerInfo.Name = "staticLicenseServerInfo";
         this.staticLicenseServerInfo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLicenseServerInfo.RightToLeft")));
         this.staticLicenseServerInfo.Size = ((System.Drawing.Size)(resources.GetObject("staticLicenseServerInfo.Size")));
         this.staticLicenseServerInfo.TabIndex = ((int)(resources.GetObject("staticLicenseServerInfo.TabIndex")));
         this.staticLicenseServerInfo.Text = resources.GetString("staticLicenseServerInfo.Text");
         this.staticLicenseServerInfo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLicenseServerInfo.TextAlign")));
         this.staticLicenseServerInfo.Visible = ((bool)(resources.GetObject("staticLicenseServerInfo.Visible")));
         // 
         // staticLicenseSourceInfo
         // 
         this.staticLicenseSourceInfo.AccessibleDescription = resources.GetString("staticLicenseSourceInfo.AccessibleDescription");
         this.staticLicenseSourceInfo.AccessibleName = resources.GetString("staticLicenseSourceInfo.AccessibleName");
         this.staticLicenseSourceInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLicenseSourceInfo.Anchor")));
         this.staticLicenseSourceInfo.AutoSize = ((bool)(resources.GetObject("staticLicenseSourceInfo.AutoSize")));
         this.staticLicenseSourceInfo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLicenseSourceInfo.Dock")));
         this.staticLicenseSourceInfo.Enabled = ((bool)(resources.GetObject("staticLicenseSourceInfo.Enabled")));
         this.staticLicenseSourceInfo.Font = ((System.Drawing.Font)(resources.GetObject("staticLicenseSourceInfo.Font")));
         this.staticLicenseSourceInfo.Image = ((System.Drawing.Image)(resources.GetObject("staticLicenseSourceInfo.Image")));
         this.staticLicenseSourceInfo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLicenseSourceInfo.ImageAlign")));
         this.staticLicenseSourceInfo.ImageIndex = ((int)(resources.GetObject("staticLicenseSourceInfo.ImageIndex")));
         this.staticLicenseSourceInfo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLicenseSourceInfo.ImeMode")));
         this.staticLicenseSourceInfo.Location = ((System.Drawing.Point)(resources.GetObject("staticLicenseSourceInfo.Location")));
         this.staticLicenseSourceInfo.Name = "staticLicenseSourceInfo";
         this.staticLicenseSourceInfo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLicenseSourceInfo.RightToLeft")));
         this.staticLicenseSourceInfo.Size = ((System.Drawing.Size)(resources.GetObject("staticLicenseSourceInfo.Size")));
         this.staticLicenseSourceInfo.TabIndex = ((int)(resources.GetObject("staticLicenseSourceInfo.TabIndex")));
         this.staticLicenseSourceInfo.Text = resources.GetString("staticLicenseSourceInfo.Text");
         this.staticLicenseSourceInfo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLicenseSourceInfo.TextAlign")));
         this.staticLicenseSourceInfo.Visible = ((bool)(resources.GetObject("staticLicenseSourceInfo.Visible")));
         // 
         // mUploadLicenseFile
         // 
         this.mUploadLicenseFile.AccessibleDescription = resources.GetString("mUploadLicenseFile.AccessibleDescription");
         this.mUploadLicenseFile.AccessibleName = resources.GetString("mUploadLicenseFile.AccessibleName");
         this.mUploadLicenseFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUploadLicenseFile.Anchor")));
         this.mUploadLicenseFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mUploadLicenseFile.BackgroundImage")));
         this.mUploadLicenseFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUploadLicenseFile.Dock")));
         this.mUploadLicenseFile.Enabled = ((bool)(resources.GetObject("mUploadLicenseFile.Enabled")));
         this.mUploadLicenseFile.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mUploadLicenseFile.FlatStyle")));
         this.mUploadLicenseFile.Font = ((System.Drawing.Font)(resources.GetObject("mUploadLicenseFile.Font")));
         this.mUploadLicenseFile.Image = ((System.Drawing.Image)(resources.GetObject("mUploadLicenseFile.Image")));
         this.mUploadLicenseFile.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUploadLicenseFile.ImageAlign")));
         this.mUploadLicenseFile.ImageIndex = ((int)(resources.GetObject("mUploadLicenseFile.ImageIndex")));
         this.mUploadLicenseFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUploadLicenseFile.ImeMode")));
         this.mUploadLicenseFile.Location = ((System.Drawing.Point)(resources.GetObject("mUploadLicenseFile.Location")));
         this.mUploadLicenseFile.Name = "mUploadLicenseFile";
         this.mUploadLicenseFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUploadLicenseFile.RightToLeft")));
         this.mUploadLicenseFile.Size = ((System.Drawing.Size)(resources.GetObject("mUploadLicenseFile.Size")));
         this.mUploadLicenseFile.TabIndex = ((int)(resources.GetObject("mUploadLicenseFile.TabIndex")));
         this.mUploadLicenseFile.Text = resources.GetString("mUploadLicenseFile.Text");
         this.mUploadLicenseFile.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUploadLicenseFile.TextAlign")));
         this.mUploadLicenseFile.Visible = ((bool)(resources.GetObject("mUploadLicenseFile.Visible")));
         // 
         // staticLocalLicenseInfo
         // 
         this.staticLocalLicenseInfo.AccessibleDescription = resources.GetString("staticLocalLicenseInfo.AccessibleDescription");
         this.staticLocalLicenseInfo.AccessibleName = resources.GetString("staticLocalLicenseInfo.AccessibleName");
         this.staticLocalLicenseInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLocalLicenseInfo.Anchor")));
         this.staticLocalLicenseInfo.AutoSize = ((bool)(resources.GetObject("staticLocalLicenseInfo.AutoSize")));
         this.staticLocalLicenseInfo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLocalLicenseInfo.Dock")));
         this.staticLocalLicenseInfo.Enabled = ((bool)(resources.GetObject("staticLocalLicenseInfo.Enabled")));
         this.staticLocalLicenseInfo.Font = ((System.Drawing.Font)(resources.GetObject("staticLocalLicenseInfo.Font")));
         this.staticLocalLicenseInfo.Image = ((System.Drawing.Image)(resources.GetObject("staticLocalLicenseInfo.Image")));
         this.staticLocalLicenseInfo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLocalLicenseInfo.ImageAlign")));
         this.staticLocalLicenseInfo.ImageIndex = ((int)(resources.GetObject("staticLocalLicenseInfo.ImageIndex")));
         this.staticLocalLicenseInfo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLocalLicenseInfo.ImeMode")));
         this.staticLocalLicenseInfo.Location = ((System.Drawing.Point)(resources.GetObject("staticLocalLicenseInfo.Location")));
         this.staticLocalLicenseInfo.Name = "staticLocalLicenseInfo";
         this.staticLocalLicenseInfo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLocalLicenseInfo.RightToLeft")));
         this.staticLocalLicenseInfo.Size = ((System.Drawing.Size)(resources.GetObject("staticLocalLicenseInfo.Size")));
         this.staticLocalLicenseInfo.TabIndex = ((int)(resources.GetObject("staticLocalLicenseInfo.TabIndex")));
         this.staticLocalLicenseInfo.Text = resources.GetString("staticLocalLicenseInfo.Text");
         this.staticLocalLicenseInfo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLocalLicenseInfo.TextAlign")));
         this.staticLocalLicenseInfo.Visible = ((bool)(resources.GetObject("staticLocalLicenseInfo.Visible")));
         // 
         // mUseLicenseServerRadio
         // 
         this.mUseLicenseServerRadio.AccessibleDescription = resources.GetString("mUseLicenseServerRadio.AccessibleDescription");
         this.mUseLicenseServerRadio.AccessibleName = resources.GetString("mUseLicenseServerRadio.AccessibleName");
         this.mUseLicenseServerRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUseLicenseServerRadio.Anchor")));
         this.mUseLicenseServerRadio.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mUseLicenseServerRadio.Appearance")));
         this.mUseLicenseServerRadio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mUseLicenseServerRadio.BackgroundImage")));
         this.mUseLicenseServerRadio.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUseLicenseServerRadio.CheckAlign")));
         this.mUseLicenseServerRadio.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUseLicenseServerRadio.Dock")));
         this.mUseLicenseServerRadio.Enabled = ((bool)(resources.GetObject("mUseLicenseServerRadio.Enabled")));
         this.mUseLicenseServerRadio.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mUseLicenseServerRadio.FlatStyle")));
         this.mUseLicenseServerRadio.Font = ((System.Drawing.Font)(resources.GetObject("mUseLicenseServerRadio.Font")));
         this.mUseLicenseServerRadio.Image = ((System.Drawing.Image)(resources.GetObject("mUseLicenseServerRadio.Image")));
         this.mUseLicenseServerRadio.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUseLicenseServerRadio.ImageAlign")));
         this.mUseLicenseServerRadio.ImageIndex = ((int)(resources.GetObject("mUseLicenseServerRadio.ImageIndex")));
         this.mUseLicenseServerRadio.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUseLicenseServerRadio.ImeMode")));
         this.mUseLicenseServerRadio.Location = ((System.Drawing.Point)(resources.GetObject("mUseLicenseServerRadio.Location")));
         this.mUseLicenseServerRadio.Name = "mUseLicenseServerRadio";
         this.mUseLicenseServerRadio.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUseLicenseServerRadio.RightToLeft")));
         this.mUseLicenseServerRadio.Size = ((System.Drawing.Size)(resources.GetObject("mUseLicenseServerRadio.Size")));
         this.mUseLicenseServerRadio.TabIndex = ((int)(resources.GetObject("mUseLicenseServerRadio.TabIndex")));
         this.mUseLicenseServerRadio.Text = resources.GetString("mUseLicenseServerRadio.Text");
         this.mUseLicenseServerRadio.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUseLicenseServerRadio.TextAlign")));
         this.mUseLicenseServerRadio.Visible = ((bool)(resources.GetObject("mUseLicenseServerRadio.Visible")));
         // 
         // mUseLicenseFile
         // 
         this.mUseLicenseFile.AccessibleDescription = resources.GetString("mUseLicenseFile.AccessibleDescription");
         this.mUseLicenseFile.AccessibleName = resources.GetString("mUseLicenseFile.AccessibleName");
         this.mUseLicenseFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUseLicenseFile.Anchor")));
         this.mUseLicenseFile.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mUseLicenseFile.Appearance")));
         this.mUseLicenseFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mUseLicenseFile.BackgroundImage")));
         this.mUseLicenseFile.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUseLicenseFile.CheckAlign")));
         this.mUseLicenseFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUseLicenseFile.Dock")));
         this.mUseLicenseFile.Enabled = ((bool)(resources.GetObject("mUseLicenseFile.Enabled")));
         this.mUseLicenseFile.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mUseLicenseFile.FlatStyle")));
         this.mUseLicenseFile.Font = ((System.Drawing.Font)(resources.GetObject("mUseLicenseFile.Font")));
         this.mUseLicenseFile.Image = ((System.Drawing.Image)(resources.GetObject("mUseLicenseFile.Image")));
         this.mUseLicenseFile.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUseLicenseFile.ImageAlign")));
         this.mUseLicenseFile.ImageIndex = ((int)(resources.GetObject("mUseLicenseFile.ImageIndex")));
         this.mUseLicenseFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUseLicenseFile.ImeMode")));
         this.mUseLicenseFile.Location = ((System.Drawing.Point)(resources.GetObject("mUseLicenseFile.Location")));
         this.mUseLicenseFile.Name = "mUseLicenseFile";
         this.mUseLicenseFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUseLicenseFile.RightToLeft")));
         this.mUseLicenseFile.Size = ((System.Drawing.Size)(resources.GetObject("mUseLicenseFile.Size")));
         this.mUseLicenseFile.TabIndex = ((int)(resources.GetObject("mUseLicenseFile.TabIndex")));
         this.mUseLicenseFile.Text = resources.GetString("mUseLicenseFile.Text");
         this.mUseLicenseFile.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUseLicenseFile.TextAlign")));
         this.mUseLicenseFile.Visible = ((bool)(resources.GetObject("mUseLicenseFile.Visible")));
         // 
         // FormSetLicenseSource
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.panelEx1);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "FormSetLicenseSource";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.ShowInTaskbar = false;
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.Controls.SetChildIndex(this.panelEx1, 0);
         this.panelEx1.ResumeLayout(false);
         this.groupLicenseSource.ResumeLayout(false);
         this.ResumeLayout(false);

      }
		#endregion

      private void mUseLicenseSource_CheckedChanged(object sender, System.EventArgs e)
      {
         SetEnabledStates();
      }

      /// <summary>
      /// Only the inputs for the checked source are enabled; the radio buttons themselves are not
      /// touched.
      /// </summary>
      private void SetEnabledStates ()
      {
         mLicenseServer.Enabled       = mUseLicenseServerRadio.Checked;
         mUploadLicenseFile.Enabled   = mUseLicenseFile.Checked;
         mLicenseFileStatus.Enabled   = mUseLicenseFile.Checked;
         mUploadFile.Enabled          = mUseLicenseFile.Checked;
      }

      //-------------------------------------------------------------------------------
      private void GetLicenseKeys (string sLicenseFileName)
      {
         // Cleared first so that any path that shows an error leaves the keys empty, which
         // ValidateForm treats as a failure.
         mLicenseKeys = "";

         if (0 < sLicenseFileName.Length)
         {
            if (System.IO.File.Exists (sLicenseFileName))
            {
               using (System.IO.FileStream fs = System.IO.File.OpenRead (sLicenseFileName))
               {
                  // The buffer is sized to the whole file and its bytes are decoded as UTF-8 into
                  // one string.
                  byte[] bytes = new byte [fs.Length];
                  string s = "";
                  fs.Read (bytes, 0, (int) fs.Length);
                  s = System.Text.Encoding.UTF8.GetString (bytes);
                  mLicenseKeys = s;
               }
            }
            else
            {
               Dialogs.ShowError (Resource.GetString ("LicenseManager.LicenseSource.FileMustExist"));
            }
         }
         else
         {
            Dialogs.ShowError (Resource.GetString ("LicenseManager.LicenseSource.SpecifyFile"));          
         }
      }

      //-------------------------------------------------------------------------------
      private void mUploadLicenseFile_Click(object sender, System.EventArgs e)
      {
         // Choosing a file only stores its path in the text box; the keys are read from that path
         // later, during validation.
         mLicenseKeys = "";
         OpenFileDialog fd = new OpenFileDialog();
         fd.CheckFileExists = true;
         fd.CheckPathExists = true;
         fd.Filter = "License files (*.lic)|*.lic|Text files (*.txt)|*.txt|All files (*.*)|*.*";      

         // If the dialog is cancelled, the previous path stays in the text box.
         if (DialogResult.OK == fd.ShowDialog())
         {           
            mUploadFile.Text = fd.FileName;            
         }      
      }
   }
}
