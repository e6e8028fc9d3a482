using System;
using System.Collections;
using System.Collections.Specialized;

using VpxClient.Common.Util;
using Vim = Vmomi;
using Common = VpxClient.Common;

using VirtualInfrastructure;

using VmDevice = Vmomi.Vm.Device;

using Localization = VpxClient.Common.Localization;

namespace VpxClient.VMMigration {

   /// <summary>
   /// Fake file locator used to populate combox box with list of valid datastores.  This lets the
   /// user choose where the disk should go, and also lets the user migrate changed data only from one
   /// datastore to another.
   /// </summary>
   internal class FileLocatorBase
   {
      private static readonly string sTextCurrentLocation = Localization.Resource.GetString("VMMigration.DataStorePage.DefaultLoc");
      private static readonly string sTextDefaultLocation = Localization.Resource.GetString("NWz.DataStorePage.DefaultLoc");
      /// <summary>
      /// Hashtable rejects null keys, so a null DatastoreInfo is stored in the reverse table under
      /// this string instead.
      /// </summary>
      private static readonly string NULL = "null";

      protected Vim.Datastore     mTargetDatastore = null;   // Candidate datastore for this object.
      protected Vim.Datastore     mSourceDatastore = null;   // Current datastore for this object.
      protected Vim.Vm.DatastoreInfoArray  mDatastoreInfoArray = new Vim.Vm.DatastoreInfoArray();   // List of valid datastores.
      private Hashtable           mHashtable = new Hashtable();
      private Hashtable           mReverseTable = new Hashtable();
      private StringCollection    mStringCollection =  new StringCollection();

      /// <summary>
      /// Create a text blob representing the VirtualDisk parameter.
      /// </summary>
      /// <param name="virtualDisk"></param>
      /// <returns></returns>
      protected string MakeDiskText( VmDevice.VirtualDisk virtualDisk )
      {
         string result = string.Empty;
   
         Vim.Description desc = virtualDisk.DeviceInfo;
         string capacity_in_bytes = Format.Storage(virtualDisk.CapacityInKB, 2, "k", null, "B", 1024);
         
         if ( null!=desc )
         {
            // Gives "Label (size)", or the size alone when the disk has no DeviceInfo.
            result = string.Format("{0} ({1})", desc.Label, capacity_in_bytes);
         }
         else
         {
            result = string.Format("{0}", capacity_in_bytes);
         }
   
         return result;
      }

      /// <summary>
      /// Build hashtable and string collection of datastore labels.
      /// </summary>
      /// <param name="key"></param>
      /// <param name="datastoreInfo"></param>
      protected void AddDatastoreLabel( string key, Vim.Vm.DatastoreInfo datastoreInfo )
      {
         mStringCollection.Add(key);
         // Both tables throw on a duplicate key. Two datastores that give the same label, or the
         // same datastore added twice, stop the list from being built.
         mHashtable.Add( key, datastoreInfo );
   
         if ( null!=datastoreInfo )
         {
            mReverseTable.Add( datastoreInfo.Datastore.Datastore, key );
         }
         else
         {
            mReverseTable.Add( NULL, key );
         }
      }

      /// <summary>
      /// Given a datastore label, find corresponding datastore in hash table.
      /// </summary>
      /// <param name="label"></param>
      /// <returns></returns>
      protected Vim.Vm.DatastoreInfo FindDatastoreInfo(string label)
      {
         if ( null!=mHashtable && mHashtable.ContainsKey( label ) )
         {
            // The current-location label resolves to the source datastore's info, so choosing it
            // sets the target back to the source.
            return mHashtable[label] as Vim.Vm.DatastoreInfo;
         }
   
         return null;
      }

      protected int GetDatastoreLabelIndex( Vim.Datastore datastore )
      {
         int result = -1;
         string label = string.Empty;

         // Maps a null datastore to the same sentinel that AddDatastoreLabel uses for a null info.
         object key = datastore != null ? (object) datastore : (object) NULL;
         if ( mReverseTable.ContainsKey( key ) )
         {
            label = (string) mReverseTable[key];
         }

         if ( mStringCollection.Contains( label ) )
         {
            // The index follows add order, so it matches a list filled from GetDatastoreLabels.
            // The result stays -1 when no label is found.
            result = mStringCollection.IndexOf( label );
         }

         return result;
      }

      /// <summary>
      /// Generate a datastore label from a datastore info object.  
      /// Should be in the form of [datastore_name] capacity.
      /// </summary>
      /// <param name="datastoreInfo"></param>
      /// <returns></returns>
      protected string MakeDatastoreLabel( Vim.Vm.DatastoreInfo datastoreInfo )
      {
         string label = string.Empty;
         if ( null!=datastoreInfo )
         {
            string capacityInBytes = Format.Storage(datastoreInfo.Datastore.Capacity, 2, null, null, "B", 1024);
            label = string.Format("[{0}] {1}", datastoreInfo.Datastore.Name, capacityInBytes);
         }
         return label;
      }

      /// <summary>
      /// Gets the collection of datastore labels.
      /// </summary>
      /// <returns></returns>
      public StringCollection GetDatastoreLabels()
      {
         // Returns the live collection. Initialize replaces it, so a reference held across a
         // re-initialize goes stale.
         return mStringCollection;
      }
   
      /// <summary>
      /// Creates a list of datastore labels and a hashtable of the matching
      /// DatastoreInfo objects.  Stores the current datastore.
      /// </summary>
      protected void Initialize()
      {
         // Fresh tables let Initialize run again without duplicate-key throws.
         mHashtable = new Hashtable();
         mReverseTable = new Hashtable();
         mStringCollection = new StringCollection();

         Vim.Vm.DatastoreInfo datastoreInfo;
         bool canKeepCurrentLocation = CanKeepCurrentLocation( out datastoreInfo );

         if ( canKeepCurrentLocation )
         {
            // When offered, the current-location entry is added first, so it is index 0 and maps
            // to the source datastore's info.
            AddDatastoreLabel( sTextCurrentLocation, datastoreInfo );

            //  If this is a migrate VM file locator, default to the current datastore as target.
            if ( null==mTargetDatastore )
            {
               mTargetDatastore = mSourceDatastore;
            }
         }
         else
         {
            //  If this is a clone VM file locator, default to the first datastore.
            if ( null==mTargetDatastore && 0<mDatastoreInfoArray.Count && null!=mDatastoreInfoArray[0] ) 
            {
               mTargetDatastore = mDatastoreInfoArray[0].Datastore.Datastore;
            }
         }

         foreach( Vim.Vm.DatastoreInfo d in mDatastoreInfoArray )
         {
            if ( null!=d )
            {
               // Skipping the source keeps each datastore to one entry. It is already listed under
               // the current-location label, and a second reverse-table Add with the same
               // datastore key would throw.
               if ( d.Datastore.Datastore != mSourceDatastore ) // don't add the original datastore a 2nd time
               {
                  string label = MakeDatastoreLabel( d );
                  AddDatastoreLabel( label, d );
               }
            }
            else
            {
               VpxDebug.Assert( false, "datastoreInfo is null" );
            }
         }
      }

      /// <summary>
      /// If this data store is accessible from the current host, we can keep it in the current location.
      /// </summary>
      protected bool CanKeepCurrentLocation( out Vim.Vm.DatastoreInfo outDatastoreInfo )
      {
         bool result = false;
   
        outDatastoreInfo = null;

         if ( null!=mSourceDatastore && null!=mDatastoreInfoArray )
         {
            foreach( Vim.Vm.DatastoreInfo d in mDatastoreInfoArray )
            {
               // There is no break, so if the source appears more than once, the last match is
               // returned.
               if ( d.Datastore.Datastore == mSourceDatastore ) 
               {
                  outDatastoreInfo = d;
                  result = true;
               }
            }
         }

         return result;
      }
   }
}
