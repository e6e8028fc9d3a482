/*
 * Holds a set of boolean flags, each saying whether a virtual machine supports one operation,
 * mostly snapshot features plus console preferences, CPU feature masks, S1 ACPI management, screen
 * resolution setting and automatic tools update. NewInstance builds instances through the shared
 * DataObject factory. Each property has only a getter over a protected field and carries a
 * FilteredAs name matching that field. ConfigOption exposes one of these through its Capabilities
 * property.
 */
using VirtualInfrastructure;

namespace Vmomi.Vm
{
   /// <summary>Data object VirtualMachineCapability</summary>
   public class Capability : Vmomi.DynamicData
   {
      /// <summary>
      /// Created through the shared DataObject factory.
      /// </summary>
      public static Capability NewInstance()
      {
         // The cast depends on DataObject.New returning an object of the requested type; any other
         // type throws InvalidCastException here.
         return (Capability)VirtualInfrastructure.DataObject.New(typeof(Capability));
      }

      /// <summary>
      ///  <p>
      ///  True if the virtual machine supports snapshot operations.
      ///  </p>
      /// </summary>
      [FilteredAs("snapshotOperationsSupported")]
      public bool SnapshotOperationsSupported
      {
         // There is no setter, so code outside this class and its subclasses cannot change the
         // flag through the property.
         get { return mSnapshotOperationsSupported; }
      }

      /// <summary>
      /// Read-only like every other flag here; reading it on a fresh instance gives false.
      /// </summary>
      [FilteredAs("multipleSnapshotsSupported")]
      public bool MultipleSnapshotsSupported
      {
         get { return mMultipleSnapshotsSupported; }
      }

      [FilteredAs("snapshotConfigSupported")]
      public bool SnapshotConfigSupported
      {
         get { return mSnapshotConfigSupported; }
      }

      [FilteredAs("poweredOffSnapshotsSupported")]
      public bool PoweredOffSnapshotsSupported
      {
         get { return mPoweredOffSnapshotsSupported; }
      }

      [FilteredAs("memorySnapshotsSupported")]
      public bool MemorySnapshotsSupported
      {
         get { return mMemorySnapshotsSupported; }
      }

      [FilteredAs("revertToSnapshotSupported")]
      public bool RevertToSnapshotSupported
      {
         get { return mRevertToSnapshotSupported; }
      }

      [FilteredAs("quiescedSnapshotsSupported")]
      public bool QuiescedSnapshotsSupported
      {
         get { return mQuiescedSnapshotsSupported; }
      }

      [FilteredAs("consolePreferencesSupported")]
      public bool ConsolePreferencesSupported
      {
         get { return mConsolePreferencesSupported; }
      }

      [FilteredAs("cpuFeatureMaskSupported")]
      public bool CpuFeatureMaskSupported
      {
         get { return mCpuFeatureMaskSupported; }
      }

      [FilteredAs("s1AcpiManagementSupported")]
      public bool S1AcpiManagementSupported
      {
         get { return mS1AcpiManagementSupported; }
      }

      [FilteredAs("settingScreenResolutionSupported")]
      public bool SettingScreenResolutionSupported
      {
         get { return mSettingScreenResolutionSupported; }
      }

      /// <summary>
      ///  <p>
      ///  Indicates whether automated tools update is supported.
      ///  </p>
      /// </summary>
      [FilteredAs("toolsAutoUpdateSupported")]
      public bool ToolsAutoUpdateSupported
      {
         get { return mToolsAutoUpdateSupported; }
      }

      /// <summary>
      /// Every flag defaults to false, so a capability that is never reported reads as unsupported.
      /// </summary>
      protected bool mSnapshotOperationsSupported = false;
      /// <summary>
      /// These fields are protected, so derived classes can assign them; nothing in this class
      /// writes them after their initializers run.
      /// </summary>
      protected bool mMultipleSnapshotsSupported = false;
      protected bool mSnapshotConfigSupported = false;
      protected bool mPoweredOffSnapshotsSupported = false;
      protected bool mMemorySnapshotsSupported = false;
      protected bool mRevertToSnapshotSupported = false;
      protected bool mQuiescedSnapshotsSupported = false;
      protected bool mConsolePreferencesSupported = false;
      protected bool mCpuFeatureMaskSupported = false;
      protected bool mS1AcpiManagementSupported = false;
      protected bool mSettingScreenResolutionSupported = false;
      protected bool mToolsAutoUpdateSupported = false;
   }
}
