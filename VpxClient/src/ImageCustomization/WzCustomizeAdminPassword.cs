/*
 * A wizard page that edits the administrator password and automatic-logon settings of a Sysprep
 * customization identity. OnActivate fills the two password boxes and the logon controls from the
 * wizard's shared spec. ValidateData checks the entries, encrypts a changed password with a key
 * fetched from the server's customization spec manager, and writes the password, the logon
 * settings and the key back into that spec. AddSummaryItems lists the choices for the wizard's
 * summary. The m_pwChanged flag decides whether the box holds plain text that still needs
 * encrypting, and any assignment to the password box sets it through TextChanged, so each step
 * that writes the box must put the flag right afterwards.
 */
using System;
using System.Windows.Forms;

using VpxClient.TocWizard;
using VpxClient.Common.Util;
using VpxClient.Common.Localization;

using CryptoSupport;
using VirtualInfrastructure;

namespace VpxClient.ImageCustomization
{
   using TocWizard = VpxClient.TocWizard.TocWizard;
   using Utils = VirtualInfrastructure.Utils;

	/// <summary>
	/// Casts the wizard to WzCustomize and the spec identity to Sysprep, so it only works inside
	/// that wizard with a Sysprep identity.
	/// </summary>
	public class WzCustomizeAdminPassword : TocWzPage
	{
      private System.Windows.Forms.Label headerlabel;
      private System.Windows.Forms.TextBox mTxtConfirmPassword;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.TextBox mTxtPassword;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.CheckBox mAutoLogon;
      private System.Windows.Forms.NumericUpDown mLogonCount;
      private System.Windows.Forms.Label mTimesLabel;
      private System.ComponentModel.Container components = null;

      //Tracks whether password has been modified by user
      private bool m_pwChanged = false;

		/// <summary>
		/// The title also serves as the table-of-contents entry and as the caption of this page's
		/// error dialogs.
		/// </summary>
		public WzCustomizeAdminPassword(TocWizard wizard) : base(wizard)
		{
			InitializeComponent();
         
         mTitle = Resource.GetString("ImageCustomization.WzCustomizeAdminPassword.Title");
         mSubtitle = Resource.GetString("ImageCustomization.WzCustomizeAdminPassword.SubTitle");
         mTocEntry = mTitle;
         mPageContextID = 1114;
		}

		override public void OnActivate()
		{
         // Reset first so a failed spec read leaves automatic logon off.
         mAutoLogon.Checked = false;
         mLogonCount.Enabled = false;
         mTimesLabel.Enabled = false;

         WzCustomize wizard = (WzCustomize)mWizard;
         // The cast sits outside the try, so only failures while reading the identity's fields
         // reach the error dialog.
         Vmomi.Vm.Customization.Sysprep idSpec = (Vmomi.Vm.Customization.Sysprep)wizard.SpecData.Identity;
         try
         {
            mTxtPassword.Text = idSpec.GuiUnattended.Password.Value;
            mTxtConfirmPassword.Text = mTxtPassword.Text;
            // Assigning Text fires TextChanged, which sets m_pwChanged to true, so the flag is
            // restored from the spec afterwards; a stored encrypted value then stays
            // unencrypted-flagged false and is not encrypted twice.
            m_pwChanged = idSpec.GuiUnattended.Password.PlainText;
            
            mAutoLogon.Checked = idSpec.GuiUnattended.AutoLogon;
            if (mAutoLogon.Checked) {
               // NumericUpDown rejects values below its minimum of 1, so a stored count of 0 with
               // logon on throws here and lands in the catch after the password boxes were already
               // filled.
               mLogonCount.Value = idSpec.GuiUnattended.AutoLogonCount;
               mLogonCount.Enabled = true;
               mTimesLabel.Enabled = true;
            }
         } 
         catch (Exception exc)
         {
            Helper.ConsumeException(exc);
            Dialogs.ShowError(Resource.GetString("ImageCustomization.WzCustomize.ErrorReadingSpec"), mTitle);
         }

         mTxtPassword.Focus();

		}



      /// <summary>
      /// Returns Invalid, keeping the user on the page, for mismatched entries, a declined blank
      /// password or a failed encryption; otherwise it commits every field to the spec.
      /// </summary>
      public override TocWizard.PageValidationResult ValidateData() {
         // Checked before the blank test, so the blank warning only appears for matching entries.
         if (mTxtPassword.Text != mTxtConfirmPassword.Text) {
            Dialogs.ShowError(Resource.GetString("ImageCustomization.WzCustomizeAdminPassword.PasswordsDontMatch"), Resource.GetString("ImageCustomization.WzCustomizeAdminPassword.Title"));            return TocWizard.PageValidationResult.Invalid;
         }

         if (mTxtPassword.Text.Trim() == "") {
            if (Dialogs.ShowWarning(Resource.GetString("ImageCustomization.WzCustomizeAdminPassword.BlankPasswordWarning"), VpxClient.Common.Localization.Resource.GetString("Common.Util.Warning"), MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.No)
               return TocWizard.PageValidationResult.Invalid;
            else {
               // An accepted blank entry is stored as "*"; this assignment also marks the password
               // changed, so it gets encrypted below.
               mTxtPassword.Text = "*";
               mTxtConfirmPassword.Text = "*";
            }
         }

         SbyteArray key = null;
         // The flag is true after typing, after a blank entry became "*", or when the loaded spec
         // held plain text; otherwise the box already holds an encrypted value and is written back
         // unchanged.
         if(m_pwChanged) {
            try {
               Vmomi.ServiceInstanceContent si = VpxClient.Common.Globals.Vmomi.ServiceContent;
               Vmomi.CustomizationSpecManager csm = si.CustomizationSpecManager;
               // A fresh key is requested from the server on each encryption pass.
               key = csm.GetEncryptionKey();
               // Casting each sbyte keeps its bit pattern in the default unchecked context, e.g.
               // -1 becomes 255.
               byte[] skey = new byte[key.Count];
               for(int i = 0; i < key.Count; i++)
                  skey[i] = (byte)key[i];
               // The encrypted text replaces the box contents, so a later pass with no edits skips
               // encryption and stores the same value.
               mTxtPassword.Text = Encrypter.Encrypt(skey, mTxtPassword.Text);
               mTxtConfirmPassword.Text = mTxtPassword.Text;
               // Must follow the two Text assignments above, because they fire TextChanged and set
               // the flag back to true.
               m_pwChanged = false;
            } catch(Exception exc) {
               Helper.ConsumeException(exc);
               // Clearing both boxes forces a new entry; typing it sets the changed flag again.
               mTxtPassword.Text = "";
               mTxtConfirmPassword.Text = "";
               // Only the exception message is traced.
               Utils.Log.Trace(exc.Message);
               Dialogs.ShowError(Resource.GetString("ImageCustomization.WzCustomizeAdminPassword.EncryptionError"), mTitle);
               return TocWizard.PageValidationResult.Invalid;
            }
         }
         WzCustomize wizard = (WzCustomize)mWizard;
         Vmomi.Vm.Customization.Sysprep idSpec = (Vmomi.Vm.Customization.Sysprep)wizard.SpecData.Identity;
         idSpec.GuiUnattended.Password.Value = mTxtPassword.Text;
         // m_pwChanged is false on every path that reaches this line, either unchanged from load
         // or reset after encrypting, so the password is stored flagged as not plain text.
         idSpec.GuiUnattended.Password.PlainText = m_pwChanged;

         idSpec.GuiUnattended.AutoLogon = mAutoLogon.Checked;
         // The count is 0 whenever automatic logon is off; the control itself never goes below 1.
         idSpec.GuiUnattended.AutoLogonCount = (mAutoLogon.Checked) ? System.Convert.ToInt32(mLogonCount.Value) : 0;
         // The key stays null when the password was not encrypted on this pass.
         wizard.SpecData.EncryptionKey = key; // Just in case...

         return TocWizard.PageValidationResult.OK;
      }

      // Presenting the summary
      public override void AddSummaryItems(ListView list) {
         // This row shows fixed resource text, never the password itself.
         ListViewItem li = new ListViewItem(Resource.GetString("ImageCustomization.WzCustomizeAdminPassword.Summary1"));
         li.SubItems.Add(Resource.GetString("ImageCustomization.WzCustomizeAdminPassword.Summary2"));
         list.Items.Add(li);
         // The count row appears only with automatic logon on.
         if (mAutoLogon.Checked) {
            li = new ListViewItem(Resource.GetString("ImageCustomization.WzCustomizeAdminPassword.Summary3"));
            li.SubItems.Add(mLogonCount.Value.ToString());
            list.Items.Add(li);
         }
      }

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

		/// <summary>
		/// Every property comes from the form's resource file except the logon count's minimum and
		/// starting value, both fixed at 1; it also hooks the two event handlers that keep the
		/// page's state.
		/// </summary>
		private void InitializeComponent()
		{
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WzCustomizeAdminPassword));
         this.headerlabel = new System.Windows.Forms.Label();
         this.mTxtConfirmPassword = new System.Windows.Forms.TextBox();
         this.label2 = new System.Windows.Forms.Label();
         this.mTxtPassword = new System.Windows.Forms.TextBox();
         this.label1 = new System.Windows.Forms.Label();
         this.mAutoLogon = new System.Windows.Forms.CheckBox();
         this.mLogonCount = new System.Windows.Forms.NumericUpDown();
         this.mTimesLabel = new System.Windows.Forms.Label();
         ((System.ComponentModel.ISupportInitialize)(this.mLogonCount)).BeginInit();
         this.SuspendLayout();
         // 
         // headerlabel
         // 
         this.headerlabel.AccessibleDescription = resources.GetString("headerlabel.AccessibleDescription");
         this.headerlabel.AccessibleName = resources.GetString("headerlabel.AccessibleName");
         this.headerlabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("headerlabel.Anchor")));
         this.headerlabel.AutoSize = ((bool)(resources.GetObject("headerlabel.AutoSize")));
         this.headerlabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("headerlabel.Dock")));
         this.headerlabel.Enabled = ((bool)(resources.GetObject("headerlabel.Enabled")));
         this.headerlabel.Font = ((System.Drawing.Font)(resources.GetObject("headerlabel.Font")));
         this.headerlabel.Image = ((System.Drawing.Image)(resources.GetObject("headerlabel.Image")));
         this.headerlabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("headerlabel.ImageAlign")));
         this.headerlabel.ImageIndex = ((int)(resources.GetObject("headerlabel.ImageIndex")));
         this.headerlabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("headerlabel.ImeMode")));
         this.headerlabel.Location = ((System.Drawing.Point)(resources.GetObject("headerlabel.Location")));
         this.headerlabel.Name = "headerlabel";
         this.headerlabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("headerlabel.RightToLeft")));
         this.headerlabel.Size = ((System.Drawing.Size)(resources.GetObject("headerlabel.Size")));
         this.headerlabel.TabIndex = ((int)(resources.GetObject("headerlabel.TabIndex")));
         this.headerlabel.Text = resources.GetString("headerlabel.Text");
         this.headerlabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("headerlabel.TextAlign")));
         this.headerlabel.Visible = ((bool)(resources.GetObject("headerlabel.Visible")));
         // 
         // mTxtConfirmPassword
         // 
         this.mTxtConfirmPassword.AccessibleDescription = resources.GetString("mTxtConfirmPassword.AccessibleDescription");
         this.mTxtConfirmPassword.AccessibleName = resources.GetString("mTxtConfirmPassword.AccessibleName");
         this.mTxtConfirmPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTxtConfirmPassword.Anchor")));
         this.mTxtConfirmPassword.AutoSize = ((bool)(resources.GetObject("mTxtConfirmPassword.AutoSize")));
         this.mTxtConfirmPassword.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTxtConfirmPassword.BackgroundImage")));
         this.mTxtConfirmPassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTxtConfirmPassword.Dock")));
         this.mTxtConfirmPassword.Enabled = ((bool)(resources.GetObject("mTxtConfirmPassword.Enabled")));
         this.mTxtConfirmPassword.Font = ((System.Drawing.Font)(resources.GetObject("mTxtConfirmPassword.Font")));
         this.mTxtConfirmPassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTxtConfirmPassword.ImeMode")));
         this.mTxtConfirmPassword.Location = ((System.Drawing.Point)(resources.GetObject("mTxtConfirmPassword.Location")));
         this.mTxtConfirmPassword.MaxLength = ((int)(resources.GetObject("mTxtConfirmPassword.MaxLength")));
         this.mTxtConfirmPassword.Multiline = ((bool)(resources.GetObject("mTxtConfirmPassword.Multiline")));
         this.mTxtConfirmPassword.Name = "mTxtConfirmPassword";
         this.mTxtConfirmPassword.PasswordChar = ((char)(resources.GetObject("mTxtConfirmPassword.PasswordChar")));
         this.mTxtConfirmPassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTxtConfirmPassword.RightToLeft")));
         this.mTxtConfirmPassword.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTxtConfirmPassword.ScrollBars")));
         this.mTxtConfirmPassword.Size = ((System.Drawing.Size)(resources.GetObject("mTxtConfirmPassword.Size")));
         this.mTxtConfirmPassword.TabIndex = ((int)(resources.GetObject("mTxtConfirmPassword.TabIndex")));
         this.mTxtConfirmPassword.Text = resources.GetString("mTxtConfirmPassword.Text");
         this.mTxtConfirmPassword.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTxtConfirmPassword.TextAlign")));
         this.mTxtConfirmPassword.Visible = ((bool)(resources.GetObject("mTxtConfirmPassword.Visible")));
         this.mTxtConfirmPassword.WordWrap = ((bool)(resources.GetObject("mTxtConfirmPassword.WordWrap")));
         // 
         // label2
         // 
         this.label2.AccessibleDescription = resources.GetString("label2.AccessibleDescription");
         this.label2.AccessibleName = resources.GetString("label2.AccessibleName");
         this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
         this.label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
         this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
         this.label2.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
         this.label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
         this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
         this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
         this.label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
         this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
         this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
         this.label2.Name = "label2";
         this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
         this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
         this.label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
         this.label2.Text = resources.GetString("label2.Text");
         this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
         this.label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
         // 
         // mTxtPassword
         // 
         this.mTxtPassword.AccessibleDescription = resources.GetString("mTxtPassword.AccessibleDescription");
         this.mTxtPassword.AccessibleName = resources.GetString("mTxtPassword.AccessibleName");
         this.mTxtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTxtPassword.Anchor")));
         this.mTxtPassword.AutoSize = ((bool)(resources.GetObject("mTxtPassword.AutoSize")));
         this.mTxtPassword.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTxtPassword.BackgroundImage")));
         this.mTxtPassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTxtPassword.Dock")));
         this.mTxtPassword.Enabled = ((bool)(resources.GetObject("mTxtPassword.Enabled")));
         this.mTxtPassword.Font = ((System.Drawing.Font)(resources.GetObject("mTxtPassword.Font")));
         this.mTxtPassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTxtPassword.ImeMode")));
         this.mTxtPassword.Location = ((System.Drawing.Point)(resources.GetObject("mTxtPassword.Location")));
         this.mTxtPassword.MaxLength = ((int)(resources.GetObject("mTxtPassword.MaxLength")));
         this.mTxtPassword.Multiline = ((bool)(resources.GetObject("mTxtPassword.Multiline")));
         this.mTxtPassword.Name = "mTxtPassword";
         this.mTxtPassword.PasswordChar = ((char)(resources.GetObject("mTxtPassword.PasswordChar")));
         this.mTxtPassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTxtPassword.RightToLeft")));
         this.mTxtPassword.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTxtPassword.ScrollBars")));
         this.mTxtPassword.Size = ((System.Drawing.Size)(resources.GetObject("mTxtPassword.Size")));
         this.mTxtPassword.TabIndex = ((int)(resources.GetObject("mTxtPassword.TabIndex")));
         this.mTxtPassword.Text = resources.GetString("mTxtPassword.Text");
         this.mTxtPassword.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTxtPassword.TextAlign")));
         this.mTxtPassword.Visible = ((bool)(resources.GetObject("mTxtPassword.Visible")));
         this.mTxtPassword.WordWrap = ((bool)(resources.GetObject("mTxtPassword.WordWrap")));
         this.mTxtPassword.TextChanged += new System.EventHandler(this.mTxtPassword_TextChanged);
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
         // mAutoLogon
         // 
         this.mAutoLogon.AccessibleDescription = resources.GetString("mAutoLogon.AccessibleDescription");
         this.mAutoLogon.AccessibleName = resources.GetString("mAutoLogon.AccessibleName");
         this.mAutoLogon.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAutoLogon.Anchor")));
         this.mAutoLogon.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mAutoLogon.Appearance")));
         this.mAutoLogon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAutoLogon.BackgroundImage")));
         this.mAutoLogon.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAutoLogon.CheckAlign")));
         this.mAutoLogon.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAutoLogon.Dock")));
         this.mAutoLogon.Enabled = ((bool)(resources.GetObject("mAutoLogon.Enabled")));
         this.mAutoLogon.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mAutoLogon.FlatStyle")));
         this.mAutoLogon.Font = ((System.Drawing.Font)(resources.GetObject("mAutoLogon.Font")));
         this.mAutoLogon.Image = ((System.Drawing.Image)(resources.GetObject("mAutoLogon.Image")));
         this.mAutoLogon.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAutoLogon.ImageAlign")));
         this.mAutoLogon.ImageIndex = ((int)(resources.GetObject("mAutoLogon.ImageIndex")));
         this.mAutoLogon.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAutoLogon.ImeMode")));
         this.mAutoLogon.Location = ((System.Drawing.Point)(resources.GetObject("mAutoLogon.Location")));
         this.mAutoLogon.Name = "mAutoLogon";
         this.mAutoLogon.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAutoLogon.RightToLeft")));
         this.mAutoLogon.Size = ((System.Drawing.Size)(resources.GetObject("mAutoLogon.Size")));
         this.mAutoLogon.TabIndex = ((int)(resources.GetObject("mAutoLogon.TabIndex")));
         this.mAutoLogon.Text = resources.GetString("mAutoLogon.Text");
         this.mAutoLogon.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAutoLogon.TextAlign")));
         this.mAutoLogon.Visible = ((bool)(resources.GetObject("mAutoLogon.Visible")));
         this.mAutoLogon.CheckedChanged += new System.EventHandler(this.mAutoLogon_CheckedChanged);
         // 
         // mLogonCount
         // 
         this.mLogonCount.AccessibleDescription = resources.GetString("mLogonCount.AccessibleDescription");
         this.mLogonCount.AccessibleName = resources.GetString("mLogonCount.AccessibleName");
         this.mLogonCount.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLogonCount.Anchor")));
         this.mLogonCount.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLogonCount.Dock")));
         this.mLogonCount.Enabled = ((bool)(resources.GetObject("mLogonCount.Enabled")));
         this.mLogonCount.Font = ((System.Drawing.Font)(resources.GetObject("mLogonCount.Font")));
         this.mLogonCount.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLogonCount.ImeMode")));
         this.mLogonCount.Location = ((System.Drawing.Point)(resources.GetObject("mLogonCount.Location")));
         this.mLogonCount.Minimum = new decimal(new int[] {
                                                             1,
                                                             0,
                                                             0,
                                                             0});
         this.mLogonCount.Name = "mLogonCount";
         this.mLogonCount.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLogonCount.RightToLeft")));
         this.mLogonCount.Size = ((System.Drawing.Size)(resources.GetObject("mLogonCount.Size")));
         this.mLogonCount.TabIndex = ((int)(resources.GetObject("mLogonCount.TabIndex")));
         this.mLogonCount.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mLogonCount.TextAlign")));
         this.mLogonCount.ThousandsSeparator = ((bool)(resources.GetObject("mLogonCount.ThousandsSeparator")));
         this.mLogonCount.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("mLogonCount.UpDownAlign")));
         this.mLogonCount.Value = new decimal(new int[] {
                                                           1,
                                                           0,
                                                           0,
                                                           0});
         this.mLogonCount.Visible = ((bool)(resources.GetObject("mLogonCount.Visible")));
         // 
         // mTimesLabel
         // 
         this.mTimesLabel.AccessibleDescription = resources.GetString("mTimesLabel.AccessibleDescription");
         this.mTimesLabel.AccessibleName = resources.GetString("mTimesLabel.AccessibleName");
         this.mTimesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTimesLabel.Anchor")));
         this.mTimesLabel.AutoSize = ((bool)(resources.GetObject("mTimesLabel.AutoSize")));
         this.mTimesLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTimesLabel.Dock")));
         this.mTimesLabel.Enabled = ((bool)(resources.GetObject("mTimesLabel.Enabled")));
         this.mTimesLabel.Font = ((System.Drawing.Font)(resources.GetObject("mTimesLabel.Font")));
         this.mTimesLabel.Image = ((System.Drawing.Image)(resources.GetObject("mTimesLabel.Image")));
         this.mTimesLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTimesLabel.ImageAlign")));
         this.mTimesLabel.ImageIndex = ((int)(resources.GetObject("mTimesLabel.ImageIndex")));
         this.mTimesLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTimesLabel.ImeMode")));
         this.mTimesLabel.Location = ((System.Drawing.Point)(resources.GetObject("mTimesLabel.Location")));
         this.mTimesLabel.Name = "mTimesLabel";
         this.mTimesLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTimesLabel.RightToLeft")));
         this.mTimesLabel.Size = ((System.Drawing.Size)(resources.GetObject("mTimesLabel.Size")));
         this.mTimesLabel.TabIndex = ((int)(resources.GetObject("mTimesLabel.TabIndex")));
         this.mTimesLabel.Text = resources.GetString("mTimesLabel.Text");
         this.mTimesLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTimesLabel.TextAlign")));
         this.mTimesLabel.Visible = ((bool)(resources.GetObject("mTimesLabel.Visible")));
         // 
         // WzCustomizeAdminPassword
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mAutoLogon);
         this.Controls.Add(this.mLogonCount);
         this.Controls.Add(this.mTimesLabel);
         this.Controls.Add(this.headerlabel);
         this.Controls.Add(this.mTxtConfirmPassword);
         this.Controls.Add(this.label2);
         this.Controls.Add(this.mTxtPassword);
         this.Controls.Add(this.label1);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "WzCustomizeAdminPassword";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         ((System.ComponentModel.ISupportInitialize)(this.mLogonCount)).EndInit();
         this.ResumeLayout(false);

		}

      /// <summary>
      /// Any change, including one made by code, marks the password for encryption.
      /// </summary>
      private void mTxtPassword_TextChanged(object sender, System.EventArgs e)
      {
         m_pwChanged = true;
      }

      /// <summary>
      /// Also runs when code changes Checked, such as in OnActivate, so the count box and its label
      /// follow the checkbox.
      /// </summary>
      private void mAutoLogon_CheckedChanged(object sender, System.EventArgs e)
      {
         mLogonCount.Enabled = mAutoLogon.Checked;
         mTimesLabel.Enabled = mAutoLogon.Checked;
      }
	}
}
