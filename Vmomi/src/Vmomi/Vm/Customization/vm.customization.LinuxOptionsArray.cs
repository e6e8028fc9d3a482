/*
 * Typed ArrayObject for LinuxOptions; the indexer only reads.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class LinuxOptionsArray : VirtualInfrastructure.ArrayObject
   {
      public LinuxOptions this[int index]
      {
         get
         {
            return (LinuxOptions)GetElement(index);
         }
      }

      public void Append(LinuxOptions item)
      {
         Append((object)item);
      }

      public void Remove(LinuxOptions item)
      {
         // The object cast picks the inherited Remove rather than recursing here.
         Remove((object)item);
      }
   }
}
