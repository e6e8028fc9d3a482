/*
 * Holds a virtual machine configuration as a set of optional settings. Each setting lives in a
 * protected field that starts as null and is read and written through a plain property with no
 * checks. Numeric settings use IntOptional and LongOptional wrappers, so an unset count reads as
 * null rather than 0. A caller creates an instance with NewInstance and then sets only the
 * properties it needs. List settings such as DeviceChange and CpuFeatureMask are held in typed
 * ArrayObject wrappers. The nested CpuIdInfoSpec and CpuIdInfoSpecArray types describe the entries
 * of the CpuFeatureMask list.
 */
using System;
using System.Xml.XPath;
using VirtualInfrastructure; 
using Vmomi.Host; 
using Vmomi.Option; 
using Vmomi.Vm.Device; 
/// Namespace: Vmomi.Vm

namespace Vmomi.Vm {
   public class ConfigSpec : DynamicData {
      
      ///Factory method for constructing a new ConfigSpec object
      ///@return {Vmomi.Vm.ConfigSpec} A new ConfigSpec object
      
      public static ConfigSpec NewInstance() {
         // Passes this type to the inherited New and casts the result; if New returned any other
         // type, the cast would throw InvalidCastException.
         return (ConfigSpec) New(typeof(Vmomi.Vm.ConfigSpec));
      }

      /// <summary>
      /// Each property below pairs a FilteredAs name, which is the property name in lower camel
      /// case, with an Optional marker. Its setter stores the value exactly as given, so assigning
      /// null clears the setting and no value is range-checked.
      /// </summary>
      [FilteredAs("changeVersion")] [Optional]
      public string ChangeVersion {
         set {
            mChangeVersion = value;
         }
         get {
            return mChangeVersion;
         }
      }

      [FilteredAs("name")] [Optional]
      public string Name {
         set {
            mName = value;
         }
         get {
            return mName;
         }
      }

      [FilteredAs("version")] [Optional]
      public string Version {
         set {
            mVersion = value;
         }
         get {
            return mVersion;
         }
      }

      [FilteredAs("uuid")] [Optional]
      public string Uuid {
         set {
            mUuid = value;
         }
         get {
            return mUuid;
         }
      }

      [FilteredAs("locationId")] [Optional]
      public string LocationId {
         set {
            mLocationId = value;
         }
         get {
            return mLocationId;
         }
      }

      [FilteredAs("guestId")] [Optional]
      public string GuestId {
         set {
            mGuestId = value;
         }
         get {
            return mGuestId;
         }
      }

      [FilteredAs("annotation")] [Optional]
      public string Annotation {
         set {
            mAnnotation = value;
         }
         get {
            return mAnnotation;
         }
      }

      [FilteredAs("files")] [Optional]
      public Vmomi.Vm.FileInfo Files {
         set {
            mFiles = value;
         }
         get {
            return mFiles;
         }
      }

      [FilteredAs("tools")] [Optional]
      public Vmomi.Vm.ToolsConfigInfo Tools {
         set {
            mTools = value;
         }
         get {
            return mTools;
         }
      }

      [FilteredAs("flags")] [Optional]
      public Vmomi.Vm.FlagInfo Flags {
         set {
            mFlags = value;
         }
         get {
            return mFlags;
         }
      }

      [FilteredAs("consolePreferences")] [Optional]
      public Vmomi.Vm.ConsolePreferences ConsolePreferences {
         set {
            mConsolePreferences = value;
         }
         get {
            return mConsolePreferences;
         }
      }

      [FilteredAs("powerOpInfo")] [Optional]
      public Vmomi.Vm.DefaultPowerOpInfo PowerOpInfo {
         set {
            mPowerOpInfo = value;
         }
         get {
            return mPowerOpInfo;
         }
      }

      /// <summary>
      /// NumCPUs is an IntOptional rather than an int, so an instance that never had it set keeps
      /// null instead of reading 0.
      /// </summary>
      [FilteredAs("numCPUs")] [Optional]
      public IntOptional NumCPUs {
         set {
            mNumCPUs = value;
         }
         get {
            return mNumCPUs;
         }
      }

      /// <summary>
      /// MemoryMB uses LongOptional, the 64-bit counterpart, and likewise reads null until it is
      /// set.
      /// </summary>
      [FilteredAs("memoryMB")] [Optional]
      public LongOptional MemoryMB {
         set {
            mMemoryMB = value;
         }
         get {
            return mMemoryMB;
         }
      }

      [FilteredAs("deviceChange")] [Optional]
      public Vmomi.Vm.Device.VirtualDeviceSpecArray DeviceChange {
         set {
            mDeviceChange = value;
         }
         get {
            return mDeviceChange;
         }
      }

      /// <summary>
      /// CpuAllocation and MemoryAllocation share the ResourceAllocationInfo type, and the two
      /// AffinityInfo properties below also share a type. Only the property chosen tells the CPU
      /// setting from the memory setting.
      /// </summary>
      [FilteredAs("cpuAllocation")] [Optional]
      public ResourceAllocationInfo CpuAllocation {
         set {
            mCpuAllocation = value;
         }
         get {
            return mCpuAllocation;
         }
      }

      [FilteredAs("memoryAllocation")] [Optional]
      public ResourceAllocationInfo MemoryAllocation {
         set {
            mMemoryAllocation = value;
         }
         get {
            return mMemoryAllocation;
         }
      }

      [FilteredAs("cpuAffinity")] [Optional]
      public Vmomi.Vm.AffinityInfo CpuAffinity {
         set {
            mCpuAffinity = value;
         }
         get {
            return mCpuAffinity;
         }
      }

      [FilteredAs("memoryAffinity")] [Optional]
      public Vmomi.Vm.AffinityInfo MemoryAffinity {
         set {
            mMemoryAffinity = value;
         }
         get {
            return mMemoryAffinity;
         }
      }

      [FilteredAs("networkShaper")] [Optional]
      public Vmomi.Vm.NetworkShaperInfo NetworkShaper {
         set {
            mNetworkShaper = value;
         }
         get {
            return mNetworkShaper;
         }
      }

      /// <summary>
      /// CpuFeatureMask uses the nested CpuIdInfoSpecArray declared at the end of this class.
      /// </summary>
      [FilteredAs("cpuFeatureMask")] [Optional]
      public CpuIdInfoSpecArray CpuFeatureMask {
         set {
            mCpuFeatureMask = value;
         }
         get {
            return mCpuFeatureMask;
         }
      }

      /// <summary>
      /// ExtraConfig takes an OptionValueArray from Vmomi.Option, the same namespace that supplies
      /// the ArrayUpdateSpec base of CpuIdInfoSpec.
      /// </summary>
      [FilteredAs("extraConfig")] [Optional]
      public OptionValueArray ExtraConfig {
         set {
            mExtraConfig = value;
         }
         get {
            return mExtraConfig;
         }
      }

      /// <summary>
      /// Every backing field is protected and starts as null, so a fresh instance reports every
      /// setting as unset. Subclasses can write these fields directly without going through the
      /// setters.
      /// </summary>
      protected string mChangeVersion = null;
      protected string mName = null;
      protected string mVersion = null;
      protected string mUuid = null;
      protected string mLocationId = null;
      protected string mGuestId = null;
      protected string mAnnotation = null;
      protected Vmomi.Vm.FileInfo mFiles = null;
      protected Vmomi.Vm.ToolsConfigInfo mTools = null;
      protected Vmomi.Vm.FlagInfo mFlags = null;
      protected Vmomi.Vm.ConsolePreferences mConsolePreferences = null;
      protected Vmomi.Vm.DefaultPowerOpInfo mPowerOpInfo = null;
      protected VirtualInfrastructure.IntOptional mNumCPUs = null;
      protected VirtualInfrastructure.LongOptional mMemoryMB = null;
      protected Vmomi.Vm.Device.VirtualDeviceSpecArray mDeviceChange = null;
      protected ResourceAllocationInfo mCpuAllocation = null;
      protected ResourceAllocationInfo mMemoryAllocation = null;
      protected Vmomi.Vm.AffinityInfo mCpuAffinity = null;
      protected Vmomi.Vm.AffinityInfo mMemoryAffinity = null;
      protected Vmomi.Vm.NetworkShaperInfo mNetworkShaper = null;
      protected Vmomi.Vm.ConfigSpec.CpuIdInfoSpecArray mCpuFeatureMask = null;
      protected Vmomi.Option.OptionValueArray mExtraConfig = null;
      /// <summary>
      /// Describes one entry of CpuFeatureMask: an ArrayUpdateSpec extended with the CpuIdInfo it
      /// applies, which also starts as null.
      /// </summary>
      public class CpuIdInfoSpec : Vmomi.Option.ArrayUpdateSpec {
         
         ///Factory method for constructing a new CpuIdInfoSpec object
         ///@return {Vmomi.Vm.ConfigSpec.CpuIdInfoSpec} A new CpuIdInfoSpec object
         
         public static Vmomi.Vm.ConfigSpec.CpuIdInfoSpec NewInstance() {
            // Uses the same factory pattern as ConfigSpec.NewInstance, but with the nested type's
            // full name.
            return (Vmomi.Vm.ConfigSpec.CpuIdInfoSpec)New(typeof(Vmomi.Vm.ConfigSpec.CpuIdInfoSpec));
         }

         [FilteredAs("info")] [Optional]
         public Vmomi.Host.CpuIdInfo Info {
            set {
               mInfo = value;
            }
            get {
               return mInfo;
            }
         }

         protected Vmomi.Host.CpuIdInfo mInfo = null;
      }

      /// <summary>
      /// Gives typed access to CpuIdInfoSpec entries. The indexer casts each stored element, so
      /// reading an element of any other type throws InvalidCastException.
      /// </summary>
      public class CpuIdInfoSpecArray : VirtualInfrastructure.ArrayObject {
         public Vmomi.Vm.ConfigSpec.CpuIdInfoSpec this[int index] {
            get {
               return (CpuIdInfoSpec) GetElement(index);
            }
         }
         public void Append(Vmomi.Vm.ConfigSpec.CpuIdInfoSpec item) {
            // The cast to object makes this typed method inapplicable, so overload resolution
            // binds to the inherited object overload. Without the cast, the call would choose this
            // method again and recurse until the stack overflows.
            Append((object) item);
         }

         public void Remove(Vmomi.Vm.ConfigSpec.CpuIdInfoSpec item) {
            // Uses the same object cast as Append, for the same reason.
            Remove((object) item);
         }

      }

   }

}
