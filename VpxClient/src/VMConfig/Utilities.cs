using System;
using System.Windows.Forms;

using VirtualInfrastructure;
using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using Customization = Vmomi.Vm.Customization;

namespace VpxClient.VMConfig
{
   /// <summary>
   /// The template and clone operations of a virtual machine (each runs its wizard and starts the
   /// server call), and the helpers the customization page uses to check and seed a guest
   /// customization spec.
   /// </summary>
   public class Utilities
   {
      #region Clone, deploy and template operations

      /// <summary>
      /// Clones the machine into a new one.
      /// </summary>
      public static void Clone(Vmomi.VirtualMachine vm)
      {
         NWz wiz = new NWz(NWzModes.Clone, vm);
         SetDefaults(wiz, vm);
         if (wiz.Run(Globals.TheApp))
         {
            StartClone(vm, wiz.OutFolder, wiz.OutTargetName, wiz.OutCloneSpec);
         }
      }

      /// <summary>
      /// Deploys a new machine from the template.
      /// </summary>
      public static void Deploy(Vmomi.VirtualMachine vm)
      {
         NWz wiz = new NWz(NWzModes.Deploy, vm);
         SetDefaults(wiz, vm);
         if (wiz.Run(Globals.TheApp))
         {
            StartClone(vm, wiz.OutFolder, wiz.OutTargetName, wiz.OutCloneSpec);
         }
      }

      /// <summary>
      /// Clones the machine, or the template, into a new template; with the wizard's choice to
      /// minimize storage use the disks are made sparse.
      /// </summary>
      public static void CloneVmToTemplate(Vmomi.VirtualMachine vm)
      {
         VpxClient.VmTemplateOps.VmCloneToTemplateWizard wiz =
            new VpxClient.VmTemplateOps.VmCloneToTemplateWizard(vm);
         SetDefaults(wiz, vm);
         if (wiz.Run(Globals.TheApp))
         {
            Vmomi.Vm.CloneSpec spec = wiz.OutCloneSpec;
            spec.Template = true;
            // A standalone host is the host of its compute resource, also when its child pools
            // kept its root pool out of the spec; in a cluster the pin host or the server chooses.
            if (spec.Location.Host == null && !(wiz.OutCluster is Vmomi.ClusterComputeResource))
            {
               spec.Location.Host = Globals.Vmomi.InventoryData.HostFor[wiz.OutCluster];
            }
            if (wiz.MinimizeStorageUse)
            {
               spec.Location.Transform = Vmomi.Vm.RelocateSpec.Transformation.Sparse;
            }
            StartClone(vm, wiz.OutFolder, wiz.OutTargetName, spec);
         }
      }

      /// <summary>
      /// Turns the machine into a template in place.
      /// </summary>
      public static void Templatize(Vmomi.VirtualMachine vm)
      {
         try
         {
            Cursor.Current = Cursors.WaitCursor;
            vm.MarkAsTemplate();
         }
         finally
         {
            Cursor.Current = Cursors.Default;
         }
      }

      /// <summary>
      /// Turns the template back into a machine, in the pool and on the host chosen in the
      /// wizard.
      /// </summary>
      public static void ConvertToVirtualMachine(Vmomi.VirtualMachine vm)
      {
         VpxClient.VmTemplateOps.VmTemplateConvertToVmWizard wiz =
            new VpxClient.VmTemplateOps.VmTemplateConvertToVmWizard(vm);
         if (wiz.Run(Globals.TheApp))
         {
            Vmomi.HostSystem host = wiz.OutPinHost;
            // A standalone host is the host of its compute resource; a cluster without a pin host
            // leaves the choice to the server.
            if (host == null && !(wiz.OutCluster is Vmomi.ClusterComputeResource))
            {
               host = Globals.Vmomi.InventoryData.HostFor[wiz.OutCluster];
            }
            try
            {
               Cursor.Current = Cursors.WaitCursor;
               vm.MarkAsVirtualMachine(wiz.OutResPool, host);
            }
            finally
            {
               Cursor.Current = Cursors.Default;
            }
         }
      }

      /// <summary>
      /// The wizard starts in the machine's datacenter. Connected to a single host, its folder and
      /// compute resource are the only ones, so they are forced.
      /// </summary>
      private static void SetDefaults(NWz wiz, Vmomi.VirtualMachine vm)
      {
         if (Globals.Vmomi.IsSingleHost)
         {
            wiz.mDefaultFolder = Inventory.SingleHost.RootVmFolder;
            wiz.mForceFolder = true;
            wiz.mDefaultCluster = (Vmomi.ComputeResource)Globals.Vmomi.InventoryData.Root.ManagedObject;
            wiz.mForceCluster = true;
            wiz.mInDatacenter = (Vmomi.Datacenter)Inventory.SingleHost.RootVmFolder.GetParent();
         }
         else
         {
            wiz.mInDatacenter = Inventory.GetDatacenter(vm);
         }
      }

      private static void StartClone(Vmomi.VirtualMachine vm, Vmomi.Folder folder, string name,
                                     Vmomi.Vm.CloneSpec spec)
      {
         try
         {
            Cursor.Current = Cursors.WaitCursor;
            Vmomi.Task task = vm.Clone(folder, name, spec);
            TaskMonitor.Watch(task, TaskMonitor.Options.ShowResult);
         }
         finally
         {
            Cursor.Current = Cursors.Default;
         }
      }

      #endregion

      #region Customization helpers

      /// <summary>
      /// The number of network adapters of the machine.
      /// </summary>
      public static int CountNics(Vmomi.VirtualMachine vm)
      {
         int count = 0;
         Vmomi.Vm.ConfigInfo config = vm.GetConfig();
         if (config != null && config.Hardware != null && config.Hardware.Device != null)
         {
            foreach (Vmomi.Vm.Device.VirtualDevice device in config.Hardware.Device)
            {
               if (device is Vmomi.Vm.Device.VirtualEthernetCard)
               {
                  count++;
               }
            }
         }
         return count;
      }

      /// <summary>
      /// False when the spec holds passwords encrypted with a key other than the server's current
      /// one, so the server cannot read them. A spec without encrypted passwords passes.
      /// </summary>
      public static bool CheckPublicKey(Vmomi.CustomizationSpecManager specMgr,
                                        Vmomi.CustomizationSpecItem item)
      {
         SbyteArray specKey = item.Spec.EncryptionKey;
         if (specKey == null || specKey.Count == 0)
         {
            return true;
         }
         SbyteArray serverKey = specMgr.GetEncryptionKey();
         if (serverKey == null || serverKey.Count != specKey.Count)
         {
            return false;
         }
         for (int i = 0; i < specKey.Count; i++)
         {
            if (specKey[i] != serverKey[i])
            {
               return false;
            }
         }
         return true;
      }

      /// <summary>
      /// Tells the user the spec's passwords cannot be read and asks whether to enter them again.
      /// True when the user agrees.
      /// </summary>
      public static bool DisplayPublicKeyError()
      {
         return Dialogs.ShowWarning(Resource.GetString("VMConfig.Utilities.PublicKeyError"),
                                    Resource.GetString("VMConfig.Utilities.PublicKeyErrorCaption"),
                                    MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1) == DialogResult.Yes;
      }

      /// <summary>
      /// Seeds an empty spec for the guest type ("Windows" or "Linux") with the parts the
      /// customization pages fill in: the identity (a sysprep text when customSysprep is set),
      /// the options, the global IP settings and one DHCP adapter mapping per network adapter.
      /// </summary>
      public static void InitializeSpecification(Customization.Specification spec, string guestType,
                                                 bool customSysprep, int numNics)
      {
         bool windows = (guestType == "Windows");

         if (windows)
         {
            spec.Options = Customization.WinOptions.NewInstance();
            if (customSysprep)
            {
               Customization.SysprepText text = Customization.SysprepText.NewInstance();
               text.Value = String.Empty;
               spec.Identity = text;
            }
            else
            {
               Customization.Sysprep sysprep = Customization.Sysprep.NewInstance();
               sysprep.GuiUnattended = Customization.GuiUnattended.NewInstance();
               sysprep.GuiUnattended.Password = Customization.Password.NewInstance();
               sysprep.GuiUnattended.Password.Value = String.Empty;
               sysprep.GuiUnattended.Password.PlainText = true;
               sysprep.GuiUnattended.AutoLogon = false;
               sysprep.GuiUnattended.AutoLogonCount = 1;
               sysprep.UserData = Customization.UserData.NewInstance();
               sysprep.UserData.ComputerName = Customization.VirtualMachineNameGenerator.NewInstance();
               sysprep.Identification = Customization.Identification.NewInstance();
               spec.Identity = sysprep;
            }
         }
         else
         {
            spec.Options = Customization.LinuxOptions.NewInstance();
            Customization.LinuxPrep prep = Customization.LinuxPrep.NewInstance();
            prep.HostName = Customization.VirtualMachineNameGenerator.NewInstance();
            spec.Identity = prep;
         }

         spec.GlobalIPSettings = Customization.GlobalIPSettings.NewInstance();
         spec.NicSettingMap = new Customization.AdapterMappingArray();
         for (int i = 0; i < numNics; i++)
         {
            Customization.AdapterMapping mapping = Customization.AdapterMapping.NewInstance();
            mapping.Adapter = Customization.IPSettings.NewInstance();
            mapping.Adapter.Ip = Customization.DhcpIpGenerator.NewInstance();
            spec.NicSettingMap.Append(mapping);
         }
      }

      #endregion
   }
}
