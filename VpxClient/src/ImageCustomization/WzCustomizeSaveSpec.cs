/*
 * Wizard page that lets the user save the customization spec under a name and description, or skip
 * saving. On load, the ModifyCustSpecs privilege decides whether the save checkbox starts checked
 * or is locked off. The checkbox and the name text drive the wizard's shared Next button through
 * SetNextEnabled and the checkbox handler. ValidateData trims the inputs and rejects an empty
 * name. It then checks the name is unique, or only warns when it cannot check. Finally it copies
 * the name and description into the owning WzCustomize's SpecInfo, which AddSummaryItems reflects
 * as a summary row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using static VpxClient.Common.Globals;
using VpxClient.Common.Util;
using VpxClient.TocWizard;
using Globals = VpxClient.Common.Globals;

namespace VpxClient.ImageCustomization
{
   /// <remarks>
   /// Summary description for WzCustomizeSaveSpec.
   /// </remarks>
   public class WzCustomizeSaveSpec : TocWzPage
   {
      /// <summary>
      /// Spec name entered by the user. ValidateData trims it in place, and the same text then goes
      /// to the uniqueness check, the dialogs and the summary.
      /// </summary>
      private System.Windows.Forms.TextBox mName;
      private System.Windows.Forms.TextBox mDescription;
      /// <summary>
      /// Its Checked state is the Save property, and every enable and validation decision on this
      /// page branches on it.
      /// </summary>
      private System.Windows.Forms.CheckBox mSaveSpec;
      private System.Windows.Forms.Label mLabel1;
      private System.Windows.Forms.Label mLabel2;
      private System.ComponentModel.Container components = null;

      public WzCustomizeSaveSpec(TocWizard.TocWizard wizard) : base(wizard)
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();

         // mTitle is reused as the caption of the duplicate-name error and the missing-privilege
         // warning.
         mTitle = Resource.GetString("ImageCustomization.WzCustomizeSaveSpec.Title");
         mSubtitle = Resource.GetString("ImageCustomization.WzCustomizeSaveSpec.SubTitle");
         mTocEntry = mTitle;
         // Focus is requested on the name box, but it may still be disabled until OnLoad checks
         // privileges.
         mName.Focus();
      }

      #region Public Properties
      /// <value>
      /// Returns whether or not the user has selected to save the supplied prefs.
      /// </value>
      public bool Save { get { return mSaveSpec.Checked; } }
      #endregion
      
      /// <summary>
      /// DialogLoad event handler.
      /// </summary>
      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);
         // Saving is preselected only for users with the ModifyCustSpecs privilege. Otherwise the
         // checkbox is unchecked and disabled, so Save stays false and validation skips all name
         // checks.
         if (CheckModifyCustSpecsPrivilege())
         {
            // Changing Checked raises CheckedChanged, so mSaveSpec_CheckedChanged recomputes Next
            // and the text boxes as a side effect of this assignment.
            mSaveSpec.Checked = true;
            mName.Enabled = true; 
            mDescription.Enabled = true;
         }
         else
         {
            mSaveSpec.Checked = false;
            // With the checkbox disabled as well as unchecked, the user cannot turn saving on, so
            // this page cannot reach SpecInfo for them.
            mSaveSpec.Enabled = false;
            mName.Enabled = false;
            mDescription.Enabled = false;
         }
      }

      public override void OnActivate()
      {
         // Recompute Next and the enabled states each time the page is shown, since other pages
         // share the wizard's Next button.
         SetNextEnabled();
      }
      
      protected override void OnSizeChanged(EventArgs e)
      {
         // Layout is suspended so child controls are not laid out repeatedly while the base class
         // handles the resize.
         SuspendLayout();
         base.OnSizeChanged(e);
         ResumeLayout();
      }

      /// <summary>
      /// Set the next button enabled status.
      /// </summary>
      protected void SetNextEnabled()
      {
         // When saving is off, Next is enabled whatever the name holds, since nothing on this page
         // will be used.
         if (!mSaveSpec.Checked)
         {
            mWizard.NextEnabled = true;
            mName.Enabled = false;
            mDescription.Enabled = false;

            mLabel1.Enabled = false;
            mLabel2.Enabled = false;
         }
         else
         {
            mName.Enabled = true;
            mDescription.Enabled = true;

            mLabel1.Enabled = true;
            mLabel2.Enabled = true;

            // Next needs a non-empty name. The text is not trimmed here, so spaces count until
            // ValidateData trims them.
            mWizard.NextEnabled = mName.Text.Length > 0;
         }
      }
      
      /// <summary>
      /// Dialog page validator.
      /// </summary>
      public override TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         // When saving is off, the page passes without writing a name or description into
         // SpecInfo.
         if (!Save) return TocWizard.TocWizard.PageValidationResult.OK;

         // Trimming writes back into the text boxes, so the length check below sees the trimmed
         // name. A name of only spaces becomes empty and is rejected here, even though
         // SetNextEnabled had enabled Next for it.
         mName.Text = mName.Text.Trim();
         mDescription.Text = mDescription.Text.Trim();

         // Save Name should not be empty
         if ((mName.Text.Length <= 0) && mSaveSpec.Checked)
         {
            // Save is already known to be true here, so the second condition holds. For example, a
            // name of three spaces trims to "" and fails here without any dialog.
            return TocWizard.TocWizard.PageValidationResult.Invalid;
         }
         else
         {
            // Runs only for a non-empty name and may show an error or a warning dialog before
            // returning.
            bool retVal = CheckUniqueSpecName();
            if (Save && !retVal)
               return TocWizard.TocWizard.PageValidationResult.Invalid;
         }

         // This cast requires the owning wizard to be a WzCustomize.
         WzCustomize wizard = (WzCustomize)mWizard;
         // The stored values are the trimmed ones. For example, " Web01 " is saved as "Web01".
         wizard.SpecInfo.Name = mName.Text;
         wizard.SpecInfo.Description = mDescription.Text;

         return TocWizard.TocWizard.PageValidationResult.OK;
      }

      private bool CheckUniqueSpecName() 
      {
         if (HaveNameCheckPrivilege())
         {
            // The connection's service content supplies the customization spec manager used for
            // the existence query.
            Vmomi.ServiceInstanceContent vimService = Globals.Vmomi.ServiceContent;
            // This asks the server whether a spec with the trimmed name already exists. On a
            // duplicate the user sees an error and stays on the page.
            if (vimService.CustomizationSpecManager.Exists(mName.Text))
            {
               ShowDuplicateNameError();
               return false;
            }
            else
            {
               return true;
            }
         }
         else
         {
            // Without the ReadCustSpecs privilege the name cannot be checked against existing
            // specs. The user is warned, but the name is still accepted.
            return ShowNameCheckWarrning();
         }
      }

      /// <summary>
      /// The ReadCustSpecs privilege is checked on the inventory root's managed entity, not on any
      /// individual virtual machine.
      /// </summary>
      private bool HaveNameCheckPrivilege() 
      {
         if (Helper.CheckPrivilegeOnEntity(
            (Vmomi.ManagedEntity)Globals.Vmomi.InventoryData.Root.ManagedObject, 
            VmomiSupport.PrivilegeIds.VirtualMachine.Provisioning.ReadCustSpecs))
         {
            return true;
         }
         return false;
      }

      private bool ShowNameCheckWarrning() 
      {
         // The resource string takes the entered name as its {0} argument.
         string noPrivilegeStr = Resource.GetString("ImageCustomization.WzCustomizeSaveSpec.NoPrivilegesForNameCheck");
         // For example, a name of Web01 is substituted into the resource text at {0}.
         string warningText = 
            String.Format(noPrivilegeStr, mName.Text);
         Dialogs.ShowWarning(warningText, mTitle, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
         // Always true, so a missing privilege never blocks the wizard.
         return true;
      }

      private void ShowDuplicateNameError() 
      {
         // The resource string takes the duplicate name as its {0} argument.
         string errText = Resource.GetString("ImageCustomization.WzCustomizeSaveSpec.DuplicateSpecName");
         // The dialog shows the trimmed name, because ValidateData trims before calling the
         // uniqueness check.
         errText = String.Format(errText, mName.Text);
         Dialogs.ShowError(errText, mTitle);
      }

      /// <summary>
      /// Add summary items
      /// </summary>
      public override void AddSummaryItems(ListView list)	
      {
         // The summary shows a row only when the spec will be saved, with the name as the value.
         if (mSaveSpec.Checked)
         {
            // The first column is a localized label and the second column is the spec name.
            ListViewItem item = new ListViewItem(Resource.GetString("ImageCustomization.WzCustomizeSaveSpec.Summary"));
            // This is the text box's current text, which is trimmed only once ValidateData has
            // run.
            item.SubItems.Add(mName.Text);
            list.Items.Add(item);
         }
      }

      protected override void Dispose(bool disposing)
      {
         // Owned components are released only on an explicit Dispose, not from a finalizer.
         if(disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         // The base class disposes the child controls and the rest of the page whether or not
         // disposing is true.
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WzCustomizeSaveSpec));
         this.mLabel1 = new System.Windows.Forms.Label();
         this.mName = new System.Windows.Forms.TextBox();
         this.mLabel2 = new System.Windows.Forms.Label();
         this.mDescription = new System.Windows.Forms.TextBox();
         this.mSaveSpec = new System.Windows.Forms.CheckBox();
         this.SuspendLayout();
         // 
         // mLabel1
         // 
         this.mLabel1.AccessibleDescription = resources.GetString("mLabel1.AccessibleDescription");
         this.mLabel1.AccessibleName = resources.GetString("mLabel1.AccessibleName");
         this.mLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabel1.Anchor")));
         this.mLabel1.AutoSize = ((bool)(resources.GetObject("mLabel1.AutoSize")));
         this.mLabel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabel1.Dock")));
         this.mLabel1.Enabled = ((bool)(resources.GetObject("mLabel1.Enabled")));
         this.mLabel1.Font = ((System.Drawing.Font)(resources.GetObject("mLabel1.Font")));
         this.mLabel1.Image = ((System.Drawing.Image)(resources.GetObject("mLabel1.Image")));
         this.mLabel1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabel1.ImageAlign")));
         this.mLabel1.ImageIndex = ((int)(resources.GetObject("mLabel1.ImageIndex")));
         this.mLabel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabel1.ImeMode")));
         this.mLabel1.Location = ((System.Drawing.Point)(resources.GetObject("mLabel1.Location")));
         this.mLabel1.Name = "mLabel1";
         this.mLabel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabel1.RightToLeft")));
         this.mLabel1.Size = ((System.Drawing.Size)(resources.GetObject("mLabel1.Size")));
         this.mLabel1.TabIndex = ((int)(resources.GetObject("mLabel1.TabIndex")));
         this.mLabel1.Text = resources.GetString("mLabel1.Text");
         this.mLabel1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabel1.TextAlign")));
         this.mLabel1.Visible = ((bool)(resources.GetObject("mLabel1.Visible")));
         // 
         // mName
         // 
         this.mName.AccessibleDescription = resources.GetString("mName.AccessibleDescription");
         this.mName.AccessibleName = resources.GetString("mName.AccessibleName");
         this.mName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mName.Anchor")));
         this.mName.AutoSize = ((bool)(resources.GetObject("mName.AutoSize")));
         this.mName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mName.BackgroundImage")));
         this.mName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mName.Dock")));
         this.mName.Enabled = ((bool)(resources.GetObject("mName.Enabled")));
         this.mName.Font = ((System.Drawing.Font)(resources.GetObject("mName.Font")));
         this.mName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mName.ImeMode")));
         this.mName.Location = ((System.Drawing.Point)(resources.GetObject("mName.Location")));
         this.mName.MaxLength = ((int)(resources.GetObject("mName.MaxLength")));
         this.mName.Multiline = ((bool)(resources.GetObject("mName.Multiline")));
         this.mName.Name = "mName";
         this.mName.PasswordChar = ((char)(resources.GetObject("mName.PasswordChar")));
         this.mName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mName.RightToLeft")));
         this.mName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mName.ScrollBars")));
         this.mName.Size = ((System.Drawing.Size)(resources.GetObject("mName.Size")));
         this.mName.TabIndex = ((int)(resources.GetObject("mName.TabIndex")));
         this.mName.Text = resources.GetString("mName.Text");
         this.mName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mName.TextAlign")));
         this.mName.Visible = ((bool)(resources.GetObject("mName.Visible")));
         this.mName.WordWrap = ((bool)(resources.GetObject("mName.WordWrap")));
         this.mName.TextChanged += new System.EventHandler(this.mName_TextChanged);
         // 
         // mLabel2
         // 
         this.mLabel2.AccessibleDescription = resources.GetString("mLabel2.AccessibleDescription");
         this.mLabel2.AccessibleName = resources.GetString("mLabel2.AccessibleName");
         this.mLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabel2.Anchor")));
         this.mLabel2.AutoSize = ((bool)(resources.GetObject("mLabel2.AutoSize")));
         this.mLabel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabel2.Dock")));
         this.mLabel2.Enabled = ((bool)(resources.GetObject("mLabel2.Enabled")));
         this.mLabel2.Font = ((System.Drawing.Font)(resources.GetObject("mLabel2.Font")));
         this.mLabel2.Image = ((System.Drawing.Image)(resources.GetObject("mLabel2.Image")));
         this.mLabel2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabel2.ImageAlign")));
         this.mLabel2.ImageIndex = ((int)(resources.GetObject("mLabel2.ImageIndex")));
         this.mLabel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabel2.ImeMode")));
         this.mLabel2.Location = ((System.Drawing.Point)(resources.GetObject("mLabel2.Location")));
         this.mLabel2.Name = "mLabel2";
         this.mLabel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabel2.RightToLeft")));
         this.mLabel2.Size = ((System.Drawing.Size)(resources.GetObject("mLabel2.Size")));
         this.mLabel2.TabIndex = ((int)(resources.GetObject("mLabel2.TabIndex")));
         this.mLabel2.Text = resources.GetString("mLabel2.Text");
         this.mLabel2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabel2.TextAlign")));
         this.mLabel2.Visible = ((bool)(resources.GetObject("mLabel2.Visible")));
         // 
         // mDescription
         // 
         this.mDescription.AcceptsReturn = true;
         this.mDescription.AccessibleDescription = resources.GetString("mDescription.AccessibleDescription");
         this.mDescription.AccessibleName = resources.GetString("mDescription.AccessibleName");
         this.mDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDescription.Anchor")));
         this.mDescription.AutoSize = ((bool)(resources.GetObject("mDescription.AutoSize")));
         this.mDescription.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDescription.BackgroundImage")));
         this.mDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDescription.Dock")));
         this.mDescription.Enabled = ((bool)(resources.GetObject("mDescription.Enabled")));
         this.mDescription.Font = ((System.Drawing.Font)(resources.GetObject("mDescription.Font")));
         this.mDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDescription.ImeMode")));
         this.mDescription.Location = ((System.Drawing.Point)(resources.GetObject("mDescription.Location")));
         this.mDescription.MaxLength = ((int)(resources.GetObject("mDescription.MaxLength")));
         this.mDescription.Multiline = ((bool)(resources.GetObject("mDescription.Multiline")));
         this.mDescription.Name = "mDescription";
         this.mDescription.PasswordChar = ((char)(resources.GetObject("mDescription.PasswordChar")));
         this.mDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDescription.RightToLeft")));
         this.mDescription.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mDescription.ScrollBars")));
         this.mDescription.Size = ((System.Drawing.Size)(resources.GetObject("mDescription.Size")));
         this.mDescription.TabIndex = ((int)(resources.GetObject("mDescription.TabIndex")));
         this.mDescription.Text = resources.GetString("mDescription.Text");
         this.mDescription.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mDescription.TextAlign")));
         this.mDescription.Visible = ((bool)(resources.GetObject("mDescription.Visible")));
         this.mDescription.WordWrap = ((bool)(resources.GetObject("mDescription.WordWrap")));
         // 
         // mSaveSpec
         // 
         this.mSaveSpec.AccessibleDescription = resources.GetString("mSaveSpec.AccessibleDescription");
         this.mSaveSpec.AccessibleName = resources.GetString("mSaveSpec.AccessibleName");
         this.mSaveSpec.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSaveSpec.Anchor")));
         this.mSaveSpec.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mSaveSpec.Appearance")));
         this.mSaveSpec.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mSaveSpec.BackgroundImage")));
         this.mSaveSpec.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSaveSpec.CheckAlign")));
         this.mSaveSpec.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSaveSpec.Dock")));
         this.mSaveSpec.Enabled = ((bool)(resources.GetObject("mSaveSpec.Enabled")));
         this.mSaveSpec.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mSaveSpec.FlatStyle")));
         this.mSaveSpec.Font = ((System.Drawing.Font)(resources.GetObject("mSaveSpec.Font")));
         this.mSaveSpec.Image = ((System.Drawing.Image)(resources.GetObject("mSaveSpec.Image")));
         this.mSaveSpec.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSaveSpec.ImageAlign")));
         this.mSaveSpec.ImageIndex = ((int)(resources.GetObject("mSaveSpec.ImageIndex")));
         this.mSaveSpec.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSaveSpec.ImeMode")));
         this.mSaveSpec.Location = ((System.Drawing.Point)(resources.GetObject("mSaveSpec.Location")));
         this.mSaveSpec.Name = "mSaveSpec";
         this.mSaveSpec.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSaveSpec.RightToLeft")));
         this.mSaveSpec.Size = ((System.Drawing.Size)(resources.GetObject("mSaveSpec.Size")));
         this.mSaveSpec.TabIndex = ((int)(resources.GetObject("mSaveSpec.TabIndex")));
         this.mSaveSpec.Text = resources.GetString("mSaveSpec.Text");
         this.mSaveSpec.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSaveSpec.TextAlign")));
         this.mSaveSpec.Visible = ((bool)(resources.GetObject("mSaveSpec.Visible")));
         this.mSaveSpec.CheckedChanged += new System.EventHandler(this.mSaveSpec_CheckedChanged);
         // 
         // WzCustomizeSaveSpec
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackColor = System.Drawing.SystemColors.Control;
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mSaveSpec);
         this.Controls.Add(this.mDescription);
         this.Controls.Add(this.mName);
         this.Controls.Add(this.mLabel1);
         this.Controls.Add(this.mLabel2);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "WzCustomizeSaveSpec";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.Load += new System.EventHandler(this.WzCustomizeSaveSpec_Load);
         this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// Each edit to the name re-runs SetNextEnabled, so Next turns on as soon as the name has at
      /// least one character.
      /// </summary>
      private void mName_TextChanged(object sender, System.EventArgs e)
      {
         SetNextEnabled();
      }

      /// <summary>
      /// Wired to the Load event in InitializeComponent, so Next and the enabled states are
      /// computed as the page loads.
      /// </summary>
      private void WzCustomizeSaveSpec_Load(object sender, System.EventArgs e)
      {
         SetNextEnabled();
      }

      private void mSaveSpec_CheckedChanged(object sender, System.EventArgs e)
      {
         // This repeats the Next rule of SetNextEnabled so that toggling the checkbox takes effect
         // at once.
         if (mSaveSpec.Checked){
            mWizard.NextEnabled = mName.Text.Length > 0;
         }
         else{
            mWizard.NextEnabled = true;
         }
         // Only the text boxes follow the checkbox here; the labels are updated in SetNextEnabled.
         mName.Enabled = mDescription.Enabled = mSaveSpec.Checked;
      }

      /// <summary>
      /// Checks ModifyCustSpecs on the inventory root entity. OnLoad uses the result to decide
      /// whether saving is offered at all.
      /// </summary>
      private bool CheckModifyCustSpecsPrivilege()
      {
         if (Helper.CheckPrivilegeOnEntity(
            (Vmomi.ManagedEntity)Globals.Vmomi.InventoryData.Root.ManagedObject, 
            VmomiSupport.PrivilegeIds.VirtualMachine.Provisioning.ModifyCustSpecs))
         {
            return true;
         }
         return false;
      }
   }
}
