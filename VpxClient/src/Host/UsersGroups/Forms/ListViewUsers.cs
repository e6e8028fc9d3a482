using System;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;

namespace VpxClient.Host.UsersGroups.Forms
{
    /// <summary>
    /// The list of the users tab: one row per local user (UID, login, full name), the row's tag
    /// being its IUserInfo (filled by ListViewUsersLogic). Add, edit, remove and refresh come
    /// from the context menu, the Delete key and F5; the list only raises the matching event and
    /// UserControlUsers carries it out.
    /// </summary>
    public class ListViewUsers : ListViewData
    {
        public event EventHandler Populate;
        public event EventHandler CommandAdd;
        public event EventHandler CommandEdit;
        public event EventHandler CommandRemove;

        private bool mManagePrivilege = false;

        /// <summary>
        /// Whether the user may add and remove accounts; without it only Edit (to view) and
        /// Refresh are offered.
        /// </summary>
        public bool ManagePrivilege
        {
            get { return mManagePrivilege; }
            set { mManagePrivilege = value; }
        }

        public override bool AddSubItems(ListViewItem item, object obj)
        {
            IUserInfo userInfo = obj as IUserInfo;
            if (userInfo == null)
            {
                return false;
            }
            AddNumericSubItem(item, "uid", 0, userInfo.UserID.ToString());
            AddTextSubItem(item, "login", 1, userInfo.LoginName);
            AddTextSubItem(item, "name", 2, userInfo.FullName);
            return true;
        }

        public override void DoContextMenu(ListViewItem item, Point pt)
        {
            ShowMenu(PointToClient(pt), true);
        }

        public override void DoDefaultContextMenu(Point pt)
        {
            ShowMenu(pt, false);
        }

        public override bool DoDelete()
        {
            if (!mManagePrivilege || SelectedItems.Count == 0)
            {
                return false;
            }
            Fire(CommandRemove);
            return true;
        }

        public override void DoRefresh()
        {
            base.DoRefresh();
            Fire(Populate);
        }

        private void ShowMenu(Point pt, bool onItem)
        {
            ContextMenuEx menu = new ContextMenuEx();

            MenuItemEx add = new MenuItemEx("Add...", delegate { Fire(CommandAdd); }, -1);
            add.Enabled = mManagePrivilege;
            menu.MenuItems.Add(add);
            if (onItem)
            {
                menu.MenuItems.Add(new MenuItemEx("Edit...", delegate { Fire(CommandEdit); }, -1));
                MenuItemEx remove = new MenuItemEx("Remove", delegate { Fire(CommandRemove); }, -1);
                remove.Enabled = mManagePrivilege;
                menu.MenuItems.Add(remove);
            }
            menu.AddSeparator();
            AddDefaultContextMenu(menu);
            menu.Show(this, pt);
        }

        private void Fire(EventHandler handler)
        {
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
