using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>Thrown when the virtual machine cannot be quiesced because the require VIX API
   /// and guest tools do not exist.</summary>
   public class ApplicationQuiesceFault : SnapshotFault
   {
      /// <summary>
      /// Created internally from server fault data; it carries no extra fields beyond
      /// SnapshotFault.
      /// </summary>
      internal ApplicationQuiesceFault()
      {
      }
   }

   /// <summary>An array of .ApplicationQuiesceFault</summary>
   public class ApplicationQuiesceFaultArray : ArrayObject
   {
      public ApplicationQuiesceFault this[int index]
      {
         get
         {
            return (ApplicationQuiesceFault)GetElement(index);
         }
      }
      public void Append(ApplicationQuiesceFault item)
      {
         base.Append(item);
      }
      public void Remove(ApplicationQuiesceFault item)
      {
         base.Remove(item);
      }
   }
}
