/*
 * Presents one datastore as a top-level container in the datastore browser tree, built from its
 * summary and optional detail info. The constructor resolves the owning datacenter from the
 * inventory, which the permission checks use. Capacity, free space, accessibility and names come
 * straight from the summary. The parent is always one root item shared by all instances.
 */
using System;
using Vmomi.Host;
using Vmomi.Vm;
using Vd = VpxClient.DatastoreBrowserClient;
using Vmomi;
using VpxClient.Common.Localization;
using VpxClient.Common;
using VmomiSupport;

namespace VpxClient.DatastoreBrowserClient.Private
{
    internal class IDatastoreInfoItemImpl : IDatastoreInfoItem
    {
        private Vmomi.Datastore.Summary mDatastoreSummary = null;
        private String mFullPath = null;
        private DatastoreInfo mDatastoreInfo = null;
        private Vmomi.Datastore mDatastore = null;
        private Vmomi.Datacenter mDatacenter = null;
        /// <summary>
        /// Static, so every instance returns the same root object from GetParent.
        /// </summary>
        private static IRootInfoItem root = new IRootInfoItemImpl();

        public IDatastoreInfoItemImpl(
            Vmomi.Datastore.Summary datastoreSummary,
            DatastoreInfo datastoreInfo)
        {
            // datastoreSummary must not be null: the checks below guard only the datacenter
            // lookup, and the path format reads its Name.
            VpxDebug.Assert(null != datastoreSummary);
            mDatastoreSummary = datastoreSummary;
            mDatastoreInfo = datastoreInfo;
            if (mDatastoreSummary != null)
            {
                mDatastore = mDatastoreSummary.Datastore;
            }
            if (mDatastore != null)
            {
                // The datacenter stays null when the summary has no datastore reference, and the
                // permission checks then receive null.
                mDatacenter = Globals.Vmomi.InventoryData.DatacenterFor[mDatastoreSummary.Datastore];
            }
            // The name in brackets, fixed at construction; a datastore named ds1 gives "[ds1]".
            mFullPath = String.Format("[{0}]", mDatastoreSummary.Name);
 
        }

        #region IDatastoreInfoItem Members

        public bool ReadOnly
        {
            get
            {
                if (mDatastoreInfo == null)
                    return false;

                // Without detail info the datastore counts as writable. Otherwise the mode is
                // lowercased before comparing, so "ReadOnly" also matches.
                return ("readonly" == mDatastoreInfo.Mode.ToLower());
            }
        }

        #endregion

        #region IStorageItemInfo Members

        public IStorageItemInfo GetParent()
        {
            return root;
        }

        public string DatastoreName
        {
            get
            {
                return mDatastoreSummary.Name;
            }
        }

        public bool IsContainer()
        {
            return true;
        }

        public string DisplayName
        {
            get
            {
                return mDatastoreSummary.Name;
            }
        }

        public string Path
        {
            get
            {
                // Unlike FullPath, this is empty when the summary has no URL.
                if (mDatastoreSummary != null && mDatastoreSummary.Url != null)
                {
                    return String.Format("[{0}]", mDatastoreSummary.Name);
                }
                return String.Empty;
            }
        }

        public override string ToString()
        {
            return DisplayName;
        }

        #endregion

        #region IStorageInfoItem Members

        public long Capacity
        {
            get
            {
                // Without a summary, both sizes report 0.
                if (null != mDatastoreSummary)
                {
                    return mDatastoreSummary.Capacity;
                }
                return 0;
            }
        }

        public long Freespace
        {
            get
            {
                if (null != mDatastoreSummary)
                {
                    return mDatastoreSummary.FreeSpace;
                }
                return 0;
            }
        }

        public Vmomi.Vm.DatastoreInfo DatastoreInfo
        {
            get { return mDatastoreInfo; }
        }

        public bool Accessible
        {
            get
            {
                return (null != mDatastoreSummary && mDatastoreSummary.Accessible);
            }
        }

        public void Delete()
        {
        }

        public String Name
        {
            get { return mDatastoreSummary.Name; }
        }

        public String GetTypeName()
        {
            return Resource.GetString("Private.IDatastoreInfoItemImpl.Datastore");
        }

        public string FullPath
        {
            get { return mFullPath; }
        }

        /// <summary>
        /// Both checks test the privilege on the owning datacenter, not on the datastore itself.
        /// </summary>
        public Boolean CheckDeleteFilePermission()
        {
            return VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(mDatacenter, VmomiSupport.PrivilegeIds.Datastore.DeleteFile);
        }
        public Boolean CheckBrowsePermission()
        {
            return VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(mDatacenter, VmomiSupport.PrivilegeIds.Datastore.Browse);
        }

        #endregion

    }
}
