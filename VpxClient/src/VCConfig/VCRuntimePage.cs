/*
 * A wizard page shows and edits the runtime TCP port and unique ID settings. InitializeComponent
 * builds its controls, taking layout and text from the page's own resource file. LoadStrings then
 * sets the page's title, subtitle and table-of-contents strings. The caller supplies the settings
 * object through AttachSettings, and OnLoad later binds each setting to its text box through
 * ControlBinder.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using VpxClient.Common.Localization;

namespace VpxClient.VCConfig
{
   /// <summary>
   /// Wizard page that binds the TCP port and unique ID text boxes to the runtime settings passed
   /// in through AttachSettings.
   /// </summary>
   internal class VCRuntimePage : VCBasePage
   {
      #region Data members

      /// <summary>
      /// Holds the settings object whose port and unique ID values the two text boxes bind to; it
      /// stays null until AttachSettings assigns it.
      /// </summary>
      private IRuntimeSettings mSettings;

      #endregion

      #region Constructors

      public VCRuntimePage()
      {         
         InitializeComponent();

         // LoadStrings only sets string fields, so it does not depend on the controls that
         // InitializeComponent has just created.
         LoadStrings();
         mPageContextID = 1027;
      }

      private void LoadStrings()
      {
         // These strings are looked up by key through the shared Resource class, unlike the
         // control text, which comes from the page's own ResourceManager.
         mTitle = Resource.GetString( "VCWz.RuntimePage.Title" );
         mSubtitle = Resource.GetString( "VCWz.RuntimePage.SubTitle" );
         mTocEntry = Resource.GetString( "VCWz.RuntimePage.TocEntry" );
		 mSummaryOption = String.Empty;
      }
      #endregion

      #region Public methods

      /// <summary>
      /// Call this before the page loads. OnLoad reads mSettings without a null check, so a page
      /// shown without attached settings fails there.
      /// </summary>
      public void AttachSettings( IRuntimeSettings settings )
      {
         VpxDebug.Assert( null != settings );
         mSettings = settings;
      }

      #endregion
            
      #region Event Handlers

      protected override void OnLoad( System.EventArgs e )
      {
         // The base class runs its load handling before the text boxes are bound.
         base.OnLoad( e );

         // The binding happens on load rather than in the constructor because mSettings is only
         // set through AttachSettings after construction.
         ControlBinder.Bind( mSettings.VirtualCenterTcpPort, mTextBoxPort );
         ControlBinder.Bind( mSettings.VirtualCenterUniqueID, mTextBoxUniqueID );
      }

      #endregion

      #region Overridden methods

      /// <summary>
      /// Designer components are released only on explicit disposal. The base call always runs so
      /// the control's own cleanup is never skipped.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if( null != components )
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      #endregion

      #region IDE generated design code
      /// <summary>
      /// InitializeComponent creates and places these controls; only mTextBoxPort and
      /// mTextBoxUniqueID are used elsewhere, as binding targets in OnLoad.
      /// </summary>
      private System.Windows.Forms.Label staticLabelTitle;
      private System.Windows.Forms.GroupBox staticGroupBoxUniqueID;
      private System.Windows.Forms.GroupBox staticGroupBoxPort;
      private System.Windows.Forms.Label staticLabelUniqueID;
      private System.Windows.Forms.TextBox mTextBoxUniqueID;
      private System.Windows.Forms.TextBox mTextBoxPort;
      private System.Windows.Forms.Label staticLabelTcpPort;
      private System.Windows.Forms.Label staticLabelRestart;

      ///<summary> 
      ///Required designer variable.
      ///</summary>
      private System.ComponentModel.IContainer components = null;
      
      ///<summary>
      ///Required method for Designer support - do not modify 
      ///the contents of this method with the code editor.
      ///</summary>
      private void InitializeComponent()
      {
		  System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VCRuntimePage));
			this.staticLabelTitle = new System.Windows.Forms.Label();
			this.staticGroupBoxUniqueID = new System.Windows.Forms.GroupBox();
			this.mTextBoxUniqueID = new System.Windows.Forms.TextBox();
			this.staticLabelUniqueID = new System.Windows.Forms.Label();
			this.staticGroupBoxPort = new System.Windows.Forms.GroupBox();
			this.mTextBoxPort = new System.Windows.Forms.TextBox();
			this.staticLabelTcpPort = new System.Windows.Forms.Label();
			this.staticLabelRestart = new System.Windows.Forms.Label();
			this.staticGroupBoxUniqueID.SuspendLayout();
			this.staticGroupBoxPort.SuspendLayout();
			this.SuspendLayout();
			// 
			// staticLabelTitle
			// 
			this.staticLabelTitle.AccessibleDescription = resources.GetString("staticLabelTitle.AccessibleDescription");
			this.staticLabelTitle.AccessibleName = resources.GetString("staticLabelTitle.AccessibleName");
			this.staticLabelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelTitle.Anchor")));
			this.staticLabelTitle.AutoSize = ((bool)(resources.GetObject("staticLabelTitle.AutoSize")));
			this.staticLabelTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelTitle.Dock")));
			this.staticLabelTitle.Enabled = ((bool)(resources.GetObject("staticLabelTitle.Enabled")));
			this.staticLabelTitle.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelTitle.Font")));
			this.staticLabelTitle.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelTitle.Image")));
			this.staticLabelTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelTitle.ImageAlign")));
			this.staticLabelTitle.ImageIndex = ((int)(resources.GetObject("staticLabelTitle.ImageIndex")));
			this.staticLabelTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelTitle.ImeMode")));
			this.staticLabelTitle.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelTitle.Location")));
			this.staticLabelTitle.Name = "staticLabelTitle";
			this.staticLabelTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelTitle.RightToLeft")));
			this.staticLabelTitle.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelTitle.Size")));
			this.staticLabelTitle.TabIndex = ((int)(resources.GetObject("staticLabelTitle.TabIndex")));
			this.staticLabelTitle.Text = resources.GetString("staticLabelTitle.Text");
			this.staticLabelTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelTitle.TextAlign")));
			this.staticLabelTitle.Visible = ((bool)(resources.GetObject("staticLabelTitle.Visible")));
			// 
			// staticGroupBoxUniqueID
			// 
			this.staticGroupBoxUniqueID.AccessibleDescription = resources.GetString("staticGroupBoxUniqueID.AccessibleDescription");
			this.staticGroupBoxUniqueID.AccessibleName = resources.GetString("staticGroupBoxUniqueID.AccessibleName");
			this.staticGroupBoxUniqueID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxUniqueID.Anchor")));
			this.staticGroupBoxUniqueID.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxUniqueID.BackgroundImage")));
			this.staticGroupBoxUniqueID.Controls.Add(this.mTextBoxUniqueID);
			this.staticGroupBoxUniqueID.Controls.Add(this.staticLabelUniqueID);
			this.staticGroupBoxUniqueID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxUniqueID.Dock")));
			this.staticGroupBoxUniqueID.Enabled = ((bool)(resources.GetObject("staticGroupBoxUniqueID.Enabled")));
			this.staticGroupBoxUniqueID.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxUniqueID.Font")));
			this.staticGroupBoxUniqueID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxUniqueID.ImeMode")));
			this.staticGroupBoxUniqueID.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxUniqueID.Location")));
			this.staticGroupBoxUniqueID.Name = "staticGroupBoxUniqueID";
			this.staticGroupBoxUniqueID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxUniqueID.RightToLeft")));
			this.staticGroupBoxUniqueID.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxUniqueID.Size")));
			this.staticGroupBoxUniqueID.TabIndex = ((int)(resources.GetObject("staticGroupBoxUniqueID.TabIndex")));
			this.staticGroupBoxUniqueID.TabStop = false;
			this.staticGroupBoxUniqueID.Text = resources.GetString("staticGroupBoxUniqueID.Text");
			this.staticGroupBoxUniqueID.Visible = ((bool)(resources.GetObject("staticGroupBoxUniqueID.Visible")));
			// 
			// mTextBoxUniqueID
			// 
			this.mTextBoxUniqueID.AccessibleDescription = resources.GetString("mTextBoxUniqueID.AccessibleDescription");
			this.mTextBoxUniqueID.AccessibleName = resources.GetString("mTextBoxUniqueID.AccessibleName");
			this.mTextBoxUniqueID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxUniqueID.Anchor")));
			this.mTextBoxUniqueID.AutoSize = ((bool)(resources.GetObject("mTextBoxUniqueID.AutoSize")));
			this.mTextBoxUniqueID.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxUniqueID.BackgroundImage")));
			this.mTextBoxUniqueID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxUniqueID.Dock")));
			this.mTextBoxUniqueID.Enabled = ((bool)(resources.GetObject("mTextBoxUniqueID.Enabled")));
			this.mTextBoxUniqueID.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxUniqueID.Font")));
			this.mTextBoxUniqueID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxUniqueID.ImeMode")));
			this.mTextBoxUniqueID.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxUniqueID.Location")));
			this.mTextBoxUniqueID.MaxLength = ((int)(resources.GetObject("mTextBoxUniqueID.MaxLength")));
			this.mTextBoxUniqueID.Multiline = ((bool)(resources.GetObject("mTextBoxUniqueID.Multiline")));
			this.mTextBoxUniqueID.Name = "mTextBoxUniqueID";
			this.mTextBoxUniqueID.PasswordChar = ((char)(resources.GetObject("mTextBoxUniqueID.PasswordChar")));
			this.mTextBoxUniqueID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxUniqueID.RightToLeft")));
			this.mTextBoxUniqueID.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxUniqueID.ScrollBars")));
			this.mTextBoxUniqueID.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxUniqueID.Size")));
			this.mTextBoxUniqueID.TabIndex = ((int)(resources.GetObject("mTextBoxUniqueID.TabIndex")));
			this.mTextBoxUniqueID.Text = resources.GetString("mTextBoxUniqueID.Text");
			this.mTextBoxUniqueID.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxUniqueID.TextAlign")));
			this.mTextBoxUniqueID.Visible = ((bool)(resources.GetObject("mTextBoxUniqueID.Visible")));
			this.mTextBoxUniqueID.WordWrap = ((bool)(resources.GetObject("mTextBoxUniqueID.WordWrap")));
			// 
			// staticLabelUniqueID
			// 
			this.staticLabelUniqueID.AccessibleDescription = resources.GetString("staticLabelUniqueID.AccessibleDescription");
			this.staticLabelUniqueID.AccessibleName = resources.GetString("staticLabelUniqueID.AccessibleName");
			this.staticLabelUniqueID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelUniqueID.Anchor")));
			this.staticLabelUniqueID.AutoSize = ((bool)(resources.GetObject("staticLabelUniqueID.AutoSize")));
			this.staticLabelUniqueID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelUniqueID.Dock")));
			this.staticLabelUniqueID.Enabled = ((bool)(resources.GetObject("staticLabelUniqueID.Enabled")));
			this.staticLabelUniqueID.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelUniqueID.Font")));
			this.staticLabelUniqueID.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelUniqueID.Image")));
			this.staticLabelUniqueID.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelUniqueID.ImageAlign")));
			this.staticLabelUniqueID.ImageIndex = ((int)(resources.GetObject("staticLabelUniqueID.ImageIndex")));
			this.staticLabelUniqueID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelUniqueID.ImeMode")));
			this.staticLabelUniqueID.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelUniqueID.Location")));
			this.staticLabelUniqueID.Name = "staticLabelUniqueID";
			this.staticLabelUniqueID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelUniqueID.RightToLeft")));
			this.staticLabelUniqueID.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelUniqueID.Size")));
			this.staticLabelUniqueID.TabIndex = ((int)(resources.GetObject("staticLabelUniqueID.TabIndex")));
			this.staticLabelUniqueID.Text = resources.GetString("staticLabelUniqueID.Text");
			this.staticLabelUniqueID.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelUniqueID.TextAlign")));
			this.staticLabelUniqueID.Visible = ((bool)(resources.GetObject("staticLabelUniqueID.Visible")));
			// 
			// staticGroupBoxPort
			// 
			this.staticGroupBoxPort.AccessibleDescription = resources.GetString("staticGroupBoxPort.AccessibleDescription");
			this.staticGroupBoxPort.AccessibleName = resources.GetString("staticGroupBoxPort.AccessibleName");
			this.staticGroupBoxPort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxPort.Anchor")));
			this.staticGroupBoxPort.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxPort.BackgroundImage")));
			this.staticGroupBoxPort.Controls.Add(this.mTextBoxPort);
			this.staticGroupBoxPort.Controls.Add(this.staticLabelTcpPort);
			this.staticGroupBoxPort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxPort.Dock")));
			this.staticGroupBoxPort.Enabled = ((bool)(resources.GetObject("staticGroupBoxPort.Enabled")));
			this.staticGroupBoxPort.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxPort.Font")));
			this.staticGroupBoxPort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxPort.ImeMode")));
			this.staticGroupBoxPort.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxPort.Location")));
			this.staticGroupBoxPort.Name = "staticGroupBoxPort";
			this.staticGroupBoxPort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxPort.RightToLeft")));
			this.staticGroupBoxPort.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxPort.Size")));
			this.staticGroupBoxPort.TabIndex = ((int)(resources.GetObject("staticGroupBoxPort.TabIndex")));
			this.staticGroupBoxPort.TabStop = false;
			this.staticGroupBoxPort.Text = resources.GetString("staticGroupBoxPort.Text");
			this.staticGroupBoxPort.Visible = ((bool)(resources.GetObject("staticGroupBoxPort.Visible")));
			// 
			// mTextBoxPort
			// 
			this.mTextBoxPort.AccessibleDescription = resources.GetString("mTextBoxPort.AccessibleDescription");
			this.mTextBoxPort.AccessibleName = resources.GetString("mTextBoxPort.AccessibleName");
			this.mTextBoxPort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxPort.Anchor")));
			this.mTextBoxPort.AutoSize = ((bool)(resources.GetObject("mTextBoxPort.AutoSize")));
			this.mTextBoxPort.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxPort.BackgroundImage")));
			this.mTextBoxPort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxPort.Dock")));
			this.mTextBoxPort.Enabled = ((bool)(resources.GetObject("mTextBoxPort.Enabled")));
			this.mTextBoxPort.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxPort.Font")));
			this.mTextBoxPort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxPort.ImeMode")));
			this.mTextBoxPort.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxPort.Location")));
			this.mTextBoxPort.MaxLength = ((int)(resources.GetObject("mTextBoxPort.MaxLength")));
			this.mTextBoxPort.Multiline = ((bool)(resources.GetObject("mTextBoxPort.Multiline")));
			this.mTextBoxPort.Name = "mTextBoxPort";
			this.mTextBoxPort.PasswordChar = ((char)(resources.GetObject("mTextBoxPort.PasswordChar")));
			this.mTextBoxPort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxPort.RightToLeft")));
			this.mTextBoxPort.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxPort.ScrollBars")));
			this.mTextBoxPort.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxPort.Size")));
			this.mTextBoxPort.TabIndex = ((int)(resources.GetObject("mTextBoxPort.TabIndex")));
			this.mTextBoxPort.Text = resources.GetString("mTextBoxPort.Text");
			this.mTextBoxPort.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxPort.TextAlign")));
			this.mTextBoxPort.Visible = ((bool)(resources.GetObject("mTextBoxPort.Visible")));
			this.mTextBoxPort.WordWrap = ((bool)(resources.GetObject("mTextBoxPort.WordWrap")));
			// 
			// staticLabelTcpPort
			// 
			this.staticLabelTcpPort.AccessibleDescription = resources.GetString("staticLabelTcpPort.AccessibleDescription");
			this.staticLabelTcpPort.AccessibleName = resources.GetString("staticLabelTcpPort.AccessibleName");
			this.staticLabelTcpPort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelTcpPort.Anchor")));
			this.staticLabelTcpPort.AutoSize = ((bool)(resources.GetObject("staticLabelTcpPort.AutoSize")));
			this.staticLabelTcpPort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelTcpPort.Dock")));
			this.staticLabelTcpPort.Enabled = ((bool)(resources.GetObject("staticLabelTcpPort.Enabled")));
			this.staticLabelTcpPort.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelTcpPort.Font")));
			this.staticLabelTcpPort.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelTcpPort.Image")));
			this.staticLabelTcpPort.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelTcpPort.ImageAlign")));
			this.staticLabelTcpPort.ImageIndex = ((int)(resources.GetObject("staticLabelTcpPort.ImageIndex")));
			this.staticLabelTcpPort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelTcpPort.ImeMode")));
			this.staticLabelTcpPort.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelTcpPort.Location")));
			this.staticLabelTcpPort.Name = "staticLabelTcpPort";
			this.staticLabelTcpPort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelTcpPort.RightToLeft")));
			this.staticLabelTcpPort.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelTcpPort.Size")));
			this.staticLabelTcpPort.TabIndex = ((int)(resources.GetObject("staticLabelTcpPort.TabIndex")));
			this.staticLabelTcpPort.Text = resources.GetString("staticLabelTcpPort.Text");
			this.staticLabelTcpPort.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelTcpPort.TextAlign")));
			this.staticLabelTcpPort.Visible = ((bool)(resources.GetObject("staticLabelTcpPort.Visible")));
			// 
			// staticLabelRestart
			// 
			this.staticLabelRestart.AccessibleDescription = resources.GetString("staticLabelRestart.AccessibleDescription");
			this.staticLabelRestart.AccessibleName = resources.GetString("staticLabelRestart.AccessibleName");
			this.staticLabelRestart.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelRestart.Anchor")));
			this.staticLabelRestart.AutoSize = ((bool)(resources.GetObject("staticLabelRestart.AutoSize")));
			this.staticLabelRestart.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelRestart.Dock")));
			this.staticLabelRestart.Enabled = ((bool)(resources.GetObject("staticLabelRestart.Enabled")));
			this.staticLabelRestart.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelRestart.Font")));
			this.staticLabelRestart.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelRestart.Image")));
			this.staticLabelRestart.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelRestart.ImageAlign")));
			this.staticLabelRestart.ImageIndex = ((int)(resources.GetObject("staticLabelRestart.ImageIndex")));
			this.staticLabelRestart.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelRestart.ImeMode")));
			this.staticLabelRestart.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelRestart.Location")));
			this.staticLabelRestart.Name = "staticLabelRestart";
			this.staticLabelRestart.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelRestart.RightToLeft")));
			this.staticLabelRestart.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelRestart.Size")));
			this.staticLabelRestart.TabIndex = ((int)(resources.GetObject("staticLabelRestart.TabIndex")));
			this.staticLabelRestart.Text = resources.GetString("staticLabelRestart.Text");
			this.staticLabelRestart.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelRestart.TextAlign")));
			this.staticLabelRestart.Visible = ((bool)(resources.GetObject("staticLabelRestart.Visible")));
			// 
			// VCRuntimePage
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.staticLabelRestart);
			this.Controls.Add(this.staticGroupBoxPort);
			this.Controls.Add(this.staticGroupBoxUniqueID);
			this.Controls.Add(this.staticLabelTitle);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "VCRuntimePage";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.staticGroupBoxUniqueID.ResumeLayout(false);
			this.staticGroupBoxPort.ResumeLayout(false);
			this.ResumeLayout(false);

      }
		#endregion

   }
}   
   
   // namespace VpxClient.VCConfig
