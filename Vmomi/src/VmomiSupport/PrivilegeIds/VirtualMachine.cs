/*
 * Exposes the virtual machine privilege ids as static PrivilegeId fields, grouped into nested
 * Inventory, Interact, Config, State and Provisioning classes that match the middle segment of
 * each id string. A reference such as VirtualMachine.Interact.PowerOn therefore spells out its own
 * id. Each field is created once, when its class is first used, and is shared by every caller.
 */
namespace VmomiSupport.PrivilegeIds {
   public class VirtualMachine {
      /// <summary>
      /// Covers creating, deleting and moving machines; the class name repeats Host.Inventory, so
      /// the outer class must be named to pick one.
      /// </summary>
      public class Inventory {
         public static PrivilegeId Create = new PrivilegeId("VirtualMachine.Inventory.Create");
         public static PrivilegeId Delete = new PrivilegeId("VirtualMachine.Inventory.Delete");
         public static PrivilegeId Move = new PrivilegeId("VirtualMachine.Inventory.Move");
      }
      /// <summary>
      /// Groups power, reset, question answering, console, device connection, media and tools
      /// install ids; CD and floppy media each have their own id.
      /// </summary>
      public class Interact {
         public static PrivilegeId PowerOn = new PrivilegeId("VirtualMachine.Interact.PowerOn");
         public static PrivilegeId PowerOff = new PrivilegeId("VirtualMachine.Interact.PowerOff");
         public static PrivilegeId Suspend = new PrivilegeId("VirtualMachine.Interact.Suspend");
         public static PrivilegeId Reset = new PrivilegeId("VirtualMachine.Interact.Reset");
         public static PrivilegeId AnswerQuestion = new PrivilegeId("VirtualMachine.Interact.AnswerQuestion");
         public static PrivilegeId ConsoleInteract = new PrivilegeId("VirtualMachine.Interact.ConsoleInteract");
         public static PrivilegeId DeviceConnection = new PrivilegeId("VirtualMachine.Interact.DeviceConnection");
         public static PrivilegeId SetCDMedia = new PrivilegeId("VirtualMachine.Interact.SetCDMedia");
         public static PrivilegeId SetFloppyMedia = new PrivilegeId("VirtualMachine.Interact.SetFloppyMedia");
         public static PrivilegeId ToolsInstall = new PrivilegeId("VirtualMachine.Interact.ToolsInstall");
      }
      /// <summary>
      /// The largest group, covering rename, disks, raw devices, CPU count, memory, devices,
      /// settings, resources, hardware upgrade, guest info, advanced config and disk lease.
      /// </summary>
      public class Config {
         public static PrivilegeId Rename = new PrivilegeId("VirtualMachine.Config.Rename");
         public static PrivilegeId AddExistingDisk = new PrivilegeId("VirtualMachine.Config.AddExistingDisk");
         public static PrivilegeId AddNewDisk = new PrivilegeId("VirtualMachine.Config.AddNewDisk");
         public static PrivilegeId RemoveDisk = new PrivilegeId("VirtualMachine.Config.RemoveDisk");
         public static PrivilegeId RawDevice = new PrivilegeId("VirtualMachine.Config.RawDevice");
         public static PrivilegeId CPUCount = new PrivilegeId("VirtualMachine.Config.CPUCount");
         /// <summary>
         /// A different id from Host.Config.Memory, even though both sit in classes named Config.
         /// </summary>
         public static PrivilegeId Memory = new PrivilegeId("VirtualMachine.Config.Memory");
         public static PrivilegeId AddRemoveDevice = new PrivilegeId("VirtualMachine.Config.AddRemoveDevice");
         public static PrivilegeId EditDevice = new PrivilegeId("VirtualMachine.Config.EditDevice");
         public static PrivilegeId Settings = new PrivilegeId("VirtualMachine.Config.Settings");
         /// <summary>
         /// Inside this Config class the simple name Resource now means this field, so code here
         /// needs the namespace-qualified name to reach the Resource privilege class.
         /// </summary>
         public static PrivilegeId Resource = new PrivilegeId("VirtualMachine.Config.Resource");
         public static PrivilegeId UpgradeVirtualHardware = new PrivilegeId("VirtualMachine.Config.UpgradeVirtualHardware");
         public static PrivilegeId ResetGuestInfo = new PrivilegeId("VirtualMachine.Config.ResetGuestInfo");
         public static PrivilegeId AdvancedConfig = new PrivilegeId("VirtualMachine.Config.AdvancedConfig");
         public static PrivilegeId DiskLease = new PrivilegeId("VirtualMachine.Config.DiskLease");
      }
      /// <summary>
      /// Snapshot ids for create, revert, remove and rename, all under the VirtualMachine.State
      /// prefix.
      /// </summary>
      public class State {
         public static PrivilegeId CreateSnapshot = new PrivilegeId("VirtualMachine.State.CreateSnapshot");
         public static PrivilegeId RevertToSnapshot = new PrivilegeId("VirtualMachine.State.RevertToSnapshot");
         public static PrivilegeId RemoveSnapshot = new PrivilegeId("VirtualMachine.State.RemoveSnapshot");
         public static PrivilegeId RenameSnapshot = new PrivilegeId("VirtualMachine.State.RenameSnapshot");
      }
      /// <summary>
      /// Covers customisation, cloning, template conversion in both directions, reading and
      /// changing customisation specs, random disk access and reads, and getting or putting VM
      /// files.
      /// </summary>
      public class Provisioning {
         public static PrivilegeId Customize = new PrivilegeId("VirtualMachine.Provisioning.Customize");
         public static PrivilegeId Clone = new PrivilegeId("VirtualMachine.Provisioning.Clone");
         public static PrivilegeId CreateTemplateFromVM = new PrivilegeId("VirtualMachine.Provisioning.CreateTemplateFromVM");
         public static PrivilegeId DeployTemplate = new PrivilegeId("VirtualMachine.Provisioning.DeployTemplate");
         public static PrivilegeId CloneTemplate = new PrivilegeId("VirtualMachine.Provisioning.CloneTemplate");
         public static PrivilegeId MarkAsTemplate = new PrivilegeId("VirtualMachine.Provisioning.MarkAsTemplate");
         public static PrivilegeId MarkAsVM = new PrivilegeId("VirtualMachine.Provisioning.MarkAsVM");
         public static PrivilegeId ReadCustSpecs = new PrivilegeId("VirtualMachine.Provisioning.ReadCustSpecs");
         public static PrivilegeId ModifyCustSpecs = new PrivilegeId("VirtualMachine.Provisioning.ModifyCustSpecs");
         /// <summary>
         /// Random access and random read are kept as two separate ids, so each one has to be
         /// referenced by its own field.
         /// </summary>
         public static PrivilegeId DiskRandomAccess = new PrivilegeId("VirtualMachine.Provisioning.DiskRandomAccess");
         public static PrivilegeId DiskRandomRead = new PrivilegeId("VirtualMachine.Provisioning.DiskRandomRead");
         /// <summary>
         /// File transfer is split the same way, with separate ids for getting and for putting VM
         /// files.
         /// </summary>
         public static PrivilegeId GetVmFiles = new PrivilegeId("VirtualMachine.Provisioning.GetVmFiles");
         public static PrivilegeId PutVmFiles = new PrivilegeId("VirtualMachine.Provisioning.PutVmFiles");
      }
   }
}
