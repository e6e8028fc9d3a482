/*
 * Gives ConfigOptionDescriptor elements a typed view over ArrayObject, with a typed read-only
 * indexer and typed Append and Remove.
 */
using System;

using VirtualInfrastructure;

namespace Vmomi.Vm
{
   public class ConfigOptionDescriptorArray : ArrayObject
   {
      public new Vmomi.Vm.ConfigOptionDescriptor this[int index]
      {
         get
         {
            // If an element of another type is stored, this cast throws InvalidCastException.
            return (Vmomi.Vm.ConfigOptionDescriptor)GetElement(index);
         }
      }
      public void Append(Vmomi.Vm.ConfigOptionDescriptor item)
      {
         Append((Object)item);

      }

      public void Remove(Vmomi.Vm.ConfigOptionDescriptor item)
      {
         Remove((Object)item);

      }

   }
}
