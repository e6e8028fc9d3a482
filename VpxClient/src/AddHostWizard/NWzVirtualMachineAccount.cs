/*
 * Lets the user choose between the host account and a named user, whose name and password go into
 * three text boxes that are enabled only for the named-user choice. ValidateText runs on page
 * activation, on every text edit and on every radio change, and keeps the wizard's Next button
 * enabled only when the current choice is complete. When the page is left, ValidateData checks
 * that the two password entries match and copies the username and password into the NWz wizard's
 * VimAccount properties, or empties them for the host choice.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using VpxClient.TocWizard;
using VpxClient.Common.Util;

namespace VpxClient.AddHostWizard
{
   /// <summary>
   /// Wizard page choosing the account that newly created virtual machines run under.
   /// </summary>
   public class NWzVirtualMachineAccount : VpxClient.TocWizard.TocWzPage
   {
      private System.Windows.Forms.TextBox mTextBoxConfirmedPassword;
      private System.Windows.Forms.Label mLabelConfirmedPassword;
      private System.Windows.Forms.TextBox mTextBoxPassword;
      private System.Windows.Forms.Label mLabelPassword;
      private System.Windows.Forms.TextBox mTextBoxVMUserName;
      private System.Windows.Forms.RadioButton mButtonVMAccount;
      private System.Windows.Forms.RadioButton mButtonHostAccount;
      private System.Windows.Forms.Label mLabelInstructions;
      private System.Windows.Forms.Label staticRunChoice;
      private int mLicenseAvailable;

      public int LicenseAvailable
      {
         get { return mLicenseAvailable; }
         set { mLicenseAvailable = value; }
      }
		/// Required designer variable.
		private System.ComponentModel.Container components = null;

		public NWzVirtualMachineAccount()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		/// <summary>
		/// The parameterless constructor is used by the designer. This one sets the
		/// table-of-contents and title texts for the wizard.
		/// </summary>
		public NWzVirtualMachineAccount( VpxClient.TocWizard.TocWizard myBoss ) : base(myBoss)
		{
          // InitializeComponent must run first because it creates the labels and buttons whose
          // Text is assigned below; without it those assignments would hit null fields.
          InitializeComponent();
         
          mGroupDepth = 1;
          mTocEntry = VpxClient.Common.Localization.Resource.GetInternalString("AddHostWizard.PageVMAccount.TOCEntry");
          mTitle = VpxClient.Common.Localization.Resource.GetInternalString("AddHostWizard.PageVMAccount.Title");
          mSubtitle = VpxClient.Common.Localization.Resource.GetInternalString("AddHostWizard.PageVMAccount.Subtitle");
          
          // Only these four controls get localized text here; the host radio button and
          // staticRunChoice keep the text loaded from the form's resource file.
          mLabelInstructions.Text = Common.Localization.Resource.GetString("AddHostWizard.NWzVirtualMachineAccount.UserAccountToUseWhenRunningNewlyCreatedVM");
          mButtonVMAccount.Text = Common.Localization.Resource.GetString("AddHostWizard.NWzVirtualMachineAccount.ThisUser");
          mLabelPassword.Text=Common.Localization.Resource.GetString("AddHostWizard.NWzVirtualMachineAccount.Password");
          mLabelConfirmedPassword.Text = Common.Localization.Resource.GetString("AddHostWizard.NWzVirtualMachineAccount.ConfirmPassword");

        }

      /// <summary>
      /// The host radio button starts checked from the designer, and CheckedChanged fires only on a
      /// change. This call therefore syncs the field states each time the page is shown.
      /// </summary>
      public override void OnActivate()
      {
         base.OnActivate();
         // There are only two radio buttons, so "host not checked" means the named-user button is
         // checked; mButtonHostAccount_CheckedChanged repeats this logic, and the two must stay in
         // step.
         mTextBoxVMUserName.Enabled =   ! mButtonHostAccount.Checked;
         mTextBoxPassword.Enabled =     ! mButtonHostAccount.Checked;
         mTextBoxConfirmedPassword.Enabled =   ! mButtonHostAccount.Checked;
         // Runs after the fields are enabled so Next matches the current choice; with the host
         // account checked, Next ends up enabled.
         ValidateText();
      }

      public override TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         // For example, "abc" against "abc" stores both values and returns OK, while "abc" against
         // "Abc" shows the error and returns Invalid, leaving the wizard's stored values
         // unchanged.
         if ( mButtonVMAccount.Checked )
         {
            // Empty fields are not checked here because ValidateText keeps Next disabled until all
            // three are filled. The comparison is exact and case-sensitive.
            if ( mTextBoxPassword.Text != mTextBoxConfirmedPassword.Text )
            {               
               Dialogs.ShowError(Common.Localization.Resource.GetString("AddHostWizard.NWzVirtualMachineAccount.PasswordDoNotMatch"), Common.Localization.Resource.GetString("Common.Util.Error"));
               return TocWizard.TocWizard.PageValidationResult.Invalid;
            }
            ((NWz)mWizard).VimAccountUsername = mTextBoxVMUserName.Text;
            ((NWz)mWizard).VimAccountPassword = mTextBoxPassword.Text;
         }
         else
         {
            ((NWz)mWizard).VimAccountUsername = "";
            ((NWz)mWizard).VimAccountPassword = "";
         }
         return TocWizard.TocWizard.PageValidationResult.OK;
      }
      /// <summary>
      /// If a user account is chosen and any of its fields is empty the next button is disabled,
      /// so the user cannot move further until the fields are filled in.
      /// </summary>
      private void ValidateText()
      {
        // With the host account chosen the text fields are ignored, so leftover text never blocks
        // Next.
        if(mButtonVMAccount.Checked)
        {
          // Only exact empty strings are caught, so a field holding just spaces counts as filled.
          if (mTextBoxVMUserName.Text == "" || 
                  mTextBoxPassword.Text == "" || 
                  mTextBoxConfirmedPassword.Text == "" )
          {
                mWizard.NextEnabled = false;
                return;
          }
        }
        // Reached for the host account, or when all three named-user fields hold text.
        mWizard.NextEnabled = true;
      }

      /// <summary>
      /// Nothing is added to the list, so the chosen account does not appear in the wizard's
      /// summary.
      /// </summary>
      public override void AddSummaryItems(System.Windows.Forms.ListView list)
      {
      }

		/// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			// The components container is created nowhere in this class, so it can still be null
			// here; the check guards that case.
			if( disposing )
			{
				if(components != null) 
				{
					components.Dispose();
				}
			}
			// The base call runs for both values of disposing, so the base class always gets to
			// release its own resources.
			base.Dispose( disposing );
		}

       #region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
          System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NWzVirtualMachineAccount));
          this.mLabelInstructions = new System.Windows.Forms.Label();
          this.mTextBoxConfirmedPassword = new System.Windows.Forms.TextBox();
          this.mLabelConfirmedPassword = new System.Windows.Forms.Label();
          this.mTextBoxPassword = new System.Windows.Forms.TextBox();
          this.mLabelPassword = new System.Windows.Forms.Label();
          this.mTextBoxVMUserName = new System.Windows.Forms.TextBox();
          this.mButtonVMAccount = new System.Windows.Forms.RadioButton();
          this.mButtonHostAccount = new System.Windows.Forms.RadioButton();
          this.staticRunChoice = new System.Windows.Forms.Label();
          this.SuspendLayout();
          // 
          // mLabelInstructions
          // 
          this.mLabelInstructions.AccessibleDescription = resources.GetString("mLabelInstructions.AccessibleDescription");
          this.mLabelInstructions.AccessibleName = resources.GetString("mLabelInstructions.AccessibleName");
          this.mLabelInstructions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelInstructions.Anchor")));
          this.mLabelInstructions.AutoSize = ((bool)(resources.GetObject("mLabelInstructions.AutoSize")));
          this.mLabelInstructions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelInstructions.Dock")));
          this.mLabelInstructions.Enabled = ((bool)(resources.GetObject("mLabelInstructions.Enabled")));
          this.mLabelInstructions.Font = ((System.Drawing.Font)(resources.GetObject("mLabelInstructions.Font")));
          this.mLabelInstructions.Image = ((System.Drawing.Image)(resources.GetObject("mLabelInstructions.Image")));
          this.mLabelInstructions.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelInstructions.ImageAlign")));
          this.mLabelInstructions.ImageIndex = ((int)(resources.GetObject("mLabelInstructions.ImageIndex")));
          this.mLabelInstructions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelInstructions.ImeMode")));
          this.mLabelInstructions.Location = ((System.Drawing.Point)(resources.GetObject("mLabelInstructions.Location")));
          this.mLabelInstructions.Name = "mLabelInstructions";
          this.mLabelInstructions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelInstructions.RightToLeft")));
          this.mLabelInstructions.Size = ((System.Drawing.Size)(resources.GetObject("mLabelInstructions.Size")));
          this.mLabelInstructions.TabIndex = ((int)(resources.GetObject("mLabelInstructions.TabIndex")));
          this.mLabelInstructions.Text = resources.GetString("mLabelInstructions.Text");
          this.mLabelInstructions.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelInstructions.TextAlign")));
          this.mLabelInstructions.Visible = ((bool)(resources.GetObject("mLabelInstructions.Visible")));
          // 
          // mTextBoxConfirmedPassword
          // 
          this.mTextBoxConfirmedPassword.AccessibleDescription = resources.GetString("mTextBoxConfirmedPassword.AccessibleDescription");
          this.mTextBoxConfirmedPassword.AccessibleName = resources.GetString("mTextBoxConfirmedPassword.AccessibleName");
          this.mTextBoxConfirmedPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxConfirmedPassword.Anchor")));
          this.mTextBoxConfirmedPassword.AutoSize = ((bool)(resources.GetObject("mTextBoxConfirmedPassword.AutoSize")));
          this.mTextBoxConfirmedPassword.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxConfirmedPassword.BackgroundImage")));
          this.mTextBoxConfirmedPassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxConfirmedPassword.Dock")));
          this.mTextBoxConfirmedPassword.Enabled = ((bool)(resources.GetObject("mTextBoxConfirmedPassword.Enabled")));
          this.mTextBoxConfirmedPassword.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxConfirmedPassword.Font")));
          this.mTextBoxConfirmedPassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxConfirmedPassword.ImeMode")));
          this.mTextBoxConfirmedPassword.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxConfirmedPassword.Location")));
          this.mTextBoxConfirmedPassword.MaxLength = ((int)(resources.GetObject("mTextBoxConfirmedPassword.MaxLength")));
          this.mTextBoxConfirmedPassword.Multiline = ((bool)(resources.GetObject("mTextBoxConfirmedPassword.Multiline")));
          this.mTextBoxConfirmedPassword.Name = "mTextBoxConfirmedPassword";
          this.mTextBoxConfirmedPassword.PasswordChar = ((char)(resources.GetObject("mTextBoxConfirmedPassword.PasswordChar")));
          this.mTextBoxConfirmedPassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxConfirmedPassword.RightToLeft")));
          this.mTextBoxConfirmedPassword.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxConfirmedPassword.ScrollBars")));
          this.mTextBoxConfirmedPassword.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxConfirmedPassword.Size")));
          this.mTextBoxConfirmedPassword.TabIndex = ((int)(resources.GetObject("mTextBoxConfirmedPassword.TabIndex")));
          this.mTextBoxConfirmedPassword.Text = resources.GetString("mTextBoxConfirmedPassword.Text");
          this.mTextBoxConfirmedPassword.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxConfirmedPassword.TextAlign")));
          this.mTextBoxConfirmedPassword.Visible = ((bool)(resources.GetObject("mTextBoxConfirmedPassword.Visible")));
          this.mTextBoxConfirmedPassword.WordWrap = ((bool)(resources.GetObject("mTextBoxConfirmedPassword.WordWrap")));
          this.mTextBoxConfirmedPassword.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
          // 
          // mLabelConfirmedPassword
          // 
          this.mLabelConfirmedPassword.AccessibleDescription = resources.GetString("mLabelConfirmedPassword.AccessibleDescription");
          this.mLabelConfirmedPassword.AccessibleName = resources.GetString("mLabelConfirmedPassword.AccessibleName");
          this.mLabelConfirmedPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelConfirmedPassword.Anchor")));
          this.mLabelConfirmedPassword.AutoSize = ((bool)(resources.GetObject("mLabelConfirmedPassword.AutoSize")));
          this.mLabelConfirmedPassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelConfirmedPassword.Dock")));
          this.mLabelConfirmedPassword.Enabled = ((bool)(resources.GetObject("mLabelConfirmedPassword.Enabled")));
          this.mLabelConfirmedPassword.Font = ((System.Drawing.Font)(resources.GetObject("mLabelConfirmedPassword.Font")));
          this.mLabelConfirmedPassword.Image = ((System.Drawing.Image)(resources.GetObject("mLabelConfirmedPassword.Image")));
          this.mLabelConfirmedPassword.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelConfirmedPassword.ImageAlign")));
          this.mLabelConfirmedPassword.ImageIndex = ((int)(resources.GetObject("mLabelConfirmedPassword.ImageIndex")));
          this.mLabelConfirmedPassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelConfirmedPassword.ImeMode")));
          this.mLabelConfirmedPassword.Location = ((System.Drawing.Point)(resources.GetObject("mLabelConfirmedPassword.Location")));
          this.mLabelConfirmedPassword.Name = "mLabelConfirmedPassword";
          this.mLabelConfirmedPassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelConfirmedPassword.RightToLeft")));
          this.mLabelConfirmedPassword.Size = ((System.Drawing.Size)(resources.GetObject("mLabelConfirmedPassword.Size")));
          this.mLabelConfirmedPassword.TabIndex = ((int)(resources.GetObject("mLabelConfirmedPassword.TabIndex")));
          this.mLabelConfirmedPassword.Text = resources.GetString("mLabelConfirmedPassword.Text");
          this.mLabelConfirmedPassword.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelConfirmedPassword.TextAlign")));
          this.mLabelConfirmedPassword.Visible = ((bool)(resources.GetObject("mLabelConfirmedPassword.Visible")));
          // 
          // mTextBoxPassword
          // 
          this.mTextBoxPassword.AccessibleDescription = resources.GetString("mTextBoxPassword.AccessibleDescription");
          this.mTextBoxPassword.AccessibleName = resources.GetString("mTextBoxPassword.AccessibleName");
          this.mTextBoxPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxPassword.Anchor")));
          this.mTextBoxPassword.AutoSize = ((bool)(resources.GetObject("mTextBoxPassword.AutoSize")));
          this.mTextBoxPassword.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxPassword.BackgroundImage")));
          this.mTextBoxPassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxPassword.Dock")));
          this.mTextBoxPassword.Enabled = ((bool)(resources.GetObject("mTextBoxPassword.Enabled")));
          this.mTextBoxPassword.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxPassword.Font")));
          this.mTextBoxPassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxPassword.ImeMode")));
          this.mTextBoxPassword.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxPassword.Location")));
          this.mTextBoxPassword.MaxLength = ((int)(resources.GetObject("mTextBoxPassword.MaxLength")));
          this.mTextBoxPassword.Multiline = ((bool)(resources.GetObject("mTextBoxPassword.Multiline")));
          this.mTextBoxPassword.Name = "mTextBoxPassword";
          this.mTextBoxPassword.PasswordChar = ((char)(resources.GetObject("mTextBoxPassword.PasswordChar")));
          this.mTextBoxPassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxPassword.RightToLeft")));
          this.mTextBoxPassword.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxPassword.ScrollBars")));
          this.mTextBoxPassword.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxPassword.Size")));
          this.mTextBoxPassword.TabIndex = ((int)(resources.GetObject("mTextBoxPassword.TabIndex")));
          this.mTextBoxPassword.Text = resources.GetString("mTextBoxPassword.Text");
          this.mTextBoxPassword.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxPassword.TextAlign")));
          this.mTextBoxPassword.Visible = ((bool)(resources.GetObject("mTextBoxPassword.Visible")));
          this.mTextBoxPassword.WordWrap = ((bool)(resources.GetObject("mTextBoxPassword.WordWrap")));
          this.mTextBoxPassword.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
          // 
          // mLabelPassword
          // 
          this.mLabelPassword.AccessibleDescription = resources.GetString("mLabelPassword.AccessibleDescription");
          this.mLabelPassword.AccessibleName = resources.GetString("mLabelPassword.AccessibleName");
          this.mLabelPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelPassword.Anchor")));
          this.mLabelPassword.AutoSize = ((bool)(resources.GetObject("mLabelPassword.AutoSize")));
          this.mLabelPassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelPassword.Dock")));
          this.mLabelPassword.Enabled = ((bool)(resources.GetObject("mLabelPassword.Enabled")));
          this.mLabelPassword.Font = ((System.Drawing.Font)(resources.GetObject("mLabelPassword.Font")));
          this.mLabelPassword.Image = ((System.Drawing.Image)(resources.GetObject("mLabelPassword.Image")));
          this.mLabelPassword.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelPassword.ImageAlign")));
          this.mLabelPassword.ImageIndex = ((int)(resources.GetObject("mLabelPassword.ImageIndex")));
          this.mLabelPassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelPassword.ImeMode")));
          this.mLabelPassword.Location = ((System.Drawing.Point)(resources.GetObject("mLabelPassword.Location")));
          this.mLabelPassword.Name = "mLabelPassword";
          this.mLabelPassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelPassword.RightToLeft")));
          this.mLabelPassword.Size = ((System.Drawing.Size)(resources.GetObject("mLabelPassword.Size")));
          this.mLabelPassword.TabIndex = ((int)(resources.GetObject("mLabelPassword.TabIndex")));
          this.mLabelPassword.Text = resources.GetString("mLabelPassword.Text");
          this.mLabelPassword.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelPassword.TextAlign")));
          this.mLabelPassword.Visible = ((bool)(resources.GetObject("mLabelPassword.Visible")));
          // 
          // mTextBoxVMUserName
          // 
          this.mTextBoxVMUserName.AccessibleDescription = resources.GetString("mTextBoxVMUserName.AccessibleDescription");
          this.mTextBoxVMUserName.AccessibleName = resources.GetString("mTextBoxVMUserName.AccessibleName");
          this.mTextBoxVMUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxVMUserName.Anchor")));
          this.mTextBoxVMUserName.AutoSize = ((bool)(resources.GetObject("mTextBoxVMUserName.AutoSize")));
          this.mTextBoxVMUserName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxVMUserName.BackgroundImage")));
          this.mTextBoxVMUserName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxVMUserName.Dock")));
          this.mTextBoxVMUserName.Enabled = ((bool)(resources.GetObject("mTextBoxVMUserName.Enabled")));
          this.mTextBoxVMUserName.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxVMUserName.Font")));
          this.mTextBoxVMUserName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxVMUserName.ImeMode")));
          this.mTextBoxVMUserName.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxVMUserName.Location")));
          this.mTextBoxVMUserName.MaxLength = ((int)(resources.GetObject("mTextBoxVMUserName.MaxLength")));
          this.mTextBoxVMUserName.Multiline = ((bool)(resources.GetObject("mTextBoxVMUserName.Multiline")));
          this.mTextBoxVMUserName.Name = "mTextBoxVMUserName";
          this.mTextBoxVMUserName.PasswordChar = ((char)(resources.GetObject("mTextBoxVMUserName.PasswordChar")));
          this.mTextBoxVMUserName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxVMUserName.RightToLeft")));
          this.mTextBoxVMUserName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxVMUserName.ScrollBars")));
          this.mTextBoxVMUserName.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxVMUserName.Size")));
          this.mTextBoxVMUserName.TabIndex = ((int)(resources.GetObject("mTextBoxVMUserName.TabIndex")));
          this.mTextBoxVMUserName.Text = resources.GetString("mTextBoxVMUserName.Text");
          this.mTextBoxVMUserName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxVMUserName.TextAlign")));
          this.mTextBoxVMUserName.Visible = ((bool)(resources.GetObject("mTextBoxVMUserName.Visible")));
          this.mTextBoxVMUserName.WordWrap = ((bool)(resources.GetObject("mTextBoxVMUserName.WordWrap")));
          this.mTextBoxVMUserName.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
          // 
          // mButtonVMAccount
          // 
          this.mButtonVMAccount.AccessibleDescription = resources.GetString("mButtonVMAccount.AccessibleDescription");
          this.mButtonVMAccount.AccessibleName = resources.GetString("mButtonVMAccount.AccessibleName");
          this.mButtonVMAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonVMAccount.Anchor")));
          this.mButtonVMAccount.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mButtonVMAccount.Appearance")));
          this.mButtonVMAccount.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonVMAccount.BackgroundImage")));
          this.mButtonVMAccount.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonVMAccount.CheckAlign")));
          this.mButtonVMAccount.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonVMAccount.Dock")));
          this.mButtonVMAccount.Enabled = ((bool)(resources.GetObject("mButtonVMAccount.Enabled")));
          this.mButtonVMAccount.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonVMAccount.FlatStyle")));
          this.mButtonVMAccount.Font = ((System.Drawing.Font)(resources.GetObject("mButtonVMAccount.Font")));
          this.mButtonVMAccount.Image = ((System.Drawing.Image)(resources.GetObject("mButtonVMAccount.Image")));
          this.mButtonVMAccount.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonVMAccount.ImageAlign")));
          this.mButtonVMAccount.ImageIndex = ((int)(resources.GetObject("mButtonVMAccount.ImageIndex")));
          this.mButtonVMAccount.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonVMAccount.ImeMode")));
          this.mButtonVMAccount.Location = ((System.Drawing.Point)(resources.GetObject("mButtonVMAccount.Location")));
          this.mButtonVMAccount.Name = "mButtonVMAccount";
          this.mButtonVMAccount.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonVMAccount.RightToLeft")));
          this.mButtonVMAccount.Size = ((System.Drawing.Size)(resources.GetObject("mButtonVMAccount.Size")));
          this.mButtonVMAccount.TabIndex = ((int)(resources.GetObject("mButtonVMAccount.TabIndex")));
          this.mButtonVMAccount.Text = resources.GetString("mButtonVMAccount.Text");
          this.mButtonVMAccount.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonVMAccount.TextAlign")));
          this.mButtonVMAccount.Visible = ((bool)(resources.GetObject("mButtonVMAccount.Visible")));
          // 
          // mButtonHostAccount
          // 
          this.mButtonHostAccount.AccessibleDescription = resources.GetString("mButtonHostAccount.AccessibleDescription");
          this.mButtonHostAccount.AccessibleName = resources.GetString("mButtonHostAccount.AccessibleName");
          this.mButtonHostAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonHostAccount.Anchor")));
          this.mButtonHostAccount.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mButtonHostAccount.Appearance")));
          this.mButtonHostAccount.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonHostAccount.BackgroundImage")));
          this.mButtonHostAccount.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonHostAccount.CheckAlign")));
          this.mButtonHostAccount.Checked = true;
          this.mButtonHostAccount.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonHostAccount.Dock")));
          this.mButtonHostAccount.Enabled = ((bool)(resources.GetObject("mButtonHostAccount.Enabled")));
          this.mButtonHostAccount.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonHostAccount.FlatStyle")));
          this.mButtonHostAccount.Font = ((System.Drawing.Font)(resources.GetObject("mButtonHostAccount.Font")));
          this.mButtonHostAccount.Image = ((System.Drawing.Image)(resources.GetObject("mButtonHostAccount.Image")));
          this.mButtonHostAccount.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonHostAccount.ImageAlign")));
          this.mButtonHostAccount.ImageIndex = ((int)(resources.GetObject("mButtonHostAccount.ImageIndex")));
          this.mButtonHostAccount.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonHostAccount.ImeMode")));
          this.mButtonHostAccount.Location = ((System.Drawing.Point)(resources.GetObject("mButtonHostAccount.Location")));
          this.mButtonHostAccount.Name = "mButtonHostAccount";
          this.mButtonHostAccount.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonHostAccount.RightToLeft")));
          this.mButtonHostAccount.Size = ((System.Drawing.Size)(resources.GetObject("mButtonHostAccount.Size")));
          this.mButtonHostAccount.TabIndex = ((int)(resources.GetObject("mButtonHostAccount.TabIndex")));
          this.mButtonHostAccount.TabStop = true;
          this.mButtonHostAccount.Text = resources.GetString("mButtonHostAccount.Text");
          this.mButtonHostAccount.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonHostAccount.TextAlign")));
          this.mButtonHostAccount.Visible = ((bool)(resources.GetObject("mButtonHostAccount.Visible")));
          this.mButtonHostAccount.CheckedChanged += new System.EventHandler(this.mButtonHostAccount_CheckedChanged);
          // 
          // staticRunChoice
          // 
          this.staticRunChoice.AccessibleDescription = resources.GetString("staticRunChoice.AccessibleDescription");
          this.staticRunChoice.AccessibleName = resources.GetString("staticRunChoice.AccessibleName");
          this.staticRunChoice.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticRunChoice.Anchor")));
          this.staticRunChoice.AutoSize = ((bool)(resources.GetObject("staticRunChoice.AutoSize")));
          this.staticRunChoice.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticRunChoice.Dock")));
          this.staticRunChoice.Enabled = ((bool)(resources.GetObject("staticRunChoice.Enabled")));
          this.staticRunChoice.Font = ((System.Drawing.Font)(resources.GetObject("staticRunChoice.Font")));
          this.staticRunChoice.Image = ((System.Drawing.Image)(resources.GetObject("staticRunChoice.Image")));
          this.staticRunChoice.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticRunChoice.ImageAlign")));
          this.staticRunChoice.ImageIndex = ((int)(resources.GetObject("staticRunChoice.ImageIndex")));
          this.staticRunChoice.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticRunChoice.ImeMode")));
          this.staticRunChoice.Location = ((System.Drawing.Point)(resources.GetObject("staticRunChoice.Location")));
          this.staticRunChoice.Name = "staticRunChoice";
          this.staticRunChoice.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticRunChoice.RightToLeft")));
          this.staticRunChoice.Size = ((System.Drawing.Size)(resources.GetObject("staticRunChoice.Size")));
          this.staticRunChoice.TabIndex = ((int)(resources.GetObject("staticRunChoice.TabIndex")));
          this.staticRunChoice.Text = resources.GetString("staticRunChoice.Text");
          this.staticRunChoice.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticRunChoice.TextAlign")));
          this.staticRunChoice.Visible = ((bool)(resources.GetObject("staticRunChoice.Visible")));
          // 
          // $this
          // 
          this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
          this.AccessibleName = resources.GetString("$this.AccessibleName");
          this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
          this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
          this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
          this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
          this.Controls.Add(this.staticRunChoice);
          this.Controls.Add(this.mTextBoxConfirmedPassword);
          this.Controls.Add(this.mLabelConfirmedPassword);
          this.Controls.Add(this.mTextBoxPassword);
          this.Controls.Add(this.mLabelPassword);
          this.Controls.Add(this.mTextBoxVMUserName);
          this.Controls.Add(this.mButtonVMAccount);
          this.Controls.Add(this.mButtonHostAccount);
          this.Controls.Add(this.mLabelInstructions);
          this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
          this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
          this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
          this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
          this.Name = "NWzVirtualMachineAccount";
          this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
          this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
          this.ResumeLayout(false);

        }		
		#endregion

      /// <summary>
      /// Only this button is wired. Both radio buttons share one container, so choosing either one
      /// toggles this button's Checked and raises this event.
      /// </summary>
      private void mButtonHostAccount_CheckedChanged(object sender, System.EventArgs e)
      {
         // Keep this logic matched with OnActivate, which sets the same three fields when the page
         // is shown.
         mTextBoxVMUserName.Enabled = !mButtonHostAccount.Checked;
         mTextBoxPassword.Enabled = !mButtonHostAccount.Checked;
         mTextBoxConfirmedPassword.Enabled = !mButtonHostAccount.Checked;
         // The fields can change without any text edit, so Next is re-evaluated for the new
         // choice.
         ValidateText();
      }

      /// <summary>
      /// All three text boxes share this handler. Every keystroke re-evaluates Next.
      /// </summary>
      private void TextBox_TextChanged(object sender, System.EventArgs e)
      {
        ValidateText();
      }
   }
}
