using System;
using System.Windows.Forms;
using EvteTo.CustomControls;

namespace VpxClient.Host.UsersGroups.Forms
{
    /// <summary>
    /// Fills a ListViewGroups from an IGroupsEditor and keeps its rows in step with the groups
    /// the groups tab creates, changes and removes. Rows are matched by group name.
    /// </summary>
    public class ListViewGroupsLogic
    {
        private ListViewGroups mListView;
        private IGroupsEditor mGroupsEditor;

        public void AttachListView(ListViewGroups listView)
        {
            mListView = listView;
        }

        public void AttachGroupsEditor(IGroupsEditor groupsEditor)
        {
            mGroupsEditor = groupsEditor;
        }

        public ListViewEx GetListView()
        {
            return mListView;
        }

        /// <summary>
        /// Shows the groups the editor holds now; it does not query the host.
        /// </summary>
        public void Populate()
        {
            mListView.BeginUpdate();
            try
            {
                mListView.RemoveItems(true);
                foreach (IGroupInfo groupInfo in mGroupsEditor.GetGroups())
                {
                    CreateGroupItem(groupInfo);
                }
            }
            finally
            {
                mListView.EndUpdate();
            }
        }

        public IGroupInfo GetSelectedGroup()
        {
            if (mListView.SelectedItems.Count == 0)
            {
                return null;
            }
            return mListView.GetItemTag(mListView.SelectedItems[0]) as IGroupInfo;
        }

        public void SetSelectedGroup(IGroupInfo groupInfo)
        {
            foreach (ListViewItem item in mListView.Items)
            {
                IGroupInfo shown = mListView.GetItemTag(item) as IGroupInfo;
                item.Selected = shown != null && shown.GroupName == groupInfo.GroupName;
                if (item.Selected)
                {
                    item.EnsureVisible();
                }
            }
        }

        /// <summary>
        /// Adds a row for the group. Reading its members refetches them when the group is marked
        /// dirty, after which the mark is cleared.
        /// </summary>
        public void CreateGroupItem(IGroupInfo groupInfo)
        {
            mListView.AddItem(groupInfo, groupInfo);
            groupInfo.IsDirty = false;
        }

        public void RemoveGroupItem(IGroupInfo groupInfo)
        {
            IGroupInfo shown = FindShown(groupInfo.GroupName);
            if (shown != null)
            {
                mListView.RemoveItem(shown);
            }
        }

        /// <summary>
        /// Rebuilds the row of the group (name and members), keeping it selected if it was.
        /// </summary>
        public void UpdateGroupItem(IGroupInfo groupInfo)
        {
            bool selected = false;
            IGroupInfo shown = FindShown(groupInfo.GroupName);
            if (shown != null)
            {
                selected = GetSelectedGroup() == shown;
                mListView.RemoveItem(shown);
            }
            CreateGroupItem(groupInfo);
            if (selected)
            {
                SetSelectedGroup(groupInfo);
            }
        }

        private IGroupInfo FindShown(string groupName)
        {
            foreach (ListViewItem item in mListView.Items)
            {
                IGroupInfo shown = mListView.GetItemTag(item) as IGroupInfo;
                if (shown != null && shown.GroupName == groupName)
                {
                    return shown;
                }
            }
            return null;
        }
    }
}
