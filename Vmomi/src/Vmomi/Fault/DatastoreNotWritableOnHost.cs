using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>Thrown when a visor is asked to operate on a datastore that is read-only as far as
         /// it is concerned.</summary>
   public class DatastoreNotWritableOnHost : InvalidDatastore
   {

      /// <summary>The host from which the mount was attempted.</summary>
      [FilteredAs("host")]
      public HostSystem Host
      {
         get
         {
            return mHost;
         }
      }
      /// <summary>
      /// It has no setter and stays null unless the deserializer fills it.
      /// </summary>
      protected HostSystem mHost = null;

      internal DatastoreNotWritableOnHost()
      {
      }
   }

   /// <summary>An array of DatastoreNotWritableOnHost</summary>
   public class DatastoreNotWritableOnHostArray : ArrayObject
   {
      public DatastoreNotWritableOnHost this[int index]
      {
         get
         {
            return (DatastoreNotWritableOnHost)GetElement(index);
         }
      }
      public void Append(DatastoreNotWritableOnHost item)
      {
         base.Append(item);
      }
      public void Remove(DatastoreNotWritableOnHost item)
      {
         base.Remove(item);
      }
   }
}
