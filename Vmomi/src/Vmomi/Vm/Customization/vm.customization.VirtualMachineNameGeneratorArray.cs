/*
 * Typed ArrayObject holding VirtualMachineNameGenerator values; reads go through a getter-only
 * indexer.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class VirtualMachineNameGeneratorArray : VirtualInfrastructure.ArrayObject
   {
      public VirtualMachineNameGenerator this[int index]
      {
         get
         {
            return (VirtualMachineNameGenerator)GetElement(index);
         }
      }

      public void Append(VirtualMachineNameGenerator item)
      {
         // The object cast makes the call resolve to the inherited Append rather than recursing
         // into this overload.
         Append((object)item);
      }

      public void Remove(VirtualMachineNameGenerator item)
      {
         Remove((object)item);
      }
   }
}
