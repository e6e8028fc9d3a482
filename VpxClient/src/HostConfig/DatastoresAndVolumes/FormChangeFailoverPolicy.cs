/*
 * Lets the user choose between the fixed and most-recently-used path selection policies for one
 * LUN. SetData must run before the form is used, since it stores the storage system, LUN id and
 * logical unit that ApplyChanges reads, and it sets the radio buttons from the LUN's current
 * policy.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using Vmomi.Host;

namespace VpxClient.HostConfig.DatastoresAndVolumes
{
   /// <summary>
   /// Chooses the path selection policy of a multipathed LUN: fixed (the preferred path when it
   /// is available) or most recently used. OK sets a changed policy on the storage system; a
   /// fixed policy keeps the LUN's preferred path, or prefers its first path.
   /// </summary>
   public class FormChangeFailoverPolicy : FormPropertiesBase
   {
      private System.Windows.Forms.Panel mPanel;
      private System.Windows.Forms.GroupBox groupPolicy;
      private System.Windows.Forms.RadioButton mFixedRadioButton;
      private System.Windows.Forms.Label mFixedDesc;
      private System.Windows.Forms.RadioButton mMruRadioButton;
      private System.Windows.Forms.Label mMruDesc;

      private StorageSystem mStorageSystem;
      private string mLunId;
      private MultipathInfo.LogicalUnit mLu;

      public FormChangeFailoverPolicy()
      {
         InitializeComponent();
         // Index 0 is docked last, so the filled panel takes only the space that the form's other
         // docked controls leave.
         Controls.SetChildIndex(mPanel, 0);
         string name = "", desc = "";
         Util.GetMultiPathInfoDescription("fixed", ref name, ref desc);
         mFixedRadioButton.Text = name;
         mFixedDesc.Text = desc;
         Util.GetMultiPathInfoDescription("mru", ref name, ref desc);
         mMruRadioButton.Text = name;
         mMruDesc.Text = desc;
      }

      public void SetData(StorageSystem storageSystem, string lunId, MultipathInfo.LogicalUnit lu)
      {
         mStorageSystem = storageSystem;
         mLunId = lunId;
         mLu = lu;
         // Any policy name other than fixed shows as most recently used.
         mFixedRadioButton.Checked = lu.Policy.Policy == "fixed";
         mMruRadioButton.Checked = !mFixedRadioButton.Checked;
      }

      protected override void ApplyChanges()
      {
         string policyName = mFixedRadioButton.Checked ? "fixed" : "mru";
         // An unchanged choice sends nothing, so OK on an untouched form makes no server call.
         if (policyName == mLu.Policy.Policy)
         {
            return;
         }
         try
         {
            Cursor = Cursors.WaitCursor;
            MultipathInfo.LogicalUnitPolicy policy;
            if (mFixedRadioButton.Checked)
            {
               MultipathInfo.FixedLogicalUnitPolicy fixedPolicy = MultipathInfo.FixedLogicalUnitPolicy.NewInstance();
               // The preferred path is the first entry of mLu.Path, or an empty name when the LUN
               // lists no paths.
               fixedPolicy.Prefer = (mLu.Path.Count > 0) ? mLu.Path[0].Name : "";
               policy = fixedPolicy;
            }
            else
            {
               policy = MultipathInfo.LogicalUnitPolicy.NewInstance();
            }
            policy.Policy = policyName;
            mStorageSystem.SetMultipathLunPolicy(mLunId, policy);
         }
         catch (Exception e)
         {
            Dialogs.ShowException(e, Resource.GetString("Common.Util.Error"));
            // Setting DialogResult back to None keeps the dialog open after a failed call, so the
            // user can retry or cancel.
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
         this.groupPolicy = new System.Windows.Forms.GroupBox();
         this.mFixedRadioButton = new System.Windows.Forms.RadioButton();
         this.mFixedDesc = new System.Windows.Forms.Label();
         this.mMruRadioButton = new System.Windows.Forms.RadioButton();
         this.mMruDesc = new System.Windows.Forms.Label();
         this.mPanel.SuspendLayout();
         this.groupPolicy.SuspendLayout();
         this.SuspendLayout();
         //
         // mPanel
         //
         this.mPanel.Controls.Add(this.groupPolicy);
         this.mPanel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mPanel.Name = "mPanel";
         //
         // groupPolicy
         //
         this.groupPolicy.Controls.Add(this.mMruDesc);
         this.groupPolicy.Controls.Add(this.mMruRadioButton);
         this.groupPolicy.Controls.Add(this.mFixedDesc);
         this.groupPolicy.Controls.Add(this.mFixedRadioButton);
         this.groupPolicy.Location = new System.Drawing.Point(12, 8);
         this.groupPolicy.Name = "groupPolicy";
         this.groupPolicy.Size = new System.Drawing.Size(376, 120);
         this.groupPolicy.TabStop = false;
         this.groupPolicy.Text = "Policy";
         //
         // mFixedRadioButton
         //
         this.mFixedRadioButton.Location = new System.Drawing.Point(12, 20);
         this.mFixedRadioButton.Name = "mFixedRadioButton";
         this.mFixedRadioButton.Size = new System.Drawing.Size(350, 20);
         this.mFixedRadioButton.TabIndex = 0;
         //
         // mFixedDesc
         //
         this.mFixedDesc.Location = new System.Drawing.Point(30, 42);
         this.mFixedDesc.Name = "mFixedDesc";
         this.mFixedDesc.Size = new System.Drawing.Size(332, 16);
         //
         // mMruRadioButton
         //
         this.mMruRadioButton.Location = new System.Drawing.Point(12, 66);
         this.mMruRadioButton.Name = "mMruRadioButton";
         this.mMruRadioButton.Size = new System.Drawing.Size(350, 20);
         this.mMruRadioButton.TabIndex = 1;
         //
         // mMruDesc
         //
         this.mMruDesc.Location = new System.Drawing.Point(30, 88);
         this.mMruDesc.Name = "mMruDesc";
         this.mMruDesc.Size = new System.Drawing.Size(332, 16);
         //
         // FormChangeFailoverPolicy
         //
         this.ClientSize = new System.Drawing.Size(400, 180);
         this.Controls.Add(this.mPanel);
         this.Name = "FormChangeFailoverPolicy";
         this.Text = "Selection Policy";
         this.mPanel.ResumeLayout(false);
         this.groupPolicy.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
