using System;
using System.Windows.Forms;
using EvteTo.CustomControls;

namespace VpxClient.Host.UsersGroups.Forms
{
    /// <summary>
    /// Fills a ListViewUsers from an IUsersEditor and keeps its rows in step with the records the
    /// users tab creates, changes and removes. Rows are matched by login name, since a refetched
    /// record is a new object.
    /// </summary>
    public class ListViewUsersLogic
    {
        private ListViewUsers mListView;
        private IUsersEditor mUsersEditor;

        public void AttachListView(ListViewUsers listView)
        {
            mListView = listView;
        }

        public void AttachUsersEditor(IUsersEditor usersEditor)
        {
            mUsersEditor = usersEditor;
        }

        /// <summary>
        /// Shows the users the editor holds now; it does not query the host.
        /// </summary>
        public void Populate()
        {
            mListView.BeginUpdate();
            try
            {
                mListView.RemoveItems(true);
                foreach (IUserInfo userInfo in mUsersEditor.GetUsers())
                {
                    mListView.AddItem(userInfo, userInfo);
                }
            }
            finally
            {
                mListView.EndUpdate();
            }
        }

        public IUserInfo GetSelectedUserInfo()
        {
            if (mListView.SelectedItems.Count == 0)
            {
                return null;
            }
            return mListView.GetItemTag(mListView.SelectedItems[0]) as IUserInfo;
        }

        public void AddUserInfo(IUserInfo userInfo)
        {
            ListViewItem item = mListView.AddItem(userInfo, userInfo);
            if (item != null)
            {
                mListView.SelectedItems.Clear();
                item.Selected = true;
                item.EnsureVisible();
            }
        }

        public void RemoveUserInfo(IUserInfo userInfo)
        {
            IUserInfo shown = FindShown(userInfo.LoginName);
            if (shown != null)
            {
                mListView.RemoveItem(shown);
            }
        }

        /// <summary>
        /// Replaces the row of the user with the given record, keeping it selected if it was.
        /// </summary>
        public void UpdateUserRecord(IUserInfo userInfo)
        {
            bool selected = false;
            IUserInfo shown = FindShown(userInfo.LoginName);
            if (shown != null)
            {
                selected = GetSelectedUserInfo() == shown;
                mListView.RemoveItem(shown);
            }
            ListViewItem item = mListView.AddItem(userInfo, userInfo);
            if (item != null && selected)
            {
                item.Selected = true;
            }
        }

        private IUserInfo FindShown(string loginName)
        {
            foreach (ListViewItem item in mListView.Items)
            {
                IUserInfo shown = mListView.GetItemTag(item) as IUserInfo;
                if (shown != null && shown.LoginName == loginName)
                {
                    return shown;
                }
            }
            return null;
        }
    }
}
