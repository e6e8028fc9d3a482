/*
 * Represents a file inside a datastore folder. The name is split at its last dot so that an item
 * flagged TreatAsObject can show the bare name and be deleted by file type. Size, modification
 * time and a localized type label come from the server's FileInfo. The parent folder and deletion
 * go through the browser adapter set on the base class.
 */
using System;
using Vmomi.Host;
using VpxClient.Common.Localization;

namespace VpxClient.DatastoreBrowserClient.Private
{
    internal class IFileInfoItemImpl : IStorageInfoItemImpl, IFileInfoItem
    {
        protected DatastoreBrowser.FileInfo mFileInfo = null;
        private string mObjectName;
        private string mFileExtension;
        /// <summary>
        /// Changes both DisplayName and how DeleteFile calls the adapter.
        /// </summary>
        private bool mTreatAsObject = false;

        public IFileInfoItemImpl(string name, string path, DatastoreBrowser.FileInfo fileInfo)
            : base(name, path)
        {
            mFileInfo = fileInfo;
            // "a.b.vmx" gives "a.b" and ".vmx". A name without a dot keeps all of it with an empty
            // extension, and ".log" gives an empty object name.
            int pos = name.LastIndexOf('.');
            if (pos < 0)
            {
                mObjectName = name;
                mFileExtension = string.Empty;
                return;
            }

            mObjectName = name.Substring(0, pos);
            mFileExtension = name.Substring(pos);
        }

        public bool TreatAsObject
        {
            get { return mTreatAsObject; }
            set { mTreatAsObject = value; }
        }

        public override bool IsContainer()
        {
            return false;
        }

        /// <summary>
        /// The extension-free name is shown only while TreatAsObject is set.
        /// </summary>
        public override String DisplayName
        {
            get
            {
                if (TreatAsObject)
                {
                    return mObjectName;
                }

                return base.DisplayName;
            }
        }

        public string Folder
        {
            get { return mDatastorePath; }
        }

        /// <summary>
        /// Needs Browser to be assigned first; the adapter resolves the folder from this file's
        /// datastore path.
        /// </summary>
        public override IStorageItemInfo GetParent()
        {
            return mBrowser.GetFolder(mDatastorePath);
        }

        public Int64 FileSize
        {
            get
            {
                // A FileInfo without a size reports 0.
                if (null != mFileInfo.FileSize)
                    return (Int64)mFileInfo.FileSize;
                return 0;
            }
        }

        /// <summary>
        /// Objects and disk files pass their FileInfo's runtime type to the adapter, and other
        /// files pass null. The path joins folder and name as GetAbsolutePath does.
        /// </summary>
        public void DeleteFile()
        {
            string absPath = GetAbsolutePath();
            if (TreatAsObject || (mFileInfo is DatastoreBrowser.VmDiskInfo))
            {
                Type type = mFileInfo.GetType();
                mBrowser.DeleteFile(absPath, type);
            }
            else
            {
                mBrowser.DeleteFile(absPath, null);
            }
        }

        public VirtualInfrastructure.DateTimeOptional Modification
        {
            get { return mFileInfo.Modification; }
        }

        public DatastoreBrowser.FileInfo FileInfo
        {
            get { return mFileInfo; }
        }

        public override String GetTypeName()
        {
            if (mFileInfo != null)
            {
                Type type = mFileInfo.GetType();
                // Matching is by exact runtime type, so a subclass of one of these types falls
                // through to the later checks. A FileInfo implementing IFolderInfoItem gets the
                // folder label, anything else the generic file label.
                if (type == typeof(DatastoreBrowser.FloppyImageInfo))
                    return Resource.GetString("Private.IFileInfoItemImpl.FlpImage");
                else if (type == typeof(DatastoreBrowser.IsoImageInfo))
                    return Resource.GetString("Private.IFileInfoItemImpl.ISOImage");
                else if (type == typeof(DatastoreBrowser.VmDiskInfo))
                    return Resource.GetString("Private.IFileInfoItemImpl.VirtualDisk");
                else if (type == typeof(DatastoreBrowser.TemplateVmConfigInfo))
                    return Resource.GetString("Private.IFileInfoItemImpl.TemplateVM");
                else if (type == typeof(DatastoreBrowser.VmConfigInfo))
                    return Resource.GetString("Private.IFileInfoItemImpl.VirtMach");
                else if (type == typeof(DatastoreBrowser.VmLogInfo))
                    return Resource.GetString("Private.IFileInfoItemImpl.VMLogFile");
                else if (type == typeof(DatastoreBrowser.VmNvramInfo))
                    return Resource.GetString("Private.IFileInfoItemImpl.NonVolMem");
                else if (type == typeof(DatastoreBrowser.VmSnapshotInfo))
                    return Resource.GetString("Private.IFileInfoItemImpl.SnapShotFile");
                else if (mFileInfo is IFolderInfoItem)
                    return Resource.GetString("Private.IFileInfoItemImpl.Folder");
                else
                    return Resource.GetString("Private.IFileInfoItemImpl.File");
            }
            else
                return String.Empty;
        }
    }
}
