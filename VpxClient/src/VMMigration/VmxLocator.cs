/*
 * Offers the configuration file's datastore choices, using the label tables and default target
 * built by the base class, and maps a chosen label back to a datastore.
 */
using VpxClient.Common.Util;
using Vim = Vmomi;
using Common = VpxClient.Common;

using VirtualInfrastructure;


using Localization = VpxClient.Common.Localization;

namespace VpxClient.VMMigration {
   /// <summary>
   /// Represents a candidate location for the VM's configuration file.
   /// </summary>
   internal class VmxLocator : FileLocatorBase, IFileLocator {
      private static readonly string sTextConfigFile = Localization.Resource.GetString("VMMigration.UserControlDiskLocator.ConfigurationFile");

      /// <summary>
      /// New VM constructor.  All datastores are legal for the new VM.
      /// </summary>
      /// <param name="sourceDatastore"></param>
      /// <param name="targetDatastore"></param>
      /// <param name="datastoreInfoArray"></param>
      public VmxLocator( Vim.Datastore sourceDatastore, Vim.Datastore targetDatastore, Vim.Vm.DatastoreInfoArray datastoreInfoArray )
      {
         // All three fields must be set before Initialize, which reads them to build the labels
         // and fill in a null target; e.g. source and target null with datastores A and B gives
         // target A and labels "[A] ...", "[B] ...".
         mTargetDatastore = targetDatastore;
         mSourceDatastore = sourceDatastore;
         mDatastoreInfoArray = datastoreInfoArray.ValueClone() as Vim.Vm.DatastoreInfoArray;
         Initialize();
      }

      #region IFileLocator Members

      public Vim.Datastore Datastore
      {
         get
         {
            return mTargetDatastore;
         }
      }

      /// <summary>
      /// The configuration file has no disk key, so this is always 0.
      /// </summary>
      public int DiskId
      {
         get
         {
            return 0;
         }
      }

      /// <summary>
      /// Returns -1 when the current target has no entry in the label tables.
      /// </summary>
      public int GetLabelIndex()
      {
         return GetDatastoreLabelIndex( Datastore );
      }

      /// <summary>
      /// An unknown label leaves the current target unchanged.
      /// </summary>
      public void SetDatastore(string label)
      {
         Vim.Vm.DatastoreInfo datastoreInfo = FindDatastoreInfo(label);
         if ( null!=datastoreInfo )
         {
            mTargetDatastore = datastoreInfo.Datastore.Datastore;
         }
      }

      public string GetDisplayText()
      {
         return sTextConfigFile;
      }

      #endregion
   }
}
