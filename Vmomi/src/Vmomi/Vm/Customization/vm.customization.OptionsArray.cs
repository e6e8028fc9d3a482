/*
 * Typed ArrayObject for Options, including WinOptions and LinuxOptions items.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class OptionsArray : VirtualInfrastructure.ArrayObject
   {
      public Options this[int index]
      {
         get
         {
            return (Options)GetElement(index);
         }
      }

      public void Append(Options item)
      {
         // The object cast makes this call the inherited Append rather than itself.
         Append((object)item);
      }

      public void Remove(Options item)
      {
         Remove((object)item);
      }
   }
}
