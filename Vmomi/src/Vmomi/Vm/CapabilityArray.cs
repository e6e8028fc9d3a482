/*
 * Gives typed access to Capability elements in an ArrayObject; each read casts the stored element
 * back to Capability.
 */
using System;

using VirtualInfrastructure;

namespace Vmomi.Vm
{
   public class CapabilityArray : ArrayObject
   {
      public new Vmomi.Vm.Capability this[int index]
      {
         get
         {
            return (Vmomi.Vm.Capability)GetElement(index);
         }
      }
      public void Append(Vmomi.Vm.Capability item)
      {
         Append((Object)item);

      }

      public void Remove(Vmomi.Vm.Capability item)
      {
         Remove((Object)item);

      }

   }
}
