/*
 * Gives typed access to ConfigInfo elements in an ArrayObject; the new indexer hides the base one
 * and only reads.
 */
using System;

using VirtualInfrastructure;

namespace Vmomi.Vm
{
   public class ConfigInfoArray : ArrayObject
   {
      public new Vmomi.Vm.ConfigInfo this[int index]
      {
         get
         {
            return (Vmomi.Vm.ConfigInfo)GetElement(index);
         }
      }
      public void Append(Vmomi.Vm.ConfigInfo item)
      {
         Append((Object)item);

      }

      public void Remove(Vmomi.Vm.ConfigInfo item)
      {
         Remove((Object)item);

      }

   }
}
