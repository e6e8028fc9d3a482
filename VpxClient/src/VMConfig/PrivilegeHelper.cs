/*
 * Records, once at construction, whether a fixed set of virtual-machine Config and Interact
 * privileges is held on a single inventory entity, plus datastore browsing on that entity's
 * datacenter, each as a public bool field. The folder and virtual-machine constructors both hand
 * off to the protected constructor, which makes every check exactly once. Nothing in the class
 * refreshes the flags afterwards, so current rights need a new instance.
 */
using System;

using VmomiSupport;

using VpxClient.Common.Util;
using PrivilegeIds = VmomiSupport.PrivilegeIds;


namespace VpxClient.VMConfig
{
   public class PrivilegeHelper
   {
      #region Member Variables
      /// <summary>
      /// Each flag starts false and is overwritten in the protected constructor by the result of
      /// one privilege check; the fields are public and writable, so callers can still change them
      /// after construction.
      /// </summary>
      public bool AddExistingDisk = false;
      public bool AddRemoveDevice = false;
      public bool AddNewDisk = false;
      public bool AdvancedConfig = false;
      public bool CPUCount = false;
      public bool DeviceConnection = false;
      public bool EditDevice = false;
      public bool Memory = false;
      public bool RawDevice = false;
      public bool RemoveDisk = false;
      public bool Rename = false;
      public bool Resource = false;
      public bool SetCDMedia = false;
      public bool SetFloppyMedia = false;
      public bool Settings = false;

      public bool BrowseDatastores = false;
      #endregion


      #region Member Functions
      /// <summary>
      /// Runs every check in sequence against e; being protected, only the two public overloads (or
      /// subclasses) decide which entity types reach it.
      /// </summary>
      protected PrivilegeHelper(Vmomi.ManagedEntity e)
      {
         AddExistingDisk = VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(e,
            PrivilegeIds.VirtualMachine.Config.AddExistingDisk);
         AddRemoveDevice = VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(e,
            PrivilegeIds.VirtualMachine.Config.AddRemoveDevice);
         AddNewDisk = VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(e,
            PrivilegeIds.VirtualMachine.Config.AddNewDisk);
         AdvancedConfig = VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(e,
            PrivilegeIds.VirtualMachine.Config.AdvancedConfig);
         CPUCount = VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(e,
            PrivilegeIds.VirtualMachine.Config.CPUCount);
         // DeviceConnection, SetCDMedia and SetFloppyMedia come from the Interact privilege group
         // rather than Config, although they sit alongside the configuration flags.
         DeviceConnection = VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(e,
            PrivilegeIds.VirtualMachine.Interact.DeviceConnection);
         EditDevice = VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(e,
            PrivilegeIds.VirtualMachine.Config.EditDevice);
         Memory = VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(e,
            PrivilegeIds.VirtualMachine.Config.Memory);
         RemoveDisk = VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(e,
            PrivilegeIds.VirtualMachine.Config.RemoveDisk);
         RawDevice = VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(e,
            PrivilegeIds.VirtualMachine.Config.RawDevice);
         Rename = VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(e,
            PrivilegeIds.VirtualMachine.Config.Rename);
         Resource = VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(e,
            PrivilegeIds.VirtualMachine.Config.Resource);
         SetCDMedia = VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(e,
            PrivilegeIds.VirtualMachine.Interact.SetCDMedia);
         SetFloppyMedia = VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(e,
            PrivilegeIds.VirtualMachine.Interact.SetFloppyMedia);
         Settings = VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(e,
            PrivilegeIds.VirtualMachine.Config.Settings);

         // Datastore browsing is checked on the datacenter that contains e, not on e itself, so
         // this flag reflects rights held at datacenter level.
         Vmomi.Datacenter dc = VpxClient.Common.Inventory.GetDatacenter(e);
         BrowseDatastores = VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(dc,
            PrivilegeIds.Datastore.Browse);
      }


      /// <summary>
      /// The cast selects the protected ManagedEntity constructor; without it, overload resolution
      /// would pick this same Folder constructor and call itself.
      /// </summary>
      public PrivilegeHelper(Vmomi.Folder folder)
      : this((Vmomi.ManagedEntity) folder)
      {
      }


      /// <summary>
      /// Same hand-off as the folder overload, for a virtual machine.
      /// </summary>
      public PrivilegeHelper(Vmomi.VirtualMachine vm)
      : this((Vmomi.ManagedEntity) vm)
      {
      }
      #endregion
   }
}
