/*
 * A wizard page where the user picks the file that a serial port's output is written to. The text
 * box is the one place the path lives: whether the text is typed, loaded from the port in OnLoad
 * or set by browsing, the change goes through the TextChanged handler. That handler writes the
 * path to the port and enables Next only for non-empty text. OnLoad runs once to copy the port's
 * file into the box and enable browsing from the privilege check, while OnActivate refocuses the
 * box and re-checks Next on each visit. Browsing uses the device builder's datastore browser, but
 * the privilege is read from the port's browser. Both constructors load the same title, subtitle
 * and TOC strings and set page context ID 1156.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Localization;

namespace VpxClient.VMConfig.HWzInternals.SerialPort {
   /// <summary>
   /// This page is the content backing page the the serial port output
   /// option.
   /// </summary>
   internal class SerialPortOutputFilePage : SerialPortBackingBasePage {
      private System.Windows.Forms.Label staticLabelPageTitle;
      private System.Windows.Forms.TextBox mTextBoxOutputFile;
      private System.Windows.Forms.Button mButtonBrowse;
      private System.Windows.Forms.GroupBox staticGroupBoxFile;

      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Default constructor.
      /// </summary>
      public SerialPortOutputFilePage() {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();

         // Load strings
         LoadStrings();

         // Page context ID
         this.mPageContextID = 1156;
      }

      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="myBoss"> A reference to the owning Toc Wizard.</param>
      public SerialPortOutputFilePage(VpxClient.TocWizard.TocWizard myBoss) : base(myBoss) {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();

         // Load strings
         LoadStrings();

         // Page context ID
         this.mPageContextID = 1156;
      }

      /// <summary>
      /// Load the strings for this page.
      /// </summary>
      private void LoadStrings() {
         // Load the title and subtitle.
          this.mTitle = Resource.GetString("HWz.SerialPortOutputFilePage.Title");
          this.mSubtitle = Resource.GetString("HWz.SerialPortOutputFilePage.SubTitle");

         // Set the TOC string.
          this.mTocEntry = Resource.GetString("HWz.SerialPortOutputFilePage.TocEntry");

         // Leave the summary option empty.
         this.mSummaryOption = String.Empty;
      }

      /// <summary>
      /// Called when the browse button is clicked.
      /// </summary>
      /// <param name="sender"> The object that is handling the event.</param>
      /// <param name="e"> The event arguments</param>
      private void mButtonBrowse_Click(object sender, System.EventArgs e) {
         // Browsing does nothing when there is no device builder or it has no datastore browser.
         if(this.GetDeviceBuilder() != null
            && this.GetDeviceBuilder().DatastoreBrowserUI != null) {
            string selectedFile = String.Empty;

            // The chosen path comes back through the out parameter, and a null or empty result is
            // treated as no choice.
            this.GetDeviceBuilder().DatastoreBrowserUI.BrowseForExistingOrNewFile(out selectedFile);

            // This assignment goes through TextChanged, so a browsed file is stored on the port
            // and Next is re-evaluated. A cancelled browse leaves the typed name unchanged.
            if(selectedFile != null && selectedFile.Length > 0) {
               this.mTextBoxOutputFile.Text = selectedFile;
            }
         }
      }

      /// <summary>
      /// Runs when the page first loads; OnActivate handles focus and the Next state on each visit.
      /// </summary>
      protected override void OnLoad(EventArgs e) {
         // The base handling runs first, and the port is read only after it.
         base.OnLoad (e);

         // Load the output file.
         if(this.Port != null
            && this.mTextBoxOutputFile != null) {
             // Assigning Text raises TextChanged when the value differs, which writes the path
             // back to the port and updates the Next button.
             this.mTextBoxOutputFile.Text = this.Port.OutputFile;
         }

         // Disable the browse button if we don't have the necessary privilege.
         this.mButtonBrowse.Enabled = GetBrowseDatastorePrivilege();
      }

      /// <summary>
      /// Unlike OnLoad, this does not reread the port, so the edits made on an earlier visit stay
      /// in the box when the page is shown again.
      /// </summary>
      public override void OnActivate() {
         //
         // If we're activated, then put the focus onto the output file
         // text box and enable/disable the wizard's next button based on the length
         // of the output file.
         //
         if(this.mTextBoxOutputFile != null) {
            this.mTextBoxOutputFile.Focus();
            // Next is enabled only for a non-empty path; a path of only spaces still counts as
            // non-empty.
            this.EnableNextPageButton(0 != this.mTextBoxOutputFile.Text.Length);
         }
         return;
      }

      /// <summary>
      /// This runs for every change to the box's text, whether typed, loaded or browsed. For
      /// example, clearing the box stores an empty string on the port and disables Next, and then
      /// typing "a" stores "a" and enables Next.
      /// </summary>
      private void mTextBoxOutputFile_TextChanged(object sender, System.EventArgs e) {
         if(this.Port != null
            && this.mTextBoxOutputFile != null) {
            // The port is updated on every edit, so it always holds the current text, including an
            // empty string.
            this.Port.OutputFile = this.mTextBoxOutputFile.Text;
            // This uses the same length test as OnActivate, so Next shows the same state whichever
            // of the two ran last.
            this.EnableNextPageButton(0 != this.mTextBoxOutputFile.Text.Length);
         }
      }

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing ) {
         // The designer container is released only when disposing is true; when it is false that
         // step is skipped, and the base Dispose runs in both cases.
         if( disposing ) {
            if(components != null) {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      /// <summary>
      /// Builds the file group box holding the text box and browse button, reads their layout and
      /// text from this type's resources, and wires the Click and TextChanged handlers. It also
      /// names and places controls that are declared outside this class. The four SetChildIndex
      /// calls each move a control to index 0, so among them the I/O mode group ends first and the
      /// title label last.
      /// </summary>
      private void InitializeComponent() {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SerialPortOutputFilePage));
         this.staticGroupBoxFile = new System.Windows.Forms.GroupBox();
         this.mButtonBrowse = new System.Windows.Forms.Button();
         this.mTextBoxOutputFile = new System.Windows.Forms.TextBox();
         this.staticLabelPageTitle = new System.Windows.Forms.Label();
         this.staticGroupBoxDeviceStatus.SuspendLayout();
         this.staticGroupBoxIoMode.SuspendLayout();
         this.staticGroupBoxFile.SuspendLayout();
         this.SuspendLayout();
         //
         // mCheckBoxConnectAtPowerOn
         //
         this.mCheckBoxConnectAtPowerOn.Name = "mCheckBoxConnectAtPowerOn";
         //
         // staticLabelIoMode
         //
         this.staticLabelIoMode.Name = "staticLabelIoMode";
         //
         // mCheckBoxYieldCpu
         //
         this.mCheckBoxYieldCpu.Name = "mCheckBoxYieldCpu";
         //
         // staticGroupBoxDeviceStatus
         //
         this.staticGroupBoxDeviceStatus.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxDeviceStatus.Location")));
         this.staticGroupBoxDeviceStatus.Name = "staticGroupBoxDeviceStatus";
         this.staticGroupBoxDeviceStatus.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxDeviceStatus.Size")));
         //
         // staticGroupBoxIoMode
         //
         this.staticGroupBoxIoMode.Name = "staticGroupBoxIoMode";
         //
         // staticGroupBoxFile
         //
         this.staticGroupBoxFile.AccessibleDescription = resources.GetString("staticGroupBoxFile.AccessibleDescription");
         this.staticGroupBoxFile.AccessibleName = resources.GetString("staticGroupBoxFile.AccessibleName");
         this.staticGroupBoxFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxFile.Anchor")));
         this.staticGroupBoxFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxFile.BackgroundImage")));
         this.staticGroupBoxFile.Controls.Add(this.mButtonBrowse);
         this.staticGroupBoxFile.Controls.Add(this.mTextBoxOutputFile);
         this.staticGroupBoxFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxFile.Dock")));
         this.staticGroupBoxFile.Enabled = ((bool)(resources.GetObject("staticGroupBoxFile.Enabled")));
         this.staticGroupBoxFile.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxFile.Font")));
         this.staticGroupBoxFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxFile.ImeMode")));
         this.staticGroupBoxFile.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxFile.Location")));
         this.staticGroupBoxFile.Name = "staticGroupBoxFile";
         this.staticGroupBoxFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxFile.RightToLeft")));
         this.staticGroupBoxFile.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxFile.Size")));
         this.staticGroupBoxFile.TabIndex = ((int)(resources.GetObject("staticGroupBoxFile.TabIndex")));
         this.staticGroupBoxFile.TabStop = false;
         this.staticGroupBoxFile.Text = resources.GetString("staticGroupBoxFile.Text");
         this.staticGroupBoxFile.Visible = ((bool)(resources.GetObject("staticGroupBoxFile.Visible")));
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
         // $this
         //
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.staticGroupBoxFile);
         this.Controls.Add(this.staticLabelPageTitle);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "SerialPortOutputFilePage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.Controls.SetChildIndex(this.staticLabelPageTitle, 0);
         this.Controls.SetChildIndex(this.staticGroupBoxFile, 0);
         this.Controls.SetChildIndex(this.staticGroupBoxDeviceStatus, 0);
         this.Controls.SetChildIndex(this.staticGroupBoxIoMode, 0);
         this.staticGroupBoxDeviceStatus.ResumeLayout(false);
         this.staticGroupBoxIoMode.ResumeLayout(false);
         this.staticGroupBoxFile.ResumeLayout(false);
         this.ResumeLayout(false);

      }

      /// <summary>
      /// Helper method for retrieving whether the user has Browse Datastore privilege.
      /// </summary>
      ///<returns>True if the user has Browse Datastore privilege.</returns>
      bool GetBrowseDatastorePrivilege() {
         // Returns false when the port or its datastore browser is missing, so the browse button
         // is disabled in those cases too.
         return this.Port != null
            && this.Port.DatastoreBrowserUI != null
            && this.Port.DatastoreBrowserUI.BrowsePrivilege;
      }
   }
}
