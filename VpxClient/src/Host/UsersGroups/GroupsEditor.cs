/*
 * Keeps a client-side cache of host groups, keyed by group name, and mirrors edits made through
 * the local account manager into it. FetchFromServer asks the user directory for every group and
 * replaces the cache with the table that GroupInfoBuilder builds. CreateGroup and RemoveGroup
 * change the host first and then add or drop the matching cache entry. The user assignment methods
 * pass straight to the account manager and leave the cache alone. FindGroupInfo and GetGroups read
 * only the cache, so they show the last fetch plus any later creates and removals.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Collections;
using System.Windows.Forms;

using VmomiSupport;
using PrivilegeIds = VmomiSupport.PrivilegeIds;
using Vim = Vmomi;

using VpxClient.Common;
using VpxClient.Common.Util;

namespace VpxClient.Host.UsersGroups
{
    internal class GroupsEditor : IGroupsEditor
    {
        private Vim.UserDirectory mUserDirectory;
        private Vim.Host.LocalAccountManager mAccountManager;
        private GroupInfoBuilder mGroupInfoBuilder;
        /// <summary>
        /// Maps group name to IGroupInfo. It is cleared and then replaced by a new table on each
        /// fetch, so a Values view taken earlier from GetGroups stops tracking the cache and is
        /// left empty.
        /// </summary>
        private Hashtable mGroups = new Hashtable();

        public GroupsEditor(
            Vim.UserDirectory userDirectory,
            Vim.Host.LocalAccountManager accountManager
            )
        {
            mUserDirectory = userDirectory;
            mAccountManager = accountManager;
            
            VpxDebug.Assert(null != mUserDirectory);
            VpxDebug.Assert(null != accountManager);
            // The asserts only report in debug builds. This explicit check makes a null argument
            // fail in every build, before the builder is created.
            if ((null == mUserDirectory) || (null == mAccountManager))
            {
                throw new ApplicationException(
                    "UserDirectory or AccountManager is null"
                    );
            }

            mGroupInfoBuilder = new GroupInfoBuilder(userDirectory);
        }

        public void FetchFromServer()
        {
            try
            {
                // A null search string, an empty exact name and exactMatch false with only groups
                // requested ask the directory for all groups.
                Vim.UserSearchResultArray userSearchResultArray =
                    mUserDirectory.RetrieveUserGroups(
                    null, // searchStr
                    String.Empty, // exactName
                    null, // belongsToGroup
                    null, // belongsToUser
                    false, // exactMatch
                    false, // returnUsers
                    true   // returnGroup
                    );

                // The clear runs only after the directory query has returned, so a failing query
                // leaves the old cache intact for the catch below.
                mGroups.Clear();
                mGroups = mGroupInfoBuilder.BuildGroups(userSearchResultArray);
            }
            catch (Exception e)
            {
                Dialogs.ShowException(   
                    e, VpxClient.Common.Localization.Resource.GetString("UsersGroups.GroupsEditor.UserDirectory")
                    );
            }
        }

        /// <summary>
        /// A POSIX spec carrying the id is used only when GroupID is positive. For example, 500
        /// becomes PosixId 500, while zero or a negative id gives a plain spec with no id. The
        /// description is cleared and the group name becomes the account Id.
        /// </summary>
        private Vim.Host.LocalAccountManager.AccountSpecification CreateGroupSpec(IGroupInfo info)
        {
            Vim.Host.LocalAccountManager.AccountSpecification accSpec = null;
            //groups shall always have POSIX attributes
            if (info.GroupID > 0)
            {
                accSpec = Vim.Host.LocalAccountManager.PosixAccountSpecification.NewInstance();

                (accSpec as Vim.Host.LocalAccountManager.PosixAccountSpecification).PosixId = info.GroupID;
            }
            else
            {
                accSpec = Vim.Host.LocalAccountManager.AccountSpecification.NewInstance();
            }
            
            accSpec.Description = null;
            accSpec.Id = info.GroupName;
            return accSpec;
        }

        public ICollection GetGroups()
        {
            // Returns the live values view of the cache, not a copy.
            return mGroups.Values;
        }

        //groupInfo.GroupID = 0 for server to pick up new id
        public IGroupInfo CreateGroup(IGroupInfo groupInfo, string password)
        {
            Vim.Host.LocalAccountManager.AccountSpecification accSpec = CreateGroupSpec(groupInfo);

            try
            {
                // Null and empty passwords both end up as null on the spec.
                if ((null != password) && (String.Empty != password))
                {
                    accSpec.Password = password;
                }
                else
                {
                    accSpec.Password = null;
                }

                mAccountManager.CreateGroup(accSpec);
                
                // Reads the new group back by exact name so the cached entry holds the server's
                // values, such as an assigned id, rather than the caller's input.
                Vim.UserSearchResultArray userSearchResultArray =
                    mUserDirectory.RetrieveUserGroups(
                    null, // searchStr
                    groupInfo.GroupName, // exactName
                    null, // belongsToGroup
                    null, // belongsToUser
                    true, // exactMatch
                    false, // returnUsers
                    true   // returnGroup
                    );

                VpxDebug.Assert(1 == userSearchResultArray.Count);
                // If the lookup does not return exactly one match, the cache is left unchanged and
                // the caller's own groupInfo is returned.
                if (1 == userSearchResultArray.Count)
                {
                    groupInfo = mGroupInfoBuilder.BuildGroupInfo(userSearchResultArray[0]);
                    mGroups[groupInfo.GroupName] = groupInfo;
                }
                return groupInfo;
            }
            catch (Exception e)
            {
                string errorMessage = e.Message;
                Dialogs.ShowException(
                    e, VpxClient.Common.Localization.Resource.GetString("UsersGroups.GroupsEditor.CreateGroupError")
                    );
                return null;
            }
        }

        public void UpdateGroup(IGroupInfo groupInfo)
        {
            Vim.Host.LocalAccountManager.AccountSpecification accSpec = CreateGroupSpec(groupInfo);

            try
            {
                mAccountManager.UpdateUser(accSpec);
            }
            // the caller reports the error before refreshing the group
            catch (Exception e)
            {
                string errorMessage = e.Message;
                throw;
            }
        }

        public void RemoveGroup(IGroupInfo groupInfo)
        {
            // The host call runs first, so if it throws, the cache still holds the group.
            mAccountManager.RemoveGroup(groupInfo.GroupName);

            if (mGroups.ContainsKey(groupInfo.GroupName))
            {
                mGroups.Remove(groupInfo.GroupName);
            }
        }

        public void UnassignUserFromGroup(string user, string group)
        {
            mAccountManager.UnassignUserFromGroup(user, group);
        }

        public void AssignUserToGroup(string user, string group)
        {
            mAccountManager.AssignUserToGroup(user, group);
        }
        
        public IGroupInfo FindGroupInfo(string group)
        {
            // The Hashtable indexer gives null for an unknown name, so this returns null for any
            // group not in the cache.
            return mGroups[group] as IGroupInfo;
        }

        public bool CheckManageGroupsPrivilege()
        {
            Vim.ManagedEntity root = (Vim.ManagedEntity)
                VpxClient.Common.Globals.Vmomi.InventoryData.Root.ManagedObject;

            // The check is made against the inventory root using the host's manage-user-groups
            // privilege.
            return Helper.CheckPrivilegeOnEntity(root, PrivilegeIds.Host.Local.ManageUserGroups);
        }
    }
}
