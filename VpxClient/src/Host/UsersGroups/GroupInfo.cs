/*
 * Holds one group's ID, name, description and member logins, loading the members lazily through
 * the GroupInfoBuilder that created it. Members are fetched on the first read of Users and fetched
 * again on every read while IsDirty is set.
 */
using System;
using System.Collections.Specialized;

namespace VpxClient.Host.UsersGroups
{
    public class GroupInfo : IGroupInfo
    {
        private string mGroupName;
        private string mDescription;
        private int mGroupID = 0;
        /// <summary>
        /// Starts empty; it is filled only by the Users getter.
        /// </summary>
        private StringCollection mUsers = new StringCollection();
        private bool mUsersFetched = false;
        /// <summary>
        /// May be null, in which case Users never fetches and stays empty.
        /// </summary>
        private GroupInfoBuilder mGroupInfoBuilder = null;
        private bool mIsDirty = false;

        public GroupInfo(int groupID, string groupName, string description, GroupInfoBuilder groupInfoBuilder)
        {
            mGroupID = groupID;
            mGroupName = groupName;
            mDescription = description;
            mGroupInfoBuilder = groupInfoBuilder;
        }

        public string GroupName
        {
            get
            {
                return mGroupName;
            }
            set
            {
                mGroupName = value;
            }
        }
        public string Description
        {
            get
            {
                return mDescription;
            }
        }
        public int GroupID
        {
            get
            {
                return mGroupID;
            }
            set
            {
                mGroupID = value;
            }
        }
        /// <summary>
        /// The getter does not clear IsDirty, so every read while it is true refetches from the
        /// directory; without a builder the held collection is returned unchanged.
        /// </summary>
        public StringCollection Users
        {
            get
            {
                // Do not fetch users until needed.           
                if (mIsDirty || false == mUsersFetched)
                {
                    if (mGroupInfoBuilder != null)
                    {
                        mUsers = mGroupInfoBuilder.FetchUsers(GroupName);
                        mUsersFetched = true;
                    }
                }
                return mUsers;
            }
        }

        /// <summary>
        /// Checks only the collection held so far, which is empty until Users has been read.
        /// </summary>
        public bool IsMemberOfGroup(string login)
        {
            return mUsers.Contains(login);
        }

        public bool IsDirty
        {
            get
            {
                return mIsDirty;
            }
            set
            {
                mIsDirty = value;
            }
        }
    }
}
