using System;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;

namespace VpxClient.Host.UsersGroups.Forms
{
    /// <summary>
    /// The list of the groups tab: one row per local group (name, members), the row's tag being
    /// its IGroupInfo (filled by ListViewGroupsLogic). Add, edit, remove and refresh come from
    /// the context menu, the Delete key and F5; the list only raises the matching event and
    /// UserControlGroups carries it out.
    /// </summary>
    public class ListViewGroups : ListViewData
    {
        public event EventHandler Populate;
        public event EventHandler CommandAdd;
        public event EventHandler CommandEdit;
        public event EventHandler CommandRemove;

        private bool mManagePrivilege = false;

        /// <summary>
        /// Whether the user may add and remove groups; without it only Edit (to view) and Refresh
        /// are offered.
        /// </summary>
        public bool ManagePrivilege
        {
            get { return mManagePrivilege; }
            set { mManagePrivilege = value; }
        }

        public override bool AddSubItems(ListViewItem item, object obj)
        {
            IGroupInfo groupInfo = obj as IGroupInfo;
            if (groupInfo == null)
            {
                return false;
            }
            string[] users = new string[groupInfo.Users.Count];
            groupInfo.Users.CopyTo(users, 0);
            AddTextSubItem(item, "group", 0, groupInfo.GroupName);
            AddTextSubItem(item, "users", 1, string.Join(", ", users));
            return true;
        }

        public override void DoContextMenu(ListViewItem item, Point pt)
        {
            ShowMenu(pt, true);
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
