/*
 * A fixed entry named "vmimages" listed as a datastore item. Its sizes are -1 and it has no
 * DatastoreInfo. Browsing is allowed and deleting is not. Its path and full path are the literal
 * "<vmimages>" instead of a bracketed name, and its parent is a root item.
 */
using System;
using VpxClient.Common.Localization;
using Vmomi;
using Vmomi.Vm;

namespace VpxClient.DatastoreBrowserClient.Private
{
    class VmimagesDatastore : IDatastoreInfoItem
    {
        #region IStorageInfoItem Members
        /// <summary>
        /// A root instance separate from the one in IDatastoreInfoItemImpl; each class keeps its
        /// own static root.
        /// </summary>
        private static IRootInfoItem root = new IRootInfoItemImpl();
        public long Capacity
        {
            get { return -1; }
        }

        public long Freespace
        {
            get { return -1; }
        }

        public bool Accessible
        {
            get { return true; }
        }
        #endregion

        #region IDatastoreInfoItem Members


        public DatastoreInfo DatastoreInfo
        {
            get { return null; }
        }

        public Boolean CheckBrowsePermission()
        {
            return true;
        }

        public Boolean CheckDeleteFilePermission()
        {
            return false;
        }

        public bool ReadOnly
        {
            get { return false; }
        }

        #endregion

        #region IDatastoreInfoItem Members


        public bool IsContainer()
        {
            return true;
        }

        public IStorageItemInfo GetParent()
        {
            return root;
        }

        public string DisplayName
        {
            get { return "vmimages"; }
        }

        public string Path
        {
            get { return "<vmimages>"; }
        }

        public string FullPath
        {
            get { return "<vmimages>"; }
        }

        public string Name
        {
            get { return "vmimages"; }
        }

        public string GetTypeName()
        {
            // Uses its own resource key, under the same prefix as the real datastore items.
            return Resource.GetString("Private.IDatastoreInfoItemImpl.VmImages");
        }

        #endregion
        public override string ToString()
        {
            return DisplayName;
        }
    }
}
