/*
 * Gives typed access to AffinityInfo elements held in an ArrayObject; the typed indexer can read
 * elements but not assign them.
 */
using System;

using VirtualInfrastructure;

namespace Vmomi.Vm
{
   public class AffinityInfoArray : ArrayObject
   {
      public new Vmomi.Vm.AffinityInfo this[int index]
      {
         get
         {
            return (Vmomi.Vm.AffinityInfo)GetElement(index);
         }
      }
      public void Append(Vmomi.Vm.AffinityInfo item)
      {
         Append((Object)item);

      }

      public void Remove(Vmomi.Vm.AffinityInfo item)
      {
         Remove((Object)item);

      }

   }
}
