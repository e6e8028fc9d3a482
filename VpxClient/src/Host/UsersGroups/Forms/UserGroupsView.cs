/*
 * Hosts the users and groups tabs and connects them to shared editors the first time the view
 * becomes active. The constructor creates both child controls and their tabs but no editors.
 * OnFirstActive builds one GroupsEditor and one UsersEditor from the service's user directory and
 * account manager, gives both editors to both controls, loads each list and then cross-wires the
 * controls' MembershipChanged events so a membership change made in one tab refreshes the other.
 * Selectable reports the list view of whichever tab is active.
 */
using System.ComponentModel;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VpxClient.Common;
using VpxClient.Common.Controls;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

namespace VpxClient.Host.UsersGroups.Forms
{
    public class UserGroupsView : VpxClient.Common.Controls.PropViewBase
    {
        private IGroupsEditor mGroupsEditor;
        private IUsersEditor mUsersEditor;
        private UserControlGroups mUserControlGroups;
        private UserControlUsers mUserControlUsers;


        private System.ComponentModel.IContainer components = null;

        public UserGroupsView()
            : base(false, false, false)
        {
            mGroupsEditor = null;
            mUsersEditor = null;
            mUserControlGroups = new UserControlGroups();
            mUserControlUsers = new UserControlUsers();

            InitializeComponent();


            CanShowButtonsTextOptions = false;
            LabelEx viewLabel = Helper.AddLabel(this, ButtonsStartPosition.X, ButtonsStartPosition.Y, Resource.GetString("Forms.UserGroupsView.ViewColon"), System.Drawing.FontStyle.Bold, true);
            // Buttons are pushed right past the label plus 10 pixels; a label at X 8 with width 40
            // moves the buttons to X 58.
            ButtonsStartPosition = new System.Drawing.Point(viewLabel.Location.X + viewLabel.Size.Width + 10, ButtonsStartPosition.Y);

            AddTab(Resource.GetString("UserGroupsView.AddTab.Users"), this.mUserControlUsers, ViewID.UserGroupsPane_UserTab);
            AddTab(Resource.GetString("UserGroupsView.AddTab.Groups"), this.mUserControlGroups, ViewID.UserGroupsPane_GroupTab);
        }

        /// <summary>
        /// The child controls accept each editor only once, so this setup relies on running a
        /// single time.
        /// </summary>
        public override void OnFirstActive()
        {
            base.OnFirstActive();

            Vmomi.UserDirectory userDirectory = Globals.Vmomi.ServiceContent.UserDirectory;
            Vmomi.Host.LocalAccountManager accountManager = Globals.Vmomi.ServiceContent.AccountManager;
            mGroupsEditor = new GroupsEditor(userDirectory, accountManager);
            mUsersEditor = new UsersEditor(userDirectory, accountManager);

            mUserControlGroups.AttachGroupsEditor(mGroupsEditor);
            mUserControlGroups.AttachUsersEditor(mUsersEditor);

            mUserControlUsers.AttachUsersEditor(mUsersEditor);
            mUserControlUsers.AttachGroupsEditor(mGroupsEditor);

            // Users are queried into the editor before the list is populated from it; groups
            // follow the same order below.
            mUsersEditor.QueryUsers();
            mUserControlUsers.Populate();

            mGroupsEditor.FetchFromServer();
            mUserControlGroups.Populate();

            // Wired only after both lists are filled, so the initial loads raise no cross-updates.
            mUserControlGroups.MembershipChanged += mUserControlUsers.OnUserChanged;
            mUserControlUsers.MembershipChanged += mUserControlGroups.OnGroupChanged;
        }

        public override Control Selectable(bool ignoreCount)
        {
            ListViewEx lst = null;

            // Any tab other than the users tab is treated as the groups tab.
            if (GetActiveView().ViewID == ViewID.UserGroupsPane_UserTab)
            {
                lst = mUserControlUsers.GetListViewUsers();
            }
            else
            {
                lst = mUserControlGroups.GetListViewGroups();
            }

            if (null != lst)
            {
                // With ignoreCount false an empty list is reported as not selectable and null is
                // returned.
                if (ignoreCount || lst.Items.Count > 0)
                {
                    return lst;
                }
            }
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UserGroupsView));
            //
            // UserGroupsView
            //
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.DockPadding.Top = 44;
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "UserGroupsView";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));

        }
    }
}
