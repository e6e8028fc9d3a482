/*
 * Holds one user's editable account fields. When it is built with a UserInfoBuilder, it looks up
 * group membership from the directory on every read of Groups or GroupNames instead of storing it.
 * Without a builder, those two properties return the last value set or their empty defaults.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Vim = Vmomi;

namespace VpxClient.Host.UsersGroups
{
    internal class UserInfo : IUserInfo
    {
        private string mFullName;
        private string mLoginName;
        private int mUserID;
        /// <summary>
        /// The constructor does not set this, so it stays false until a caller sets
        /// UserIDSpecified, and UsersEditor sends UserID to the server only when it is true.
        /// </summary>
        private bool mUserIDSpecified = false;
        private UserInfoBuilder mUserInfoBuilder;

        public IUserInfo Clone()
        {
            // This is a shallow copy: the clone shares the builder and the current group
            // collection reference with the original.
            return (UserInfo)MemberwiseClone();
        }

        public UserInfo(int userID, string loginName, string fullName, UserInfoBuilder userInfoBuilder)
        {
            mFullName = fullName;
            mLoginName = loginName;
            mUserID = userID;
            mUserInfoBuilder = userInfoBuilder;
        }

        public string FullName
        {
            get { return mFullName; }
            set { mFullName = value; }
        }

        public string LoginName
        {
            get { return mLoginName; }
            set { mLoginName = value; }
        }

        public int UserID
        {
            get { return mUserID; }
            set { mUserID = value; }
        }

        private string mGroups = String.Empty; 
        public string Groups
        {
            get 
            {
                // Each read makes a directory call and overwrites the stored value. A null answer
                // is turned into an empty string, so callers never get null here while a builder
                // is present.
                if(mUserInfoBuilder != null)
                {
                    mGroups = mUserInfoBuilder.QueryUserGroups(this) ;
                    if (mGroups == null) mGroups = String.Empty;
                }
                return mGroups; 
            }
            set { mGroups = value; }
        }
        
        private ICollection mGroupNames = new ArrayList(0);
        public ICollection GroupNames
        {
            get 
            {
                // Re-queried on every read when a builder is present. There is no setter, so
                // without a builder this stays the empty list it started with.
                if(mUserInfoBuilder != null)
                {
                    mGroupNames = mUserInfoBuilder.GetGroupNames(this) ;

                }
                return  mGroupNames;
            }
        }
       
        public bool UserIDSpecified
        {
            get {return mUserIDSpecified;}
            set {mUserIDSpecified = value;}
        }

        bool mShellAccess = false;
        public bool ShellAccess
        {
            get { return mShellAccess; }
            set { mShellAccess = value; }
        }
    }
}
