/*
 * Inventory tree node for a host that keeps client-side copies of four server-side host properties
 * (summary, hyperthread scheduling info, datastores and networks) and passes their changes on to
 * subscribers. Each of the four custom events opens a property-collector filter through the shared
 * UpdatesManager when its first listener is added. Later listeners instead get the cached value at
 * once, if one has arrived. The matching update handler walks the filter updates, refreshes the
 * cached field and invokes the listener delegate. When the last listener is removed, the cache is
 * cleared and the filters tied to that handler are removed asynchronously. Connection state,
 * maintenance mode, capability and product version are plain values set by callers.
 */
using System;
using System.Collections.Generic;
using VMDBCOMLib;
using VpxShellCommon = VmomiSupport;
using VirtualInfrastructure;

namespace VpxClient.Common.InventoryData
{
   public class HostSystemNode : InventoryTreeNode
   {
      public delegate void SummaryChangeHandler(HostSystemNode node, Vmomi.Host.Summary summary);
      /// <summary>
      /// Set only through the ConnectionState property; nothing in this class reads it.
      /// </summary>
      private Vmomi.HostSystem.ConnectionState mConnectionState;
      /// <summary>
      /// Cached datastore array, filled by OnDatastoreUpdates and patched in place by element-level
      /// changes; reset to null when the last datastore listener leaves.
      /// </summary>
      private Vmomi.DatastoreArray mDatastores;
      /// <summary>
      /// Cached network array, kept the same way as mDatastores by OnNetworkUpdates.
      /// </summary>
      private Vmomi.NetworkArray mNetworks;
      private bool mMaintenanceMode;
      // Specifies if vMotion is enabled
      private bool mVMotionEnabled;
      private Vmomi.Host.Capability mCapability;
      private string mProductVersion;
      /// <summary>
      /// Cached summary, non-null only between the first summary update and removal of the last
      /// summary listener.
      /// </summary>
      private Vmomi.Host.Summary mSummary;
      /// <summary>
      /// Multicast delegate of summary subscribers; null means no subscribers and no summary
      /// filter, which the event accessors test to decide when to create or remove the filter.
      /// </summary>
      private SummaryChangeHandler mSummaryChangeListeners;
      private HyperThreadChangeHandler mHyperThreadChangeListeners;
      private DatastoresChangeHandler mDatastoresChangeListeners;
      private NetworksChangeHandler mNetworksChangeListeners;
      /// <summary>
      /// Prefix that marks a version as non-legacy in IsLegacy.
      /// </summary>
      private const string DALI_VERSION = "3";
      /// <summary>
      /// Exact version string that IsLegacy also treats as non-legacy.
      /// </summary>
      private const string EXP_VERSION = "e.x.p";
      /// <summary>
      /// Stays null until the summary filter delivers its first update, and becomes null again
      /// after the last summary listener is removed.
      /// </summary>
      [Optional]
      public Vmomi.Host.Summary Summary
      {
         get
         {
            return mSummary;
         }
      }
      /// <summary>
      /// Cached hyperthread info, managed like mSummary but by the hyperthread event and HTUpdates.
      /// </summary>
      private Vmomi.Host.CpuSchedulerSystem.HyperThreadScheduleInfo mHTinfo;
      public delegate void HyperThreadChangeHandler(HostSystemNode node, Vmomi.Host.CpuSchedulerSystem.HyperThreadScheduleInfo HTinfo);
      public delegate void DatastoresChangeHandler(HostSystemNode node, Vmomi.DatastoreArray datastores);
      public delegate void NetworksChangeHandler(HostSystemNode node, Vmomi.NetworkArray networks);
      /// <summary>
      /// Null unless at least one hyperthread listener is subscribed and an update has arrived.
      /// </summary>
      public Vmomi.Host.CpuSchedulerSystem.HyperThreadScheduleInfo HTinfo
      {
         get
         {
            return mHTinfo;
         }
      }

      public Vmomi.HostSystem.ConnectionState ConnectionState
      {
         set
         {
            mConnectionState = value;
         }
         get
         {
            return mConnectionState;
         }
      }

      public bool VMotionEnabled
      {
         set
         {
            mVMotionEnabled = value;
         }
         get
         {
            return mVMotionEnabled;
         }
      }

      public Vmomi.Host.Capability Capability
      {
         set
         {
            mCapability = value;
         }
         get
         {
            return mCapability;
         }
      }

      public bool InMaintenanceMode
      {
         set
         {
            mMaintenanceMode = value;
         }
         get
         {
            return mMaintenanceMode;
         }
      }

      public string ProductVersion
      {
         set
         {
            mProductVersion = value;
         }
         get
         {
            return mProductVersion;
         }
      }

      /// <summary>
      /// A host counts as legacy only when its version is known, does not start with "3" and is not
      /// exactly EXP_VERSION; "2.5.0" is legacy, "3.0.1" is not, and a null version is never
      /// legacy.
      /// </summary>
      public bool IsLegacy()
      {
         return (ProductVersion != null &&
                  !ProductVersion.StartsWith(DALI_VERSION) &&
                  ProductVersion != EXP_VERSION);
      }

      /// <summary>
      /// Finds the compute resource that owns this host, then asks the matching inventory node for
      /// its root pool: a cluster node computes it, while a standalone compute resource node
      /// exposes it as a property.
      /// </summary>
      public ResourcePoolNode GetRootResourcePool()
      {
         Vmomi.ComputeResource computeResource = Globals.Vmomi.InventoryData
            .ComputeResourceFor[ManagedObject as Vmomi.HostSystem];

         if (computeResource is Vmomi.ClusterComputeResource)
         {
            ClusterNode cluster = (ClusterNode)Globals.Vmomi.InventoryData
               .GetNodeFromObject(computeResource);
            return cluster.GetRootResourcePool();
         }
         else
         {
            ComputeResourceNode cr = (ComputeResourceNode)Globals.Vmomi.InventoryData
               .GetNodeFromObject(computeResource);
            return cr.RootResourcePool;
         }
      }

      public event SummaryChangeHandler SummaryChangeListeners
      {
         add
         {
            // The null test must come before += so the accessor knows whether this is the first
            // subscriber; only the first one creates the server-side filter, keeping one summary
            // filter per node.
            bool needToCreateUpdateFilter = mSummaryChangeListeners == null;
            mSummaryChangeListeners += value;
            if (needToCreateUpdateFilter && value != null)
            {
               // The first subscriber gets its first summary later, through OnUpdates, once the
               // filter reports the property.
               CreateFilter(
                  new UpdatesHandler(OnUpdates),
                  ManagedObject,
                  false,
                  VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Summary);
            }
            else if (value != null && mSummary != null)
            {
               // Send an initial update to the listener.
               value(this, mSummary);
            }
         }
         remove
         {
            // Removing a delegate that is not subscribed leaves the list unchanged, so when no
            // listeners are left the cleanup below runs again.
            mSummaryChangeListeners -= value;
            if (mSummaryChangeListeners == null)
            {
               // The cache is dropped so a later first subscriber does not receive a stale summary
               // before the new filter reports.
               mSummary = null;
               UpdatesManager updatesMan = Vmomi.Directory.Instance.UpdatesManager;
               // A new delegate over the same instance method compares equal to the one passed at
               // creation, so it identifies this node's summary filters.
               updatesMan.RemoveAssociatedFiltersAsync(new UpdatesHandler(OnUpdates));
            }
         }
      }

      public event HyperThreadChangeHandler HyperThreadChangeListeners
      {
         add
         {
            // Same first-subscriber pattern as the summary event, but for hyperthread info.
            bool bCreate = (mHyperThreadChangeListeners == null);
            mHyperThreadChangeListeners += value;
            if (bCreate && value != null)
            {
               CreateHTFilter();
            }
            else if (value != null && mHTinfo != null)
            {
               // A late subscriber receives the cached info immediately, since the existing filter
               // will only report future changes to it.
               value(this, mHTinfo);
            }
         }
         remove
         {
            mHyperThreadChangeListeners -= value;
            if (mHyperThreadChangeListeners == null)
            {
               // Clearing the cache and removing the HTUpdates filters undoes what the first add
               // set up.
               mHTinfo = null;
               UpdatesManager updatesMan = Vmomi.Directory.Instance.UpdatesManager;
               updatesMan.RemoveAssociatedFiltersAsync(new UpdatesHandler(HTUpdates));
            }
         }
      }

      public event DatastoresChangeHandler DatastoresChangeListeners
      {
         add
         {
            // Same first-subscriber pattern, for the host's datastore list.
            bool bCreate = (mDatastoresChangeListeners == null);
            mDatastoresChangeListeners += value;
            if (bCreate && value != null)
            {
               CreateDatastoreFilter();
            }
            else if (value != null && mDatastores != null)
            {
               value(this, mDatastores);
            }
         }
         remove
         {
            mDatastoresChangeListeners -= value;
            if (mDatastoresChangeListeners == null)
            {
               // Clearing the cache matters here: element-level changes patch mDatastores, so a
               // fresh filter must start from a full array again.
               mDatastores = null;
               UpdatesManager updatesMan = Vmomi.Directory.Instance.UpdatesManager;
               updatesMan.RemoveAssociatedFiltersAsync(new UpdatesHandler(OnDatastoreUpdates));
            }
         }
      }

      public event NetworksChangeHandler NetworksChangeListeners
      {
         add
         {
            // Same first-subscriber pattern, for the host's network list.
            bool bCreate = (mNetworksChangeListeners == null);
            mNetworksChangeListeners += value;
            if (bCreate && value != null)
            {
               CreateNetworkFilter();
            }
            else if (value != null && mNetworks != null)
            {
               value(this, mNetworks);
            }
         }
         remove
         {
            mNetworksChangeListeners -= value;
            if (mNetworksChangeListeners == null)
            {
               // Cleared for the same reason as mDatastores, since element-level changes patch
               // mNetworks.
               mNetworks = null;
               UpdatesManager updatesMan = Vmomi.Directory.Instance.UpdatesManager;
               updatesMan.RemoveAssociatedFiltersAsync(new UpdatesHandler(OnNetworkUpdates));
            }
         }
      }

      void CreateHTFilter()
      {
         // Hyperthread info lives on the host's CPU scheduler object, not on the host itself, so
         // the spec starts at the host and follows a traversal spec along
         // configManager.cpuScheduler.
         Vmomi.Core.PropertyCollector.FilterSpec spec = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();

         Vmomi.Core.PropertyCollector.ObjectSpec objectSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
         objectSpec.Obj = ManagedObject;
         spec.ObjectSet.Append(objectSpec);

         Vmomi.Core.PropertyCollector.TraversalSpec traversal = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
         traversal.Type = typeof(Vmomi.HostSystem);
         traversal.Path = VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.ConfigManager.CpuScheduler;
         objectSpec.SelectSet.Append(traversal);

         // The property spec selects hyperthreadInfo on the CpuSchedulerSystem reached through the
         // traversal, not on the host.
         Vmomi.Core.PropertyCollector.PropertySpec propSpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
         propSpec.Type = typeof(Vmomi.Host.CpuSchedulerSystem);
         propSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.Host.CpuSchedulerSystem.PropertyPath.HyperthreadInfo);
         spec.PropSet.Append(propSpec);

         UpdatesManager updatesMan = Vmomi.Directory.Instance.UpdatesManager;
         updatesMan.CreateFilter(null,
                                 Globals.Vmomi.ServiceInstance,
                                 spec,
                                 false,
                                 new UpdatesHandler(HTUpdates));
      }

      /// <summary>
      /// Only changes whose name is exactly the summary path are applied. If a batch holds several,
      /// the last one wins, and listeners are called once per batch, only when at least one summary
      /// change was seen.
      /// </summary>
      void OnUpdates(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates)
      {
         bool changed = false;
         foreach (Vmomi.Core.PropertyCollector.FilterUpdate fUpdate in fUpdates)
         {
            foreach (Vmomi.Core.PropertyCollector.ObjectUpdate oUpdate in fUpdate.ObjectSet)
            {
               foreach (Vmomi.Core.PropertyCollector.Change change in oUpdate.ChangeSet)
               {
                  if (change.Name == VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Summary)
                  {
                     // The whole summary object replaces the cache; there is no merging of
                     // sub-properties.
                     mSummary = (Vmomi.Host.Summary) change.Val;
                     changed = true;
                  }
               }
            }
         }

         if (changed && mSummaryChangeListeners != null)
         {
            mSummaryChangeListeners(this, mSummary);
         }
      }

      /// <summary>
      /// Mirrors OnUpdates for the hyperthreadInfo path: last change wins, with one notification
      /// per batch that carried a change.
      /// </summary>
      void HTUpdates(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates)
      {
         bool changed = false;
         foreach (Vmomi.Core.PropertyCollector.FilterUpdate fUpdate in fUpdates)
         {
            foreach (Vmomi.Core.PropertyCollector.ObjectUpdate oUpdate in fUpdate.ObjectSet)
            {
               foreach (Vmomi.Core.PropertyCollector.Change change in oUpdate.ChangeSet)
               {
                  if (change.Name == VmomiSupport.MetaTypes.Vmomi.Host.CpuSchedulerSystem.PropertyPath.HyperthreadInfo)
                  {
                     mHTinfo = (Vmomi.Host.CpuSchedulerSystem.HyperThreadScheduleInfo) change.Val;
                     changed = true;
                  }
               }
            }
         }

         if (changed && mHyperThreadChangeListeners != null)
         {
            mHyperThreadChangeListeners(this, mHTinfo);
         }
      }

      // datastore filter
      void CreateDatastoreFilter()
      {
         // The datastore property sits on the host itself, so unlike the hyperthread filter no
         // traversal spec is needed.
         Vmomi.Core.PropertyCollector.FilterSpec spec = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();

         Vmomi.Core.PropertyCollector.ObjectSpec objectSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
         objectSpec.Obj = ManagedObject;
         spec.ObjectSet.Append(objectSpec);

         Vmomi.Core.PropertyCollector.PropertySpec propSpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
         propSpec.Type = typeof(Vmomi.HostSystem);
         propSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Datastore);
         spec.PropSet.Append(propSpec);

         UpdatesManager updatesMan = Vmomi.Directory.Instance.UpdatesManager;
         updatesMan.CreateFilter(null,
                                 Globals.Vmomi.ServiceInstance,
                                 spec,
                                 true,
                                 new UpdatesHandler(OnDatastoreUpdates));
      }

      /// <summary>
      /// Handles both a whole-array replacement, when the change name equals the datastore path,
      /// and element-level changes whose parent path is the datastore path, which patch the cached
      /// array in place.
      /// </summary>
      void OnDatastoreUpdates(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates)
      {
         // Only the first filter update is read; the assertion records that this handler serves a
         // single filter.
         VpxDebug.Assert(fUpdates.Count == 1, "only 1 filter handled here");

         foreach (Vmomi.Core.PropertyCollector.ObjectUpdate oUpdate in fUpdates[0].ObjectSet)
         {
            foreach (Vmomi.Core.PropertyCollector.Change change in oUpdate.ChangeSet)
            {
               if (change.Name == VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Datastore)
               {
                  mDatastores = (Vmomi.DatastoreArray)change.Val;
               }
               else if (change.Name.Super == VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Datastore)
               {
                  // Element-level changes build on the array stored by an earlier full
                  // replacement.
                  if (change.Op_ == Vmomi.Core.PropertyCollector.Change.Op.Add)
                  {
                     mDatastores.Append((Vmomi.Datastore)change.Val);
                  }
                  else if (change.Op_ == Vmomi.Core.PropertyCollector.Change.Op.Remove ||
                           change.Op_ == Vmomi.Core.PropertyCollector.Change.Op.IndirectRemove)
                  {
                     // For removals, the datastore is found from the array key in the changed
                     // property name, resolved to its managed object through the directory, and
                     // removed from the cached array by reference.
                     string id = change.Name.ArrayKey;
                     ManagedObject vimMO =
                        Vmomi.Directory.Instance.ManagedObjectIdentifiedBy[typeof(Vmomi.Datastore), id];
                     ((ArrayObject)mDatastores).Remove(vimMO);
                  }
               }
            }
         }

         // Unlike OnUpdates, listeners are notified after every batch, whether or not any
         // datastore change was found.
         if (mDatastoresChangeListeners != null)
         {
            mDatastoresChangeListeners(this, mDatastores);
         }
      }

      // network filter
      void CreateNetworkFilter()
      {
         // Same single-property spec as the datastore filter, watching the host's network list.
         Vmomi.Core.PropertyCollector.FilterSpec spec = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();

         Vmomi.Core.PropertyCollector.ObjectSpec objectSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
         objectSpec.Obj = ManagedObject;
         spec.ObjectSet.Append(objectSpec);

         Vmomi.Core.PropertyCollector.PropertySpec propSpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
         propSpec.Type = typeof(Vmomi.HostSystem);
         propSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Network);
         spec.PropSet.Append(propSpec);

         UpdatesManager updatesMan = Vmomi.Directory.Instance.UpdatesManager;
         updatesMan.CreateFilter(null,
                                 Globals.Vmomi.ServiceInstance,
                                 spec,
                                 true,
                                 new UpdatesHandler(OnNetworkUpdates));
      }

      /// <summary>
      /// Mirrors OnDatastoreUpdates for the network path: a full replacement, then element-level
      /// add and remove changes applied to the cached array.
      /// </summary>
      void OnNetworkUpdates(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates)
      {
         VpxDebug.Assert(fUpdates.Count == 1, "only 1 filter handled here");

         foreach (Vmomi.Core.PropertyCollector.ObjectUpdate oUpdate in fUpdates[0].ObjectSet)
         {
            foreach (Vmomi.Core.PropertyCollector.Change change in oUpdate.ChangeSet)
            {
               if (change.Name == VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Network)
               {
                  mNetworks = (Vmomi.NetworkArray)change.Val;
               }
               else if (change.Name.Super == VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Network)
               {
                  if (change.Op_ == Vmomi.Core.PropertyCollector.Change.Op.Add)
                  {
                     mNetworks.Append((Vmomi.Network)change.Val);
                  }
                  else if (change.Op_ == Vmomi.Core.PropertyCollector.Change.Op.Remove ||
                           change.Op_ == Vmomi.Core.PropertyCollector.Change.Op.IndirectRemove)
                  {
                     // The removed network is found from the array key in the change name and
                     // resolved through the directory before removal.
                     string id = change.Name.ArrayKey;
                     ManagedObject vimMO =
                        Vmomi.Directory.Instance.ManagedObjectIdentifiedBy[typeof(Vmomi.Network), id];
                     mNetworks.Remove((Vmomi.Network)vimMO);
                  }
               }
            }
         }

         // Listeners are notified after every batch, even one with no network change.
         if (mNetworksChangeListeners != null)
         {
            mNetworksChangeListeners(this, mNetworks);
         }
      }
   }
}
