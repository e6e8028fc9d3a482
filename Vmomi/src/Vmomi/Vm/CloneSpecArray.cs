/*
 * Stores CloneSpec elements in an ArrayObject, casting them on read and passing them as Object on
 * append and remove.
 */
using System;

using VirtualInfrastructure;

namespace Vmomi.Vm
{
   public class CloneSpecArray : ArrayObject
   {
      public new Vmomi.Vm.CloneSpec this[int index]
      {
         get
         {
            return (Vmomi.Vm.CloneSpec)GetElement(index);
         }
      }
      public void Append(Vmomi.Vm.CloneSpec item)
      {
         Append((Object)item);

      }

      public void Remove(Vmomi.Vm.CloneSpec item)
      {
         Remove((Object)item);

      }

   }
}
