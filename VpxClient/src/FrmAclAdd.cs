/*
 * Each entry's data lives in a UserRolePair stored in its ListViewItem's Tag; the subitems only
 * mirror it through ShowEntry. The role box and the propagate box are the defaults for new entries
 * and also edit the selection. Changing them writes to every selected entry. Changing the
 * selection loads the first selected entry into them, under mShowingSelection. UpdateButtons runs
 * after each change to the list or the selection, to keep Remove and OK in step.
 */
namespace VpxClient
{
   using System;
   using System.Collections;
   using System.Drawing;
   using System.Windows.Forms;

   using VpxClient.Common.Localization;
   using VpxClient.Common.Util;

   /// <summary>
   /// Collects the users and groups that are to get a permission, each with a role and whether
   /// it propagates to the child objects. Users and groups are picked with FrmAclAddUser; the role
   /// box and the propagate box apply to the selected entries. GetUsers hands the entries out.
   /// </summary>
   public class FrmAclAdd : System.Windows.Forms.Form
   {
      private System.Windows.Forms.Label mLabelUsers;
      private System.Windows.Forms.ListView mListUsers;
      private System.Windows.Forms.ColumnHeader mColumnName;
      private System.Windows.Forms.ColumnHeader mColumnRole;
      private System.Windows.Forms.ColumnHeader mColumnPropagate;
      private System.Windows.Forms.Button mButtonAdd;
      private System.Windows.Forms.Button mButtonRemove;
      private System.Windows.Forms.Label mLabelRole;
      private System.Windows.Forms.ComboBox mComboRole;
      private System.Windows.Forms.CheckBox mCheckPropagate;
      private System.Windows.Forms.Button mButtonOk;
      private System.Windows.Forms.Button mButtonCancel;
      /// <summary>
      /// Set while the role and propagate boxes are filled from the selection, so their change
      /// handlers do not write back to the entries.
      /// </summary>
      private bool mShowingSelection = false;

      public FrmAclAdd()
      {
         InitializeComponent();
         Dialogs.SetDialogDisplayParams(this);
         // If FrmAclRoles adds no roles, nothing is selected and OK stays disabled.
         FrmAclRoles.Fill(mComboRole);
         if (mComboRole.Items.Count > 0)
         {
            mComboRole.SelectedIndex = 0;
         }
         UpdateButtons();
      }

      /// <summary>
      /// The entries of the list, as UserRolePair objects.
      /// </summary>
      public ArrayList GetUsers()
      {
         // These are the same UserRolePair objects the list holds, in list order. The list is
         // empty if no entry was added.
         ArrayList users = new ArrayList();
         foreach (ListViewItem item in mListUsers.Items)
         {
            users.Add(item.Tag);
         }
         return users;
      }

      private void InitializeComponent()
      {
         this.mLabelUsers = new System.Windows.Forms.Label();
         this.mListUsers = new System.Windows.Forms.ListView();
         this.mColumnName = new System.Windows.Forms.ColumnHeader();
         this.mColumnRole = new System.Windows.Forms.ColumnHeader();
         this.mColumnPropagate = new System.Windows.Forms.ColumnHeader();
         this.mButtonAdd = new System.Windows.Forms.Button();
         this.mButtonRemove = new System.Windows.Forms.Button();
         this.mLabelRole = new System.Windows.Forms.Label();
         this.mComboRole = new System.Windows.Forms.ComboBox();
         this.mCheckPropagate = new System.Windows.Forms.CheckBox();
         this.mButtonOk = new System.Windows.Forms.Button();
         this.mButtonCancel = new System.Windows.Forms.Button();
         this.SuspendLayout();
         //
         // mLabelUsers
         //
         this.mLabelUsers.Location = new System.Drawing.Point(12, 12);
         this.mLabelUsers.Name = "mLabelUsers";
         this.mLabelUsers.Size = new System.Drawing.Size(300, 16);
         this.mLabelUsers.TabIndex = 0;
         this.mLabelUsers.Text = "&Users and groups:";
         //
         // mListUsers
         //
         this.mListUsers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.mListUsers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.mColumnName,
            this.mColumnRole,
            this.mColumnPropagate});
         this.mListUsers.FullRowSelect = true;
         this.mListUsers.HideSelection = false;
         this.mListUsers.Location = new System.Drawing.Point(12, 32);
         this.mListUsers.Name = "mListUsers";
         this.mListUsers.Size = new System.Drawing.Size(396, 200);
         this.mListUsers.TabIndex = 1;
         this.mListUsers.View = System.Windows.Forms.View.Details;
         this.mListUsers.SelectedIndexChanged += new System.EventHandler(this.mListUsers_SelectedIndexChanged);
         //
         // mColumnName
         //
         this.mColumnName.Text = "Name";
         this.mColumnName.Width = 200;
         //
         // mColumnRole
         //
         this.mColumnRole.Text = "Role";
         this.mColumnRole.Width = 120;
         //
         // mColumnPropagate
         //
         this.mColumnPropagate.Text = "Propagate";
         this.mColumnPropagate.Width = 70;
         //
         // mButtonAdd
         //
         this.mButtonAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
         this.mButtonAdd.Location = new System.Drawing.Point(12, 240);
         this.mButtonAdd.Name = "mButtonAdd";
         this.mButtonAdd.Size = new System.Drawing.Size(75, 23);
         this.mButtonAdd.TabIndex = 2;
         this.mButtonAdd.Text = "&Add...";
         this.mButtonAdd.Click += new System.EventHandler(this.mButtonAdd_Click);
         //
         // mButtonRemove
         //
         this.mButtonRemove.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
         this.mButtonRemove.Location = new System.Drawing.Point(93, 240);
         this.mButtonRemove.Name = "mButtonRemove";
         this.mButtonRemove.Size = new System.Drawing.Size(75, 23);
         this.mButtonRemove.TabIndex = 3;
         this.mButtonRemove.Text = "&Remove";
         this.mButtonRemove.Click += new System.EventHandler(this.mButtonRemove_Click);
         //
         // mLabelRole
         //
         this.mLabelRole.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
         this.mLabelRole.Location = new System.Drawing.Point(12, 279);
         this.mLabelRole.Name = "mLabelRole";
         this.mLabelRole.Size = new System.Drawing.Size(90, 16);
         this.mLabelRole.TabIndex = 4;
         this.mLabelRole.Text = "Assigned r&ole:";
         //
         // mComboRole
         //
         this.mComboRole.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.mComboRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mComboRole.Location = new System.Drawing.Point(108, 276);
         this.mComboRole.Name = "mComboRole";
         this.mComboRole.Size = new System.Drawing.Size(300, 21);
         this.mComboRole.TabIndex = 5;
         this.mComboRole.SelectedIndexChanged += new System.EventHandler(this.mComboRole_SelectedIndexChanged);
         //
         // mCheckPropagate
         //
         this.mCheckPropagate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
         this.mCheckPropagate.Checked = true;
         this.mCheckPropagate.CheckState = System.Windows.Forms.CheckState.Checked;
         this.mCheckPropagate.Location = new System.Drawing.Point(108, 304);
         this.mCheckPropagate.Name = "mCheckPropagate";
         this.mCheckPropagate.Size = new System.Drawing.Size(300, 20);
         this.mCheckPropagate.TabIndex = 6;
         this.mCheckPropagate.Text = "&Propagate to child objects";
         this.mCheckPropagate.CheckedChanged += new System.EventHandler(this.mCheckPropagate_CheckedChanged);
         //
         // mButtonOk
         //
         this.mButtonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
         this.mButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.mButtonOk.Location = new System.Drawing.Point(252, 336);
         this.mButtonOk.Name = "mButtonOk";
         this.mButtonOk.Size = new System.Drawing.Size(75, 23);
         this.mButtonOk.TabIndex = 7;
         this.mButtonOk.Text = "OK";
         //
         // mButtonCancel
         //
         this.mButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
         this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mButtonCancel.Location = new System.Drawing.Point(333, 336);
         this.mButtonCancel.Name = "mButtonCancel";
         this.mButtonCancel.Size = new System.Drawing.Size(75, 23);
         this.mButtonCancel.TabIndex = 8;
         this.mButtonCancel.Text = "Cancel";
         //
         // FrmAclAdd
         //
         this.AcceptButton = this.mButtonOk;
         this.CancelButton = this.mButtonCancel;
         this.ClientSize = new System.Drawing.Size(420, 371);
         this.Controls.Add(this.mLabelUsers);
         this.Controls.Add(this.mListUsers);
         this.Controls.Add(this.mButtonAdd);
         this.Controls.Add(this.mButtonRemove);
         this.Controls.Add(this.mLabelRole);
         this.Controls.Add(this.mComboRole);
         this.Controls.Add(this.mCheckPropagate);
         this.Controls.Add(this.mButtonOk);
         this.Controls.Add(this.mButtonCancel);
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.MinimumSize = new System.Drawing.Size(360, 300);
         this.Name = "FrmAclAdd";
         this.ShowInTaskbar = false;
         this.Text = "Assign Permissions";
         this.ResumeLayout(false);
      }

      /// <summary>
      /// New entries get the role and propagation the boxes show; a name already in the list is
      /// not added twice.
      /// </summary>
      private void mButtonAdd_Click(object sender, EventArgs e)
      {
         using (FrmAclAddUser dlg = new FrmAclAddUser(false))
         {
            if (dlg.ShowDialog(this) != DialogResult.OK)
            {
               return;
            }
            // Clearing first leaves only the new entries selected, so the boxes then edit just
            // this batch.
            mListUsers.SelectedItems.Clear();
            // FindEntry matches the group flag as well as the name, so one name can appear once as
            // a user and once as a group.
            AddEntries(dlg.users, false);
            AddEntries(dlg.groups, true);
         }
         UpdateButtons();
      }

      private void AddEntries(string[] names, bool group)
      {
         // The role is read once, so every entry in this batch shares the same Role object.
         Vmomi.AuthorizationManager.Role role = FrmAclRoles.Selected(mComboRole);
         foreach (string entry in names)
         {
            // Names are trimmed and compared ignoring case. For example, " bob " and "BOB" in one
            // batch give a single entry, "bob". Blank names are skipped.
            string name = entry.Trim();
            if (name.Length == 0 || FindEntry(name, group) != null)
            {
               continue;
            }
            ListViewItem item = new ListViewItem(name);
            // These are two empty subitems, so that ShowEntry can set indexes 1 and 2.
            item.SubItems.Add("");
            item.SubItems.Add("");
            item.Tag = new UserRolePair(name, group, role, mCheckPropagate.Checked);
            ShowEntry(item);
            mListUsers.Items.Add(item);
            // Selecting the item reloads the boxes from the first selected entry. It carries the
            // boxes' own values, so nothing changes.
            item.Selected = true;
         }
      }

      private ListViewItem FindEntry(string name, bool group)
      {
         foreach (ListViewItem item in mListUsers.Items)
         {
            UserRolePair pair = (UserRolePair)item.Tag;
            if (pair.Group == group && String.Compare(pair.User, name, true) == 0)
            {
               return item;
            }
         }
         return null;
      }

      private void ShowEntry(ListViewItem item)
      {
         UserRolePair pair = (UserRolePair)item.Tag;
         // A null role shows as an empty cell.
         item.SubItems[1].Text = (pair.Role != null) ? pair.Role.Info.Label : "";
         item.SubItems[2].Text = Resource.GetString(pair.Propagate ? "true" : "false");
      }

      private void mButtonRemove_Click(object sender, EventArgs e)
      {
         // SelectedItems is copied first, because removing items changes that collection while the
         // loop runs.
         foreach (ListViewItem item in new ArrayList(mListUsers.SelectedItems))
         {
            mListUsers.Items.Remove(item);
         }
         UpdateButtons();
      }

      /// <summary>
      /// The boxes show the role and propagation of the first selected entry.
      /// </summary>
      private void mListUsers_SelectedIndexChanged(object sender, EventArgs e)
      {
         if (mListUsers.SelectedItems.Count > 0)
         {
            UserRolePair pair = (UserRolePair)mListUsers.SelectedItems[0].Tag;
            mShowingSelection = true;
            // A null role leaves the role box as it was.
            if (pair.Role != null)
            {
               FrmAclRoles.Select(mComboRole, pair.Role.RoleId);
            }
            // Setting Checked fires CheckedChanged, and the flag makes that handler return at
            // once.
            mCheckPropagate.Checked = pair.Propagate;
            mShowingSelection = false;
         }
         UpdateButtons();
      }

      private void mComboRole_SelectedIndexChanged(object sender, EventArgs e)
      {
         // Without this guard, loading one entry into the box would copy its role onto every other
         // selected entry.
         if (mShowingSelection)
         {
            return;
         }
         foreach (ListViewItem item in mListUsers.SelectedItems)
         {
            ((UserRolePair)item.Tag).Role = FrmAclRoles.Selected(mComboRole);
            ShowEntry(item);
         }
      }

      private void mCheckPropagate_CheckedChanged(object sender, EventArgs e)
      {
         if (mShowingSelection)
         {
            return;
         }
         foreach (ListViewItem item in mListUsers.SelectedItems)
         {
            ((UserRolePair)item.Tag).Propagate = mCheckPropagate.Checked;
            ShowEntry(item);
         }
      }

      /// <summary>
      /// OK needs at least one entry and a role to give.
      /// </summary>
      private void UpdateButtons()
      {
         // Remove needs a selection. OK needs at least one entry and a chosen role.
         mButtonRemove.Enabled = mListUsers.SelectedItems.Count > 0;
         mButtonOk.Enabled = mListUsers.Items.Count > 0 && mComboRole.SelectedItem != null;
      }
   }
}
