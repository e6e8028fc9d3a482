/*
 * ArrayObject specialised for GlobalIPSettings, with a getter-only indexer and typed Append and
 * Remove.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class GlobalIPSettingsArray : VirtualInfrastructure.ArrayObject
   {
      public GlobalIPSettings this[int index]
      {
         get
         {
            return (GlobalIPSettings)GetElement(index);
         }
      }

      public void Append(GlobalIPSettings item)
      {
         Append((object)item);
      }

      public void Remove(GlobalIPSettings item)
      {
         // The object cast selects the inherited Remove; calling Remove(item) directly would
         // recurse into this method.
         Remove((object)item);
      }
   }
}
