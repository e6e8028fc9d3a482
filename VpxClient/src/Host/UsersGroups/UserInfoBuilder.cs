/*
 * Turns user directory search results into UserInfo objects and answers per-user group membership
 * queries against the same directory. BuildUsers keys the users by principal, and BuildUserInfo
 * reads the POSIX id and shell access when the result carries them. Each UserInfo it builds keeps
 * a reference back to this builder, so its group properties call QueryUserGroups or GetGroupNames
 * on demand. The two group queries ask the directory for groups that contain the given login.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Vim = Vmomi;
using VpxClient.Common;
using VmomiSupport;

namespace VpxClient.Host.UsersGroups
{
    public class UserInfoBuilder
    {
        private Vim.UserDirectory mUserDirectory;

        public UserInfoBuilder(Vim.UserDirectory userDirectory)
        {
            VpxDebug.Assert(null != userDirectory);
            mUserDirectory = userDirectory;
        }

        /// <summary>
        /// When a principal repeats, the first entry is kept. A result that BuildUserInfo rejects
        /// is still added under its key, with a null value.
        /// </summary>
        public Hashtable BuildUsers(Vim.UserSearchResultArray userSearchResultArray)
        {
            Hashtable users = new Hashtable(userSearchResultArray.Count);
            
            foreach (Vim.UserSearchResult result in userSearchResultArray)
            {
                string key = result.Principal; //login ID
                IUserInfo userInfo = BuildUserInfo(result);
                
                if (!users.ContainsKey(key))
                {
                    users.Add(key, userInfo);
                }
                else
                {
                    IUserInfo oldUserInfo = users[result.Principal] as IUserInfo;
                }
            }
            return users;
        }

        // This assumes that the searchResult contains user, not group
        public IUserInfo BuildUserInfo(Vim.UserSearchResult item)
        {
            VpxDebug.Assert(!item.Group);
            if (!item.Group)
            {
                // A result that is not POSIX keeps id 0 and no shell access.
                int posixId = 0;
                bool shellAccess = false;

                if (item is Vim.PosixUserSearchResult)
                {
                    Vim.PosixUserSearchResult posixUsr = item as Vim.PosixUserSearchResult;
                    posixId = posixUsr.Id;
                    // An unset ShellAccess on a POSIX result means no shell access.
                    shellAccess = posixUsr.ShellAccess ?? false;
                }

                string fullname = item.FullName;
                string loginName = item.Principal;
                
                VpxDebug.Assert(String.Empty != loginName);

                // Group results and empty login names fall through to the null return below, which
                // callers treat as not found.
                if( String.Empty != loginName )
                {
                    // Passing this builder lets the new UserInfo fetch its groups lazily.
                    UserInfo usr = new UserInfo(posixId, loginName, fullname, this);
                    usr.ShellAccess = shellAccess;
                    return usr;
                }
            }
            return null;
        }           

        public string QueryUserGroups(IUserInfo info)
        {
            // This is used only to check, in debug builds, that every result is a group.
            bool returnGroups = true;

            string principal = info.LoginName;

            // Asks for the groups the login belongs to; the non-empty principal limits the search
            // to that user.
            Vim.UserSearchResultArray userSearchResultArray =
                mUserDirectory.RetrieveUserGroups(
                null, // search str
                String.Empty, // exactName
                null, // belongstogroup
                principal, // belongstousers, if set to null, LDAP will return all groups
                false, // exactmatch
                false, // returnUsers
                true   // returnGroup
                );
            string groupNames = String.Empty;
            foreach (Vim.UserSearchResult vSearchResult in userSearchResultArray)
            {
                VpxDebug.Assert(returnGroups == vSearchResult.Group);
                if (vSearchResult.Group)
                {
                    // Joins the group principals with a comma and a space. For example, "users"
                    // then "wheel" gives "users, wheel", and no groups gives an empty string.
                    if (String.Empty != groupNames)
                    {
                        groupNames += ", ";
                    }
                    groupNames += vSearchResult.Principal;
                }
            }
            return groupNames;
        }

        public ICollection GetGroupNames(IUserInfo info)
        {
            string principal = info.LoginName;

            Vim.UserSearchResultArray userSearchResultArray =
                mUserDirectory.RetrieveUserGroups(
                null, // searchStr
                String.Empty, // exactName
                null, // belongsToGroup
                principal, // belongstousers
                false, // exactmatch
                false, // returnUsers
                true   // returnGroup
                );
            // Unlike QueryUserGroups, this does not filter on the Group flag. It adds every
            // result's principal, in the order the directory returns them.
            ArrayList groupNames = new ArrayList(userSearchResultArray.Count);
            foreach (Vim.UserSearchResult vSearchResult in userSearchResultArray)
            {
                groupNames.Add(vSearchResult.Principal);
            }
            return groupNames;
        }
    }
}
