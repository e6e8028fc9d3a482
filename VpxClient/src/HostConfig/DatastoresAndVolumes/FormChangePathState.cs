/*
 * Lets the user make one path of a LUN preferred and switch that path between enabled and
 * disabled. SetData records the starting state in mWasPreferred and mWasDisabled and sets the
 * controls to match. ApplyChanges compares the controls with that state and sends only what
 * changed: the preferred path first, then enable or disable.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VirtualInfrastructure.Utils;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using Vmomi.Host;

namespace VpxClient.HostConfig.DatastoresAndVolumes
{
   /// <summary>
   /// Changes one path of a multipathed LUN: make it the preferred path (fixed policy only),
   /// enable it, or disable it. Disabling is not offered for the LUN's only active path.
   /// </summary>
   public class FormChangePathState : FormPropertiesBase
   {
      private System.Windows.Forms.Panel mPanel;
      private System.Windows.Forms.GroupBox groupState;
      private System.Windows.Forms.CheckBox mPreferredCheckBox;
      private System.Windows.Forms.RadioButton mEnabledRadioButton;
      private System.Windows.Forms.RadioButton mDisabledRadioButton;

      private StorageSystem mStorageSystem;
      private string mLunId;
      private MultipathInfo.LogicalUnit mLu;
      private MultipathInfo.Path mPath;
      private bool mWasPreferred;
      private bool mWasDisabled;

      public FormChangePathState()
      {
         InitializeComponent();
         // Brings the filled panel to index 0 so it docks last and fills the space the form's
         // other docked controls leave.
         Controls.SetChildIndex(mPanel, 0);
         mEnabledRadioButton.Text = Resource.GetString("HostConfig.Processors.Enabled");
         mDisabledRadioButton.Text = Resource.GetString("DatastoresAndVolumes.FormMultipathing.Disabled");
      }

      /// <summary>
      /// active is the number of the LUN's paths that are active now.
      /// </summary>
      public void SetData(StorageSystem storageSystem, int active, string lunId,
                          MultipathInfo.LogicalUnit lu, MultipathInfo.Path path)
      {
         mStorageSystem = storageSystem;
         mLunId = lunId;
         mLu = lu;
         mPath = path;
         Text = path.Name;

         bool isFixed = lu.Policy.Policy == "fixed";
         // The && short-circuits, so the cast to FixedLogicalUnitPolicy happens only when the
         // policy name is fixed.
         mWasPreferred = isFixed && ((MultipathInfo.FixedLogicalUnitPolicy)lu.Policy).Prefer == path.Name;
         // The box can only be turned on: it is greyed for a non-fixed policy and for the path
         // that is already preferred.
         mPreferredCheckBox.Enabled = isFixed && !mWasPreferred;
         mPreferredCheckBox.Checked = mWasPreferred;

         bool isActive = path.PathState == TypeOps.ServerGivenEnumName(MultipathInfo.PathState.Active);
         mWasDisabled = path.PathState == TypeOps.ServerGivenEnumName(MultipathInfo.PathState.Disabled);
         mDisabledRadioButton.Checked = mWasDisabled;
         mEnabledRadioButton.Checked = !mWasDisabled;
         // With active = 1 and this path active, the Disabled choice is greyed; with active = 2,
         // or when this path is not an active one, it stays available.
         mDisabledRadioButton.Enabled = !(isActive && active <= 1);
      }

      protected override void ApplyChanges()
      {
         try
         {
            Cursor = Cursors.WaitCursor;
            if (mPreferredCheckBox.Checked && !mWasPreferred)
            {
               MultipathInfo.FixedLogicalUnitPolicy policy = MultipathInfo.FixedLogicalUnitPolicy.NewInstance();
               // The whole fixed policy is sent again with this path as Prefer.
               policy.Policy = "fixed";
               policy.Prefer = mPath.Name;
               mStorageSystem.SetMultipathLunPolicy(mLunId, policy);
            }
            // If setting the preferred path throws, the catch skips the enable or disable step as
            // well.
            if (mDisabledRadioButton.Checked && !mWasDisabled)
            {
               mStorageSystem.DisableMultipathPath(mPath.Name);
            }
            else if (mEnabledRadioButton.Checked && mWasDisabled)
            {
               mStorageSystem.EnableMultipathPath(mPath.Name);
            }
         }
         catch (Exception e)
         {
            Dialogs.ShowException(e, Resource.GetString("Common.Util.Error"));
            DialogResult = DialogResult.None;
         }
         finally
         {
            Cursor = Cursors.Arrow;
         }
      }

      #region Windows Form Designer generated code
      private void InitializeComponent()
      {
         this.mPanel = new System.Windows.Forms.Panel();
         this.groupState = new System.Windows.Forms.GroupBox();
         this.mPreferredCheckBox = new System.Windows.Forms.CheckBox();
         this.mEnabledRadioButton = new System.Windows.Forms.RadioButton();
         this.mDisabledRadioButton = new System.Windows.Forms.RadioButton();
         this.mPanel.SuspendLayout();
         this.groupState.SuspendLayout();
         this.SuspendLayout();
         //
         // mPanel
         //
         this.mPanel.Controls.Add(this.groupState);
         this.mPanel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mPanel.Name = "mPanel";
         //
         // groupState
         //
         this.groupState.Controls.Add(this.mDisabledRadioButton);
         this.groupState.Controls.Add(this.mEnabledRadioButton);
         this.groupState.Controls.Add(this.mPreferredCheckBox);
         this.groupState.Location = new System.Drawing.Point(12, 8);
         this.groupState.Name = "groupState";
         this.groupState.Size = new System.Drawing.Size(376, 100);
         this.groupState.TabStop = false;
         this.groupState.Text = "Path";
         //
         // mPreferredCheckBox
         //
         this.mPreferredCheckBox.Location = new System.Drawing.Point(12, 20);
         this.mPreferredCheckBox.Name = "mPreferredCheckBox";
         this.mPreferredCheckBox.Size = new System.Drawing.Size(350, 20);
         this.mPreferredCheckBox.TabIndex = 0;
         this.mPreferredCheckBox.Text = "Preferred";
         //
         // mEnabledRadioButton
         //
         this.mEnabledRadioButton.Location = new System.Drawing.Point(12, 46);
         this.mEnabledRadioButton.Name = "mEnabledRadioButton";
         this.mEnabledRadioButton.Size = new System.Drawing.Size(350, 20);
         this.mEnabledRadioButton.TabIndex = 1;
         //
         // mDisabledRadioButton
         //
         this.mDisabledRadioButton.Location = new System.Drawing.Point(12, 70);
         this.mDisabledRadioButton.Name = "mDisabledRadioButton";
         this.mDisabledRadioButton.Size = new System.Drawing.Size(350, 20);
         this.mDisabledRadioButton.TabIndex = 2;
         //
         // FormChangePathState
         //
         this.ClientSize = new System.Drawing.Size(400, 160);
         this.Controls.Add(this.mPanel);
         this.Name = "FormChangePathState";
         this.mPanel.ResumeLayout(false);
         this.groupState.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
