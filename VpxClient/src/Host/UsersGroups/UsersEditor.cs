/*
 * Keeps a client-side cache of host users, keyed by login name, and drives user changes through
 * the local account manager. QueryUsers loads every user from the directory into the cache.
 * CreateUser, UpdateUser and RefetchUser write or re-read one user and then store the server's
 * copy through UpdateUserInfo, and RemoveUser drops the entry after deleting the user on the host.
 * Group attachment goes straight to the account manager, since each UserInfo looks up its groups
 * when read. Exceptions from the server reach the caller in every method except QueryUsers.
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
    public class UsersEditor : IUsersEditor
    {
        private Vim.UserDirectory mUserDirectory;
        private Vim.Host.LocalAccountManager mAccountManager;
        private UserInfoBuilder mUserInfoBuilder;
        /// <summary>
        /// Maps login name to IUserInfo. A value can be null when the directory returns a result
        /// that BuildUserInfo rejects.
        /// </summary>
        private Hashtable mUsers = new Hashtable();

        public UsersEditor(         
            Vim.UserDirectory userDirectory,
            Vim.Host.LocalAccountManager accountManager
            )
        {
            mUserDirectory = userDirectory;
            mAccountManager = accountManager;

            VpxDebug.Assert(null != mUserDirectory);
            VpxDebug.Assert(null != accountManager);
            // The asserts only report in debug builds. This check rejects a null argument in every
            // build.
            if ((null == mUserDirectory) || (null == mAccountManager))
            {
                throw new ApplicationException(
                    "UserDirectory or AccountManager is null"
                    );
            }

            mUserInfoBuilder = new UserInfoBuilder(userDirectory);
        }

        public void QueryUsers()
        {
            try
            {
                Vim.UserSearchResultArray userSearchResultArray =
                    mUserDirectory.RetrieveUserGroups(
                    null, // searchStr
                    String.Empty, // exactName
                    null, // belongsToGroup
                    null, // belongsToUser
                    false, // exactMatch
                    true, // returnUsers
                    false   // returnGroup
                    );
                    // Reached only after the query succeeds, so a failed query keeps the previous
                    // cache while the error is shown.
                    mUsers.Clear();
                    mUsers = mUserInfoBuilder.BuildUsers(userSearchResultArray);
            }
            catch(Exception e)
            {
                Dialogs.ShowException(
                    e, 
                    VpxClient.Common.Localization.Resource.GetString("UsersGroups.UsersEditor.UserDirectory")
                    );
            }
        }

        /// <summary>
        /// Always builds a POSIX spec. PosixId is sent only when UserIDSpecified is set; otherwise
        /// it is null. The password starts blank, and CreateUser and UpdateUser overwrite it.
        /// </summary>
        private Vim.Host.LocalAccountManager.AccountSpecification CreateUserSpec(IUserInfo userInfo)
        {
            Vim.Host.LocalAccountManager.PosixAccountSpecification accSpec =
                new Vim.Host.LocalAccountManager.PosixAccountSpecification();
            if (userInfo.UserIDSpecified)
            {
                accSpec.PosixId = userInfo.UserID;
            }
            else
            {
                accSpec.PosixId = null;
            }
            accSpec.ShellAccess = userInfo.ShellAccess;
            accSpec.Description = userInfo.FullName;
            accSpec.Password = String.Empty; //client should always keep password blank
            accSpec.Id = userInfo.LoginName;

            return accSpec;
        }

        public ICollection GetUsers()
        {
            return mUsers.Values;
        }

        public IUserInfo CreateUser(IUserInfo userSpec, string password)
        {
            Vim.Host.LocalAccountManager.AccountSpecification accSpec = CreateUserSpec(userSpec);
            // The password is passed exactly as given, so null or empty values are sent unchanged,
            // unlike in UpdateUser.
            accSpec.Password = password;
            mAccountManager.CreateUser(accSpec);
            // Re-reads the user to pick up server-assigned values. If the lookup finds anything
            // other than one match, null is returned and the cache is not touched.
            IUserInfo userInfo = QueryBackend(userSpec.LoginName);
            UpdateUserInfo(userInfo);
            VpxDebug.Assert(null != userInfo);
            return userInfo;
        }

        public IUserInfo RefetchUser(IUserInfo userInfo)
        {
            // If the user is no longer found, null is returned and the old cache entry stays,
            // because UpdateUserInfo ignores null.
            userInfo = QueryBackend(userInfo.LoginName);
            UpdateUserInfo(userInfo);
            return userInfo;
        }

        private void UpdateUserInfo(IUserInfo userInfo)
        {
            if (null != userInfo)
            {
                // Adds a new login or replaces the stale entry for an existing one; null input
                // does nothing.
                if (!mUsers.ContainsKey(userInfo.LoginName))
                {
                    mUsers.Add(userInfo.LoginName, userInfo);
                }
                else
                {
                    mUsers[userInfo.LoginName] = userInfo;
                }
            }
        }
        
        private IUserInfo QueryBackend(string loginName)
        {
            Vim.UserSearchResultArray userSearchResultArray =
                mUserDirectory.RetrieveUserGroups(
                    null, // searchStr
                    loginName, // exactName
                    null, // belongsToGroup
                    null, // belongsToUser
                    true, // exactMatch
                    true, // returnUsers
                    false   // returnGroup
                    );
            
            // An exact-name, users-only search should give a single hit. Zero or several hits
            // yield null.
            if (1 == userSearchResultArray.Count)
            {
                Vim.UserSearchResult result = userSearchResultArray[0];

                return mUserInfoBuilder.BuildUserInfo(result);
            }
            return null;
        }

        private IUserInfo FindUser(string login)
        {
            Vim.UserSearchResultArray userSearchResultArray =
                mUserDirectory.RetrieveUserGroups(
                    null, // searchStr
                    login, // exactName
                    null, // belongsToGroup
                    null, // belongsToUser
                    true, // exactMatch
                    true, // returnUsers
                    false   // returnGroup
                    );

            VpxDebug.Assert(1 == userSearchResultArray.Count);
            if (1 == userSearchResultArray.Count)
            {               
                return mUserInfoBuilder.BuildUserInfo(userSearchResultArray[0]);
            }
            return null;
        }
       
        public void RemoveUser(IUserInfo userInfo)
        {
            // The host removal runs first, so if it throws, the user stays cached.
            mAccountManager.RemoveUser(userInfo.LoginName);
            if (mUsers.ContainsKey(userInfo.LoginName))
            {
                mUsers.Remove(userInfo.LoginName);
            }
        }

        public IUserInfo UpdateUser(IUserInfo userInfo, string password)
        {
            Vim.Host.LocalAccountManager.AccountSpecification accSpec = CreateUserSpec(userInfo);

            // A null or empty password both end up as null on the spec. Any other value replaces
            // the blank set by CreateUserSpec.
            if (String.Empty != password)
            {
                accSpec.Password = password;
            }
            else
            {
                accSpec.Password = null;
            }

            mAccountManager.UpdateUser(accSpec);

            // The returned object is the fresh server copy, or null if the re-read fails, not the
            // caller's input.
            userInfo = QueryBackend(userInfo.LoginName);
            UpdateUserInfo(userInfo);
            
            return userInfo;
        }
        
        public void AttachGroup(IUserInfo userInfo, string group)
        {
            mAccountManager.AssignUserToGroup(userInfo.LoginName, group);
        }

        public void DetachGroup(IUserInfo userInfo, string group)
        {
            mAccountManager.UnassignUserFromGroup(userInfo.LoginName, group);
        }

        public IUserInfo FindUserInfo(string user)
        {
            // Reads only the cache and gives null for an unknown login.
            return mUsers[user] as IUserInfo;
        }

        public bool CheckManageUsersPrivilege()
        {
            Vim.ManagedEntity root = (Vim.ManagedEntity)
                VpxClient.Common.Globals.Vmomi.InventoryData.Root.ManagedObject;

            // Uses the same manage-user-groups privilege on the inventory root as the groups
            // editor.
            return Helper.CheckPrivilegeOnEntity(root, PrivilegeIds.Host.Local.ManageUserGroups);
        }
    }
}
