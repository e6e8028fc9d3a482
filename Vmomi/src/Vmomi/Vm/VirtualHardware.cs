/*
 * Describes configured hardware through NumCPU, MemoryMB and an Optional Device list. The two
 * counts are plain ints that start at -1, and the device list starts null.
 */
using System.Runtime.InteropServices;
using VirtualInfrastructure;
namespace Vmomi.Vm
{
   public class VirtualHardware : DynamicData
   {
      public static VirtualHardware NewInstance()
      {
         return (VirtualHardware)DataObject.New(typeof(VirtualHardware));
      }

      /// <summary>
      /// The setter accepts any int; a reader sees -1 if it was never assigned.
      /// </summary>
      protected int mNumCPU = -1;
      [VirtualInfrastructure.FilteredAs("numCPU")]
      public int NumCPU
      {
         get
         {
            return mNumCPU;
         }

         set
         {
            mNumCPU = value;
         }
      }

      protected int mMemoryMB = -1;
      [VirtualInfrastructure.FilteredAs("memoryMB")]
      public int MemoryMB
      {
         get
         {
            return mMemoryMB;
         }

         set
         {
            mMemoryMB = value;
         }
      }

      /// <summary>
      /// Device list from Vmomi.Vm.Device; it is null rather than empty when absent.
      /// </summary>
      protected Vmomi.Vm.Device.VirtualDeviceArray mDevice = null;
      [VirtualInfrastructure.FilteredAs("device")]
      [VirtualInfrastructure.Optional]
      public Vmomi.Vm.Device.VirtualDeviceArray Device
      {
         get
         {
            return mDevice;
         }

         set
         {
            mDevice = value;
         }
      }
   }
}
