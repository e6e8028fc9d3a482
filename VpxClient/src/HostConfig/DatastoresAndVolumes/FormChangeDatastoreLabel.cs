/*
 * Reads the datastore's name once at Init, prefills and selects it, and rejects a blank name on
 * validation. On apply, it sends a rename only when the trimmed text differs from that starting
 * name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

namespace VpxClient.HostConfig.DatastoresAndVolumes
{
   /// <summary>
   /// Renames a datastore. OK renames it on the server when the name changed; a failure is
   /// shown and keeps the dialog open.
   /// </summary>
   public class FormChangeDatastoreLabel : FormPropertiesBase
   {
      private System.Windows.Forms.Panel mPanel;
      private System.Windows.Forms.Label staticName;
      private System.Windows.Forms.TextBox mTextName;

      private Vmomi.Datastore mDatastore;
      private string mOldName = "";

      public FormChangeDatastoreLabel()
      {
         InitializeComponent();
         // Index 0 puts the Fill-docked panel at the front of the z-order, so it is docked last
         // and takes only the space left by any controls the base form docks.
         Controls.SetChildIndex(mPanel, 0);
      }

      public void Init(Vmomi.Datastore datastore)
      {
         mDatastore = datastore;
         // The name is read once here, and ApplyChanges compares against this snapshot, not
         // against the server's current name.
         mOldName = datastore.GetSummary().Name;
         mTextName.Text = mOldName;
         mTextName.SelectAll();
      }

      /// <summary>
      /// The name may not be blank.
      /// </summary>
      protected override bool ValidateForm()
      {
         if (mTextName.Text.Trim().Length == 0)
         {
            Dialogs.ShowError(staticName.Text, Resource.GetString("Common.Util.Error"));
            return false;
         }
         return true;
      }

      protected override void ApplyChanges()
      {
         string name = mTextName.Text.Trim();
         // The comparison is ordinal and case-sensitive, so a change of letter case alone still
         // renames, while added outer spaces do not.
         if (name == mOldName)
         {
            return;
         }
         try
         {
            Cursor = Cursors.WaitCursor;
            mDatastore.Rename(name);
         }
         catch (Exception e)
         {
            Dialogs.ShowException(e, Resource.GetString("Common.Util.Error"));
            // Setting DialogResult to None cancels the close that OK started.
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
         this.staticName = new System.Windows.Forms.Label();
         this.mTextName = new System.Windows.Forms.TextBox();
         this.mPanel.SuspendLayout();
         this.SuspendLayout();
         //
         // mPanel
         //
         this.mPanel.Controls.Add(this.mTextName);
         this.mPanel.Controls.Add(this.staticName);
         this.mPanel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mPanel.Name = "mPanel";
         //
         // staticName
         //
         this.staticName.Location = new System.Drawing.Point(12, 14);
         this.staticName.Name = "staticName";
         this.staticName.Size = new System.Drawing.Size(370, 16);
         this.staticName.Text = "Enter the new name of the datastore:";
         //
         // mTextName
         //
         this.mTextName.Location = new System.Drawing.Point(12, 34);
         this.mTextName.Name = "mTextName";
         this.mTextName.Size = new System.Drawing.Size(370, 20);
         this.mTextName.TabIndex = 0;
         //
         // FormChangeDatastoreLabel
         //
         this.ClientSize = new System.Drawing.Size(400, 110);
         this.Controls.Add(this.mPanel);
         this.Name = "FormChangeDatastoreLabel";
         this.Text = "Change Name";
         this.mPanel.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
