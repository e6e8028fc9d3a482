/*
 * Typed ArrayObject for GuiRunOnce values; all storage lives in the base class.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class GuiRunOnceArray : VirtualInfrastructure.ArrayObject
   {
      public GuiRunOnce this[int index]
      {
         get
         {
            // The cast throws if some other type was stored through the base object overloads.
            return (GuiRunOnce)GetElement(index);
         }
      }

      public void Append(GuiRunOnce item)
      {
         Append((object)item);
      }

      public void Remove(GuiRunOnce item)
      {
         Remove((object)item);
      }
   }
}
