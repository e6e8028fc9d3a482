/*
 * ArrayObject holding LicenseFilePrintData objects, unlike the nested AutoModeArray, which holds
 * enum values.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class LicenseFilePrintDataArray : VirtualInfrastructure.ArrayObject
   {
      public LicenseFilePrintData this[int index]
      {
         get
         {
            return (LicenseFilePrintData)GetElement(index);
         }
      }

      public void Append(LicenseFilePrintData item)
      {
         // Casting to object selects the inherited overload and avoids self-recursion.
         Append((object)item);
      }

      public void Remove(LicenseFilePrintData item)
      {
         Remove((object)item);
      }
   }
}
