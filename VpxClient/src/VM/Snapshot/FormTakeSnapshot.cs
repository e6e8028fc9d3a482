/*
 * A dialog whose mode is set by the constructor. Given a flag, it collects the name, description
 * and memory choice of a new snapshot, and the caller reads them back through the properties after
 * OK. Given a SnapshotTree, it fills in that snapshot's name and description, hides the memory
 * box, and renames the snapshot itself when OK is clicked. In both modes OK stays disabled until
 * the name holds a non-blank character.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Vmomi.Vm;
using VpxClient.Common.Localization;

namespace VpxClient.VM.Snapshot
{
   /// <summary>
   /// Asks for the name and description of a new snapshot and whether the memory is saved with
   /// it; or, opened on a snapshot of the snapshot manager, edits that snapshot's name and
   /// description and renames it on OK.
   /// </summary>
   public class FormTakeSnapshot : Form
   {
      private System.Windows.Forms.Label staticSnapshotName;
      private System.Windows.Forms.TextBox mTextName;
      private System.Windows.Forms.Label staticSnapshotDesc;
      private System.Windows.Forms.TextBox mTextDescription;
      private System.Windows.Forms.CheckBox mCheckMemory;
      private System.Windows.Forms.Button mButtonOK;
      private System.Windows.Forms.Button mButtonCancel;

      /// <summary>
      /// Set when the form edits an existing snapshot.
      /// </summary>
      private SnapshotTree mTree = null;

      private System.ComponentModel.Container components = null;

      /// <summary>
      /// For a new snapshot; the memory choice is offered only when the VM can snapshot it.
      /// </summary>
      public FormTakeSnapshot(bool canTakeSnapshotMemory)
      {
         InitializeComponent();

         this.Text = Resource.GetString("TaskScheduler.WzSnapshot.DescribeTheSnapshot");
         mCheckMemory.Enabled = canTakeSnapshotMemory;
         mCheckMemory.Checked = canTakeSnapshotMemory;
         // The name starts empty, so OK begins disabled.
         UpdateOK();
      }

      /// <summary>
      /// For editing the name and description of an existing snapshot.
      /// </summary>
      public FormTakeSnapshot(SnapshotTree tree)
      {
         InitializeComponent();

         mTree = tree;
         this.Text = Resource.GetString("TaskScheduler.WzSnapshot.DescribeTheSnapshot");
         mTextName.Text = tree.Name;
         mTextDescription.Text = tree.Description;
         mCheckMemory.Visible = false;
         // Setting Text raises TextChanged only when the value differs, so without this call an
         // empty tree name would leave OK enabled.
         UpdateOK();
      }

      public string SnapshotName
      {
         get { return mTextName.Text; }
      }

      public string SnapshotDescription
      {
         get { return mTextDescription.Text; }
      }

      public bool MemorySnapshot
      {
         // Reads false whenever the box is disabled. In edit mode the box is only hidden and keeps
         // its unchecked designer default, so this reads false there too.
         get { return mCheckMemory.Enabled && mCheckMemory.Checked; }
      }

      private void UpdateOK()
      {
         // Trim makes a name of only spaces count as empty. For example, "  " leaves OK disabled,
         // while " a " enables it and is returned untrimmed by SnapshotName.
         mButtonOK.Enabled = (mTextName.Text.Trim().Length > 0);
      }

      private void mTextName_TextChanged(object sender, EventArgs e)
      {
         UpdateOK();
      }

      /// <summary>
      /// In edit mode the snapshot is renamed here; a failure keeps the form open.
      /// </summary>
      private void mButtonOK_Click(object sender, EventArgs e)
      {
         if (mTree != null)
         {
            try
            {
               Cursor.Current = Cursors.WaitCursor;
               mTree.Snapshot.Rename(SnapshotName, SnapshotDescription);
            }
            catch (Exception ex)
            {
               Common.Util.Dialogs.ShowException(ex);
               return;
            }
            finally
            {
               // The finally also runs after the catch, so the cursor is restored even when the
               // rename throws.
               Cursor.Current = Cursors.Default;
            }
         }
         // Setting DialogResult is what closes the modal dialog, because the OK button has no
         // DialogResult of its own.
         DialogResult = DialogResult.OK;
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code
      private void InitializeComponent()
      {
         this.staticSnapshotName = new System.Windows.Forms.Label();
         this.mTextName = new System.Windows.Forms.TextBox();
         this.staticSnapshotDesc = new System.Windows.Forms.Label();
         this.mTextDescription = new System.Windows.Forms.TextBox();
         this.mCheckMemory = new System.Windows.Forms.CheckBox();
         this.mButtonOK = new System.Windows.Forms.Button();
         this.mButtonCancel = new System.Windows.Forms.Button();
         this.SuspendLayout();
         //
         // staticSnapshotName
         //
         this.staticSnapshotName.Location = new System.Drawing.Point(12, 12);
         this.staticSnapshotName.Name = "staticSnapshotName";
         this.staticSnapshotName.Size = new System.Drawing.Size(336, 16);
         this.staticSnapshotName.TabIndex = 0;
         this.staticSnapshotName.Text = "&Name:";
         //
         // mTextName
         //
         this.mTextName.Location = new System.Drawing.Point(12, 30);
         this.mTextName.MaxLength = 80;
         this.mTextName.Name = "mTextName";
         this.mTextName.Size = new System.Drawing.Size(336, 20);
         this.mTextName.TabIndex = 1;
         this.mTextName.TextChanged += new System.EventHandler(this.mTextName_TextChanged);
         //
         // staticSnapshotDesc
         //
         this.staticSnapshotDesc.Location = new System.Drawing.Point(12, 60);
         this.staticSnapshotDesc.Name = "staticSnapshotDesc";
         this.staticSnapshotDesc.Size = new System.Drawing.Size(336, 16);
         this.staticSnapshotDesc.TabIndex = 2;
         this.staticSnapshotDesc.Text = "&Description:";
         //
         // mTextDescription
         //
         this.mTextDescription.AcceptsReturn = true;
         this.mTextDescription.Location = new System.Drawing.Point(12, 78);
         this.mTextDescription.Multiline = true;
         this.mTextDescription.Name = "mTextDescription";
         this.mTextDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
         this.mTextDescription.Size = new System.Drawing.Size(336, 80);
         this.mTextDescription.TabIndex = 3;
         //
         // mCheckMemory
         //
         this.mCheckMemory.Location = new System.Drawing.Point(12, 166);
         this.mCheckMemory.Name = "mCheckMemory";
         this.mCheckMemory.Size = new System.Drawing.Size(336, 20);
         this.mCheckMemory.TabIndex = 4;
         this.mCheckMemory.Text = "Snapshot the virtual machine's &memory";
         //
         // mButtonOK
         //
         this.mButtonOK.Location = new System.Drawing.Point(192, 196);
         this.mButtonOK.Name = "mButtonOK";
         this.mButtonOK.Size = new System.Drawing.Size(75, 23);
         this.mButtonOK.TabIndex = 5;
         this.mButtonOK.Text = "OK";
         this.mButtonOK.Click += new System.EventHandler(this.mButtonOK_Click);
         //
         // mButtonCancel
         //
         this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mButtonCancel.Location = new System.Drawing.Point(273, 196);
         this.mButtonCancel.Name = "mButtonCancel";
         this.mButtonCancel.Size = new System.Drawing.Size(75, 23);
         this.mButtonCancel.TabIndex = 6;
         this.mButtonCancel.Text = "Cancel";
         //
         // FormTakeSnapshot
         //
         this.AcceptButton = this.mButtonOK;
         this.CancelButton = this.mButtonCancel;
         this.ClientSize = new System.Drawing.Size(360, 231);
         this.Controls.Add(this.staticSnapshotName);
         this.Controls.Add(this.mTextName);
         this.Controls.Add(this.staticSnapshotDesc);
         this.Controls.Add(this.mTextDescription);
         this.Controls.Add(this.mCheckMemory);
         this.Controls.Add(this.mButtonOK);
         this.Controls.Add(this.mButtonCancel);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "FormTakeSnapshot";
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.ResumeLayout(false);
         this.PerformLayout();
      }
      #endregion
   }
}
