/*
 * A wizard page that collects a host, with an optional port after a colon, plus a user name and
 * password, and checks them against the server before the wizard moves on. When the page opens,
 * OnActivate fills the host from the wizard's HostToConnect if one is set. Every edit to the host
 * or user name re-runs ValidateText, which enables Next only when both are non-empty. On leaving,
 * ValidateData checks the host format and port, copies the four values onto the NWz wizard, and
 * runs a blocking connection query. When the query succeeds it stores the result and rebuilds the
 * later pages from the reported product name.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Vmomi;
using static VpxClient.Common.Globals;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using Resource = VpxClient.Common.Localization.Resource;
using Fault = Vmomi.Fault;

namespace VpxClient.AddHostWizard
{
   public class NWzConnectionSettings : VpxClient.TocWizard.TocWzPage
   {
      /// <summary>
      /// Builds the controls only; the TOC entry, titles, instruction labels and host formats are
      /// set solely by the constructor that takes the wizard.
      /// </summary>
      public NWzConnectionSettings()
      {
         // This call is required by the Windows Form Designer.
         InitializeComponent();
      }

      public NWzConnectionSettings( VpxClient.TocWizard.TocWizard myBoss ) : base( myBoss )
      {
         // This call is required by the Windows Form Designer.
         InitializeComponent();

         mGroupDepth = 0;
         mTocEntry = Resource.GetString( "AddHostWizard.PageConnectionSettings.TOCEntry" );
         mTitle = Resource.GetString( "AddHostWizard.PageConnectionSettings.Title" );
         mSubtitle = Resource.GetString( "AddHostWizard.PageConnectionSettings.Subtitle" );
         mLabelConnectionInstruction.Text = Resource.GetString("AddHostWizard.NWzConnectionSettings.HostName");
         // The administrator-details resource is a format string whose placeholder receives the
         // product name from EvteTo.Version.
         mLabelAuthInfo.Text = String.Format( Resource.GetString("AddHostWizard.NWzConnectionSettings.AdministratorDetails"), EvteTo.Version.ProductName );

         // These formats are set after InitializeComponent because the designer code resets both
         // to an empty string; setting them earlier would be overwritten.
         mTextHost.InputFormat = HOST_CHAR_REGEX;
         mTextHost.FinalFormat = HOST_CHAR_REGEX;
      }

      /// <summary>
      /// Getter returns only the text before the first colon, so "esx1:9000" yields "esx1". The
      /// setter stores the whole text, port included.
      /// </summary>
      public string Hostname
      {
         get
         {
            // With no colon, Split returns one element holding the whole text, so "esx1" yields
            // "esx1" and an empty box yields "".
            string[] va = mTextHost.Text.Split(':');
            return va[0];
         }
         set
         {
            mTextHost.Text = value;
         }
      }

      /// <summary>
      /// When the host text holds exactly one colon the part after it is parsed as the port, e.g.
      /// "esx1:9000" gives 9000; with no colon, "esx1" gives DEFAULT_PORT, 902.
      /// </summary>
      public int Port
      {
         get
         {
            string[] va = mTextHost.Text.Split(':');
            // Only a two-part split counts as host and port; "a:b:c" splits into three parts and
            // falls through to DEFAULT_PORT, the same as having no colon.
            if (va.Length == 2) {
               // Throws FormatException for "esx1:" or "esx1:abc" and OverflowException for
               // "esx1:99999999999"; PortValid turns both into false.
               return System.Convert.ToInt32(va[1]);
            } else {
               return DEFAULT_PORT;
            }
         }
      }

      public string Username
      {
         get
         {
            return mTextUsername.Text;
         }
         set
         {
            mTextUsername.Text = value;
         }
      }

      public string Password
      {
         get
         {
            return mTextPassword.Text;
         }
         set
         {
            mTextPassword.Text = value;
         }
      }

      /// <summary>
      /// Called when leaving the page. Returns Invalid, keeping the user on this page, when the
      /// host format fails or the connection query throws; OK only after the query succeeded and
      /// the pages were rebuilt.
      /// </summary>
      public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData()
      {
        // Because of short-circuit evaluation, PortValid runs only after the format check passes.
        if (!mTextHost.FormatValid () || !PortValid()) {
           Dialogs.ShowWarning(Resource.GetString ("AddHostWizard.NWzConnectionSettings.InvalidHostName"),
                               Resource.GetString ("AddHostWizard.NWzConnectionSettings.InvalidHostNameCaption"),
                               MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
           mTextHost.Focus();
           return VpxClient.TocWizard.TocWizard.PageValidationResult.Invalid;
        }

         // The values are copied onto the wizard before the query because the query reads them
         // back from the wizard, and later pages use the same fields.
         NWz boss = mWizard as NWz;
         // Hostname and Port read the same text separately, so "esx1:9000" is stored as "esx1" and
         // 9000.
         boss.Hostname = Hostname;
         boss.Port     = Port;
         boss.Username = Username;
         boss.Password = Password;

         try
         {
            // The wait cursor is set before the blocking call so it shows for the whole query.
            Cursor = Cursors.WaitCursor;
            // Datacenter must already be set on the wizard, because the query takes it as its
            // first argument.
            VpxDebug.Assert(boss.Datacenter != null, "AddHostWizard: need Datacenter property set for connection settings page");
            // Blocks with the wait cursor until the service answers; any failure lands in the
            // catch below.
            boss.ConnectInfo = new AsyncBlocker(90).QueryConnectionInfo(boss.Datacenter, boss.Hostname, boss.Port, boss.Username, boss.Password);
            Cursor = Cursors.Arrow;
         }
         catch (Exception ex)
         {
            // An InvalidArgument fault is reported to the user with the password message; every
            // other exception goes to the generic exception dialog.
            if (ex is Fault.InvalidArgument)
            {
               Dialogs.ShowWarning(Resource.GetString("AddHostWizard.NWzConnectionSettings.NoPSWD"),
                  Resource.GetString("AddHostWizard.NWzConnectionSettings.NoPswdCaption"),
                  MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
            }
            else
            {
               Dialogs.ShowException(ex);
            }
            // The cursor is reset on the failure path too, since the reset in the try block is
            // skipped when the query throws.
            Cursor = Cursors.Arrow;
            return VpxClient.TocWizard.TocWizard.PageValidationResult.Invalid;
         }

         // Rebuild all the pages now that we know the product name.
         boss.UpdatePages(boss.ConnectInfo.Host.Config.Product.FullName);

         // This is reached only when the query returned and the pages were rebuilt from its
         // result.
         return VpxClient.TocWizard.TocWizard.PageValidationResult.OK;
      }

      /// <summary>
      /// True when the text after the colon, if any, converts to a port number.
      /// </summary>
      private bool PortValid()
      {
         try
         {
            // The value is discarded; reading Port matters only for the exceptions its conversion
            // may throw.
            int port = Port;
            return true;
         }
         catch (FormatException)
         {
            return false;
         }
         catch (OverflowException)
         {
            return false;
         }
      }

      /// <summary>
      /// Next stays disabled while either the host or the user name is empty; an empty password is
      /// allowed through to the query.
      /// </summary>
      private void ValidateText()
      {
         // The password is not checked here, and the host text is not parsed; a format or port
         // problem surfaces only in ValidateData.
         if (mTextHost.Text == "" || mTextUsername.Text == "" ) {
            mWizard.NextEnabled = false;
         } else {
            mWizard.NextEnabled = true;
         }
      }

      /// <summary>
      /// When the wizard already names a host, its inventory name fills the host box and focus
      /// moves to the user name, since only credentials remain to be typed.
      /// </summary>
      public override void OnActivate()
      {
        // The cast assumes the owning wizard is an NWz; any other wizard type throws
        // InvalidCastException here.
        HostSystem host = ((NWz)mWizard).HostToConnect;
        if (host != null)
        {
           // Assigning the text raises TextChanged, so ValidateText also runs once through
           // ConnectionTextChanged before the explicit call below.
           mTextHost.Text = VpxClient.Common.Globals.Vmomi.InventoryData.GetNodeFromObject( host ).Name;
           mTextUsername.Focus();
           mTextUsername.Select();
        }
        else
        {
           mTextHost.Focus();
           mTextHost.Select();
        }
        // Runs after filling the host text so the Next button matches the prefilled values.
        ValidateText();
      }

      public override void AddSummaryItems(ListView list)
      {
      }

      /// <summary>
      /// Used for both the input and the final format of the host box; the class admits the colon,
      /// so a port suffix can be typed.
      /// </summary>
      private string HOST_CHAR_REGEX = "[A-Za-z0-9_\\u0080-\\uFFFF\\.\\-\\:]$";
      /// <summary>
      /// Port returns this value whenever the host text does not split into exactly two parts
      /// around a colon.
      /// </summary>
      public const int DEFAULT_PORT = 902;

      #region Controls and stuff

      private System.Windows.Forms.GroupBox groupBox1;
      /// <summary>
      /// Public, unlike the other controls, so code outside the page can reach the host box
      /// directly.
      /// </summary>
      public EvteTo.CustomControls.ValidatingTextBox mTextHost;
      private System.Windows.Forms.GroupBox groupBox2;
      private System.Windows.Forms.Label mLabelAuthInfo;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.Label label5;
      private System.Windows.Forms.TextBox mTextUsername;
      private System.Windows.Forms.TextBox mTextPassword;
      private System.Windows.Forms.Label mLabelHostName;
      private System.Windows.Forms.Label mLabelConnectionInstruction;
      private System.Windows.Forms.Button mButtonBrowse;
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // Designer components are released only on an explicit Dispose, not during finalization;
         // the base class then releases its own resources.
         if( disposing )
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NWzConnectionSettings));
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.mButtonBrowse = new System.Windows.Forms.Button();
         this.mLabelConnectionInstruction = new System.Windows.Forms.Label();
         this.mTextHost = new EvteTo.CustomControls.ValidatingTextBox();
         this.mLabelHostName = new System.Windows.Forms.Label();
         this.groupBox2 = new System.Windows.Forms.GroupBox();
         this.mTextPassword = new System.Windows.Forms.TextBox();
         this.mTextUsername = new System.Windows.Forms.TextBox();
         this.label3 = new System.Windows.Forms.Label();
         this.label5 = new System.Windows.Forms.Label();
         this.mLabelAuthInfo = new System.Windows.Forms.Label();
         this.groupBox1.SuspendLayout();
         this.groupBox2.SuspendLayout();
         this.SuspendLayout();
         // 
         // groupBox1
         // 
         this.groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
         this.groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
         this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
         this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
         this.groupBox1.Controls.Add(this.mButtonBrowse);
         this.groupBox1.Controls.Add(this.mLabelConnectionInstruction);
         this.groupBox1.Controls.Add(this.mTextHost);
         this.groupBox1.Controls.Add(this.mLabelHostName);
         this.groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
         this.groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
         this.groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
         this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
         this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
         this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
         this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
         this.groupBox1.TabStop = false;
         this.groupBox1.Text = resources.GetString("groupBox1.Text");
         this.groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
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
         // 
         // mLabelConnectionInstruction
         // 
         this.mLabelConnectionInstruction.AccessibleDescription = resources.GetString("mLabelConnectionInstruction.AccessibleDescription");
         this.mLabelConnectionInstruction.AccessibleName = resources.GetString("mLabelConnectionInstruction.AccessibleName");
         this.mLabelConnectionInstruction.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelConnectionInstruction.Anchor")));
         this.mLabelConnectionInstruction.AutoSize = ((bool)(resources.GetObject("mLabelConnectionInstruction.AutoSize")));
         this.mLabelConnectionInstruction.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelConnectionInstruction.Dock")));
         this.mLabelConnectionInstruction.Enabled = ((bool)(resources.GetObject("mLabelConnectionInstruction.Enabled")));
         this.mLabelConnectionInstruction.Font = ((System.Drawing.Font)(resources.GetObject("mLabelConnectionInstruction.Font")));
         this.mLabelConnectionInstruction.Image = ((System.Drawing.Image)(resources.GetObject("mLabelConnectionInstruction.Image")));
         this.mLabelConnectionInstruction.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelConnectionInstruction.ImageAlign")));
         this.mLabelConnectionInstruction.ImageIndex = ((int)(resources.GetObject("mLabelConnectionInstruction.ImageIndex")));
         this.mLabelConnectionInstruction.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelConnectionInstruction.ImeMode")));
         this.mLabelConnectionInstruction.Location = ((System.Drawing.Point)(resources.GetObject("mLabelConnectionInstruction.Location")));
         this.mLabelConnectionInstruction.Name = "mLabelConnectionInstruction";
         this.mLabelConnectionInstruction.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelConnectionInstruction.RightToLeft")));
         this.mLabelConnectionInstruction.Size = ((System.Drawing.Size)(resources.GetObject("mLabelConnectionInstruction.Size")));
         this.mLabelConnectionInstruction.TabIndex = ((int)(resources.GetObject("mLabelConnectionInstruction.TabIndex")));
         this.mLabelConnectionInstruction.Text = resources.GetString("mLabelConnectionInstruction.Text");
         this.mLabelConnectionInstruction.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelConnectionInstruction.TextAlign")));
         this.mLabelConnectionInstruction.Visible = ((bool)(resources.GetObject("mLabelConnectionInstruction.Visible")));
         // 
         // mTextHost
         // 
         this.mTextHost.AccessibleDescription = resources.GetString("mTextHost.AccessibleDescription");
         this.mTextHost.AccessibleName = resources.GetString("mTextHost.AccessibleName");
         this.mTextHost.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextHost.Anchor")));
         this.mTextHost.AutoSize = ((bool)(resources.GetObject("mTextHost.AutoSize")));
         this.mTextHost.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextHost.BackgroundImage")));
         this.mTextHost.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextHost.Dock")));
         this.mTextHost.Enabled = ((bool)(resources.GetObject("mTextHost.Enabled")));
         this.mTextHost.FinalFormat = "";
         this.mTextHost.Font = ((System.Drawing.Font)(resources.GetObject("mTextHost.Font")));
         this.mTextHost.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextHost.ImeMode")));
         this.mTextHost.InputFormat = "";
         this.mTextHost.Location = ((System.Drawing.Point)(resources.GetObject("mTextHost.Location")));
         this.mTextHost.MaxLength = ((int)(resources.GetObject("mTextHost.MaxLength")));
         this.mTextHost.Multiline = ((bool)(resources.GetObject("mTextHost.Multiline")));
         this.mTextHost.Name = "mTextHost";
         this.mTextHost.PasswordChar = ((char)(resources.GetObject("mTextHost.PasswordChar")));
         this.mTextHost.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextHost.RightToLeft")));
         this.mTextHost.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextHost.ScrollBars")));
         this.mTextHost.Size = ((System.Drawing.Size)(resources.GetObject("mTextHost.Size")));
         this.mTextHost.TabIndex = ((int)(resources.GetObject("mTextHost.TabIndex")));
         this.mTextHost.Text = resources.GetString("mTextHost.Text");
         this.mTextHost.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextHost.TextAlign")));
         this.mTextHost.Visible = ((bool)(resources.GetObject("mTextHost.Visible")));
         this.mTextHost.WordWrap = ((bool)(resources.GetObject("mTextHost.WordWrap")));
         this.mTextHost.TextChanged += new System.EventHandler(this.ConnectionTextChanged);
         // 
         // mLabelHostName
         // 
         this.mLabelHostName.AccessibleDescription = resources.GetString("mLabelHostName.AccessibleDescription");
         this.mLabelHostName.AccessibleName = resources.GetString("mLabelHostName.AccessibleName");
         this.mLabelHostName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelHostName.Anchor")));
         this.mLabelHostName.AutoSize = ((bool)(resources.GetObject("mLabelHostName.AutoSize")));
         this.mLabelHostName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelHostName.Dock")));
         this.mLabelHostName.Enabled = ((bool)(resources.GetObject("mLabelHostName.Enabled")));
         this.mLabelHostName.Font = ((System.Drawing.Font)(resources.GetObject("mLabelHostName.Font")));
         this.mLabelHostName.Image = ((System.Drawing.Image)(resources.GetObject("mLabelHostName.Image")));
         this.mLabelHostName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelHostName.ImageAlign")));
         this.mLabelHostName.ImageIndex = ((int)(resources.GetObject("mLabelHostName.ImageIndex")));
         this.mLabelHostName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelHostName.ImeMode")));
         this.mLabelHostName.Location = ((System.Drawing.Point)(resources.GetObject("mLabelHostName.Location")));
         this.mLabelHostName.Name = "mLabelHostName";
         this.mLabelHostName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelHostName.RightToLeft")));
         this.mLabelHostName.Size = ((System.Drawing.Size)(resources.GetObject("mLabelHostName.Size")));
         this.mLabelHostName.TabIndex = ((int)(resources.GetObject("mLabelHostName.TabIndex")));
         this.mLabelHostName.Text = resources.GetString("mLabelHostName.Text");
         this.mLabelHostName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelHostName.TextAlign")));
         this.mLabelHostName.Visible = ((bool)(resources.GetObject("mLabelHostName.Visible")));
         // 
         // groupBox2
         // 
         this.groupBox2.AccessibleDescription = resources.GetString("groupBox2.AccessibleDescription");
         this.groupBox2.AccessibleName = resources.GetString("groupBox2.AccessibleName");
         this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox2.Anchor")));
         this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
         this.groupBox2.Controls.Add(this.mTextPassword);
         this.groupBox2.Controls.Add(this.mTextUsername);
         this.groupBox2.Controls.Add(this.label3);
         this.groupBox2.Controls.Add(this.label5);
         this.groupBox2.Controls.Add(this.mLabelAuthInfo);
         this.groupBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox2.Dock")));
         this.groupBox2.Enabled = ((bool)(resources.GetObject("groupBox2.Enabled")));
         this.groupBox2.Font = ((System.Drawing.Font)(resources.GetObject("groupBox2.Font")));
         this.groupBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox2.ImeMode")));
         this.groupBox2.Location = ((System.Drawing.Point)(resources.GetObject("groupBox2.Location")));
         this.groupBox2.Name = "groupBox2";
         this.groupBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox2.RightToLeft")));
         this.groupBox2.Size = ((System.Drawing.Size)(resources.GetObject("groupBox2.Size")));
         this.groupBox2.TabIndex = ((int)(resources.GetObject("groupBox2.TabIndex")));
         this.groupBox2.TabStop = false;
         this.groupBox2.Text = resources.GetString("groupBox2.Text");
         this.groupBox2.Visible = ((bool)(resources.GetObject("groupBox2.Visible")));
         // 
         // mTextPassword
         // 
         this.mTextPassword.AccessibleDescription = resources.GetString("mTextPassword.AccessibleDescription");
         this.mTextPassword.AccessibleName = resources.GetString("mTextPassword.AccessibleName");
         this.mTextPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextPassword.Anchor")));
         this.mTextPassword.AutoSize = ((bool)(resources.GetObject("mTextPassword.AutoSize")));
         this.mTextPassword.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextPassword.BackgroundImage")));
         this.mTextPassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextPassword.Dock")));
         this.mTextPassword.Enabled = ((bool)(resources.GetObject("mTextPassword.Enabled")));
         this.mTextPassword.Font = ((System.Drawing.Font)(resources.GetObject("mTextPassword.Font")));
         this.mTextPassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextPassword.ImeMode")));
         this.mTextPassword.Location = ((System.Drawing.Point)(resources.GetObject("mTextPassword.Location")));
         this.mTextPassword.MaxLength = ((int)(resources.GetObject("mTextPassword.MaxLength")));
         this.mTextPassword.Multiline = ((bool)(resources.GetObject("mTextPassword.Multiline")));
         this.mTextPassword.Name = "mTextPassword";
         this.mTextPassword.PasswordChar = ((char)(resources.GetObject("mTextPassword.PasswordChar")));
         this.mTextPassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextPassword.RightToLeft")));
         this.mTextPassword.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextPassword.ScrollBars")));
         this.mTextPassword.Size = ((System.Drawing.Size)(resources.GetObject("mTextPassword.Size")));
         this.mTextPassword.TabIndex = ((int)(resources.GetObject("mTextPassword.TabIndex")));
         this.mTextPassword.Text = resources.GetString("mTextPassword.Text");
         this.mTextPassword.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextPassword.TextAlign")));
         this.mTextPassword.Visible = ((bool)(resources.GetObject("mTextPassword.Visible")));
         this.mTextPassword.WordWrap = ((bool)(resources.GetObject("mTextPassword.WordWrap")));
         // 
         // mTextUsername
         // 
         this.mTextUsername.AccessibleDescription = resources.GetString("mTextUsername.AccessibleDescription");
         this.mTextUsername.AccessibleName = resources.GetString("mTextUsername.AccessibleName");
         this.mTextUsername.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextUsername.Anchor")));
         this.mTextUsername.AutoSize = ((bool)(resources.GetObject("mTextUsername.AutoSize")));
         this.mTextUsername.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextUsername.BackgroundImage")));
         this.mTextUsername.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextUsername.Dock")));
         this.mTextUsername.Enabled = ((bool)(resources.GetObject("mTextUsername.Enabled")));
         this.mTextUsername.Font = ((System.Drawing.Font)(resources.GetObject("mTextUsername.Font")));
         this.mTextUsername.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextUsername.ImeMode")));
         this.mTextUsername.Location = ((System.Drawing.Point)(resources.GetObject("mTextUsername.Location")));
         this.mTextUsername.MaxLength = ((int)(resources.GetObject("mTextUsername.MaxLength")));
         this.mTextUsername.Multiline = ((bool)(resources.GetObject("mTextUsername.Multiline")));
         this.mTextUsername.Name = "mTextUsername";
         this.mTextUsername.PasswordChar = ((char)(resources.GetObject("mTextUsername.PasswordChar")));
         this.mTextUsername.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextUsername.RightToLeft")));
         this.mTextUsername.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextUsername.ScrollBars")));
         this.mTextUsername.Size = ((System.Drawing.Size)(resources.GetObject("mTextUsername.Size")));
         this.mTextUsername.TabIndex = ((int)(resources.GetObject("mTextUsername.TabIndex")));
         this.mTextUsername.Text = resources.GetString("mTextUsername.Text");
         this.mTextUsername.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextUsername.TextAlign")));
         this.mTextUsername.Visible = ((bool)(resources.GetObject("mTextUsername.Visible")));
         this.mTextUsername.WordWrap = ((bool)(resources.GetObject("mTextUsername.WordWrap")));
         this.mTextUsername.TextChanged += new System.EventHandler(this.ConnectionTextChanged);
         // 
         // label3
         // 
         this.label3.AccessibleDescription = resources.GetString("label3.AccessibleDescription");
         this.label3.AccessibleName = resources.GetString("label3.AccessibleName");
         this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label3.Anchor")));
         this.label3.AutoSize = ((bool)(resources.GetObject("label3.AutoSize")));
         this.label3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label3.Dock")));
         this.label3.Enabled = ((bool)(resources.GetObject("label3.Enabled")));
         this.label3.Font = ((System.Drawing.Font)(resources.GetObject("label3.Font")));
         this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
         this.label3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.ImageAlign")));
         this.label3.ImageIndex = ((int)(resources.GetObject("label3.ImageIndex")));
         this.label3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label3.ImeMode")));
         this.label3.Location = ((System.Drawing.Point)(resources.GetObject("label3.Location")));
         this.label3.Name = "label3";
         this.label3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label3.RightToLeft")));
         this.label3.Size = ((System.Drawing.Size)(resources.GetObject("label3.Size")));
         this.label3.TabIndex = ((int)(resources.GetObject("label3.TabIndex")));
         this.label3.Text = resources.GetString("label3.Text");
         this.label3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.TextAlign")));
         this.label3.Visible = ((bool)(resources.GetObject("label3.Visible")));
         // 
         // label5
         // 
         this.label5.AccessibleDescription = resources.GetString("label5.AccessibleDescription");
         this.label5.AccessibleName = resources.GetString("label5.AccessibleName");
         this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label5.Anchor")));
         this.label5.AutoSize = ((bool)(resources.GetObject("label5.AutoSize")));
         this.label5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label5.Dock")));
         this.label5.Enabled = ((bool)(resources.GetObject("label5.Enabled")));
         this.label5.Font = ((System.Drawing.Font)(resources.GetObject("label5.Font")));
         this.label5.Image = ((System.Drawing.Image)(resources.GetObject("label5.Image")));
         this.label5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.ImageAlign")));
         this.label5.ImageIndex = ((int)(resources.GetObject("label5.ImageIndex")));
         this.label5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label5.ImeMode")));
         this.label5.Location = ((System.Drawing.Point)(resources.GetObject("label5.Location")));
         this.label5.Name = "label5";
         this.label5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label5.RightToLeft")));
         this.label5.Size = ((System.Drawing.Size)(resources.GetObject("label5.Size")));
         this.label5.TabIndex = ((int)(resources.GetObject("label5.TabIndex")));
         this.label5.Text = resources.GetString("label5.Text");
         this.label5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.TextAlign")));
         this.label5.Visible = ((bool)(resources.GetObject("label5.Visible")));
         // 
         // mLabelAuthInfo
         // 
         this.mLabelAuthInfo.AccessibleDescription = resources.GetString("mLabelAuthInfo.AccessibleDescription");
         this.mLabelAuthInfo.AccessibleName = resources.GetString("mLabelAuthInfo.AccessibleName");
         this.mLabelAuthInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelAuthInfo.Anchor")));
         this.mLabelAuthInfo.AutoSize = ((bool)(resources.GetObject("mLabelAuthInfo.AutoSize")));
         this.mLabelAuthInfo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelAuthInfo.Dock")));
         this.mLabelAuthInfo.Enabled = ((bool)(resources.GetObject("mLabelAuthInfo.Enabled")));
         this.mLabelAuthInfo.Font = ((System.Drawing.Font)(resources.GetObject("mLabelAuthInfo.Font")));
         this.mLabelAuthInfo.Image = ((System.Drawing.Image)(resources.GetObject("mLabelAuthInfo.Image")));
         this.mLabelAuthInfo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelAuthInfo.ImageAlign")));
         this.mLabelAuthInfo.ImageIndex = ((int)(resources.GetObject("mLabelAuthInfo.ImageIndex")));
         this.mLabelAuthInfo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelAuthInfo.ImeMode")));
         this.mLabelAuthInfo.Location = ((System.Drawing.Point)(resources.GetObject("mLabelAuthInfo.Location")));
         this.mLabelAuthInfo.Name = "mLabelAuthInfo";
         this.mLabelAuthInfo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelAuthInfo.RightToLeft")));
         this.mLabelAuthInfo.Size = ((System.Drawing.Size)(resources.GetObject("mLabelAuthInfo.Size")));
         this.mLabelAuthInfo.TabIndex = ((int)(resources.GetObject("mLabelAuthInfo.TabIndex")));
         this.mLabelAuthInfo.Text = resources.GetString("mLabelAuthInfo.Text");
         this.mLabelAuthInfo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelAuthInfo.TextAlign")));
         this.mLabelAuthInfo.Visible = ((bool)(resources.GetObject("mLabelAuthInfo.Visible")));
         // 
         // NWzConnectionSettings
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.groupBox2);
         this.Controls.Add(this.groupBox1);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "NWzConnectionSettings";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.groupBox1.ResumeLayout(false);
         this.groupBox2.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion
      #endregion

      /// <summary>
      /// Shared by the host and user name boxes so Next is re-evaluated on every edit to either.
      /// </summary>
      private void ConnectionTextChanged(object sender, EventArgs e)
      {
         ValidateText();
      }

   }
}
