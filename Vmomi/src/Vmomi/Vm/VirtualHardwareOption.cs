/*
 * Groups HwVersion, VirtualDeviceOption, two readonly flags, NumCPU as an IntArray, MemoryMB as a
 * LongOption, five controller counts as IntOption values, and LicensingLimit. Every property
 * except LicensingLimit is get-only, so public code cannot set it; its value comes from a
 * protected field that this class and its subclasses can write. An instance straight from
 * NewInstance therefore keeps the defaults of -1, false or null.
 */
using System.Runtime.InteropServices;
using VirtualInfrastructure;
namespace Vmomi.Vm
{
   public class VirtualHardwareOption : DynamicData
   {
      public static VirtualHardwareOption NewInstance()
      {
         return (VirtualHardwareOption)DataObject.New(typeof(VirtualHardwareOption));
      }

      /// <summary>
      /// Stays -1 until the protected field is written; there is no setter to change it from
      /// outside.
      /// </summary>
      protected int mHwVersion = -1;
      [VirtualInfrastructure.FilteredAs("hwVersion")]
      public int HwVersion
      {
         get
         {
            return mHwVersion;
         }
      }

      protected Vmomi.Vm.Device.VirtualDeviceOptionArray mVirtualDeviceOption = null;
      [VirtualInfrastructure.FilteredAs("virtualDeviceOption")]
      public Vmomi.Vm.Device.VirtualDeviceOptionArray VirtualDeviceOption
      {
         get
         {
            return mVirtualDeviceOption;
         }
      }

      /// <summary>
      /// DeviceListReadonly and NumCpuReadonly are stored flags only; nothing in this class stops a
      /// VirtualHardware from changing its devices or CPU count.
      /// </summary>
      protected bool mDeviceListReadonly = false;
      [VirtualInfrastructure.FilteredAs("deviceListReadonly")]
      public bool DeviceListReadonly
      {
         get
         {
            return mDeviceListReadonly;
         }
      }

      /// <summary>
      /// Here NumCPU is a list of ints, whereas VirtualHardware.NumCPU is a single int, so code
      /// copying between them has to pick one value from the list.
      /// </summary>
      protected VirtualInfrastructure.IntArray mNumCPU = null;
      [VirtualInfrastructure.FilteredAs("numCPU")]
      public VirtualInfrastructure.IntArray NumCPU
      {
         get
         {
            return mNumCPU;
         }
      }

      protected bool mNumCpuReadonly = false;
      [VirtualInfrastructure.FilteredAs("numCpuReadonly")]
      public bool NumCpuReadonly
      {
         get
         {
            return mNumCpuReadonly;
         }
      }

      /// <summary>
      /// A LongOption, while VirtualHardware.MemoryMB is an int, so a long taken from here must be
      /// narrowed and can exceed the int range.
      /// </summary>
      protected Vmomi.Option.LongOption mMemoryMB = null;
      [VirtualInfrastructure.FilteredAs("memoryMB")]
      public Vmomi.Option.LongOption MemoryMB
      {
         get
         {
            return mMemoryMB;
         }
      }

      /// <summary>
      /// The five controller counts share the IntOption type and all start null.
      /// </summary>
      protected Vmomi.Option.IntOption mNumPCIControllers = null;
      [VirtualInfrastructure.FilteredAs("numPCIControllers")]
      public Vmomi.Option.IntOption NumPCIControllers
      {
         get
         {
            return mNumPCIControllers;
         }
      }

      protected Vmomi.Option.IntOption mNumIDEControllers = null;
      [VirtualInfrastructure.FilteredAs("numIDEControllers")]
      public Vmomi.Option.IntOption NumIDEControllers
      {
         get
         {
            return mNumIDEControllers;
         }
      }

      protected Vmomi.Option.IntOption mNumUSBControllers = null;
      [VirtualInfrastructure.FilteredAs("numUSBControllers")]
      public Vmomi.Option.IntOption NumUSBControllers
      {
         get
         {
            return mNumUSBControllers;
         }
      }

      protected Vmomi.Option.IntOption mNumSIOControllers = null;
      [VirtualInfrastructure.FilteredAs("numSIOControllers")]
      public Vmomi.Option.IntOption NumSIOControllers
      {
         get
         {
            return mNumSIOControllers;
         }
      }

      protected Vmomi.Option.IntOption mNumPS2Controllers = null;
      [VirtualInfrastructure.FilteredAs("numPS2Controllers")]
      public Vmomi.Option.IntOption NumPS2Controllers
      {
         get
         {
            return mNumPS2Controllers;
         }
      }

      /// <summary>
      /// The only member here with a setter, and the only one marked Optional.
      /// </summary>
      protected VirtualInfrastructure.PropertyPathArray mLicensingLimit = null;
      [VirtualInfrastructure.FilteredAs("licensingLimit")]
      [VirtualInfrastructure.Optional]
      public VirtualInfrastructure.PropertyPathArray LicensingLimit
      {
         get
         {
            return mLicensingLimit;
         }

         set
         {
            mLicensingLimit = value;
         }
      }
   }
}
