using System;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;

namespace VpxClient.Host.UsersGroups.Forms
{
    /// <summary>
    /// The list of the groups tab: one row per local group (name, members), the row's tag being
    /// its IGroupInfo (filled by ListViewGroupsLogic). Add, edit, remove and refresh come from
    /// the context menu, the Delete key and F5, as in the users list; the list only raises the
    /// matching event and UserControlGroups carries it out.
    /// </summary>
    public class ListViewGroups : ListViewUsers
    {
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
    }
}
