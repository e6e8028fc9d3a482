using System;

using VirtualInfrastructure;
using Vmomi.Option;
using Vmomi.Host;

namespace Vmomi.Vm
{
   /// <summary>Data object VirtualMachineConfigInfo</summary>
   public class ConfigInfo : Vmomi.DynamicData
   {
      /// <summary>
      /// Created through the shared DataObject factory.
      /// </summary>
      public static ConfigInfo NewInstance()
      {
         return (ConfigInfo)VirtualInfrastructure.DataObject.New(typeof(ConfigInfo));
      }

      /// <summary>
      /// Read-only like most of this class; only DatastoreUrl has a setter.
      /// </summary>
      [FilteredAs("changeVersion")]
      public string ChangeVersion
      {
         get { return mChangeVersion; }
      }

      /// <summary>
      ///  <p>
      ///  Last modification time
      ///  </p>
      /// </summary>
      /// <remarks>
      ///  This is the time when the server last completely updated the configuration
      ///  data object. During an update, there are typically some intervals when the
      ///  data object is inconsistent, such as when a reconfigure is in progress.
      /// </remarks>
      [FilteredAs("modified")]
      public System.DateTime Modified
      {
         get { return mModified; }
      }

      /// <summary>
      ///  <p>
      ///  Name of virtual machine
      ///  </p>
      /// </summary>
      [FilteredAs("name")]
      public string Name
      {
         get { return mName; }
      }

      /// <summary>
      ///  <p>
      ///  The name of guest operating system, if known. It is set when the virtual machine
      ///  is created according to the selected operating system and cannot be changed
      ///  thereafter. (If your objective is to change the operating system, you need
      ///  to create a new virtual machine and migrate data to it.)
      ///  </p>
      /// </summary>
      [FilteredAs("guestFullName")]
      public string GuestFullName
      {
         get { return mGuestFullName; }
      }

      /// <summary>
      ///  <p>
      ///  Virtual machine version identifier
      ///  </p>
      /// </summary>
      [FilteredAs("version")]
      public string Version
      {
         get { return mVersion; }
      }

      /// <summary>
      ///  <p>
      ///  128 bit SMBIOS UUID of virtual machine
      ///  </p>
      /// </summary>
      [FilteredAs("uuid")]
      public string Uuid
      {
         get { return mUuid; }
      }

      /// <summary>
      ///  <p>
      ///  UUID for virtual machine, aligned with vCenter's notion of the VM's UUID
      ///  </p>
      /// </summary>
      [FilteredAs("locationId")]
      [Optional]
      public string LocationId
      {
         get { return mLocationId; }
      }

      /// <summary>
      ///  <p>
      ///  Flag indicating whether or not the virtual machine is a template.
      ///  </p>
      /// </summary>
      [FilteredAs("template")]
      public bool Template
      {
         get { return mTemplate; }
      }

      /// <summary>
      ///  <p>
      ///  Guest operating system canonical name.
      ///  </p>
      /// </summary>
      /// <see cref="vm.GuestOsDescriptor#id"/>
      [FilteredAs("guestId")]
      public string GuestId
      {
         get { return mGuestId; }
      }

      /// <summary>
      ///  <p>
      ///  Description for the virtual machine.
      ///  </p>
      /// </summary>
      [FilteredAs("annotation")]
      [Optional]
      public string Annotation
      {
         get { return mAnnotation; }
      }

      [FilteredAs("files")]
      public Vmomi.Vm.FileInfo Files
      {
         get { return mFiles; }
      }

      /// <summary>
      ///  <p>
      ///  Configuration of EvteTo Tools running in the guest operating system.
      ///  </p>
      /// </summary>
      [Optional]
      [FilteredAs("tools")]
      public Vmomi.Vm.ToolsConfigInfo Tools
      {
         get { return mTools; }
      }

      [FilteredAs("flags")]
      public Vmomi.Vm.FlagInfo Flags
      {
         get { return mFlags; }
      }

      /// <summary>
      ///  <p>
      ///  Specifies whether or not a virtual machine has access to a local console.
      ///  </p>
      /// </summary>
      [FilteredAs("consolePreferences")]
      [Optional]
      public Vmomi.Vm.ConsolePreferences ConsolePreferences
      {
         get { return mConsolePreferences; }
      }

      [FilteredAs("defaultPowerOps")]
      public Vmomi.Vm.DefaultPowerOpInfo DefaultPowerOps
      {
         get { return mDefaultPowerOps; }
      }

      [FilteredAs("hardware")]
      public Vmomi.Vm.VirtualHardware Hardware
      {
         get { return mHardware; }
      }

      /// <summary>
      ///  <p>
      ///  Resource limits for CPU.
      ///  </p>
      ///  <p>
      ///  Throws <see cref="config.cannotModifyResourceSettings"/> if affinity is set
      ///  where it is not supported, that is if ESX Server is hosted.
      ///  </p>
      ///  <p>
      ///  When <code>Unset</code>, the system does not modify resource
      ///  configuration on a <code>reconfigure</code>, and
      ///  use the existing settings on a <code>create</code>.
      ///  </p>
      /// </summary>
      [FilteredAs("cpuAllocation")]
      [Optional]
      public Vmomi.ResourceAllocationInfo CpuAllocation
      {
         get { return mCpuAllocation; }
      }

      /// <summary>
      ///  <p>
      ///  Resource limits for memory.
      ///  </p>
      ///  <p>
      ///  Throws <see cref="config.cannotModifyResourceSettings"/> if affinity is set
      ///  where it is not supported, that is if ESX Server is hosted.
      ///  </p>
      ///  <p>
      ///  When <code>Unset</code>, the system does not modify resource
      ///  configuration on a <code>reconfigure</code>, and
      ///  use the existing settings on a <code>create</code>.
      ///  </p>
      /// </summary>
      [Optional]
      [FilteredAs("memoryAllocation")]
      public Vmomi.ResourceAllocationInfo MemoryAllocation
      {
         get { return mMemoryAllocation; }
      }

      /// <summary>
      ///  <p>
      ///  Processor affinity configuration.
      ///  </p>
      ///  <p>
      ///  If specified, throws <see cref="config.cannotModifyResourceSettings"/> if affinity
      ///  is not supported, that is if ESX Server is hosted.
      ///  </p>
      ///  <p>
      ///  If not specified, the system does not modify
      ///  processor affinity configuration on a <code>reconfigure</code>, and
      ///  use the existing settings on a <code>create</code>.
      ///  </p>
      /// </summary>
      [Optional]
      [FilteredAs("cpuAffinity")]
      public Vmomi.Vm.AffinityInfo CpuAffinity
      {
         get { return mCpuAffinity; }
      }

      /// <summary>
      ///  <p>
      ///  Memory affinity configuration.
      ///  </p>
      ///  <p>
      ///  If specified, throws <see cref="config.cannotModifyResourceSettings"/> if affinity
      ///  is not supported, that is if ESX Server is hosted.
      ///  </p>
      ///  <p>
      ///  If not specified, the system does not modify memory affinity configuration
      ///  on a <code>reconfigure</code>, and
      ///  use the existing settings on a <code>create</code>.
      ///  </p>
      /// </summary>
      [FilteredAs("memoryAffinity")]
      [Optional]
      public Vmomi.Vm.AffinityInfo MemoryAffinity
      {
         get { return mMemoryAffinity; }
      }

      [FilteredAs("networkShaper")]
      [Optional]
      public Vmomi.Vm.NetworkShaperInfo NetworkShaper
      {
         get { return mNetworkShaper; }
      }

      /// <summary>
      ///  <p>
      ///  Extra configuration via simple name value pairs.
      ///  </p>
      /// </summary>
      [Optional]
      [FilteredAs("extraConfig")]
      public Vmomi.Option.OptionValueArray ExtraConfig
      {
         get { return mExtraConfig; }
      }

      /// <summary>
      ///  <p>
      ///  CPUID mask requested for creating the virtual machine.
      ///  </p>
      ///  <p>
      ///  Valid for a virtual machine running either directly on a physical machine or
      ///  under ESX Server. If the virtual machine is hosted on ESX Server, its CPUID
      ///  mask is created using the values in this property and any resulting restrictions
      ///  imposed by ESX Server. Attempts to specify a CPUID mask more restrictive than
      ///  that allowed by ESX Server result in an error. For such attempts, this property
      ///  returns the values it had in the virtual machine's configuration before the
      ///  attempt.
      ///  </p>
      /// </summary>
      [FilteredAs("cpuFeatureMask")]
      [Optional]
      public Vmomi.Host.CpuIdInfoArray CpuFeatureMask
      {
         get { return mCpuFeatureMask; }
      }

      /// <summary>
      ///  <p>
      ///  This property maintains the associations between the name of a datastore and
      ///  the URLs that represents the datastore in the current configuration. The array
      ///  of pairs contains one entry for each datastore used by the virtual machine.
      ///  Adding a pair to the array adds the datastore. Removing a pair (whether explicitly
      ///  or implicitly when replacing the array) removes the datastore. Including a
      ///  datastore in the array that is not already attached to the virtual machine
      ///  and specifying the URL of the datastore adds the datastore and makes all of
      ///  its contents available to the virtual machine.
      ///  </p>
      ///  <p>
      ///  In contrast, changing the URL for an existing datastore is effectively removing
      ///  the datastore using the old datastore URL and adding the datastore using the
      ///  new URL.
      ///  </p>
      /// </summary>
      [Optional]
      [FilteredAs("datastoreUrl")]
      public Vmomi.Vm.ConfigInfo.DatastoreUrlPairArray DatastoreUrl
      {
         get { return mDatastoreUrl; }
         set { mDatastoreUrl = value; }
      }

      protected string mChangeVersion = "";
      /// <summary>
      /// Defaults to the local time when the object is built, not a value from the server, until
      /// the server fills it in.
      /// </summary>
      protected System.DateTime mModified = System.DateTime.Now;
      protected string mName = "";
      protected string mGuestFullName = "";
      protected string mVersion = "";
      protected string mUuid = "";
      /// <summary>
      /// LocationId and Annotation default to null because they are optional; the required strings
      /// default to empty.
      /// </summary>
      protected string mLocationId = null;
      protected bool mTemplate = false;
      protected string mGuestId = "";
      protected string mAnnotation = null;
      protected Vmomi.Vm.FileInfo mFiles = null;
      protected Vmomi.Vm.ToolsConfigInfo mTools = null;
      protected Vmomi.Vm.FlagInfo mFlags = null;
      protected Vmomi.Vm.ConsolePreferences mConsolePreferences = null;
      protected Vmomi.Vm.DefaultPowerOpInfo mDefaultPowerOps = null;
      protected Vmomi.Vm.VirtualHardware mHardware = null;
      protected Vmomi.ResourceAllocationInfo mCpuAllocation = null;
      protected Vmomi.ResourceAllocationInfo mMemoryAllocation = null;
      protected Vmomi.Vm.AffinityInfo mCpuAffinity = null;
      protected Vmomi.Vm.AffinityInfo mMemoryAffinity = null;
      protected Vmomi.Vm.NetworkShaperInfo mNetworkShaper = null;
      protected Vmomi.Option.OptionValueArray mExtraConfig = null;
      protected Vmomi.Host.CpuIdInfoArray mCpuFeatureMask = null;
      /// <summary>
      /// Null means no datastore list was given.
      /// </summary>
      protected Vmomi.Vm.ConfigInfo.DatastoreUrlPairArray mDatastoreUrl = null;

      /// <summary>Data object DatastoreUrlPair</summary>
      public class DatastoreUrlPair : Vmomi.DynamicData
      {
         public static DatastoreUrlPair NewInstance()
         {
            return (DatastoreUrlPair)VirtualInfrastructure.DataObject.New(typeof(DatastoreUrlPair));
         }

         [FilteredAs("name")]
         public string Name
         {
            get { return mName; }
            set { mName = value; }
         }

         [FilteredAs("url")]
         public string Url
         {
            get { return mUrl; }
            set { mUrl = value; }
         }

         protected string mName = "";
         protected string mUrl = "";
      }

      /// <summary>
      /// Typed list of datastore pairs; reads cast each element.
      /// </summary>
      public class DatastoreUrlPairArray : ArrayObject
      {
         public new Vmomi.Vm.ConfigInfo.DatastoreUrlPair this[int index]
         {
            get
            {
               return (Vmomi.Vm.ConfigInfo.DatastoreUrlPair)GetElement(index);
            }
         }
         /// <summary>
         /// Forwards to the untyped base Append.
         /// </summary>
         public void Append(Vmomi.Vm.ConfigInfo.DatastoreUrlPair item)
         {
            Append((Object)item);

         }

         public void Remove(Vmomi.Vm.ConfigInfo.DatastoreUrlPair item)
         {
            Remove((Object)item);

         }

      }

   }
}
