using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>Thrown when a virtual machine set for migration has a migration disallowed
   /// attached</summary>
   /// <remarks>Examples of migration disallowed attached: CD, Floppy and Serial Port.
   /// Disconnect or remove this attachment to proceed.
   /// </remarks>
   public class DisallowedMigrationDeviceAttached : MigrationFault
   {

      /// <summary>An underlying fault that occurs when trying to execute the VM migrate</summary>
      [FilteredAs("fault")]
      public MethodFault Fault
      {
         get
         {
            return mFault;
         }
      }
      /// <summary>
      /// It holds the underlying fault, and is null when the server supplied none.
      /// </summary>
      protected MethodFault mFault = null;

      internal DisallowedMigrationDeviceAttached()
      {
      }
   }

   /// <summary>An array of DisallowedMigrationDeviceAttached</summary>
   public class DisallowedMigrationDeviceAttachedArray : ArrayObject
   {
      public DisallowedMigrationDeviceAttached this[int index]
      {
         get
         {
            return (DisallowedMigrationDeviceAttached)GetElement(index);
         }
      }
      public void Append(DisallowedMigrationDeviceAttached item)
      {
         base.Append(item);
      }
      public void Remove(DisallowedMigrationDeviceAttached item)
      {
         base.Remove(item);
      }
   }
}
