/*
 * Builds the rows of a migration wizard's summary page as two-column ListView items, each a label
 * plus a value. The public constructor copies the wizard's chosen destination host, resource pool,
 * datastore, per-disk locators, move priority and hot-migration flag into fields. AddSummaryItems
 * then adds destination rows, relocation rows, and a priority row only when the hot-migration flag
 * is set. Relocation rows appear only when exactly one virtual machine is selected, and per-disk
 * rows find each locator's disk in that machine's hardware devices. The protected constructor and
 * virtual methods let subclasses supply their own fields and rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using VpxClient.Common;
using VpxClient.Common.Util;
using VpxClient.Common.Localization;


namespace VpxClient.VMMigration
{
   internal class MigrationSummaryBuilder
   {
      Vmomi.HostSystem mDestHostSystem;
      Vmomi.ResourcePool mDestResourcePool;
      protected Vmomi.Datastore.Summary mDestDatastoreSummary;
      protected Vmomi.Datastore mDatastore;
      protected Vmomi.Vm.RelocateSpec.DiskLocatorArray mDiskLocatorArray;
      private Vmomi.VirtualMachine.MovePriority mMovePriority;
      private Vmomi.ComputeResource mDestComputeResource = null;
      /// <summary>
      /// Starts as an empty array so that, after the protected constructor, Count is zero and no
      /// relocation rows are built until a subclass assigns it.
      /// </summary>
      protected Vmomi.VirtualMachineArray mVirtualMachineArray = new Vmomi.VirtualMachineArray();
      private bool mBoolHotMigration = false;
      /// <summary>
      /// Labels are read from resources once per type and shared by every instance and subclass.
      /// </summary>
      static protected readonly string textHost = Resource.GetString("VMMigration.MigrationSummaryBuilder.Host");
      static protected readonly string textCluster = Resource.GetString("VMMigration.MigrationSummaryBuilder.Cluster");
      static protected readonly string textResPool = Resource.GetString("VMMigration.MigrationSummaryBuilder.ResourcePool");
      static protected readonly string textDatastore = Resource.GetString("VMMigration.MigrationSummaryBuilder.Datastore");
      static protected readonly string textDefaultLocation = Resource.GetString("VMMigration.MigrationSummaryBuilder.DefaultLocation");
      static protected readonly string textCurrentLocation = Resource.GetString("VMMigration.MigrationSummaryBuilder.CurrentLocation");
      static protected readonly string textConfigurationFiles = Resource.GetString("VMMigration.MigrationSummaryBuilder.ConfigurationFiles");
      static protected readonly string textVirtualDisks = Resource.GetString("VMMigration.MigrationSummaryBuilder.VirtualDisks");

      public MigrationSummaryBuilder(MigrationWizard migrationWizard)
      {
         // The wizard fills every output field first; the datastore summary is fetched only when a
         // datastore was chosen, otherwise relocation rows fall back to the current-location text.
         migrationWizard.GetWizardOutput(out mDestHostSystem, out mDestResourcePool, out mDatastore, out mDiskLocatorArray, out mMovePriority, out mBoolHotMigration);
         if(null != mDatastore)
         {
            mDestDatastoreSummary = mDatastore.GetSummary();
         }
         mVirtualMachineArray = migrationWizard.VirtualMachines;
      }

      /// <summary>
      /// Private fields keep their defaults here: the hot-migration flag is false, so no priority
      /// row is added, and the destination host and pool are null, so no rows come from them.
      /// </summary>
      protected MigrationSummaryBuilder()
      {
      }

      /// <summary>
      /// Rows keep the order in which they are built. Example: host H, pool P, one VM with two disk
      /// locators and the hot-migration flag set gives Host H, Resource Pool P, Configuration
      /// Files, a Virtual Disks header, two disk rows, then Migration Priority.
      /// </summary>
      public virtual void AddSummaryItems(ListView listView)
      {
         ArrayList arrayList = new ArrayList();
         arrayList.AddRange(CreateDestinationSummary());
         arrayList.AddRange(CreateRelocateSummary());
         if(mBoolHotMigration)
         {
            arrayList.AddRange(CreateMovePrioritySummary());
         }

         // The untyped list holds only ListViewItem objects because every row comes from
         // CreateSummaryItem, so the foreach cast succeeds.
         foreach(ListViewItem listViewItem in arrayList)
         {
            listView.Items.Add(listViewItem);
         }
      }

      private ICollection CreateMovePrioritySummary()
      {
         ArrayList arrayList = new ArrayList();
         string name = Resource.GetString("VMMigration.MigrationSummaryBuilder.MigrationPriority");
         string val = this.GetMovePriorityText();
         arrayList.Add(CreateSummaryItem(name, val));
         return arrayList;
      }

      // Gets the display text for a VirtualMachine.MovePriority enum value
      private String GetMovePriorityText()
      {
         // An unknown enum value asserts in debug builds and leaves the text empty, so the
         // priority row still appears with a blank value.
         string moveText = String.Empty;
         switch(mMovePriority)
         {
            case Vmomi.VirtualMachine.MovePriority.DefaultPriority:
               moveText = Resource.GetString("VMMigration.MigrationSummaryBuilder.DefaultPriority");
               break;
            case Vmomi.VirtualMachine.MovePriority.HighPriority:
               moveText = Resource.GetString("VMMigration.MigrationSummaryBuilder.HighPriority");
               break;
            case Vmomi.VirtualMachine.MovePriority.LowPriority:
               moveText = Resource.GetString("VMMigration.MigrationSummaryBuilder.LowPriority");
               break;
            default:
               VpxDebug.Assert(false, "Unknown MovePriority enum value");
               break;
         }
         return moveText;
      }

      protected virtual ICollection CreateDestinationSummary()
      {
         ArrayList arrayList = new ArrayList();
         bool hostIncludedWithDestinationComputeResource = false;

         // A cluster gives a Cluster row and leaves the flag false, so a set mDestHostSystem still
         // adds a Host row. Any other compute resource is resolved to its host. If that lookup
         // succeeds, the flag stops a second Host row.
         if (null != mDestComputeResource)
         {
            if (mDestComputeResource is Vmomi.ClusterComputeResource)
               arrayList.Add(CreateSummaryItem(textCluster, ((Vmomi.ManagedEntity)mDestComputeResource).GetName()));
            else
            {
               Vmomi.HostSystem hostSystem = HostSystemFromComputeResource(mDestComputeResource);
               if (null != hostSystem)
               {
                  arrayList.Add(CreateSummaryItem(textHost, ((Vmomi.ManagedEntity)hostSystem).GetName()));
                  hostIncludedWithDestinationComputeResource = true;
               }
            }
         }

         if ((null != mDestHostSystem) && false == hostIncludedWithDestinationComputeResource)
            arrayList.Add(CreateSummaryItem(textHost, ((Vmomi.ManagedEntity)mDestHostSystem).GetName()));

         if (null != mDestResourcePool)
            arrayList.Add(CreateSummaryItem(textResPool, ((Vmomi.ManagedEntity)mDestResourcePool).GetName()));

         return arrayList;
      }

      private Vmomi.HostSystem HostSystemFromComputeResource(Vmomi.ComputeResource computeResource)
      {
         // The result is looked up in the global inventory. A null result means no host row comes
         // from the compute-resource branch.
         return Globals.Vmomi.InventoryData.HostFor[computeResource];
      }

      protected virtual ICollection CreateRelocateSummary()
      {
         ArrayList arrayList = new ArrayList();
         // With zero or several VMs the list stays empty and no storage rows are shown.
         if (1 == mVirtualMachineArray.Count)
         {
            String location = textCurrentLocation;
            if (null != mDestDatastoreSummary)
               location = mDestDatastoreSummary.Name;
            
            // With disk locators, the configuration files get the chosen location, then a header
            // row with an empty value, then one row per locator. Without them, a single Datastore
            // row is added.
            if ((mDiskLocatorArray != null) && (mDiskLocatorArray.Count != 0))
            {
               arrayList.Add(CreateSummaryItem(textConfigurationFiles, location));
               arrayList.Add(CreateSummaryItem(textVirtualDisks, string.Empty));
               arrayList.AddRange(this.CreateDiskLocatorsSummary());
            }
            else
            {
               arrayList.Add(CreateSummaryItem(textDatastore, location));
            }
         }
         return arrayList;
      }

      /// <summary>
      /// The return type is object so the row can go straight into an ArrayList. The first column
      /// holds the name and the sub-item holds the value.
      /// </summary>
      static private object CreateSummaryItem(string name, string val)
      {
         ListViewItem listViewItem = new ListViewItem(name);
         listViewItem.SubItems.Add(val);
         return listViewItem;
      }

      private ICollection CreateDiskLocatorsSummary()
      {
         Vmomi.VirtualMachine virtualMachine = GetVirtualMachine();
         // GetVirtualMachine returns null unless exactly one VM is selected. In that case
         // FindVirtualDisk finds nothing and each disk row gets an empty name.
         return CreateDiskLocatorsSummary(virtualMachine, mDiskLocatorArray);
      }

      static private ICollection CreateDiskLocatorsSummary(Vmomi.VirtualMachine virtualMachine, Vmomi.Vm.RelocateSpec.DiskLocatorArray diskLocatorArray)
      {
         ArrayList arrayList = new ArrayList();

         if (null != diskLocatorArray)
         {
            foreach (Vmomi.Vm.RelocateSpec.DiskLocator diskLocator in diskLocatorArray)
            {
               // The locator's DiskId is matched against VirtualDisk.Key. An unmatched id still
               // yields a row, with an empty name.
               int diskId = diskLocator.DiskId;
               Vmomi.Vm.Device.VirtualDisk virtualDisk = FindVirtualDisk(virtualMachine, diskId);
               string name = GetVirtualDiskDescription(virtualDisk);
               // A locator without a datastore shows the default-location text. Otherwise the
               // datastore's summary is fetched to get its name.
               string val = textDefaultLocation;
               Vmomi.Datastore datastore = diskLocator.Datastore;
               if(null != datastore)
               {
                  Vmomi.Datastore.Summary datastoreSummary = datastore.GetSummary();
                  val = datastoreSummary.Name;
               }
               arrayList.Add(CreateSummaryItem(name, val));
            }
         }
         return arrayList;
      }

      private Vmomi.VirtualMachine GetVirtualMachine()
      {
         if (1 == this.mVirtualMachineArray.Count)
            return this.mVirtualMachineArray[0];
         else
            return null;
      }

      /// <summary>
      /// The scan goes through every device instead of stopping at the first match. The first disk
      /// with the key is kept, and any later duplicate only triggers a debug assert. Null is
      /// returned when the VM, its config or its hardware is null, or when no disk matches.
      /// </summary>
      static private Vmomi.Vm.Device.VirtualDisk FindVirtualDisk(Vmomi.VirtualMachine virtualMachine, int diskId)
      {
         Vmomi.Vm.Device.VirtualDisk virtualDisk = null;

         if (null != virtualMachine)
         {
            Vmomi.Vm.ConfigInfo configInfo = virtualMachine.GetConfig();
            if (null != configInfo)
            {
               Vmomi.Vm.VirtualHardware virtualHardware = configInfo.Hardware;
               if (null != virtualHardware)
               {
                  Vmomi.Vm.Device.VirtualDeviceArray deviceArray = virtualHardware.Device;
                  foreach (Vmomi.Vm.Device.VirtualDevice virtualDevice in deviceArray)
                  {
                     if (virtualDevice is Vmomi.Vm.Device.VirtualDisk)
                     {
                        Vmomi.Vm.Device.VirtualDisk thisVirtualDisk = virtualDevice as Vmomi.Vm.Device.VirtualDisk;
                        if (thisVirtualDisk.Key == diskId)
                        {
                           if (null == virtualDisk)
                           {
                              virtualDisk = thisVirtualDisk;
                           }
                           else
                           {
                              VpxDebug.Assert(false, "VirtualDisk.Key dup");
                           }
                        }
                     }
                  }
               }
            }
         }
         return virtualDisk;
      }

      static private string GetVirtualDiskDescription(Vmomi.Vm.Device.VirtualDisk virtualDisk)
      {
         if (null == virtualDisk)
         {
            return string.Empty;
         }
         long capacityInKB = virtualDisk.CapacityInKB;
         // The capacity is passed to Format.Storage as a kilobyte count, together with the "k" and
         // "B" unit strings and 1024.
         string capacity = Format.Storage((float)capacityInKB, 2, "k", null, "B", 1024);

         string description;
         Vmomi.Description deviceDescription = virtualDisk.DeviceInfo;
         // Without device info, the description is only the capacity string. With it, the
         // description is the label followed by the capacity in parentheses.
         if(null != deviceDescription)
         {
            description = string.Format("{0} ({1})", deviceDescription.Label, capacity);
         }
         else
         {
            description = string.Format("{0}", capacity);
         }
         return description;
      }
   }
}
