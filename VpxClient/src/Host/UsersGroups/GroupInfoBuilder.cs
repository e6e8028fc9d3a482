/*
 * Turns user-directory search results into GroupInfo objects and fetches a group's member logins
 * on demand. BuildGroups produces a table keyed by principal name, and each GroupInfo it creates
 * keeps a reference to this builder so its Users property can later call FetchUsers.
 */
using System;
using System.Collections;
using System.Collections.Specialized;

namespace VpxClient.Host.UsersGroups
{
    public class GroupInfoBuilder
    {
        private Vmomi.UserDirectory mUserDirectory;

        public GroupInfoBuilder(Vmomi.UserDirectory userDirectory)
        {
            VpxDebug.Assert(null != userDirectory);
            mUserDirectory = userDirectory;
        }


        public Hashtable BuildGroups(Vmomi.UserSearchResultArray userSearchResultArray)
        {
            bool isGroup = true;
            // Capacity is taken from the result count so the table need not grow while filling.
            Hashtable hashTable = new Hashtable(((VirtualInfrastructure.ArrayObject)userSearchResultArray).Count);
            IGroupInfo groupInfoBuilder;
            object principal;
            foreach (Vmomi.UserSearchResult searchItem in userSearchResultArray)
            {
                VpxDebug.Assert(isGroup == searchItem.Group);
                // Entries that are not groups are skipped, so the table can hold fewer entries
                // than the search returned.
                if (isGroup == searchItem.Group)
                {
                    groupInfoBuilder = BuildGroupInfo(searchItem);
                    principal = searchItem.Principal;
                    // With duplicate principals the first result wins and later ones are dropped.
                    if (false == hashTable.ContainsKey(principal))
                    {
                        // BuildGroupInfo returns null for an empty principal, and that null is
                        // stored as the entry's value.
                        hashTable.Add(principal, groupInfoBuilder);
                    }
                }
            }
            return hashTable;
        }

        /// <summary>
        /// Fetch members of the group.
        /// </summary>
        /// <param name="group">Requested group</param>
        public StringCollection FetchUsers(string group)
        {
            StringCollection list = new StringCollection();
            if (null != mUserDirectory)
            {
                string domain = null;
                Vmomi.UserSearchResultArray userArray;
                try
                {
                    // Searches all domains for entries belonging to the named group, requesting
                    // users and not groups; any failure propagates to the caller.
                    userArray = mUserDirectory.RetrieveUserGroups(domain, string.Empty, group,
                                                                  null, false, true, false);
                }
                catch (Exception)
                {
                    throw;
                }
                // Only each result's principal (login) is kept.
                foreach (Vmomi.UserSearchResult result in userArray)
                {
                    list.Add(result.Principal);
                }
            }
            return list;
        }

        public IGroupInfo BuildGroupInfo(Vmomi.UserSearchResult item)
        {
            int groupId = 0;
            // POSIX results carry a numeric ID; others get 0, so a non-POSIX group named staff
            // becomes GroupInfo(0, staff, fullName, this).
            if (item is Vmomi.PosixUserSearchResult)
            {
                Vmomi.PosixUserSearchResult userResult = item as Vmomi.PosixUserSearchResult;
                groupId = userResult.Id;
            }
            string fullName = item.FullName;
            string groupName = item.Principal;
            VpxDebug.Assert(string.Empty != groupName);
            if (string.Empty != groupName)
            {
                return new GroupInfo(groupId, groupName, fullName, this);
            }
            return null;
        }

    }
}
