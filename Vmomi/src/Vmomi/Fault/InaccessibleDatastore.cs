using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>Thrown when a host is unable to access to the backing file of a virtual machine
   /// because its underlying datastore has become inaccessible.</summary>
   public class InaccessibleDatastore : InvalidDatastore
   {
      /// <summary>
      /// It adds no fields; the datastore details are carried by InvalidDatastore.
      /// </summary>
      internal InaccessibleDatastore()
      {
      }
   }

   /// <summary>An array of InaccessibleDatastore</summary>
   public class InaccessibleDatastoreArray : ArrayObject
   {
      public InaccessibleDatastore this[int index]
      {
         get
         {
            return (InaccessibleDatastore)GetElement(index);
         }
      }
      public void Append(InaccessibleDatastore item)
      {
         base.Append(item);
      }
      public void Remove(InaccessibleDatastore item)
      {
         base.Remove(item);
      }
   }
}
