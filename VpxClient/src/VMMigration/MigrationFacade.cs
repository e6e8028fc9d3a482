using VpxClient.Common;
using VpxClient.Common.InventoryData;
using VpxClient.Common.Util;

namespace VpxClient.VMMigration
{
   using System;
   using System.Collections;
   using System.Windows.Forms;

   /// <summary>
   /// What the menus, toolbars, summary and drag and drop use to move virtual machines: it runs
   /// the migration wizard and starts the chosen Migrate or Relocate, and handles machines whose
   /// migration has to be completed.
   /// </summary>
   public class MigrationFacade
   {
      /// <summary>
      /// The extraConfig key the server sets on a machine moved by a hot upgrade while its files
      /// still sit with the old host; the migration is complete once they are relocated too.
      /// </summary>
      private const string sCompleteVmotionKey = "migrate.completionPending";

      public MigrationFacade()
      {
      }

      /// <summary>
      /// Runs the migration wizard for the machines, starting at the destination and pool given
      /// (either may be null). On Finish each machine is migrated when one of them is powered on,
      /// unless that is a hot upgrade, and relocated otherwise, as the scheduled form of the
      /// wizard does.
      /// </summary>
      public void MigrateOrRelocate(Vmomi.VirtualMachineArray vms, Vmomi.ComputeResource dest,
         Vmomi.ResourcePool resPool)
      {
         try
         {
            MigrationWizard wizard = new MigrationWizard();
            wizard.Initialize(vms, dest, resPool);
            if (!wizard.Run(Globals.TheApp))
            {
               return;
            }

            Vmomi.HostSystem host;
            Vmomi.ResourcePool pool;
            Vmomi.Datastore datastore;
            Vmomi.Vm.RelocateSpec.DiskLocatorArray disks;
            Vmomi.VirtualMachine.MovePriority priority;
            bool hotMigration;
            wizard.GetWizardOutput(out host, out pool, out datastore, out disks, out priority,
                                   out hotMigration);

            MigrationValidator validator = new MigrationValidator();
            validator.VirtualMachineArray = wizard.VirtualMachines;
            validator.HostSystem = host;
            bool migrate = hotMigration && !validator.IsHotUpgrade();

            Cursor.Current = Cursors.WaitCursor;
            foreach (Vmomi.VirtualMachine vm in wizard.VirtualMachines)
            {
               Vmomi.Task task;
               if (migrate)
               {
                  task = vm.Migrate(pool, host, priority, null);
               }
               else
               {
                  task = vm.Relocate(MethodActionBuilder.BuildRelocateSpec(wizard));
               }
               TaskMonitor.Watch(task, TaskMonitor.Options.ShowResult);
            }
         }
         catch (Exception e)
         {
            Dialogs.ShowException(e);
         }
         finally
         {
            Cursor.Current = Cursors.Default;
         }
      }

      /// <summary>
      /// True when every entity is a virtual machine (not a template) connected to the server,
      /// and the machines either all need their migration completed or none does. sharedDiskFound
      /// tells which: a machine whose files are still shared with the host it left.
      /// </summary>
      public static bool CanMigrateArray(ArrayList entities, out bool sharedDiskFound)
      {
         sharedDiskFound = false;
         bool plainFound = false;
         if (entities == null || entities.Count == 0)
         {
            return false;
         }
         foreach (object entity in entities)
         {
            Vmomi.VirtualMachine vm = entity as Vmomi.VirtualMachine;
            if (vm == null)
            {
               return false;
            }
            VirtualMachineNode node = Globals.Vmomi.InventoryData.GetNodeFromObject(vm) as VirtualMachineNode;
            if (node == null || node.IsTemplate ||
                node.ConnectionState != Vmomi.VirtualMachine.ConnectionState.Connected)
            {
               return false;
            }
            if (NeedsCompleteVmotion(vm))
            {
               sharedDiskFound = true;
            }
            else
            {
               plainFound = true;
            }
         }
         return !(sharedDiskFound && plainFound);
      }

      public static bool NeedsCompleteVmotion(Vmomi.VirtualMachine vm)
      {
         if (vm == null)
         {
            return false;
         }
         Vmomi.Vm.ConfigInfo config = vm.GetConfig();
         return config != null && NeedsCompleteVmotion(config.ExtraConfig);
      }

      public static bool NeedsCompleteVmotion(Vmomi.Option.OptionValueArray extraConfig)
      {
         if (extraConfig == null)
         {
            return false;
         }
         foreach (Vmomi.Option.OptionValue option in extraConfig)
         {
            if (option != null && sCompleteVmotionKey == option.Key && option.Value != null)
            {
               return string.Compare(option.Value.ToString(), "true", true) == 0;
            }
         }
         return false;
      }

      /// <summary>
      /// Completes the migration of each machine that needs it by relocating it where it now
      /// runs, which moves its files to that host.
      /// </summary>
      public static void DoCompleteVmotion(ArrayList entities)
      {
         foreach (object entity in entities)
         {
            Vmomi.VirtualMachine vm = entity as Vmomi.VirtualMachine;
            if (vm != null && NeedsCompleteVmotion(vm))
            {
               DoCompleteVmotion(vm);
            }
         }
      }

      public static void DoCompleteVmotion(Vmomi.VirtualMachine vm)
      {
         try
         {
            Cursor.Current = Cursors.WaitCursor;
            Vmomi.Vm.RelocateSpec spec = Vmomi.Vm.RelocateSpec.NewInstance();
            spec.Host = Globals.Vmomi.InventoryData.HostFor[vm];
            spec.Pool = vm.GetResourcePool();
            Vmomi.Task task = vm.Relocate(spec);
            TaskMonitor.Watch(task, TaskMonitor.Options.ShowResult);
         }
         catch (Exception e)
         {
            Dialogs.ShowException(e);
         }
         finally
         {
            Cursor.Current = Cursors.Default;
         }
      }
   }
}
