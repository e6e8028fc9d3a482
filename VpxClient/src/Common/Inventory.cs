/*
 * Turns inventory managed objects into things the UI shows: a display name, the datacenter that
 * holds an object, and one coarse Types category. It also formats epoch times and guest OS ids as
 * text. Every object lookup goes through Globals.Vmomi.InventoryData.GetNodeFromObject, so the
 * answers depend on the object already having a node in the loaded inventory tree. Folders are the
 * clearest case: their category is read from the node rather than from the object's own type.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using VirtualInfrastructure;
using VpxClient.Common.InventoryData;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using Vmomi;
using Component = System.ComponentModel.Component;

namespace VpxClient.Common
{
   public class Inventory
   {
      /// <summary>
      ///  UI convenience method to return a ManagedObject name
      /// </summary>
      public static String GetName(ManagedObject managedObject)
      {
         InventoryTreeNode node = Globals.Vmomi.InventoryData.GetNodeFromObject(managedObject);
         if (node != null)
         {
            return node.Name;
         }

         // An object with no tree node gives an empty name, not null.
         return "";
      }

      public static Vmomi.Datacenter GetDatacenter(ManagedObject obj)
      {
         // Walks up the parent chain and returns the nearest Datacenter; null if the object is not
         // in the inventory tree.
         for (InventoryTreeNode node = Globals.Vmomi.InventoryData.GetNodeFromObject(obj); node != null; node = node.ParentNode)
         {
            // The type must match exactly, so an object of a class derived from Datacenter is
            // passed over and the walk goes on to its parents.
            if (node.ManagedObject.GetType() == typeof(Vmomi.Datacenter))
            {
               return (Vmomi.Datacenter)node.ManagedObject;
            }
         }

         return null;
      }

      /// <summary>
      /// None is returned only for a null object. NonInventoryManagedObject covers managed objects
      /// that are not ManagedEntity. Unknown covers a ManagedEntity or folder that no branch of
      /// GetType recognizes.
      /// </summary>
      public enum Types
      {
         None,
         Unknown,
         DataCenterFolder,
         ComputeResourceFolder,
         VirtualMachineFolder,
         DataCenter,
         StandAloneComputeResource,
         Cluster,
         HostSystem,
         VirtualMachine,
         ResourcePool,
         Datastore,
         Network,
         NonInventoryManagedObject
      }


      public class SingleHost
      {
         /// <summary>
         /// The folder is read from InventoryData on every access and is not cached here.
         /// </summary>
         public static Vmomi.Folder RootVmFolder
         {
            get { return Globals.Vmomi.InventoryData.SingleHostRootVmFolder; }
         }
      }

      public static Types GetType(ManagedObject obj)
      {
         if( obj == null )
         {
            return Types.None;
         }

         // Most branches below compare exact types, so a subclass of HostSystem, VirtualMachine
         // and the like matches none of them. Only the cluster and compute resource tests use "is"
         // and accept subclasses.
         Type type = obj.GetType();

         // A folder's kind comes from its tree node's FolderType, not from its own type.
         if (type == typeof(Vmomi.Folder))
         {
            // The node is cast directly, so a folder whose node is some other node class throws an
            // InvalidCastException instead of returning a type.
            FolderNode fNode = (FolderNode)Globals.Vmomi.InventoryData.GetNodeFromObject((ManagedEntity)obj);
            if (fNode != null)
            {
               if (fNode.FolderType == typeof(Vmomi.Datacenter))
               {
                  return Types.DataCenterFolder;
               }
               if (fNode.FolderType == typeof(Vmomi.ComputeResource))
               {
                  return Types.ComputeResourceFolder;
               }
               if (fNode.FolderType == typeof(Vmomi.VirtualMachine))
               {
                  return Types.VirtualMachineFolder;
               }
               // This over-ride is here to support some legacy code that sets the type without looking at the
               // children like the view.ClickObject methods does
               if (fNode.FolderType == null)
               {
                  // A node whose FolderType was never set counts as a datacenter folder.
                  return Types.DataCenterFolder;
               }
               // A FolderType not listed above, or a folder with no node at all, ends at
               // Types.Unknown below.
               VpxDebug.Assert(false, "Unknown folder type: " + fNode.FolderType.FullName);
            }
            return Types.Unknown;
         }
         else if (type == typeof(Vmomi.Datacenter))
         {
            return Types.DataCenter;
         }
         else if (obj is Vmomi.ClusterComputeResource)
         {
            // Clusters are tested before plain compute resources because a cluster would also pass
            // the ComputeResource test and would otherwise be labelled standalone.
            return Types.Cluster;
         }
         else if ((obj is Vmomi.ComputeResource)&&(!(obj is Vmomi.ClusterComputeResource)))
         {
            return Types.StandAloneComputeResource;
         }
         else if (type == typeof(Vmomi.HostSystem))
         {
            return Types.HostSystem;
         }
         else if (type == typeof(Vmomi.VirtualMachine))
         {
            return Types.VirtualMachine;
         }
         else if (type == typeof(Vmomi.ResourcePool))
         {
            return Types.ResourcePool;
         }
         else if (type == typeof(Vmomi.Datastore))
         {
            return Types.Datastore;
         }
         else if (type == typeof(Vmomi.Network))
         {
            return Types.Network;
         }
         else if (! (obj is Vmomi.ManagedEntity))
         {
            // A ManagedEntity of a type none of the branches above names gets past this test and
            // ends at Unknown below.
            return Types.NonInventoryManagedObject;
         }

         VpxDebug.Assert(false, "Unknown type: " + obj.GetType().Name);
         return Types.Unknown;
      }

      /// <summary>
      /// s holds seconds since 1970-01-01 as text; "-1" is returned unchanged. For example "86400"
      /// becomes 1970-01-02 00:00, shown in local time. Text that is not a number throws.
      /// </summary>
      public static string FormatTime(string s)
      {
         if (s == "-1")
            return "-1";

         // Anything that is not plain integer text throws. This includes values beyond the Int32
         // range, which overflow.
         int val = Convert.ToInt32(s);
         // The earlier string test only catches the exact text "-1". Other text that parses to -1,
         // such as "-01", reaches this branch and gives an empty string.
         if (val != -1)
         {
            // This DateTime has an unspecified Kind, which ToLocalTime treats as UTC before
            // converting it to the machine's time zone.
            DateTime date = new DateTime(1970, 1, 1);
            date = date.AddSeconds(val).ToLocalTime();
            // The date and time patterns come from the current thread's culture, so the same input
            // prints differently under other locales.
            s = date.ToShortDateString() + " " + date.ToShortTimeString();
         }
         else
         {
            s = "";
         }

         return s;
      }

      public static string PrettyPrintGuestOS(string os)
      {
         // A null id gives an empty string, while an id that is not listed below comes back
         // unchanged.
         if( os == null )
         {
            return "";
         }

         // Matching ignores case. Unknown ids are returned unchanged, and every Solaris version
         // maps to the same label.
         switch (os.ToLower())
         {
            case "dos":
               return Resource.GetString("Common.Inventory.DOS");
            case "win31":
               return Resource.GetString("Common.Inventory.WIN31");
            case "win95":
               return Resource.GetString("Common.Inventory.WIN95");
            case "win98":
               return Resource.GetString("Common.Inventory.WIN98");
            case "winme":
               return Resource.GetString("Common.Inventory.WINME");
            case "winnt":
               return Resource.GetString("Common.Inventory.WINNT");
            case "nt4":
               return Resource.GetString("Common.Inventory.WINNT40");
            case "win2000pro":
               return Resource.GetString("Common.Inventory.WIN2000Pro");
            case "win2000":
               return Resource.GetString("Common.Inventory.WIN2000");
            case "win2000serv":
               return Resource.GetString("Common.Inventory.WIN2000Ser");
            case "win2000advserv":
               return Resource.GetString("Common.Inventory.WIN2000AdvSer");
            case "winxphome":
               return Resource.GetString("Common.Inventory.WINXPHome");
            case "winxppro":
               return Resource.GetString("Common.Inventory.WINXPPro");
            case "winnetweb":
               return Resource.GetString("Common.Inventory.Win2003Web");
            case "winnetstandard":
               return Resource.GetString("Common.Inventory.Win2003Std");
            case "winnetenterprise":
               return Resource.GetString("Common.Inventory.Win2003Enter");
            case "longhorn":
               return Resource.GetString("Common.Inventory.LongHorn");
            case "freebsd":
               return Resource.GetString("Common.Inventory.FreeBSD");
            case "redhat":
               return Resource.GetString("Common.Inventory.RedHat");
            case "rhel2":
               return Resource.GetString("Common.Inventory.RedHatEnterLin2");
            case "rhel3":
               return Resource.GetString("Common.Inventory.RedHatEnterLin3");
            case "suse":
               return Resource.GetString("Common.Inventory.SuseLinux");
            case "sles":
               return Resource.GetString("Common.Inventory.SuseLinuxEnt");
            case "mandrake":
               return Resource.GetString("Common.Inventory.MandrakeLinux");
            case "turbolinux":
               return Resource.GetString("Common.Inventory.TurboLinux");
            case "other":
               return Resource.GetString("Common.Inventory.Other");
            case "other24xlinux":
               return Resource.GetString("Common.Inventory.Linux24x");
            case "other26xlinux":
               return Resource.GetString("Common.Inventory.Linux26");
            case "otherlinux":
               return Resource.GetString("Common.Inventory.OtherLinux");
            case "linux":
               return Resource.GetString("Common.Inventory.GNULinux");
            case "netware4":
               return Resource.GetString("Common.Inventory.NovellNet4");
            case "netware5":
               return Resource.GetString("Common.Inventory.NovellNet5");
            case "netware6":
               return Resource.GetString("Common.Inventory.NovellNet6");
            case "solaris":
               return Resource.GetString("Common.Inventory.SunSolarx86");
            case "solaris6":
               return Resource.GetString("Common.Inventory.SunSolarx86");
            case "solaris7":
               return Resource.GetString("Common.Inventory.SunSolarx86");
            case "solaris8":
               return Resource.GetString("Common.Inventory.SunSolarx86");
            case "solaris9":
               return Resource.GetString("Common.Inventory.SunSolarx86");
            case "solaris10":
               return Resource.GetString("Common.Inventory.SunSolarx86");
            // This label is a fixed literal rather than a resource lookup, so it is the same in
            // every language.
            case "os2":
               return "OS/2";
            case "os2experimental":
               return Resource.GetString("Common.Inventory.OSExpermintal");
         }

         return os;
      }

      // The only time this is used is when combineing ops
      public static ManagedObject pendingEditObject = null;
   }
}
