/*
 * ArrayObject holding SysprepText values with typed accessors.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class SysprepTextArray : VirtualInfrastructure.ArrayObject
   {
      public SysprepText this[int index]
      {
         get
         {
            return (SysprepText)GetElement(index);
         }
      }

      public void Append(SysprepText item)
      {
         // The object cast binds the inherited Append instead of this method.
         Append((object)item);
      }

      public void Remove(SysprepText item)
      {
         Remove((object)item);
      }
   }
}
