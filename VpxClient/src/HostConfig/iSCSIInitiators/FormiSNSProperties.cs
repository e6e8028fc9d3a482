/*
 * A modal dialog edits the iSNS discovery settings of an iSCSI adapter. The caller assigns a
 * DiscoveryProperties object through DiscoveryProps. The form maps its enabled flag and method
 * name onto one of four radio buttons and fills the server text box from it. Reading
 * DiscoveryProps writes the control state back into that same object. The text box is enabled only
 * while the static-server option is checked. A button opens a separate SLP dialog, and the OK and
 * Cancel buttons carry matching DialogResult values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VirtualInfrastructure.Utils;
using EvteTo.CustomControls;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

namespace VpxClient.HostConfig.iSCSIInitiators
{
   public class FormiSNSProperties : Form {
      private RadioButton mDHCPRadioButton;
      private PanelEx mBackgroundPanel;
      private RadioButton mNoiSNSRadioButton;
      private RadioButton mSLPRadioButton;
      private Button mCfgSLPButton;
      private RadioButton mUseServerRadioButton;
      private TextBox miSNSServer;
      private Button mHelpButton;
      private Button mCancelButton;
      private Button mOKButton;
      private GroupBox miSNSPropertiesGroup;
      private Label staticSLPInfo;
      private Label staticInfo;
      
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Stays null until the DiscoveryProps setter runs, and is the same object the getter later
      /// changes and returns.
      /// </summary>
      private Vmomi.Host.InternetScsiHba.DiscoveryProperties mDiscProps;

      public FormiSNSProperties() {
         // Required for Windows Form Designer support
         //
         InitializeComponent();
         // set up info icon
         staticInfo.Image = Resource.GetImage("icons/dialogBulletInfo");

         // load layouts
         Dialogs.SetDialogDisplayParams( this );

         // Runs before the handler below is attached, so it alone sets the text box's starting
         // enabled state.
         EnableSNSField();
         
         // install edit change handlers
         mUseServerRadioButton.CheckedChanged += new EventHandler(mUseServerRadioButton_CheckedChanged);
         // Each click opens the SLP dialog; nothing it returns is read by this form.
         mCfgSLPButton.Click += new EventHandler(mCfgSLPButton_Click);
      }

      public void Init() {}
      
      /// <summary>
      /// Reading this property is not a plain getter: it copies the current control state into the
      /// stored object first, so the object given to the setter is changed in place and returned.
      /// </summary>
      public Vmomi.Host.InternetScsiHba.DiscoveryProperties DiscoveryProps {
         get {
            InitDiscProps();
            return mDiscProps;   
         }
         
         set {
            mDiscProps = value;
            // A null value is accepted here: InitializeForm then only checks the no-iSNS option
            // and leaves the text box as it was.
            InitializeForm();            
         }
      }
      
      private void InitializeForm() {
         // Checked first so that null properties or an unrecognised method still leave one option
         // selected.
         mNoiSNSRadioButton.Checked = true;         
         if (null != mDiscProps) {
            // The host is filled in before the enabled check, so a disabled configuration still
            // shows its last server.
            miSNSServer.Text = mDiscProps.ISnsHost;
            
            // Disabled discovery wins over any stored method, e.g. disabled with method DHCP still
            // selects no-iSNS.
            if (!mDiscProps.ISnsDiscoveryEnabled) {
               mNoiSNSRadioButton.Checked = true;
               return;
            }
            
            // Methods are compared as strings, against the server-given name of each enum value.
            if (mDiscProps.ISnsDiscoveryMethod_ == TypeOps.ServerGivenEnumName(Vmomi.Host.InternetScsiHba.DiscoveryProperties.ISnsDiscoveryMethod.IsnsDhcp)) {
               mDHCPRadioButton.Checked = true;
               return;                     
            }
            
            if (mDiscProps.ISnsDiscoveryMethod_ == TypeOps.ServerGivenEnumName(Vmomi.Host.InternetScsiHba.DiscoveryProperties.ISnsDiscoveryMethod.IsnsSlp)) {
               mSLPRadioButton.Checked = true;
               return;
            }
            
            // The static method means a server is typed in by hand, so it selects the text
            // box option.
            if (mDiscProps.ISnsDiscoveryMethod_ == TypeOps.ServerGivenEnumName(Vmomi.Host.InternetScsiHba.DiscoveryProperties.ISnsDiscoveryMethod.IsnsStatic)) {
               // Radio buttons in one group uncheck each other, so the CheckedChanged handler
               // fires both when this option gains its check and when it loses it, keeping the
               // text box's enabled state in step.
               mUseServerRadioButton.Checked = true;
            }
         }
      }
      
      private void InitDiscProps() {
         // The setter must run before the getter; otherwise this assertion fires and the next line
         // dereferences null.
         VpxDebug.Assert( null != mDiscProps, "DiscoveryProperties has not been set for iSNS form");
         
         // The host text is written back whatever option is chosen, so a typed server survives a
         // switch to DHCP or SLP.
         mDiscProps.ISnsHost = miSNSServer.Text;
         // With the no-iSNS option checked, none of the branches below match and the previous
         // discovery method is kept.
         mDiscProps.ISnsDiscoveryEnabled = !mNoiSNSRadioButton.Checked;
                           
         // At most one of these options is checked at a time, so the order of the tests does not
         // change the result.
         if (mDHCPRadioButton.Checked) {
            mDiscProps.ISnsDiscoveryMethod_ = TypeOps.ServerGivenEnumName(Vmomi.Host.InternetScsiHba.DiscoveryProperties.ISnsDiscoveryMethod.IsnsDhcp);
            return;
         }
         
         if (mSLPRadioButton.Checked) {
            mDiscProps.ISnsDiscoveryMethod_ = TypeOps.ServerGivenEnumName(Vmomi.Host.InternetScsiHba.DiscoveryProperties.ISnsDiscoveryMethod.IsnsSlp);
            return;
         }
         
         if (mUseServerRadioButton.Checked) {
            mDiscProps.ISnsDiscoveryMethod_ = TypeOps.ServerGivenEnumName(Vmomi.Host.InternetScsiHba.DiscoveryProperties.ISnsDiscoveryMethod.IsnsStatic);
         }
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing ) {
         if( disposing ) {
            if( components != null ) {
               components.Dispose();                        
            }
         }
         base.Dispose( disposing );
      }

      void EnableSNSField() {
         // Disabling only greys the box out; its text is kept and still written back by
         // InitDiscProps.
         miSNSServer.Enabled = mUseServerRadioButton.Checked;
      }

      void mUseServerRadioButton_CheckedChanged(object sender, System.EventArgs e) {
         EnableSNSField();
      }

      /// <summary>
      /// Layout, text and visibility come from the resource file tied to this form's type. The
      /// radio buttons and text box sit inside the group box within the panel, while OK, Cancel and
      /// Help are placed directly on the form.
      /// </summary>
      private void InitializeComponent() {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormiSNSProperties));
         this.mDHCPRadioButton = new System.Windows.Forms.RadioButton();
         this.mBackgroundPanel = new EvteTo.CustomControls.PanelEx();
         this.staticInfo = new System.Windows.Forms.Label();
         this.staticSLPInfo = new System.Windows.Forms.Label();
         this.miSNSPropertiesGroup = new System.Windows.Forms.GroupBox();
         this.miSNSServer = new System.Windows.Forms.TextBox();
         this.mUseServerRadioButton = new System.Windows.Forms.RadioButton();
         this.mCfgSLPButton = new System.Windows.Forms.Button();
         this.mSLPRadioButton = new System.Windows.Forms.RadioButton();
         this.mNoiSNSRadioButton = new System.Windows.Forms.RadioButton();
         this.mHelpButton = new System.Windows.Forms.Button();
         this.mCancelButton = new System.Windows.Forms.Button();
         this.mOKButton = new System.Windows.Forms.Button();
         this.mBackgroundPanel.SuspendLayout();
         this.miSNSPropertiesGroup.SuspendLayout();
         this.SuspendLayout();
         //
         // mDHCPRadioButton
         //
         this.mDHCPRadioButton.AccessibleDescription = resources.GetString("mDHCPRadioButton.AccessibleDescription");
         this.mDHCPRadioButton.AccessibleName = resources.GetString("mDHCPRadioButton.AccessibleName");
         this.mDHCPRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDHCPRadioButton.Anchor")));
         this.mDHCPRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mDHCPRadioButton.Appearance")));
         this.mDHCPRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDHCPRadioButton.BackgroundImage")));
         this.mDHCPRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDHCPRadioButton.CheckAlign")));
         this.mDHCPRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDHCPRadioButton.Dock")));
         this.mDHCPRadioButton.Enabled = ((bool)(resources.GetObject("mDHCPRadioButton.Enabled")));
         this.mDHCPRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mDHCPRadioButton.FlatStyle")));
         this.mDHCPRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mDHCPRadioButton.Font")));
         this.mDHCPRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mDHCPRadioButton.Image")));
         this.mDHCPRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDHCPRadioButton.ImageAlign")));
         this.mDHCPRadioButton.ImageIndex = ((int)(resources.GetObject("mDHCPRadioButton.ImageIndex")));
         this.mDHCPRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDHCPRadioButton.ImeMode")));
         this.mDHCPRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mDHCPRadioButton.Location")));
         this.mDHCPRadioButton.Name = "mDHCPRadioButton";
         this.mDHCPRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDHCPRadioButton.RightToLeft")));
         this.mDHCPRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mDHCPRadioButton.Size")));
         this.mDHCPRadioButton.TabIndex = ((int)(resources.GetObject("mDHCPRadioButton.TabIndex")));
         this.mDHCPRadioButton.Text = resources.GetString("mDHCPRadioButton.Text");
         this.mDHCPRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDHCPRadioButton.TextAlign")));
         this.mDHCPRadioButton.Visible = ((bool)(resources.GetObject("mDHCPRadioButton.Visible")));
         //
         // mBackgroundPanel
         //
         this.mBackgroundPanel.AccessibleDescription = resources.GetString("mBackgroundPanel.AccessibleDescription");
         this.mBackgroundPanel.AccessibleName = resources.GetString("mBackgroundPanel.AccessibleName");
         this.mBackgroundPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBackgroundPanel.Anchor")));
         this.mBackgroundPanel.AutoScroll = ((bool)(resources.GetObject("mBackgroundPanel.AutoScroll")));
         this.mBackgroundPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.AutoScrollMargin")));
         this.mBackgroundPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.AutoScrollMinSize")));
         this.mBackgroundPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBackgroundPanel.BackgroundImage")));
         this.mBackgroundPanel.BorderStyleEx = System.Windows.Forms.Border3DStyle.Raised;
         this.mBackgroundPanel.Controls.Add(this.staticInfo);
         this.mBackgroundPanel.Controls.Add(this.staticSLPInfo);
         this.mBackgroundPanel.Controls.Add(this.miSNSPropertiesGroup);
         this.mBackgroundPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBackgroundPanel.Dock")));
         this.mBackgroundPanel.Enabled = ((bool)(resources.GetObject("mBackgroundPanel.Enabled")));
         this.mBackgroundPanel.Font = ((System.Drawing.Font)(resources.GetObject("mBackgroundPanel.Font")));
         this.mBackgroundPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBackgroundPanel.ImeMode")));
         this.mBackgroundPanel.Location = ((System.Drawing.Point)(resources.GetObject("mBackgroundPanel.Location")));
         this.mBackgroundPanel.Name = "mBackgroundPanel";
         this.mBackgroundPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBackgroundPanel.RightToLeft")));
         this.mBackgroundPanel.Side = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom | System.Windows.Forms.Border3DSide.Middle;
         this.mBackgroundPanel.Size = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.Size")));
         this.mBackgroundPanel.TabIndex = ((int)(resources.GetObject("mBackgroundPanel.TabIndex")));
         this.mBackgroundPanel.Text = resources.GetString("mBackgroundPanel.Text");
         this.mBackgroundPanel.Visible = ((bool)(resources.GetObject("mBackgroundPanel.Visible")));
         //
         // staticInfo
         //
         this.staticInfo.AccessibleDescription = resources.GetString("staticInfo.AccessibleDescription");
         this.staticInfo.AccessibleName = resources.GetString("staticInfo.AccessibleName");
         this.staticInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticInfo.Anchor")));
         this.staticInfo.AutoSize = ((bool)(resources.GetObject("staticInfo.AutoSize")));
         this.staticInfo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticInfo.Dock")));
         this.staticInfo.Enabled = ((bool)(resources.GetObject("staticInfo.Enabled")));
         this.staticInfo.Font = ((System.Drawing.Font)(resources.GetObject("staticInfo.Font")));
         this.staticInfo.Image = ((System.Drawing.Image)(resources.GetObject("staticInfo.Image")));
         this.staticInfo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticInfo.ImageAlign")));
         this.staticInfo.ImageIndex = ((int)(resources.GetObject("staticInfo.ImageIndex")));
         this.staticInfo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticInfo.ImeMode")));
         this.staticInfo.Location = ((System.Drawing.Point)(resources.GetObject("staticInfo.Location")));
         this.staticInfo.Name = "staticInfo";
         this.staticInfo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticInfo.RightToLeft")));
         this.staticInfo.Size = ((System.Drawing.Size)(resources.GetObject("staticInfo.Size")));
         this.staticInfo.TabIndex = ((int)(resources.GetObject("staticInfo.TabIndex")));
         this.staticInfo.Text = resources.GetString("staticInfo.Text");
         this.staticInfo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticInfo.TextAlign")));
         this.staticInfo.Visible = ((bool)(resources.GetObject("staticInfo.Visible")));
         //
         // staticSLPInfo
         //
         this.staticSLPInfo.AccessibleDescription = resources.GetString("staticSLPInfo.AccessibleDescription");
         this.staticSLPInfo.AccessibleName = resources.GetString("staticSLPInfo.AccessibleName");
         this.staticSLPInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSLPInfo.Anchor")));
         this.staticSLPInfo.AutoSize = ((bool)(resources.GetObject("staticSLPInfo.AutoSize")));
         this.staticSLPInfo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSLPInfo.Dock")));
         this.staticSLPInfo.Enabled = ((bool)(resources.GetObject("staticSLPInfo.Enabled")));
         this.staticSLPInfo.Font = ((System.Drawing.Font)(resources.GetObject("staticSLPInfo.Font")));
         this.staticSLPInfo.Image = ((System.Drawing.Image)(resources.GetObject("staticSLPInfo.Image")));
         this.staticSLPInfo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSLPInfo.ImageAlign")));
         this.staticSLPInfo.ImageIndex = ((int)(resources.GetObject("staticSLPInfo.ImageIndex")));
         this.staticSLPInfo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSLPInfo.ImeMode")));
         this.staticSLPInfo.Location = ((System.Drawing.Point)(resources.GetObject("staticSLPInfo.Location")));
         this.staticSLPInfo.Name = "staticSLPInfo";
         this.staticSLPInfo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSLPInfo.RightToLeft")));
         this.staticSLPInfo.Size = ((System.Drawing.Size)(resources.GetObject("staticSLPInfo.Size")));
         this.staticSLPInfo.TabIndex = ((int)(resources.GetObject("staticSLPInfo.TabIndex")));
         this.staticSLPInfo.Text = resources.GetString("staticSLPInfo.Text");
         this.staticSLPInfo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSLPInfo.TextAlign")));
         this.staticSLPInfo.Visible = ((bool)(resources.GetObject("staticSLPInfo.Visible")));
         //
         // miSNSPropertiesGroup
         //
         this.miSNSPropertiesGroup.AccessibleDescription = resources.GetString("miSNSPropertiesGroup.AccessibleDescription");
         this.miSNSPropertiesGroup.AccessibleName = resources.GetString("miSNSPropertiesGroup.AccessibleName");
         this.miSNSPropertiesGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("miSNSPropertiesGroup.Anchor")));
         this.miSNSPropertiesGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("miSNSPropertiesGroup.BackgroundImage")));
         this.miSNSPropertiesGroup.Controls.Add(this.mDHCPRadioButton);
         this.miSNSPropertiesGroup.Controls.Add(this.miSNSServer);
         this.miSNSPropertiesGroup.Controls.Add(this.mUseServerRadioButton);
         this.miSNSPropertiesGroup.Controls.Add(this.mCfgSLPButton);
         this.miSNSPropertiesGroup.Controls.Add(this.mSLPRadioButton);
         this.miSNSPropertiesGroup.Controls.Add(this.mNoiSNSRadioButton);
         this.miSNSPropertiesGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("miSNSPropertiesGroup.Dock")));
         this.miSNSPropertiesGroup.Enabled = ((bool)(resources.GetObject("miSNSPropertiesGroup.Enabled")));
         this.miSNSPropertiesGroup.Font = ((System.Drawing.Font)(resources.GetObject("miSNSPropertiesGroup.Font")));
         this.miSNSPropertiesGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("miSNSPropertiesGroup.ImeMode")));
         this.miSNSPropertiesGroup.Location = ((System.Drawing.Point)(resources.GetObject("miSNSPropertiesGroup.Location")));
         this.miSNSPropertiesGroup.Name = "miSNSPropertiesGroup";
         this.miSNSPropertiesGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("miSNSPropertiesGroup.RightToLeft")));
         this.miSNSPropertiesGroup.Size = ((System.Drawing.Size)(resources.GetObject("miSNSPropertiesGroup.Size")));
         this.miSNSPropertiesGroup.TabIndex = ((int)(resources.GetObject("miSNSPropertiesGroup.TabIndex")));
         this.miSNSPropertiesGroup.TabStop = false;
         this.miSNSPropertiesGroup.Text = resources.GetString("miSNSPropertiesGroup.Text");
         this.miSNSPropertiesGroup.Visible = ((bool)(resources.GetObject("miSNSPropertiesGroup.Visible")));
         //
         // miSNSServer
         //
         this.miSNSServer.AccessibleDescription = resources.GetString("miSNSServer.AccessibleDescription");
         this.miSNSServer.AccessibleName = resources.GetString("miSNSServer.AccessibleName");
         this.miSNSServer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("miSNSServer.Anchor")));
         this.miSNSServer.AutoSize = ((bool)(resources.GetObject("miSNSServer.AutoSize")));
         this.miSNSServer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("miSNSServer.BackgroundImage")));
         this.miSNSServer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("miSNSServer.Dock")));
         this.miSNSServer.Enabled = ((bool)(resources.GetObject("miSNSServer.Enabled")));
         this.miSNSServer.Font = ((System.Drawing.Font)(resources.GetObject("miSNSServer.Font")));
         this.miSNSServer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("miSNSServer.ImeMode")));
         this.miSNSServer.Location = ((System.Drawing.Point)(resources.GetObject("miSNSServer.Location")));
         this.miSNSServer.MaxLength = ((int)(resources.GetObject("miSNSServer.MaxLength")));
         this.miSNSServer.Multiline = ((bool)(resources.GetObject("miSNSServer.Multiline")));
         this.miSNSServer.Name = "miSNSServer";
         this.miSNSServer.PasswordChar = ((char)(resources.GetObject("miSNSServer.PasswordChar")));
         this.miSNSServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("miSNSServer.RightToLeft")));
         this.miSNSServer.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("miSNSServer.ScrollBars")));
         this.miSNSServer.Size = ((System.Drawing.Size)(resources.GetObject("miSNSServer.Size")));
         this.miSNSServer.TabIndex = ((int)(resources.GetObject("miSNSServer.TabIndex")));
         this.miSNSServer.Text = resources.GetString("miSNSServer.Text");
         this.miSNSServer.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("miSNSServer.TextAlign")));
         this.miSNSServer.Visible = ((bool)(resources.GetObject("miSNSServer.Visible")));
         this.miSNSServer.WordWrap = ((bool)(resources.GetObject("miSNSServer.WordWrap")));
         //
         // mUseServerRadioButton
         //
         this.mUseServerRadioButton.AccessibleDescription = resources.GetString("mUseServerRadioButton.AccessibleDescription");
         this.mUseServerRadioButton.AccessibleName = resources.GetString("mUseServerRadioButton.AccessibleName");
         this.mUseServerRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUseServerRadioButton.Anchor")));
         this.mUseServerRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mUseServerRadioButton.Appearance")));
         this.mUseServerRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mUseServerRadioButton.BackgroundImage")));
         this.mUseServerRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUseServerRadioButton.CheckAlign")));
         this.mUseServerRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUseServerRadioButton.Dock")));
         this.mUseServerRadioButton.Enabled = ((bool)(resources.GetObject("mUseServerRadioButton.Enabled")));
         this.mUseServerRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mUseServerRadioButton.FlatStyle")));
         this.mUseServerRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mUseServerRadioButton.Font")));
         this.mUseServerRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mUseServerRadioButton.Image")));
         this.mUseServerRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUseServerRadioButton.ImageAlign")));
         this.mUseServerRadioButton.ImageIndex = ((int)(resources.GetObject("mUseServerRadioButton.ImageIndex")));
         this.mUseServerRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUseServerRadioButton.ImeMode")));
         this.mUseServerRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mUseServerRadioButton.Location")));
         this.mUseServerRadioButton.Name = "mUseServerRadioButton";
         this.mUseServerRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUseServerRadioButton.RightToLeft")));
         this.mUseServerRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mUseServerRadioButton.Size")));
         this.mUseServerRadioButton.TabIndex = ((int)(resources.GetObject("mUseServerRadioButton.TabIndex")));
         this.mUseServerRadioButton.Text = resources.GetString("mUseServerRadioButton.Text");
         this.mUseServerRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUseServerRadioButton.TextAlign")));
         this.mUseServerRadioButton.Visible = ((bool)(resources.GetObject("mUseServerRadioButton.Visible")));
         //
         // mCfgSLPButton
         //
         this.mCfgSLPButton.AccessibleDescription = resources.GetString("mCfgSLPButton.AccessibleDescription");
         this.mCfgSLPButton.AccessibleName = resources.GetString("mCfgSLPButton.AccessibleName");
         this.mCfgSLPButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCfgSLPButton.Anchor")));
         this.mCfgSLPButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCfgSLPButton.BackgroundImage")));
         this.mCfgSLPButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCfgSLPButton.Dock")));
         this.mCfgSLPButton.Enabled = ((bool)(resources.GetObject("mCfgSLPButton.Enabled")));
         this.mCfgSLPButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCfgSLPButton.FlatStyle")));
         this.mCfgSLPButton.Font = ((System.Drawing.Font)(resources.GetObject("mCfgSLPButton.Font")));
         this.mCfgSLPButton.Image = ((System.Drawing.Image)(resources.GetObject("mCfgSLPButton.Image")));
         this.mCfgSLPButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCfgSLPButton.ImageAlign")));
         this.mCfgSLPButton.ImageIndex = ((int)(resources.GetObject("mCfgSLPButton.ImageIndex")));
         this.mCfgSLPButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCfgSLPButton.ImeMode")));
         this.mCfgSLPButton.Location = ((System.Drawing.Point)(resources.GetObject("mCfgSLPButton.Location")));
         this.mCfgSLPButton.Name = "mCfgSLPButton";
         this.mCfgSLPButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCfgSLPButton.RightToLeft")));
         this.mCfgSLPButton.Size = ((System.Drawing.Size)(resources.GetObject("mCfgSLPButton.Size")));
         this.mCfgSLPButton.TabIndex = ((int)(resources.GetObject("mCfgSLPButton.TabIndex")));
         this.mCfgSLPButton.Text = resources.GetString("mCfgSLPButton.Text");
         this.mCfgSLPButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCfgSLPButton.TextAlign")));
         this.mCfgSLPButton.Visible = ((bool)(resources.GetObject("mCfgSLPButton.Visible")));
         //
         // mSLPRadioButton
         //
         this.mSLPRadioButton.AccessibleDescription = resources.GetString("mSLPRadioButton.AccessibleDescription");
         this.mSLPRadioButton.AccessibleName = resources.GetString("mSLPRadioButton.AccessibleName");
         this.mSLPRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSLPRadioButton.Anchor")));
         this.mSLPRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mSLPRadioButton.Appearance")));
         this.mSLPRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mSLPRadioButton.BackgroundImage")));
         this.mSLPRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSLPRadioButton.CheckAlign")));
         this.mSLPRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSLPRadioButton.Dock")));
         this.mSLPRadioButton.Enabled = ((bool)(resources.GetObject("mSLPRadioButton.Enabled")));
         this.mSLPRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mSLPRadioButton.FlatStyle")));
         this.mSLPRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mSLPRadioButton.Font")));
         this.mSLPRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mSLPRadioButton.Image")));
         this.mSLPRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSLPRadioButton.ImageAlign")));
         this.mSLPRadioButton.ImageIndex = ((int)(resources.GetObject("mSLPRadioButton.ImageIndex")));
         this.mSLPRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSLPRadioButton.ImeMode")));
         this.mSLPRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mSLPRadioButton.Location")));
         this.mSLPRadioButton.Name = "mSLPRadioButton";
         this.mSLPRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSLPRadioButton.RightToLeft")));
         this.mSLPRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mSLPRadioButton.Size")));
         this.mSLPRadioButton.TabIndex = ((int)(resources.GetObject("mSLPRadioButton.TabIndex")));
         this.mSLPRadioButton.Text = resources.GetString("mSLPRadioButton.Text");
         this.mSLPRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSLPRadioButton.TextAlign")));
         this.mSLPRadioButton.Visible = ((bool)(resources.GetObject("mSLPRadioButton.Visible")));
         //
         // mNoiSNSRadioButton
         //
         this.mNoiSNSRadioButton.AccessibleDescription = resources.GetString("mNoiSNSRadioButton.AccessibleDescription");
         this.mNoiSNSRadioButton.AccessibleName = resources.GetString("mNoiSNSRadioButton.AccessibleName");
         this.mNoiSNSRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNoiSNSRadioButton.Anchor")));
         this.mNoiSNSRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mNoiSNSRadioButton.Appearance")));
         this.mNoiSNSRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mNoiSNSRadioButton.BackgroundImage")));
         this.mNoiSNSRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNoiSNSRadioButton.CheckAlign")));
         this.mNoiSNSRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNoiSNSRadioButton.Dock")));
         this.mNoiSNSRadioButton.Enabled = ((bool)(resources.GetObject("mNoiSNSRadioButton.Enabled")));
         this.mNoiSNSRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mNoiSNSRadioButton.FlatStyle")));
         this.mNoiSNSRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mNoiSNSRadioButton.Font")));
         this.mNoiSNSRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mNoiSNSRadioButton.Image")));
         this.mNoiSNSRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNoiSNSRadioButton.ImageAlign")));
         this.mNoiSNSRadioButton.ImageIndex = ((int)(resources.GetObject("mNoiSNSRadioButton.ImageIndex")));
         this.mNoiSNSRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNoiSNSRadioButton.ImeMode")));
         this.mNoiSNSRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mNoiSNSRadioButton.Location")));
         this.mNoiSNSRadioButton.Name = "mNoiSNSRadioButton";
         this.mNoiSNSRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNoiSNSRadioButton.RightToLeft")));
         this.mNoiSNSRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mNoiSNSRadioButton.Size")));
         this.mNoiSNSRadioButton.TabIndex = ((int)(resources.GetObject("mNoiSNSRadioButton.TabIndex")));
         this.mNoiSNSRadioButton.Text = resources.GetString("mNoiSNSRadioButton.Text");
         this.mNoiSNSRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNoiSNSRadioButton.TextAlign")));
         this.mNoiSNSRadioButton.Visible = ((bool)(resources.GetObject("mNoiSNSRadioButton.Visible")));
         //
         // mHelpButton
         //
         this.mHelpButton.AccessibleDescription = resources.GetString("mHelpButton.AccessibleDescription");
         this.mHelpButton.AccessibleName = resources.GetString("mHelpButton.AccessibleName");
         this.mHelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHelpButton.Anchor")));
         this.mHelpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mHelpButton.BackgroundImage")));
         this.mHelpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHelpButton.Dock")));
         this.mHelpButton.Enabled = ((bool)(resources.GetObject("mHelpButton.Enabled")));
         this.mHelpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mHelpButton.FlatStyle")));
         this.mHelpButton.Font = ((System.Drawing.Font)(resources.GetObject("mHelpButton.Font")));
         this.mHelpButton.Image = ((System.Drawing.Image)(resources.GetObject("mHelpButton.Image")));
         this.mHelpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHelpButton.ImageAlign")));
         this.mHelpButton.ImageIndex = ((int)(resources.GetObject("mHelpButton.ImageIndex")));
         this.mHelpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHelpButton.ImeMode")));
         this.mHelpButton.Location = ((System.Drawing.Point)(resources.GetObject("mHelpButton.Location")));
         this.mHelpButton.Name = "mHelpButton";
         this.mHelpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHelpButton.RightToLeft")));
         this.mHelpButton.Size = ((System.Drawing.Size)(resources.GetObject("mHelpButton.Size")));
         this.mHelpButton.TabIndex = ((int)(resources.GetObject("mHelpButton.TabIndex")));
         this.mHelpButton.Text = resources.GetString("mHelpButton.Text");
         this.mHelpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHelpButton.TextAlign")));
         this.mHelpButton.Visible = ((bool)(resources.GetObject("mHelpButton.Visible")));
         //
         // mCancelButton
         //
         this.mCancelButton.AccessibleDescription = resources.GetString("mCancelButton.AccessibleDescription");
         this.mCancelButton.AccessibleName = resources.GetString("mCancelButton.AccessibleName");
         this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCancelButton.Anchor")));
         this.mCancelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCancelButton.BackgroundImage")));
         this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mCancelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCancelButton.Dock")));
         this.mCancelButton.Enabled = ((bool)(resources.GetObject("mCancelButton.Enabled")));
         this.mCancelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCancelButton.FlatStyle")));
         this.mCancelButton.Font = ((System.Drawing.Font)(resources.GetObject("mCancelButton.Font")));
         this.mCancelButton.Image = ((System.Drawing.Image)(resources.GetObject("mCancelButton.Image")));
         this.mCancelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCancelButton.ImageAlign")));
         this.mCancelButton.ImageIndex = ((int)(resources.GetObject("mCancelButton.ImageIndex")));
         this.mCancelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCancelButton.ImeMode")));
         this.mCancelButton.Location = ((System.Drawing.Point)(resources.GetObject("mCancelButton.Location")));
         this.mCancelButton.Name = "mCancelButton";
         this.mCancelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCancelButton.RightToLeft")));
         this.mCancelButton.Size = ((System.Drawing.Size)(resources.GetObject("mCancelButton.Size")));
         this.mCancelButton.TabIndex = ((int)(resources.GetObject("mCancelButton.TabIndex")));
         this.mCancelButton.Text = resources.GetString("mCancelButton.Text");
         this.mCancelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCancelButton.TextAlign")));
         this.mCancelButton.Visible = ((bool)(resources.GetObject("mCancelButton.Visible")));
         //
         // mOKButton
         //
         this.mOKButton.AccessibleDescription = resources.GetString("mOKButton.AccessibleDescription");
         this.mOKButton.AccessibleName = resources.GetString("mOKButton.AccessibleName");
         this.mOKButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mOKButton.Anchor")));
         this.mOKButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mOKButton.BackgroundImage")));
         this.mOKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.mOKButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mOKButton.Dock")));
         this.mOKButton.Enabled = ((bool)(resources.GetObject("mOKButton.Enabled")));
         this.mOKButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mOKButton.FlatStyle")));
         this.mOKButton.Font = ((System.Drawing.Font)(resources.GetObject("mOKButton.Font")));
         this.mOKButton.Image = ((System.Drawing.Image)(resources.GetObject("mOKButton.Image")));
         this.mOKButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mOKButton.ImageAlign")));
         this.mOKButton.ImageIndex = ((int)(resources.GetObject("mOKButton.ImageIndex")));
         this.mOKButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mOKButton.ImeMode")));
         this.mOKButton.Location = ((System.Drawing.Point)(resources.GetObject("mOKButton.Location")));
         this.mOKButton.Name = "mOKButton";
         this.mOKButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mOKButton.RightToLeft")));
         this.mOKButton.Size = ((System.Drawing.Size)(resources.GetObject("mOKButton.Size")));
         this.mOKButton.TabIndex = ((int)(resources.GetObject("mOKButton.TabIndex")));
         this.mOKButton.Text = resources.GetString("mOKButton.Text");
         this.mOKButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mOKButton.TextAlign")));
         this.mOKButton.Visible = ((bool)(resources.GetObject("mOKButton.Visible")));
         //
         // FormiSNSProperties
         //
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.mOKButton);
         this.Controls.Add(this.mCancelButton);
         this.Controls.Add(this.mHelpButton);
         this.Controls.Add(this.mBackgroundPanel);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "FormiSNSProperties";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.ShowInTaskbar = false;
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.mBackgroundPanel.ResumeLayout(false);
         this.miSNSPropertiesGroup.ResumeLayout(false);
         this.ResumeLayout(false);
      }

      private void mCfgSLPButton_Click(object sender, EventArgs e) {
         FormSLPProperties slpDlg = new FormSLPProperties();

         // Shown modally with this form as owner, so the iSNS dialog stays blocked until it
         // closes.
         slpDlg.ShowDialog(this);
      }
   }
}
