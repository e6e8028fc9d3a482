/*
 * Shows the host's local user accounts in a filterable list and runs create, edit and remove
 * through an attached users editor. The constructor builds the list, attaches it to a
 * ListViewUsersLogic helper that holds the rows and the selection, sets up filtering and
 * subscribes to the list's command events. AttachUsersEditor and AttachGroupsEditor must each be
 * called once before Populate or any command, because every action goes through those editors.
 * After a dialog is accepted, the user record is written first and group membership second, and
 * each membership change that succeeds raises MembershipChanged with the group name as sender.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Controls;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using EvteTo.CustomControls;

namespace VpxClient.Host.UsersGroups.Forms
{
    public class UserControlUsers : ViewData
    {
        /// <summary>
        /// Null until AttachUsersEditor sets it; every create, edit, remove and lookup below
        /// dereferences it.
        /// </summary>
        private IUsersEditor mUsersEditor;
        /// <summary>
        /// Only read by GetGroups, which falls back to an empty list while this is still null.
        /// </summary>
        private IGroupsEditor mGroupsEditor;
        /// <summary>
        /// Created with the control, so it exists before the constructor attaches the list view to
        /// it.
        /// </summary>
        private ListViewUsersLogic mListViewUsersLogic = new ListViewUsersLogic();
        /// <summary>
        /// Raised with the group name string as sender rather than this control; UserGroupsView
        /// routes it to the groups tab.
        /// </summary>
        public event EventHandler MembershipChanged;
        private EvteTo.CustomControls.ColumnHeaderEx columnHeaderExUser;
        private EvteTo.CustomControls.ColumnHeaderEx columnHeaderExUID;
        private EvteTo.CustomControls.ColumnHeaderEx columnHeaderExName;
        private ListViewUsers mListViewUsers;

        public UserControlUsers()
        {
            InitializeComponent();

            // Single selection matches GetSelectedUser, which hands back one record for edit and
            // remove.
            mListViewUsers.MultiSelect = false;
            mListViewUsersLogic.AttachListView(mListViewUsers);

            PrepareFilter();
            HookListViewEvents();
        }

        private void PrepareFilter()
        {
            // Filtering defaults to the UID and user columns only, so the full-name column is not
            // searched unless chosen.
            ColumnHeaderCollection defaultColumns = new ColumnHeaderCollection();
            defaultColumns.Add(columnHeaderExUID);
            defaultColumns.Add(columnHeaderExUser);
            mListViewUsers.DefaultFilterColumns = defaultColumns;
            mListViewUsers.CacheFilteredItems = true;

            CreateFilterControl(mListViewUsers);
        }

        public ListViewData GetListViewUsers()
        {
            return mListViewUsers;
        }

        void HookListViewEvents()
        {
            // Unhooking first means a repeated call leaves each handler subscribed once; removing
            // a delegate that was never added does nothing.
            UnhookListViewEvents();
            mListViewUsers.Populate += new System.EventHandler(this.mListViewUsers_Populate);
            mListViewUsers.CommandAdd += new System.EventHandler(this.mListViewUsers_CommandAdd);
            mListViewUsers.CommandEdit += new System.EventHandler(this.mListViewUsers_CommandEdit);
            mListViewUsers.CommandRemove += new System.EventHandler(this.mListViewUsers_CommandRemove);
        }

        void UnhookListViewEvents()
        {
            mListViewUsers.Populate -= new System.EventHandler(this.mListViewUsers_Populate);
            mListViewUsers.CommandAdd -= new System.EventHandler(this.mListViewUsers_CommandAdd);
            mListViewUsers.CommandEdit -= new System.EventHandler(this.mListViewUsers_CommandEdit);
            mListViewUsers.CommandRemove -= new System.EventHandler(this.mListViewUsers_CommandRemove);
        }

        public void AttachUsersEditor(IUsersEditor usersEditor)
        {
            // The checks require exactly one attach with a non-null editor.
            VpxDebug.Assert(null == mUsersEditor);
            VpxDebug.Assert(null != usersEditor);
            mListViewUsersLogic.AttachUsersEditor(usersEditor);
            // The manage privilege is read once here and not refreshed later.
            mListViewUsers.ManagePrivilege = usersEditor.CheckManageUsersPrivilege();
            mUsersEditor = usersEditor;
        }

        public void AttachGroupsEditor(IGroupsEditor groupsEditor)
        {
            VpxDebug.Assert(null == mGroupsEditor);
            VpxDebug.Assert(null != groupsEditor);
            mGroupsEditor = groupsEditor;
        }

        public void Populate()
        {
            mListViewUsersLogic.Populate();
        }

        /// <summary>
        /// get the user selected in UI
        /// </summary>
        public IUserInfo GetSelectedUser()
        {
            if (mListViewUsersLogic != null)
            {
                return mListViewUsersLogic.GetSelectedUserInfo();
            }
            
            return null;
        }

        public void CreateUser()
        {
            // The same object given to the dialog is the one sent to the editor's CreateUser, so
            // whatever the dialog writes into it is what gets created.
            IUserInfo userInfo = new UserInfo(0, string.Empty, string.Empty, null);
            ICollection groups = GetGroups();
            FormEditUser formEditUser = new FormEditUser(userInfo, groups, false);
            formEditUser.AttachUsersEditor(mUsersEditor);
            if (DialogResult.OK == formEditUser.ShowDialog())
            {
                try
                {
                    // The record returned by the editor replaces the local one, so membership and
                    // the new row both use what the server created.
                    userInfo = this.mUsersEditor.CreateUser(userInfo, formEditUser.Password);
                    // commit group membership
                    CommitGroupMembership(userInfo, formEditUser.GroupsToRemove, formEditUser.GroupsToAdd);
                    // commit group membership and then add to listview
                    mListViewUsersLogic.AddUserInfo(userInfo);
                }
                catch (Vmomi.Fault.InvalidArgument)
                {
                    // An InvalidArgument fault is shown as a username/password message; any other
                    // failure shows the exception. Either way no row is added, since AddUserInfo
                    // comes after CreateUser.
                    Dialogs.ShowError(Resource.GetString("Forms.UserControlUsers.UsernamePassword"), Resource.GetString("Forms.UserControlUsers.CreateUser"));
                }
                catch (Exception exc)
                {
                    Dialogs.ShowException(exc, Resource.GetString("Forms.UserControlUsers.CreateUser"));
                }
            }
        }

        public void EditSelectedUser()
        {
            try
            {
                IUserInfo userInfo = GetSelectedUser();
                if (userInfo != null)
                {
                    // Refetching lets the dialog show current server data; a null result means the
                    // account no longer exists, so its stale row is removed and editing stops.
                    IUserInfo fetchedUserInfo = this.mUsersEditor.RefetchUser(userInfo);
                    if (fetchedUserInfo == null)
                    {
                        mListViewUsersLogic.RemoveUserInfo(userInfo);
                        Dialogs.ShowError(Resource.GetString("Forms.UserControlUsers.RecordDoesNotExist"));
                        return;
                    }
                    ICollection groups = GetGroups();
                    FormEditUser formEditUser = new FormEditUser(fetchedUserInfo, groups, true);
                    formEditUser.AttachUsersEditor(mUsersEditor);
                    if (DialogResult.OK == formEditUser.ShowDialog())
                    {
                        fetchedUserInfo = this.mUsersEditor.UpdateUser(fetchedUserInfo, formEditUser.Password);
                        // commit group membership
                        CommitGroupMembership(fetchedUserInfo, formEditUser.GroupsToRemove, formEditUser.GroupsToAdd);
                    }
                    // Runs whether the dialog was accepted or cancelled, so the row is refreshed
                    // with the refetched data either way.
                    mListViewUsersLogic.UpdateUserRecord(fetchedUserInfo);
                }
            }
            catch (Exception exc)
            {
                Dialogs.ShowException(exc);
            }
        }

        public void OnUserChanged(object user, EventArgs agrs)
        {
            // The sender is expected to be a name string; any other sender becomes null here.
            string groupName = user as String;
            IUserInfo userInfo = this.mUsersEditor.FindUserInfo(groupName);
            // Names that the editor cannot resolve are ignored and no row changes.
            if (userInfo != null)
            {
                mListViewUsersLogic.UpdateUserRecord(userInfo);
            }
        }

        private void CommitGroupMembership(IUserInfo userInfo, ICollection groupsToRemove, ICollection groupsToAdd)
        {
            // Removals run before additions. Each group has its own try, so a failure is reported
            // and the loop goes on to the next group, and MembershipChanged fires only for groups
            // that succeeded.
            foreach (string group in groupsToRemove)
            {
                try
                {
                    mUsersEditor.DetachGroup(userInfo, group);
                    FireMembershipChanged(userInfo, group);
                }
                catch (Exception exc)
                {
                    Dialogs.ShowException(exc, Resource.GetString("Forms.UserControlUsers.AddOrRemove"));
                }
            }
            foreach (string group in groupsToAdd)
            {
                try
                {
                    mUsersEditor.AttachGroup(userInfo, group);
                    FireMembershipChanged(userInfo, group);
                }
                catch (Exception exc)
                {
                    Dialogs.ShowException(exc, Resource.GetString("Forms.UserControlUsers.AddOrRemove"));
                }
            }
        }

        private ICollection GetGroups()
        {
            if (mGroupsEditor != null)
            {
                return mGroupsEditor.GetGroups();
            }
            // Reaching here means no groups editor was attached; the dialog then gets an empty
            // group list.
            VpxDebug.Assert(false);
            return new ArrayList();
        }

        /// <summary>
        /// Designer layout: columns UID (numeric sort), user and name with WidthEx 60, 107 and 249.
        /// Double-click is wired here rather than in HookListViewEvents, so UnhookListViewEvents
        /// leaves it in place.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UserControlUsers));
            this.mListViewUsers = new VpxClient.Host.UsersGroups.Forms.ListViewUsers();
            this.columnHeaderExUID = new EvteTo.CustomControls.ColumnHeaderEx();
            this.columnHeaderExUser = new EvteTo.CustomControls.ColumnHeaderEx();
            this.columnHeaderExName = new EvteTo.CustomControls.ColumnHeaderEx();
            this.SuspendLayout();
            //
            // mListViewUsers
            //
            this.mListViewUsers.AccessibleDescription = resources.GetString("mListViewUsers.AccessibleDescription");
            this.mListViewUsers.AccessibleName = resources.GetString("mListViewUsers.AccessibleName");
            this.mListViewUsers.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mListViewUsers.Alignment")));
            this.mListViewUsers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mListViewUsers.Anchor")));
            this.mListViewUsers.AntiAliasedText = false;
            this.mListViewUsers.AutoResizeVertical = false;
            this.mListViewUsers.AutoSize = false;
            this.mListViewUsers.BackColor = System.Drawing.Color.White;
            this.mListViewUsers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mListViewUsers.BackgroundImage")));
            this.mListViewUsers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mListViewUsers.CacheFilteredItems = true;
            this.mListViewUsers.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mListViewUsers.CenterDraw = true;
            this.mListViewUsers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderExUID,
            this.columnHeaderExUser,
            this.columnHeaderExName});
            this.mListViewUsers.ColumnsEx.Add(this.columnHeaderExUID);
            this.mListViewUsers.ColumnsEx.Add(this.columnHeaderExUser);
            this.mListViewUsers.ColumnsEx.Add(this.columnHeaderExName);
            this.mListViewUsers.DefaultFilterColumns = null;
            this.mListViewUsers.DefaultShowFiltering = false;
            this.mListViewUsers.DesignProp = true;
            this.mListViewUsers.DisplayMessage = "";
            this.mListViewUsers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mListViewUsers.Dock")));
            this.mListViewUsers.DoubleBuffer = true;
            this.mListViewUsers.DrawGrid = false;
            this.mListViewUsers.EnableContextMenu = true;
            this.mListViewUsers.Enabled = ((bool)(resources.GetObject("mListViewUsers.Enabled")));
            this.mListViewUsers.EnableDelete = false;
            this.mListViewUsers.EnableDrag = true;
            this.mListViewUsers.EnableRename = true;
            this.mListViewUsers.EnableSetRedraw = true;
            this.mListViewUsers.EnableSubitemSelection = false;
            this.mListViewUsers.EndDrag = false;
            this.mListViewUsers.EndTrack = false;
            this.mListViewUsers.EscapeEdit = false;
            this.mListViewUsers.Filtered = false;
            this.mListViewUsers.Font = ((System.Drawing.Font)(resources.GetObject("mListViewUsers.Font")));
            this.mListViewUsers.FullRowSelect = true;
            this.mListViewUsers.HeaderColumnsWidthProp = "";
            this.mListViewUsers.HeaderControlHeight = 17;
            this.mListViewUsers.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Normal;
            this.mListViewUsers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mListViewUsers.ImeMode")));
            this.mListViewUsers.InsertItems = false;
            this.mListViewUsers.IntegralHeight = false;
            this.mListViewUsers.ItemHeight = 17;
            this.mListViewUsers.LabelWrap = ((bool)(resources.GetObject("mListViewUsers.LabelWrap")));
            this.mListViewUsers.Loading = false;
            this.mListViewUsers.Location = ((System.Drawing.Point)(resources.GetObject("mListViewUsers.Location")));
            this.mListViewUsers.Name = "mListViewUsers";
            this.mListViewUsers.OwnerDraw = false;
            this.mListViewUsers.Path = "";
            this.mListViewUsers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mListViewUsers.RightToLeft")));
            this.mListViewUsers.SavePropWhenDestroyed = false;
            this.mListViewUsers.SavePropWhenModified = true;
            this.mListViewUsers.Size = ((System.Drawing.Size)(resources.GetObject("mListViewUsers.Size")));
            this.mListViewUsers.SortedColumnProp = "";
            this.mListViewUsers.SubitemSelectionIndex = -1;
            this.mListViewUsers.TabIndex = ((int)(resources.GetObject("mListViewUsers.TabIndex")));
            this.mListViewUsers.Text = resources.GetString("mListViewUsers.Text");
            this.mListViewUsers.UseHeaderFont = true;
            this.mListViewUsers.View = System.Windows.Forms.View.Details;
            this.mListViewUsers.Visible = ((bool)(resources.GetObject("mListViewUsers.Visible")));
            this.mListViewUsers.DoubleClick += new System.EventHandler(this.mListViewUsers_DoubleClick);
            //
            // columnHeaderExUID
            //
            this.columnHeaderExUID.AllowDuplicateText = true;
            this.columnHeaderExUID.AntiAliasedText = false;
            this.columnHeaderExUID.CanDrag = true;
            this.columnHeaderExUID.CanEdit = false;
            this.columnHeaderExUID.CanResize = true;
            this.columnHeaderExUID.CanSort = true;
            this.columnHeaderExUID.ColumnImage = null;
            this.columnHeaderExUID.ColumnImageCount = 1;
            this.columnHeaderExUID.ColumnImageCountEx = 1;
            this.columnHeaderExUID.ColumnImageEx = null;
            this.columnHeaderExUID.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Numeric;
            this.columnHeaderExUID.Custom = false;
            this.columnHeaderExUID.Disabled = false;
            this.columnHeaderExUID.HeaderImage = null;
            this.columnHeaderExUID.Hidden = false;
            this.columnHeaderExUID.ImageOffset = 4;
            this.columnHeaderExUID.IntegralHeight = false;
            this.columnHeaderExUID.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.columnHeaderExUID.LinkColor = System.Drawing.Color.Blue;
            this.columnHeaderExUID.LinkLabel = false;
            this.columnHeaderExUID.SortOrder = System.Windows.Forms.SortOrder.None;
            this.columnHeaderExUID.Tag = null;
            this.columnHeaderExUID.Text = resources.GetString("columnHeaderExUID.Text");
            this.columnHeaderExUID.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderExUID.TextAlign")));
            this.columnHeaderExUID.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
            this.columnHeaderExUID.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderExUID.ValidateValue = false;
            this.columnHeaderExUID.Width = ((int)(resources.GetObject("columnHeaderExUID.Width")));
            this.columnHeaderExUID.WidthEx = 60;
            //
            // columnHeaderExUser
            //
            this.columnHeaderExUser.AllowDuplicateText = true;
            this.columnHeaderExUser.AntiAliasedText = false;
            this.columnHeaderExUser.CanDrag = true;
            this.columnHeaderExUser.CanEdit = false;
            this.columnHeaderExUser.CanResize = true;
            this.columnHeaderExUser.CanSort = true;
            this.columnHeaderExUser.ColumnImage = null;
            this.columnHeaderExUser.ColumnImageCount = 1;
            this.columnHeaderExUser.ColumnImageCountEx = 1;
            this.columnHeaderExUser.ColumnImageEx = null;
            this.columnHeaderExUser.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.columnHeaderExUser.Custom = false;
            this.columnHeaderExUser.Disabled = false;
            this.columnHeaderExUser.HeaderImage = null;
            this.columnHeaderExUser.Hidden = false;
            this.columnHeaderExUser.ImageOffset = 4;
            this.columnHeaderExUser.IntegralHeight = false;
            this.columnHeaderExUser.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.columnHeaderExUser.LinkColor = System.Drawing.Color.Blue;
            this.columnHeaderExUser.LinkLabel = false;
            this.columnHeaderExUser.SortOrder = System.Windows.Forms.SortOrder.None;
            this.columnHeaderExUser.Tag = null;
            this.columnHeaderExUser.Text = resources.GetString("columnHeaderExUser.Text");
            this.columnHeaderExUser.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderExUser.TextAlign")));
            this.columnHeaderExUser.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
            this.columnHeaderExUser.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderExUser.ValidateValue = false;
            this.columnHeaderExUser.Width = ((int)(resources.GetObject("columnHeaderExUser.Width")));
            this.columnHeaderExUser.WidthEx = 107;
            //
            // columnHeaderExName
            //
            this.columnHeaderExName.AllowDuplicateText = true;
            this.columnHeaderExName.AntiAliasedText = false;
            this.columnHeaderExName.CanDrag = true;
            this.columnHeaderExName.CanEdit = false;
            this.columnHeaderExName.CanResize = true;
            this.columnHeaderExName.CanSort = true;
            this.columnHeaderExName.ColumnImage = null;
            this.columnHeaderExName.ColumnImageCount = 1;
            this.columnHeaderExName.ColumnImageCountEx = 1;
            this.columnHeaderExName.ColumnImageEx = null;
            this.columnHeaderExName.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.columnHeaderExName.Custom = false;
            this.columnHeaderExName.Disabled = false;
            this.columnHeaderExName.HeaderImage = null;
            this.columnHeaderExName.Hidden = false;
            this.columnHeaderExName.ImageOffset = 4;
            this.columnHeaderExName.IntegralHeight = false;
            this.columnHeaderExName.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.columnHeaderExName.LinkColor = System.Drawing.Color.Blue;
            this.columnHeaderExName.LinkLabel = false;
            this.columnHeaderExName.SortOrder = System.Windows.Forms.SortOrder.None;
            this.columnHeaderExName.Tag = null;
            this.columnHeaderExName.Text = resources.GetString("columnHeaderExName.Text");
            this.columnHeaderExName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderExName.TextAlign")));
            this.columnHeaderExName.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
            this.columnHeaderExName.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderExName.ValidateValue = false;
            this.columnHeaderExName.Width = ((int)(resources.GetObject("columnHeaderExName.Width")));
            this.columnHeaderExName.WidthEx = 249;
            //
            // UserControlUsers
            //
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.mListViewUsers);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "UserControlUsers";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);

        }
        #region Event Handling

        /// <summary>
        /// The list view asks for a refill, which goes through the logic helper.
        /// </summary>
        private void mListViewUsers_Populate(object sender, System.EventArgs e)
        {
            this.Populate();
        }

        private void mListViewUsers_CommandAdd(object sender, System.EventArgs e)
        {
            try
            {
                CreateUser();
            }
            catch (Exception exc)
            {
                Dialogs.ShowException(exc, Resource.GetString("Forms.UserControlUsers.AddUser"));
            }
        }

        private void mListViewUsers_CommandEdit(object sender, System.EventArgs e)
        {
            try
            {
                EditSelectedUser();
            }
            catch (Exception exc)
            {
                Dialogs.ShowException(exc, Resource.GetString("Forms.UserControlUsers.RemoveUser"));
            }
        }

        private void mListViewUsers_CommandRemove(object sender, System.EventArgs e)
        {
            try
            {
                // The confirmation shows login and full name; the server removal runs before the
                // row removal, so if RemoveUser throws the row stays.
                IUserInfo userInfo = GetSelectedUser();
                if (null != userInfo)
                {
                    string confirm = string.Format(Resource.GetString("Forms.UserControlUsers.WantToRemoveUser"), userInfo.LoginName, userInfo.FullName);
                    if (DialogResult.Yes == Dialogs.ShowYesNoQs(confirm, Resource.GetString("Forms.UserControlUsers.RemoveUser")))
                    {
                        mUsersEditor.RemoveUser(userInfo);
                        mListViewUsersLogic.RemoveUserInfo(userInfo);
                    }
                }
            }
            catch (Exception exc)
            {
                Dialogs.ShowException(exc, Resource.GetString("Forms.UserControlUsers.RemoveUser"));
            }
        }
        #endregion

        private void FireMembershipChanged(IUserInfo user, string group)
        {
            // With no subscribers nothing is raised; the user argument is not passed on, and
            // subscribers receive only the group name.
            if (null != MembershipChanged)
            {
                MembershipChanged(group, EventArgs.Empty);
            }
        }

        private void mListViewUsers_DoubleClick(object sender, EventArgs e)
        {
            // Calls EditSelectedUser directly, which catches and shows its own exceptions.
            EditSelectedUser();
        }
    }
}
