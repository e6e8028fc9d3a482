/*
 * Gives typed access to ConfigOption elements in an ArrayObject; each read casts the stored
 * element to ConfigOption.
 */
using System;

using VirtualInfrastructure;

namespace Vmomi.Vm
{
   public class ConfigOptionArray : ArrayObject
   {
      public new Vmomi.Vm.ConfigOption this[int index]
      {
         get
         {
            return (Vmomi.Vm.ConfigOption)GetElement(index);
         }
      }
      public void Append(Vmomi.Vm.ConfigOption item)
      {
         Append((Object)item);

      }

      public void Remove(Vmomi.Vm.ConfigOption item)
      {
         Remove((Object)item);

      }

   }
}
