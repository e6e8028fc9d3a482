using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>Thrown when a request was made to change the cpu feature requirements of a virtual
   /// machine.</summary>
   /// <remarks>It is invalid to attempt to modify the cpu feature requirements of a virtual
   /// machine once it has been created, so this fault will be thrown if an
   /// attempt is detected to do so.
   /// </remarks>
   public class CannotModifyConfigCpuRequirements : MigrationFault
   {
      /// <summary>
      /// It has no fields; the fault type alone tells the caller that the cpu requirements cannot
      /// change.
      /// </summary>
      internal CannotModifyConfigCpuRequirements()
      {
      }
   }

   /// <summary>An array of .CannotModifyConfigCpuRequirements</summary>
   public class CannotModifyConfigCpuRequirementsArray : ArrayObject
   {
      public CannotModifyConfigCpuRequirements this[int index]
      {
         get
         {
            return (CannotModifyConfigCpuRequirements)GetElement(index);
         }
      }
      public void Append(CannotModifyConfigCpuRequirements item)
      {
         base.Append(item);
      }
      public void Remove(CannotModifyConfigCpuRequirements item)
      {
         base.Remove(item);
      }
   }
}
