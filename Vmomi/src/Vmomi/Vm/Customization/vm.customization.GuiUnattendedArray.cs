/*
 * Wraps ArrayObject so that GuiUnattended items go in and come out typed.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class GuiUnattendedArray : VirtualInfrastructure.ArrayObject
   {
      public GuiUnattended this[int index]
      {
         get
         {
            return (GuiUnattended)GetElement(index);
         }
      }

      public void Append(GuiUnattended item)
      {
         // The cast to object sends the call to the inherited Append instead of back into this
         // method.
         Append((object)item);
      }

      public void Remove(GuiUnattended item)
      {
         Remove((object)item);
      }
   }
}
