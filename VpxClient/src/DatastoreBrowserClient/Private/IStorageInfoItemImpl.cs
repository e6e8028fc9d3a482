/*
 * Base for entries in the datastore browser. It holds a name and the containing datastore path and
 * joins them into a full path with the separator that datastore path syntax needs. It is not a
 * container and has no parent unless a subclass overrides that. The browser adapter is assigned
 * after construction.
 */
using System;

namespace VpxClient.DatastoreBrowserClient.Private
{
    internal class IStorageInfoItemImpl : IStorageItemInfo
    {
        protected string mDatastorePath;
        protected IDatastoreBrowserAdapter mBrowser = null;
        protected string mName = String.Empty;

        public IStorageInfoItemImpl(String name, String path)
        {
            // if the datastorepath is a folder, it will end with '/'
            // but when we issue a SearchSpec against a folder, the string
            // must not end with '/'
            if (path.EndsWith("/"))
            {
                // Only one trailing slash is removed, so "[ds1] vm/" becomes "[ds1] vm"; path must
                // not be null.
                path = path.Remove(path.LastIndexOf("/"), 1);
            }
            mDatastorePath = path;
            mName = name;
        }

        #region IStorageInfoItem Members

        public virtual string DisplayName
        {
            get
            {
                return mName;
            }
        }

        public virtual bool IsContainer()
        {
            return false;
        }

        public override String ToString()
        {
            return DisplayName;
        }

        public virtual IStorageItemInfo GetParent()
        {
            return null;
        }

        public String DatastorePath
        {
            get
            {
                return mDatastorePath;
            }
        }

        public string Path
        {
            get
            {
                return mDatastorePath;
            }
        }

        /// <summary>
        /// A path ending in "]" takes a space, so "[ds1]" and "a.vmx" give "[ds1] a.vmx". A path
        /// already ending in "/" or a space takes nothing, and any other takes "/", giving "[ds1]
        /// vm/a.vmx". An empty name returns the path alone.
        /// </summary>
        protected String GetAbsolutePath()
        {
            String separator = String.Empty;
            String path = Path;
            String name = Name;

            if (!path.EndsWith("]"))
            {
                if (!(path.EndsWith("/") || path.EndsWith(" ")))
                    separator = "/";
            }
            else
                separator = " ";

            if (String.Empty == name)
                separator = String.Empty;
            return String.Format("{0}{1}{2}", path, separator, name);
        }

        public String Name
        {
            get { return mName; }
        }

        public String FullPath
        {
            get
            {
                return GetAbsolutePath();
            }
        }

        public virtual String GetTypeName()
        {
            return String.Empty;
        }

        public IDatastoreBrowserAdapter Browser
        {
            get { return mBrowser; }
            set { mBrowser = value; }
        }
        #endregion
    }
}
