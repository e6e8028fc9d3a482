/*
 * Fills the entity list with two localized labels and the category list with the server's custom
 * field names. On OK it writes the chosen pair as a value under a per-user registry key and closes
 * with OK. Cancel closes through CancelButton and writes nothing. If saving fails, the dialog
 * stays open.
 */
namespace VpxClient
{
   using System;
   using System.Windows.Forms;
   using Microsoft.Win32;

   using VpxClient.Common;
   using VpxClient.Common.Util;

   /// <summary>
   /// Defines a custom inventory view: which objects it lists and the custom attribute they are
   /// grouped by. On OK the view is saved with the other custom views (see CustomViewReader) and
   /// CustomViewKey holds its key, "&lt;entities&gt;#/&lt;category&gt;".
   /// </summary>
   public class FormInventoryCustomize : System.Windows.Forms.Form
   {
      /// <summary>
      /// This subkey sits under the client's Preferences key in HKEY_CURRENT_USER. Each saved view
      /// is one value in it, and the value's name is the view key.
      /// </summary>
      private const string CUSTOM_VIEWS_KEY = "CustomViews";

      private System.Windows.Forms.Label mLabelEntities;
      private System.Windows.Forms.ComboBox mComboEntities;
      private System.Windows.Forms.Label mLabelCategory;
      private System.Windows.Forms.ComboBox mComboCategory;
      private System.Windows.Forms.Button mButtonOk;
      private System.Windows.Forms.Button mButtonCancel;
      private string mCustomViewKey = null;

      public FormInventoryCustomize()
      {
         InitializeComponent();
         Dialogs.SetDialogDisplayParams(this);

         mComboEntities.Items.Add(Common.Localization.Resource.GetString("vpxClient.NavView.VMandTemplate"));
         mComboEntities.Items.Add(Common.Localization.Resource.GetString("vpxClient.NavView.HostandCluster"));
         mComboEntities.SelectedIndex = 0;

         // The categories are the custom attributes defined on the server.
         try
         {
            // If the server call fails partway, the names already added stay in the list. If none
            // were added, OK stays disabled.
            foreach (Vmomi.CustomFieldsManager.FieldDef field in
                     Globals.Vmomi.ServiceContent.CustomFieldsManager.GetField())
            {
               mComboCategory.Items.Add(field.Name);
            }
         }
         catch (Exception e)
         {
            Dialogs.ShowException(e);
         }
         if (mComboCategory.Items.Count > 0)
         {
            mComboCategory.SelectedIndex = 0;
         }
         // Without a category there is no key to build, so OK is off. Cancel still works.
         mButtonOk.Enabled = mComboCategory.Items.Count > 0;
      }

      /// <summary>
      /// The key of the view defined; null until OK.
      /// </summary>
      public string CustomViewKey
      {
         get
         {
            return mCustomViewKey;
         }
      }

      private void InitializeComponent()
      {
         this.mLabelEntities = new System.Windows.Forms.Label();
         this.mComboEntities = new System.Windows.Forms.ComboBox();
         this.mLabelCategory = new System.Windows.Forms.Label();
         this.mComboCategory = new System.Windows.Forms.ComboBox();
         this.mButtonOk = new System.Windows.Forms.Button();
         this.mButtonCancel = new System.Windows.Forms.Button();
         this.SuspendLayout();
         //
         // mLabelEntities
         //
         this.mLabelEntities.Location = new System.Drawing.Point(12, 15);
         this.mLabelEntities.Name = "mLabelEntities";
         this.mLabelEntities.Size = new System.Drawing.Size(80, 16);
         this.mLabelEntities.TabIndex = 0;
         this.mLabelEntities.Text = "&Show:";
         //
         // mComboEntities
         //
         this.mComboEntities.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mComboEntities.Location = new System.Drawing.Point(96, 12);
         this.mComboEntities.Name = "mComboEntities";
         this.mComboEntities.Size = new System.Drawing.Size(220, 21);
         this.mComboEntities.TabIndex = 1;
         //
         // mLabelCategory
         //
         this.mLabelCategory.Location = new System.Drawing.Point(12, 43);
         this.mLabelCategory.Name = "mLabelCategory";
         this.mLabelCategory.Size = new System.Drawing.Size(80, 16);
         this.mLabelCategory.TabIndex = 2;
         this.mLabelCategory.Text = "&Grouped by:";
         //
         // mComboCategory
         //
         this.mComboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mComboCategory.Location = new System.Drawing.Point(96, 40);
         this.mComboCategory.Name = "mComboCategory";
         this.mComboCategory.Size = new System.Drawing.Size(220, 21);
         this.mComboCategory.TabIndex = 3;
         //
         // mButtonOk
         //
         this.mButtonOk.Location = new System.Drawing.Point(160, 76);
         this.mButtonOk.Name = "mButtonOk";
         this.mButtonOk.Size = new System.Drawing.Size(75, 23);
         this.mButtonOk.TabIndex = 4;
         this.mButtonOk.Text = "OK";
         this.mButtonOk.Click += new System.EventHandler(this.mButtonOk_Click);
         //
         // mButtonCancel
         //
         this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mButtonCancel.Location = new System.Drawing.Point(241, 76);
         this.mButtonCancel.Name = "mButtonCancel";
         this.mButtonCancel.Size = new System.Drawing.Size(75, 23);
         this.mButtonCancel.TabIndex = 5;
         this.mButtonCancel.Text = "Cancel";
         //
         // FormInventoryCustomize
         //
         this.AcceptButton = this.mButtonOk;
         this.CancelButton = this.mButtonCancel;
         this.ClientSize = new System.Drawing.Size(328, 111);
         this.Controls.Add(this.mLabelEntities);
         this.Controls.Add(this.mComboEntities);
         this.Controls.Add(this.mLabelCategory);
         this.Controls.Add(this.mComboCategory);
         this.Controls.Add(this.mButtonOk);
         this.Controls.Add(this.mButtonCancel);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "FormInventoryCustomize";
         this.ShowInTaskbar = false;
         this.Text = "Customize View";
         this.ResumeLayout(false);
      }

      private void mButtonOk_Click(object sender, EventArgs e)
      {
         // The key is built from the displayed, localized labels. For example, entity label A and
         // category Owner give "A#/Owner".
         string key = (string)mComboEntities.SelectedItem + "#/" + (string)mComboCategory.SelectedItem;
         try
         {
            // CreateSubKey opens the key, or creates it if it is missing. Saving the same view
            // twice overwrites one value, so duplicates never pile up.
            RegistryKey views = Registry.CurrentUser.CreateSubKey(
               Helper.VpxClientKey.Preferences + @"\" + CUSTOM_VIEWS_KEY);
            try
            {
               views.SetValue(key, "");
            }
            finally
            {
               views.Close();
            }
         }
         catch (Exception ex)
         {
            // The form stays open and CustomViewKey stays null.
            Dialogs.ShowException(ex);
            return;
         }
         // OK has no DialogResult of its own, so the form closes only here, after the save
         // succeeded.
         mCustomViewKey = key;
         this.DialogResult = DialogResult.OK;
      }
   }
}
