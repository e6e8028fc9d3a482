/*
 * Edits the CHAP settings of an iSCSI HBA in a dialog. The caller sets InitiatorName and then
 * AuthProps, which copies the object's name, secret and enabled flag into the controls; reading
 * AuthProps writes the control values back into that same object. The constructor chooses a
 * per-target or a global layout, moving the panels and setting the title to match. The enable
 * radio turns the login panel on or off, and the use-initiator-name check either locks the login
 * field to the initiator name or clears it. ValidateForm rejects an empty login name while CHAP is
 * enabled.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;


namespace VpxClient.HostConfig.iSCSIInitiators
{
   /// <summary>
   /// CHAP Authentication settings dialog for iSCSI HBAs
   /// </summary>
   public class FormCHAPAuthentication : FormPropertiesBase
   {
      private EvteTo.CustomControls.PanelEx panel1;
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.Label staticLoginName;
      private System.Windows.Forms.CheckBox mUseInitiatorNameCheck;
      private System.Windows.Forms.TextBox mLoginName;
      private System.Windows.Forms.Label staticCHAPSecret;
      private System.Windows.Forms.TextBox mCHAPSecret;
      private System.Windows.Forms.Panel mBasicPanel;
      private System.Windows.Forms.Panel mTargetNamePanel;
      private System.Windows.Forms.Label staticiScsiTargetName;
      private System.Windows.Forms.ComboBox miScsiTargets;
      private System.Windows.Forms.RadioButton mEnableCHAPRadio;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.RadioButton mDisableCHAPRadio;

      /// <summary>
      /// Holds the object passed to the AuthProps setter, or one created on the first read if none
      /// was set; copies in both directions go through it.
      /// </summary>
      private Vmomi.Host.InternetScsiHba.AuthenticationProperties mAuthProps = null;
      /// <summary>
      /// Shown in the login field while the use-initiator-name check is set, and compared with
      /// ChapName to decide that check.
      /// </summary>
      private string mInitiatorName;
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      public FormCHAPAuthentication()
      {
         InitializeComponent();
         // Only this constructor calls SetDialogDisplayParams; the bool constructor skips it.
         Dialogs.SetDialogDisplayParams( this );
         // Both layouts use the same help ID.
         mHelpID = 1176;
         ShowTargetNamesMode( true );
         // mInitiatorName is still null here, so this call only sets the field's starting enabled
         // state.
         EnableInitiatorField();
         // The handlers are hooked after the initial state is set, so later changes made by
         // InitializeForm do run them.
         mUseInitiatorNameCheck.CheckedChanged += new
            System.EventHandler( this.mUseInitiatorNameCheck_CheckedChanged );
         mEnableCHAPRadio.CheckedChanged +=new 
            EventHandler( this.mEnableCHAPRadio_CheckedChanged );
      }
      /// <summary>
      /// The bShowTargetNames parameter is true for the per target settings
      /// and false for the global ones
      /// </summary>
      /// <param name="bShowTargetNames"></param>
      public FormCHAPAuthentication( bool bShowTargetNames )
      {
         // Same steps as the parameterless constructor, with the layout chosen by the caller. The
         // global layout shrinks the form from its current size, so it must run after
         // InitializeComponent has set ClientSize.
         InitializeComponent();
         mHelpID = 1176;
         ShowTargetNamesMode( bShowTargetNames );
         EnableInitiatorField();
         mUseInitiatorNameCheck.CheckedChanged += new
            System.EventHandler( this.mUseInitiatorNameCheck_CheckedChanged );
         mEnableCHAPRadio.CheckedChanged +=new 
            EventHandler( this.mEnableCHAPRadio_CheckedChanged );
      }
      /// <summary>
      /// Access the authentication properties. 
      /// </summary>
      public Vmomi.Host.InternetScsiHba.AuthenticationProperties AuthProps
      {
         get
         {
            // Every read copies the current control values into mAuthProps. That is the same
            // object given to the setter, so the caller's instance is changed in place.
            InitializeAuthProps(); 
            return mAuthProps;
         }
         set
         {
            // Setting null leaves the controls unchanged, because InitializeForm does nothing
            // then; a later read creates a fresh object from the controls.
            mAuthProps = value;
            InitializeForm();
         }
      }
      /// <summary>
      /// Access to the initiator name 
      /// </summary>
      public string InitiatorName
      {
         get
         {
            return mInitiatorName;
         }
         set
         {
            // Only stores the value. The controls pick it up on the next AuthProps set or the next
            // toggle of the check.
            mInitiatorName = value;
         }
      }
      /// <summary>
         /// Updates the form fields with the current authentication properties
      /// </summary>
      private void
         InitializeForm()
      {
         // With no properties, the controls keep the state the constructor gave them.
         if ( mAuthProps != null )
         {
            mLoginName.Text = mAuthProps.ChapName;
            mCHAPSecret.Text = mAuthProps.ChapSecret;

            // The casts assume ChapAuthEnabled holds a value.
            mDisableCHAPRadio.Checked = 
               !(bool)mAuthProps.ChapAuthEnabled;
            mEnableCHAPRadio.Checked = 
               (bool)mAuthProps.ChapAuthEnabled;
            // Set directly because the enable radio's handler runs only when its state actually
            // changes, and it may already hold this value.
            mBasicPanel.Enabled = (bool)mAuthProps.ChapAuthEnabled;

            // Changing this check fires its handler, which rewrites the login name text.
            // InitiatorName must be assigned before AuthProps, or this comparison sees a null
            // initiator name.
            mUseInitiatorNameCheck.Checked = 
               mAuthProps.ChapName == mInitiatorName;
         }
      }

      /// <summary>
      /// Updates the authentication properties
      /// </summary>
      private void
         InitializeAuthProps()
      {
         if ( mAuthProps == null )
         {
            // When no properties were supplied, a new object is created to receive the form
            // values.
            mAuthProps = new Vmomi.Host.InternetScsiHba.AuthenticationProperties();
         }
         // The disable radio is not read; CHAP counts as enabled only when the enable radio is
         // checked.
         mAuthProps.ChapAuthEnabled = mEnableCHAPRadio.Checked;
         // Copied as shown, including text filled in from the initiator name; only ValidateForm
         // trims it, and only for its check.
         mAuthProps.ChapName = mLoginName.Text;
         // The secret is copied even when CHAP is disabled.
         mAuthProps.ChapSecret = mCHAPSecret.Text;
      }

      /// <summary>
      /// Enables the login name field 
      /// </summary>
      private void
         EnableInitiatorField()
      {
         // The check and the field are inverse: when checked, the field is read-only and holds
         // mInitiatorName, so the stored name equals the initiator name.
         mLoginName.Enabled = 
            !mUseInitiatorNameCheck.Checked;
         if ( mLoginName.Enabled )
         {
            // Unchecking clears the field rather than keeping the initiator name.
            mLoginName.Text = "";
         }
         else
         {
            // The text is refreshed from mInitiatorName only here, so a later InitiatorName change
            // shows after the next toggle or AuthProps set.
            mLoginName.Text = mInitiatorName;
         }
      }

      /// <summary>
      /// Validates the user entered data
      /// </summary>
      /// <returns></returns>
      protected override bool
         ValidateForm()
      {
         // A name is required only while CHAP is enabled, and whitespace alone counts as empty.
         // The secret is not checked.
         if ( mEnableCHAPRadio.Checked &&
            mLoginName.Text.Trim().Length == 0 )
         {
            // Example: with CHAP enabled and a name of three spaces, Trim gives length 0, so this
            // message shows and false is returned.
            Dialogs.ShowError( Resource.GetString( 
               "HostConfig.iSCSIInitiators.CHAPNamePls" ) );
            return false;
         }
         return true;
      }

      /// <summary>
      /// Controls the display of target names panel.
      /// </summary>
      /// <param name="bShowTargetName">True: per target, False: global</param>
      private void
         ShowTargetNamesMode( bool bShowTargetName )
      {
         // Hiding the target panel does not reclaim its space, so each branch positions the basic
         // panel and the disable radio by hand.
         mTargetNamePanel.Visible = bShowTargetName;
         if ( bShowTargetName )
         {
            // In per-target mode the basic panel sits 8 pixels below the target panel, so a
            // 40-pixel panel puts it at Y 48. The disable radio then goes 4 pixels below the basic
            // panel.
            mBasicPanel.Location = new Point( 24, 
               mTargetNamePanel.Height + 8 );
            // The title comes from localized resources, with one string for each mode.
            this.Text = VpxClient.Common.Localization.Resource.GetString( 
               "HostConfig.iSCSIInitiators.CustCHAPAuth" );
            mDisableCHAPRadio.Location = new Point( 8, 
               mBasicPanel.Location.Y + mBasicPanel.Size.Height + 4);
         }
         else
         {
            // In global mode the target panel is hidden, so the form shrinks by its height plus 4.
            // A 40-pixel panel takes 44 off.
            mBasicPanel.Location = new Point( 24, 64 );
            // Each call subtracts again, so calling ShowTargetNamesMode(false) twice on one form
            // would shrink it twice.
            Size = new Size(Size.Width, Size.Height - 
               mTargetNamePanel.Height - 4 );
            this.Text = VpxClient.Common.Localization.Resource.GetString( 
               "HostConfig.iSCSIInitiators.CHAPAuth" );
            // The same 4-pixel rule as the per-target branch: with the basic panel at Y 64 and,
            // say, 60 pixels high, the radio lands at Y 128.
            mDisableCHAPRadio.Location = new Point( 8, 
               mBasicPanel.Location.Y + mBasicPanel.Size.Height + 4);
         }
      }

      /// <summary>
      /// Disposes the designer's component container only when called with disposing true, then
      /// passes the call to the base class.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if(disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }


      #region Designer Generated

      /// <summary>
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
          System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormCHAPAuthentication));
          this.panel1 = new EvteTo.CustomControls.PanelEx();
          this.groupBox1 = new System.Windows.Forms.GroupBox();
          this.mDisableCHAPRadio = new System.Windows.Forms.RadioButton();
          this.label1 = new System.Windows.Forms.Label();
          this.mEnableCHAPRadio = new System.Windows.Forms.RadioButton();
          this.mTargetNamePanel = new System.Windows.Forms.Panel();
          this.miScsiTargets = new System.Windows.Forms.ComboBox();
          this.staticiScsiTargetName = new System.Windows.Forms.Label();
          this.mBasicPanel = new System.Windows.Forms.Panel();
          this.mCHAPSecret = new System.Windows.Forms.TextBox();
          this.staticCHAPSecret = new System.Windows.Forms.Label();
          this.mLoginName = new System.Windows.Forms.TextBox();
          this.mUseInitiatorNameCheck = new System.Windows.Forms.CheckBox();
          this.staticLoginName = new System.Windows.Forms.Label();
          this.panel1.SuspendLayout();
          this.groupBox1.SuspendLayout();
          this.mTargetNamePanel.SuspendLayout();
          this.mBasicPanel.SuspendLayout();
          this.SuspendLayout();
          // 
          // panel1
          // 
          this.panel1.AccessibleDescription = resources.GetString("panel1.AccessibleDescription");
          this.panel1.AccessibleName = resources.GetString("panel1.AccessibleName");
          this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
          this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
          this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
          this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
          this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
          this.panel1.BorderStyleEx = System.Windows.Forms.Border3DStyle.Raised;
          this.panel1.Controls.Add(this.groupBox1);
          this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
          this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
          this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
          this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
          this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
          this.panel1.Name = "panel1";
          this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
          this.panel1.Side = System.Windows.Forms.Border3DSide.All;
          this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
          this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
          this.panel1.Text = resources.GetString("panel1.Text");
          this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
          // 
          // groupBox1
          // 
          this.groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
          this.groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
          this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
          this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
          this.groupBox1.Controls.Add(this.mDisableCHAPRadio);
          this.groupBox1.Controls.Add(this.label1);
          this.groupBox1.Controls.Add(this.mEnableCHAPRadio);
          this.groupBox1.Controls.Add(this.mTargetNamePanel);
          this.groupBox1.Controls.Add(this.mBasicPanel);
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
          // mDisableCHAPRadio
          // 
          this.mDisableCHAPRadio.AccessibleDescription = resources.GetString("mDisableCHAPRadio.AccessibleDescription");
          this.mDisableCHAPRadio.AccessibleName = resources.GetString("mDisableCHAPRadio.AccessibleName");
          this.mDisableCHAPRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDisableCHAPRadio.Anchor")));
          this.mDisableCHAPRadio.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mDisableCHAPRadio.Appearance")));
          this.mDisableCHAPRadio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDisableCHAPRadio.BackgroundImage")));
          this.mDisableCHAPRadio.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDisableCHAPRadio.CheckAlign")));
          this.mDisableCHAPRadio.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDisableCHAPRadio.Dock")));
          this.mDisableCHAPRadio.Enabled = ((bool)(resources.GetObject("mDisableCHAPRadio.Enabled")));
          this.mDisableCHAPRadio.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mDisableCHAPRadio.FlatStyle")));
          this.mDisableCHAPRadio.Font = ((System.Drawing.Font)(resources.GetObject("mDisableCHAPRadio.Font")));
          this.mDisableCHAPRadio.Image = ((System.Drawing.Image)(resources.GetObject("mDisableCHAPRadio.Image")));
          this.mDisableCHAPRadio.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDisableCHAPRadio.ImageAlign")));
          this.mDisableCHAPRadio.ImageIndex = ((int)(resources.GetObject("mDisableCHAPRadio.ImageIndex")));
          this.mDisableCHAPRadio.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDisableCHAPRadio.ImeMode")));
          this.mDisableCHAPRadio.Location = ((System.Drawing.Point)(resources.GetObject("mDisableCHAPRadio.Location")));
          this.mDisableCHAPRadio.Name = "mDisableCHAPRadio";
          this.mDisableCHAPRadio.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDisableCHAPRadio.RightToLeft")));
          this.mDisableCHAPRadio.Size = ((System.Drawing.Size)(resources.GetObject("mDisableCHAPRadio.Size")));
          this.mDisableCHAPRadio.TabIndex = ((int)(resources.GetObject("mDisableCHAPRadio.TabIndex")));
          this.mDisableCHAPRadio.Text = resources.GetString("mDisableCHAPRadio.Text");
          this.mDisableCHAPRadio.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDisableCHAPRadio.TextAlign")));
          this.mDisableCHAPRadio.Visible = ((bool)(resources.GetObject("mDisableCHAPRadio.Visible")));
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
          // mEnableCHAPRadio
          // 
          this.mEnableCHAPRadio.AccessibleDescription = resources.GetString("mEnableCHAPRadio.AccessibleDescription");
          this.mEnableCHAPRadio.AccessibleName = resources.GetString("mEnableCHAPRadio.AccessibleName");
          this.mEnableCHAPRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mEnableCHAPRadio.Anchor")));
          this.mEnableCHAPRadio.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mEnableCHAPRadio.Appearance")));
          this.mEnableCHAPRadio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mEnableCHAPRadio.BackgroundImage")));
          this.mEnableCHAPRadio.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnableCHAPRadio.CheckAlign")));
          this.mEnableCHAPRadio.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mEnableCHAPRadio.Dock")));
          this.mEnableCHAPRadio.Enabled = ((bool)(resources.GetObject("mEnableCHAPRadio.Enabled")));
          this.mEnableCHAPRadio.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mEnableCHAPRadio.FlatStyle")));
          this.mEnableCHAPRadio.Font = ((System.Drawing.Font)(resources.GetObject("mEnableCHAPRadio.Font")));
          this.mEnableCHAPRadio.Image = ((System.Drawing.Image)(resources.GetObject("mEnableCHAPRadio.Image")));
          this.mEnableCHAPRadio.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnableCHAPRadio.ImageAlign")));
          this.mEnableCHAPRadio.ImageIndex = ((int)(resources.GetObject("mEnableCHAPRadio.ImageIndex")));
          this.mEnableCHAPRadio.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mEnableCHAPRadio.ImeMode")));
          this.mEnableCHAPRadio.Location = ((System.Drawing.Point)(resources.GetObject("mEnableCHAPRadio.Location")));
          this.mEnableCHAPRadio.Name = "mEnableCHAPRadio";
          this.mEnableCHAPRadio.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mEnableCHAPRadio.RightToLeft")));
          this.mEnableCHAPRadio.Size = ((System.Drawing.Size)(resources.GetObject("mEnableCHAPRadio.Size")));
          this.mEnableCHAPRadio.TabIndex = ((int)(resources.GetObject("mEnableCHAPRadio.TabIndex")));
          this.mEnableCHAPRadio.Text = resources.GetString("mEnableCHAPRadio.Text");
          this.mEnableCHAPRadio.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnableCHAPRadio.TextAlign")));
          this.mEnableCHAPRadio.Visible = ((bool)(resources.GetObject("mEnableCHAPRadio.Visible")));
          // 
          // mTargetNamePanel
          // 
          this.mTargetNamePanel.AccessibleDescription = resources.GetString("mTargetNamePanel.AccessibleDescription");
          this.mTargetNamePanel.AccessibleName = resources.GetString("mTargetNamePanel.AccessibleName");
          this.mTargetNamePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTargetNamePanel.Anchor")));
          this.mTargetNamePanel.AutoScroll = ((bool)(resources.GetObject("mTargetNamePanel.AutoScroll")));
          this.mTargetNamePanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mTargetNamePanel.AutoScrollMargin")));
          this.mTargetNamePanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mTargetNamePanel.AutoScrollMinSize")));
          this.mTargetNamePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTargetNamePanel.BackgroundImage")));
          this.mTargetNamePanel.Controls.Add(this.miScsiTargets);
          this.mTargetNamePanel.Controls.Add(this.staticiScsiTargetName);
          this.mTargetNamePanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTargetNamePanel.Dock")));
          this.mTargetNamePanel.Enabled = ((bool)(resources.GetObject("mTargetNamePanel.Enabled")));
          this.mTargetNamePanel.Font = ((System.Drawing.Font)(resources.GetObject("mTargetNamePanel.Font")));
          this.mTargetNamePanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTargetNamePanel.ImeMode")));
          this.mTargetNamePanel.Location = ((System.Drawing.Point)(resources.GetObject("mTargetNamePanel.Location")));
          this.mTargetNamePanel.Name = "mTargetNamePanel";
          this.mTargetNamePanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTargetNamePanel.RightToLeft")));
          this.mTargetNamePanel.Size = ((System.Drawing.Size)(resources.GetObject("mTargetNamePanel.Size")));
          this.mTargetNamePanel.TabIndex = ((int)(resources.GetObject("mTargetNamePanel.TabIndex")));
          this.mTargetNamePanel.Text = resources.GetString("mTargetNamePanel.Text");
          this.mTargetNamePanel.Visible = ((bool)(resources.GetObject("mTargetNamePanel.Visible")));
          // 
          // miScsiTargets
          // 
          this.miScsiTargets.AccessibleDescription = resources.GetString("miScsiTargets.AccessibleDescription");
          this.miScsiTargets.AccessibleName = resources.GetString("miScsiTargets.AccessibleName");
          this.miScsiTargets.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("miScsiTargets.Anchor")));
          this.miScsiTargets.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("miScsiTargets.BackgroundImage")));
          this.miScsiTargets.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("miScsiTargets.Dock")));
          this.miScsiTargets.Enabled = ((bool)(resources.GetObject("miScsiTargets.Enabled")));
          this.miScsiTargets.Font = ((System.Drawing.Font)(resources.GetObject("miScsiTargets.Font")));
          this.miScsiTargets.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("miScsiTargets.ImeMode")));
          this.miScsiTargets.IntegralHeight = ((bool)(resources.GetObject("miScsiTargets.IntegralHeight")));
          this.miScsiTargets.ItemHeight = ((int)(resources.GetObject("miScsiTargets.ItemHeight")));
          this.miScsiTargets.Location = ((System.Drawing.Point)(resources.GetObject("miScsiTargets.Location")));
          this.miScsiTargets.MaxDropDownItems = ((int)(resources.GetObject("miScsiTargets.MaxDropDownItems")));
          this.miScsiTargets.MaxLength = ((int)(resources.GetObject("miScsiTargets.MaxLength")));
          this.miScsiTargets.Name = "miScsiTargets";
          this.miScsiTargets.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("miScsiTargets.RightToLeft")));
          this.miScsiTargets.Size = ((System.Drawing.Size)(resources.GetObject("miScsiTargets.Size")));
          this.miScsiTargets.TabIndex = ((int)(resources.GetObject("miScsiTargets.TabIndex")));
          this.miScsiTargets.Text = resources.GetString("miScsiTargets.Text");
          this.miScsiTargets.Visible = ((bool)(resources.GetObject("miScsiTargets.Visible")));
          // 
          // staticiScsiTargetName
          // 
          this.staticiScsiTargetName.AccessibleDescription = resources.GetString("staticiScsiTargetName.AccessibleDescription");
          this.staticiScsiTargetName.AccessibleName = resources.GetString("staticiScsiTargetName.AccessibleName");
          this.staticiScsiTargetName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticiScsiTargetName.Anchor")));
          this.staticiScsiTargetName.AutoSize = ((bool)(resources.GetObject("staticiScsiTargetName.AutoSize")));
          this.staticiScsiTargetName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticiScsiTargetName.Dock")));
          this.staticiScsiTargetName.Enabled = ((bool)(resources.GetObject("staticiScsiTargetName.Enabled")));
          this.staticiScsiTargetName.Font = ((System.Drawing.Font)(resources.GetObject("staticiScsiTargetName.Font")));
          this.staticiScsiTargetName.Image = ((System.Drawing.Image)(resources.GetObject("staticiScsiTargetName.Image")));
          this.staticiScsiTargetName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticiScsiTargetName.ImageAlign")));
          this.staticiScsiTargetName.ImageIndex = ((int)(resources.GetObject("staticiScsiTargetName.ImageIndex")));
          this.staticiScsiTargetName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticiScsiTargetName.ImeMode")));
          this.staticiScsiTargetName.Location = ((System.Drawing.Point)(resources.GetObject("staticiScsiTargetName.Location")));
          this.staticiScsiTargetName.Name = "staticiScsiTargetName";
          this.staticiScsiTargetName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticiScsiTargetName.RightToLeft")));
          this.staticiScsiTargetName.Size = ((System.Drawing.Size)(resources.GetObject("staticiScsiTargetName.Size")));
          this.staticiScsiTargetName.TabIndex = ((int)(resources.GetObject("staticiScsiTargetName.TabIndex")));
          this.staticiScsiTargetName.Text = resources.GetString("staticiScsiTargetName.Text");
          this.staticiScsiTargetName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticiScsiTargetName.TextAlign")));
          this.staticiScsiTargetName.Visible = ((bool)(resources.GetObject("staticiScsiTargetName.Visible")));
          // 
          // mBasicPanel
          // 
          this.mBasicPanel.AccessibleDescription = resources.GetString("mBasicPanel.AccessibleDescription");
          this.mBasicPanel.AccessibleName = resources.GetString("mBasicPanel.AccessibleName");
          this.mBasicPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBasicPanel.Anchor")));
          this.mBasicPanel.AutoScroll = ((bool)(resources.GetObject("mBasicPanel.AutoScroll")));
          this.mBasicPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mBasicPanel.AutoScrollMargin")));
          this.mBasicPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mBasicPanel.AutoScrollMinSize")));
          this.mBasicPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBasicPanel.BackgroundImage")));
          this.mBasicPanel.Controls.Add(this.mCHAPSecret);
          this.mBasicPanel.Controls.Add(this.staticCHAPSecret);
          this.mBasicPanel.Controls.Add(this.mLoginName);
          this.mBasicPanel.Controls.Add(this.mUseInitiatorNameCheck);
          this.mBasicPanel.Controls.Add(this.staticLoginName);
          this.mBasicPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBasicPanel.Dock")));
          this.mBasicPanel.Enabled = ((bool)(resources.GetObject("mBasicPanel.Enabled")));
          this.mBasicPanel.Font = ((System.Drawing.Font)(resources.GetObject("mBasicPanel.Font")));
          this.mBasicPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBasicPanel.ImeMode")));
          this.mBasicPanel.Location = ((System.Drawing.Point)(resources.GetObject("mBasicPanel.Location")));
          this.mBasicPanel.Name = "mBasicPanel";
          this.mBasicPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBasicPanel.RightToLeft")));
          this.mBasicPanel.Size = ((System.Drawing.Size)(resources.GetObject("mBasicPanel.Size")));
          this.mBasicPanel.TabIndex = ((int)(resources.GetObject("mBasicPanel.TabIndex")));
          this.mBasicPanel.Text = resources.GetString("mBasicPanel.Text");
          this.mBasicPanel.Visible = ((bool)(resources.GetObject("mBasicPanel.Visible")));
          // 
          // mCHAPSecret
          // 
          this.mCHAPSecret.AccessibleDescription = resources.GetString("mCHAPSecret.AccessibleDescription");
          this.mCHAPSecret.AccessibleName = resources.GetString("mCHAPSecret.AccessibleName");
          this.mCHAPSecret.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCHAPSecret.Anchor")));
          this.mCHAPSecret.AutoSize = ((bool)(resources.GetObject("mCHAPSecret.AutoSize")));
          this.mCHAPSecret.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCHAPSecret.BackgroundImage")));
          this.mCHAPSecret.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCHAPSecret.Dock")));
          this.mCHAPSecret.Enabled = ((bool)(resources.GetObject("mCHAPSecret.Enabled")));
          this.mCHAPSecret.Font = ((System.Drawing.Font)(resources.GetObject("mCHAPSecret.Font")));
          this.mCHAPSecret.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCHAPSecret.ImeMode")));
          this.mCHAPSecret.Location = ((System.Drawing.Point)(resources.GetObject("mCHAPSecret.Location")));
          this.mCHAPSecret.MaxLength = ((int)(resources.GetObject("mCHAPSecret.MaxLength")));
          this.mCHAPSecret.Multiline = ((bool)(resources.GetObject("mCHAPSecret.Multiline")));
          this.mCHAPSecret.Name = "mCHAPSecret";
          this.mCHAPSecret.PasswordChar = ((char)(resources.GetObject("mCHAPSecret.PasswordChar")));
          this.mCHAPSecret.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCHAPSecret.RightToLeft")));
          this.mCHAPSecret.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mCHAPSecret.ScrollBars")));
          this.mCHAPSecret.Size = ((System.Drawing.Size)(resources.GetObject("mCHAPSecret.Size")));
          this.mCHAPSecret.TabIndex = ((int)(resources.GetObject("mCHAPSecret.TabIndex")));
          this.mCHAPSecret.Text = resources.GetString("mCHAPSecret.Text");
          this.mCHAPSecret.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mCHAPSecret.TextAlign")));
          this.mCHAPSecret.Visible = ((bool)(resources.GetObject("mCHAPSecret.Visible")));
          this.mCHAPSecret.WordWrap = ((bool)(resources.GetObject("mCHAPSecret.WordWrap")));
          // 
          // staticCHAPSecret
          // 
          this.staticCHAPSecret.AccessibleDescription = resources.GetString("staticCHAPSecret.AccessibleDescription");
          this.staticCHAPSecret.AccessibleName = resources.GetString("staticCHAPSecret.AccessibleName");
          this.staticCHAPSecret.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticCHAPSecret.Anchor")));
          this.staticCHAPSecret.AutoSize = ((bool)(resources.GetObject("staticCHAPSecret.AutoSize")));
          this.staticCHAPSecret.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticCHAPSecret.Dock")));
          this.staticCHAPSecret.Enabled = ((bool)(resources.GetObject("staticCHAPSecret.Enabled")));
          this.staticCHAPSecret.Font = ((System.Drawing.Font)(resources.GetObject("staticCHAPSecret.Font")));
          this.staticCHAPSecret.Image = ((System.Drawing.Image)(resources.GetObject("staticCHAPSecret.Image")));
          this.staticCHAPSecret.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCHAPSecret.ImageAlign")));
          this.staticCHAPSecret.ImageIndex = ((int)(resources.GetObject("staticCHAPSecret.ImageIndex")));
          this.staticCHAPSecret.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticCHAPSecret.ImeMode")));
          this.staticCHAPSecret.Location = ((System.Drawing.Point)(resources.GetObject("staticCHAPSecret.Location")));
          this.staticCHAPSecret.Name = "staticCHAPSecret";
          this.staticCHAPSecret.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticCHAPSecret.RightToLeft")));
          this.staticCHAPSecret.Size = ((System.Drawing.Size)(resources.GetObject("staticCHAPSecret.Size")));
          this.staticCHAPSecret.TabIndex = ((int)(resources.GetObject("staticCHAPSecret.TabIndex")));
          this.staticCHAPSecret.Text = resources.GetString("staticCHAPSecret.Text");
          this.staticCHAPSecret.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCHAPSecret.TextAlign")));
          this.staticCHAPSecret.Visible = ((bool)(resources.GetObject("staticCHAPSecret.Visible")));
          // 
          // mLoginName
          // 
          this.mLoginName.AccessibleDescription = resources.GetString("mLoginName.AccessibleDescription");
          this.mLoginName.AccessibleName = resources.GetString("mLoginName.AccessibleName");
          this.mLoginName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLoginName.Anchor")));
          this.mLoginName.AutoSize = ((bool)(resources.GetObject("mLoginName.AutoSize")));
          this.mLoginName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mLoginName.BackgroundImage")));
          this.mLoginName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLoginName.Dock")));
          this.mLoginName.Enabled = ((bool)(resources.GetObject("mLoginName.Enabled")));
          this.mLoginName.Font = ((System.Drawing.Font)(resources.GetObject("mLoginName.Font")));
          this.mLoginName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLoginName.ImeMode")));
          this.mLoginName.Location = ((System.Drawing.Point)(resources.GetObject("mLoginName.Location")));
          this.mLoginName.MaxLength = ((int)(resources.GetObject("mLoginName.MaxLength")));
          this.mLoginName.Multiline = ((bool)(resources.GetObject("mLoginName.Multiline")));
          this.mLoginName.Name = "mLoginName";
          this.mLoginName.PasswordChar = ((char)(resources.GetObject("mLoginName.PasswordChar")));
          this.mLoginName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLoginName.RightToLeft")));
          this.mLoginName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mLoginName.ScrollBars")));
          this.mLoginName.Size = ((System.Drawing.Size)(resources.GetObject("mLoginName.Size")));
          this.mLoginName.TabIndex = ((int)(resources.GetObject("mLoginName.TabIndex")));
          this.mLoginName.Text = resources.GetString("mLoginName.Text");
          this.mLoginName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mLoginName.TextAlign")));
          this.mLoginName.Visible = ((bool)(resources.GetObject("mLoginName.Visible")));
          this.mLoginName.WordWrap = ((bool)(resources.GetObject("mLoginName.WordWrap")));
          // 
          // mUseInitiatorNameCheck
          // 
          this.mUseInitiatorNameCheck.AccessibleDescription = resources.GetString("mUseInitiatorNameCheck.AccessibleDescription");
          this.mUseInitiatorNameCheck.AccessibleName = resources.GetString("mUseInitiatorNameCheck.AccessibleName");
          this.mUseInitiatorNameCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUseInitiatorNameCheck.Anchor")));
          this.mUseInitiatorNameCheck.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mUseInitiatorNameCheck.Appearance")));
          this.mUseInitiatorNameCheck.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mUseInitiatorNameCheck.BackgroundImage")));
          this.mUseInitiatorNameCheck.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUseInitiatorNameCheck.CheckAlign")));
          this.mUseInitiatorNameCheck.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUseInitiatorNameCheck.Dock")));
          this.mUseInitiatorNameCheck.Enabled = ((bool)(resources.GetObject("mUseInitiatorNameCheck.Enabled")));
          this.mUseInitiatorNameCheck.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mUseInitiatorNameCheck.FlatStyle")));
          this.mUseInitiatorNameCheck.Font = ((System.Drawing.Font)(resources.GetObject("mUseInitiatorNameCheck.Font")));
          this.mUseInitiatorNameCheck.Image = ((System.Drawing.Image)(resources.GetObject("mUseInitiatorNameCheck.Image")));
          this.mUseInitiatorNameCheck.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUseInitiatorNameCheck.ImageAlign")));
          this.mUseInitiatorNameCheck.ImageIndex = ((int)(resources.GetObject("mUseInitiatorNameCheck.ImageIndex")));
          this.mUseInitiatorNameCheck.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUseInitiatorNameCheck.ImeMode")));
          this.mUseInitiatorNameCheck.Location = ((System.Drawing.Point)(resources.GetObject("mUseInitiatorNameCheck.Location")));
          this.mUseInitiatorNameCheck.Name = "mUseInitiatorNameCheck";
          this.mUseInitiatorNameCheck.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUseInitiatorNameCheck.RightToLeft")));
          this.mUseInitiatorNameCheck.Size = ((System.Drawing.Size)(resources.GetObject("mUseInitiatorNameCheck.Size")));
          this.mUseInitiatorNameCheck.TabIndex = ((int)(resources.GetObject("mUseInitiatorNameCheck.TabIndex")));
          this.mUseInitiatorNameCheck.Text = resources.GetString("mUseInitiatorNameCheck.Text");
          this.mUseInitiatorNameCheck.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUseInitiatorNameCheck.TextAlign")));
          this.mUseInitiatorNameCheck.Visible = ((bool)(resources.GetObject("mUseInitiatorNameCheck.Visible")));
          // 
          // staticLoginName
          // 
          this.staticLoginName.AccessibleDescription = resources.GetString("staticLoginName.AccessibleDescription");
          this.staticLoginName.AccessibleName = resources.GetString("staticLoginName.AccessibleName");
          this.staticLoginName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLoginName.Anchor")));
          this.staticLoginName.AutoSize = ((bool)(resources.GetObject("staticLoginName.AutoSize")));
          this.staticLoginName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLoginName.Dock")));
          this.staticLoginName.Enabled = ((bool)(resources.GetObject("staticLoginName.Enabled")));
          this.staticLoginName.Font = ((System.Drawing.Font)(resources.GetObject("staticLoginName.Font")));
          this.staticLoginName.Image = ((System.Drawing.Image)(resources.GetObject("staticLoginName.Image")));
          this.staticLoginName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLoginName.ImageAlign")));
          this.staticLoginName.ImageIndex = ((int)(resources.GetObject("staticLoginName.ImageIndex")));
          this.staticLoginName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLoginName.ImeMode")));
          this.staticLoginName.Location = ((System.Drawing.Point)(resources.GetObject("staticLoginName.Location")));
          this.staticLoginName.Name = "staticLoginName";
          this.staticLoginName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLoginName.RightToLeft")));
          this.staticLoginName.Size = ((System.Drawing.Size)(resources.GetObject("staticLoginName.Size")));
          this.staticLoginName.TabIndex = ((int)(resources.GetObject("staticLoginName.TabIndex")));
          this.staticLoginName.Text = resources.GetString("staticLoginName.Text");
          this.staticLoginName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLoginName.TextAlign")));
          this.staticLoginName.Visible = ((bool)(resources.GetObject("staticLoginName.Visible")));
          // 
          // FormCHAPAuthentication
          // 
          this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
          this.AccessibleName = resources.GetString("$this.AccessibleName");
          this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
          this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
          this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
          this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
          this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
          this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
          this.Controls.Add(this.panel1);
          this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
          this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
          this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
          this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
          this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
          this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
          this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
          this.Name = "FormCHAPAuthentication";
          this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
          this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
          this.Text = resources.GetString("$this.Text");
          this.panel1.ResumeLayout(false);
          this.groupBox1.ResumeLayout(false);
          this.mTargetNamePanel.ResumeLayout(false);
          this.mBasicPanel.ResumeLayout(false);
          this.ResumeLayout(false);

      }
      #endregion
      /// <summary>
      /// Enables login name field based on initiatorname checkbox
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void mUseInitiatorNameCheck_CheckedChanged(object sender, 
         System.EventArgs e)
      {
         // Runs on user clicks and also when InitializeForm changes the check, since the handler
         // is attached before AuthProps can be set.
         EnableInitiatorField();
      }

      /// <summary>
      /// Enables UI
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void mEnableCHAPRadio_CheckedChanged( object sender, 
         System.EventArgs e )
      {
         // The enable and disable radios share a group, so this one handler covers both
         // directions.
         mBasicPanel.Enabled = mEnableCHAPRadio.Checked;
      }
   }
}
