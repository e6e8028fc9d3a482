using VpxClient.Common.Util;
using Vim = Vmomi;
using Common = VpxClient.Common;

using VirtualInfrastructure;

using VmDevice = Vmomi.Vm.Device;

using Localization = VpxClient.Common.Localization;

namespace VpxClient.VMMigration {
   /// <summary>
   /// Represents a candidate location for a virtual disk (vmdk).  Can also represent a
   /// 'don't move' current location for the virtual disk.
   /// </summary>
   internal class DiskFileLocator : FileLocatorBase, IFileLocator {
      private VmDevice.VirtualDisk mVirtualDisk;

      #region IFileLocator Members
      public Vim.Datastore Datastore
      {
         get
         {
            return mTargetDatastore;
         }
      }

      public int DiskId
      {
         get
         {
            if ( mVirtualDisk != null) {
               return mVirtualDisk.Key;
            }
            // 0 stands for no disk.
            return 0;
         }
      }
      #endregion

      /// <summary>
      /// (Existing VM constructor)  Constructor for all virtual disks except those known to be raw device mappings.  
      /// Calls Initialize.
      /// </summary>
      /// <param name="virtualDisk"></param>
      /// <param name="targetDatastore">Current location</param>
      /// <param name="datastoreInfoArray"></param>
      public DiskFileLocator( VmDevice.VirtualDisk virtualDisk, Vim.Datastore targetDatastore, Vim.Vm.DatastoreInfoArray datastoreInfoArray ) 
      {
         mVirtualDisk = virtualDisk;
         mTargetDatastore = targetDatastore;
         mDatastoreInfoArray = datastoreInfoArray.ValueClone() as Vim.Vm.DatastoreInfoArray;

         // Only file-backed disks yield a source datastore. For any other backing the source stays
         // null, no current-location entry is offered, and a null target defaults to the first
         // datastore.
         VmDevice.VirtualDevice.FileBackingInfo backing = virtualDisk.Backing as VmDevice.VirtualDevice.FileBackingInfo;

         if ( null!=backing ) {
           mSourceDatastore = backing.Datastore;
         }

         // Runs last because it reads the source that was set just above.
         Initialize();
      }

      public int GetLabelIndex()
      {
         return GetDatastoreLabelIndex( Datastore );
      }

      public void SetDatastore(string label)
      {
         Vim.Vm.DatastoreInfo datastoreInfo = FindDatastoreInfo(label);

         if ( null!=datastoreInfo ) {
            // An unknown label leaves the target unchanged.
            mTargetDatastore = datastoreInfo.Datastore.Datastore;
         }
      }

      public string GetDisplayText()
      {
         // Text is the DeviceInfo label followed by the capacity in parentheses.
         return MakeDiskText(mVirtualDisk);
      }
   }
}
