/*
 * Keeps a virtual machine's client-side state and mirrors three server properties (datastore,
 * network and config.extraConfig) through property-collector filters that exist only while
 * something listens. The first listener added to one of the three events builds that property's
 * filter through UpdatesManager.CreateFilter. A listener added later is called at once with the
 * cached value, if one has arrived. Each update handler replaces or patches its cached value and
 * then calls all listeners. Removing the last listener clears the cache and asks UpdatesManager to
 * drop the filters tied to that handler. The PowerState and ResourcePool setters keep the owning
 * pool's running-VM count and VM membership in step with this node.
 */
using System;
using System.Collections.Generic;

using ManagedObject = VirtualInfrastructure.ManagedObject;
using Core = Vmomi.Core;
using PC = Vmomi.Core.PropertyCollector;
using VmomiSupport;
using VirtualInfrastructure;
using EvteTo;

namespace VpxClient.Common.InventoryData
{
   public class VirtualMachineNode : InventoryTreeNode
   {
      private bool mIsTemplate = false;
      private Vmomi.Vm.QuestionInfo mQuestion = null;

      // resource pool
      private ResourcePoolNode mResourcePool;

      private Vmomi.VirtualMachine.ConnectionState mConnectionState;
      private Vmomi.VirtualMachine.PowerState mPowerState;
      private Vmomi.HostSystem mHost = null;
      /// <summary>
      /// Cached datastores, filled by OnDatastoreUpdates. The value is null until the first update
      /// arrives, and it is set back to null when the last listener is removed.
      /// </summary>
      private Vmomi.DatastoreArray mDatastores = null;
      private Vmomi.NetworkArray mNetworks = null;
      private Vmomi.Option.OptionValueArray mExtraConfig = null;

      // Delegates to notify listeners when these properties change
      public delegate void DatastoresChangeHandler(VirtualMachineNode node,
         Vmomi.DatastoreArray datastores);
      public delegate void NetworksChangeHandler(VirtualMachineNode node,
         Vmomi.NetworkArray networks);
      public delegate void OptionsChangeHandler(VirtualMachineNode node,
         Vmomi.Option.OptionValueArray options);

      // Events to allow subscription to non-existing but soon-to-be-created
      // filters on the server
      public event DatastoresChangeHandler DatastoresChangeListeners
      {
         add
         {
            // The flag is read before += so that only the subscription that turns an empty list
            // non-empty creates the filter. A null value creates nothing, so a later real listener
            // still counts as the first. A listener joining an existing filter is handed the
            // cached array now, because the filter may have already reported. If no report has
            // arrived yet, the listener waits for the handler.
            bool bHadNoListeners = (mDatastoresChangeListeners == null);
            mDatastoresChangeListeners += value;
            if (bHadNoListeners && value != null)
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
            // An empty list means no one is listening, so the cache is dropped and the next first
            // subscriber starts fresh. The filter is found by passing a new delegate for the same
            // method on this instance, and .NET delegate equality treats it as equal to the one
            // given to CreateFilter.
            if (mDatastoresChangeListeners == null)
            {
               mDatastores = null;
               UpdatesManager updatesMgr =
                  Vmomi.Directory.Instance.UpdatesManager;
               updatesMgr.RemoveAssociatedFiltersAsync(
                  new UpdatesHandler(OnDatastoreUpdates));
            }
         }
      }

      DatastoresChangeHandler mDatastoresChangeListeners;

      /// <summary>
      /// Builds a filter spec with one object (this VM's managed object) and one property path,
      /// VirtualMachine.datastore. It registers OnDatastoreUpdates as the callback for that filter.
      /// </summary>
      private void CreateDatastoreFilter()
      {
         PC.FilterSpec filterSpec = PC.FilterSpec.NewInstance();
         PC.ObjectSpec objSpec = PC.ObjectSpec.NewInstance();
         objSpec.Obj = this.ManagedObject;
         filterSpec.ObjectSet.Append(objSpec);

         PC.PropertySpec propSpec = PC.PropertySpec.NewInstance();
         propSpec.Type = typeof(Vmomi.VirtualMachine);
         propSpec.PathSet.Append(
            (PropertyPath)VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PropertyPath.
             Datastore);
         filterSpec.PropSet.Append(propSpec);

         UpdatesManager updatesMgr = Vmomi.Directory.Instance.UpdatesManager;
         // When done, update with the resulting values:
         //   VirtualMachine.datastore
         updatesMgr.CreateFilter(null, Globals.Vmomi.ServiceInstance,
            filterSpec, true, new UpdatesHandler(OnDatastoreUpdates));
      }

      private void OnDatastoreUpdates(PC.FilterUpdateArray fUpdates)
      {
         // A change named exactly datastore carries the whole array and replaces the cache. A
         // change whose parent path (Super) is datastore affects one element. An Add appends that
         // element, and a Remove or IndirectRemove looks up the datastore by the path's ArrayKey
         // and removes it. Element changes rely on an earlier whole-array change having set
         // mDatastores. For example, a full change of two datastores followed by one element Add
         // leaves three entries.
         VpxDebug.Assert(fUpdates.Count == 1, "only 1 filter handled here");

         foreach (PC.ObjectUpdate oUpdate in fUpdates[0].ObjectSet)
         {
            foreach (PC.Change change in oUpdate.ChangeSet)
            {
               if (change.Name == (PropertyPath)VmomiSupport.MetaTypes.Vmomi.VirtualMachine.
                  PropertyPath.Datastore)
               {
                  mDatastores = (Vmomi.DatastoreArray)change.Val;
               }
               else if (change.Name.Super == (PropertyPath)VmomiSupport.MetaTypes.Vmomi.
                  VirtualMachine.PropertyPath.Datastore)
               {
                  if (change.Op_ == PC.Change.Op.Add)
                  {
                     mDatastores.Append((Vmomi.Datastore)change.Val);
                  }
                  else if (change.Op_ == PC.Change.Op.Remove ||
                     change.Op_ == PC.Change.Op.IndirectRemove)
                  {
                     string key = change.Name.ArrayKey;
                     ManagedObject mo =
                        Vmomi.Directory.Instance.
                        ManagedObjectIdentifiedBy[typeof(Vmomi.Datastore), key];
                     mDatastores.Remove((Vmomi.Datastore)mo);
                  }
               }
            }
         }

         // Listeners are called after every batch, even when no change matched, and the value they
         // receive may be null.
         if (mDatastoresChangeListeners != null)
         {
            mDatastoresChangeListeners(this, mDatastores);
         }
      }

      // Networks property change
      public event NetworksChangeHandler NetworksChangeListeners
      {
         add
         {
            bool bHadNoListeners = (mNetworksChangeListeners == null);
            mNetworksChangeListeners += value;
            if (bHadNoListeners && value != null)
            {
               // Same first-listener rule as the datastore event: only the first non-null
               // subscriber creates the network filter.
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
               // Clears the network cache and removes the filter tied to OnNetworkUpdates once the
               // last listener is gone.
               mNetworks = null;
               UpdatesManager updatesMgr =
                  Vmomi.Directory.Instance.UpdatesManager;
               updatesMgr.RemoveAssociatedFiltersAsync(
                  new UpdatesHandler(OnNetworkUpdates));
            }
         }
      }

      NetworksChangeHandler mNetworksChangeListeners;

      /// <summary>
      /// Same filter shape as the datastore filter, but it watches VirtualMachine.network and
      /// reports to OnNetworkUpdates.
      /// </summary>
      private void CreateNetworkFilter()
      {
         PC.FilterSpec filterSpec = PC.FilterSpec.NewInstance();
         PC.ObjectSpec objSpec = PC.ObjectSpec.NewInstance();
         objSpec.Obj = this.ManagedObject;
         filterSpec.ObjectSet.Append(objSpec);

         PC.PropertySpec propSpec = PC.PropertySpec.NewInstance();
         propSpec.Type = typeof(Vmomi.VirtualMachine);
         propSpec.PathSet.Append(
            (PropertyPath)VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PropertyPath.
             Network);
         filterSpec.PropSet.Append(propSpec);

         UpdatesManager updatesMgr = Vmomi.Directory.Instance.UpdatesManager;
         // When done, update with the resulting values:
         //   VirtualMachine.network
         updatesMgr.CreateFilter(null, Globals.Vmomi.ServiceInstance,
            filterSpec, true, new UpdatesHandler(OnNetworkUpdates));
      }

      private void OnNetworkUpdates(PC.FilterUpdateArray fUpdates)
      {
         VpxDebug.Assert(fUpdates.Count == 1, "only 1 filter handled here");

         foreach (PC.ObjectUpdate oUpdate in fUpdates[0].ObjectSet)
         {
            foreach (PC.Change change in oUpdate.ChangeSet)
            {
               // A whole-property change replaces mNetworks. An element change under network
               // appends the element or removes it by the ArrayKey lookup, and needs mNetworks to
               // be set already.
               if (change.Name == (PropertyPath)VmomiSupport.MetaTypes.Vmomi.VirtualMachine.
                  PropertyPath.Network)
               {
                  mNetworks = (Vmomi.NetworkArray)change.Val;
               }
               else if (change.Name.Super == (PropertyPath)VmomiSupport.MetaTypes.Vmomi.
                  VirtualMachine.PropertyPath.Network)
               {
                  if (change.Op_ == PC.Change.Op.Add)
                  {
                     mNetworks.Append((Vmomi.Network)change.Val);
                  }
                  else if (change.Op_ == PC.Change.Op.Remove ||
                     change.Op_ == PC.Change.Op.IndirectRemove)
                  {
                     string key = change.Name.ArrayKey;
                     ManagedObject mo =
                        Vmomi.Directory.Instance.
                        ManagedObjectIdentifiedBy[typeof(Vmomi.Network), key];
                     mNetworks.Remove(mo);
                  }
               }
            }
         }

         // Called after each batch with the current cache, which may still be null.
         if (mNetworksChangeListeners != null)
         {
            mNetworksChangeListeners(this, mNetworks);
         }
      }

      // Options change
      public event OptionsChangeHandler ExtraConfigChangeListeners
      {
         add
         {
            bool bHadNoListeners = (mExtraConfigChangeListeners == null);
            mExtraConfigChangeListeners += value;
            if (bHadNoListeners && value != null)
            {
               // Only the first non-null subscriber creates the extraConfig filter. Later
               // subscribers get the cached options immediately if any are cached.
               CreateExtraConfigFilter();
            }
            else if (value != null && mExtraConfig != null)
            {
               value(this, mExtraConfig);
            }
         }

         remove
         {
            mExtraConfigChangeListeners -= value;
            if (mExtraConfigChangeListeners == null)
            {
               // Dropping the cache keeps stale options from being handed to a listener that
               // subscribes after the filter is removed.
               mExtraConfig = null;
               UpdatesManager updatesMgr =
                  Vmomi.Directory.Instance.UpdatesManager;
               updatesMgr.RemoveAssociatedFiltersAsync(
                  new UpdatesHandler(OnExtraConfigUpdates));
            }
         }
      }

      OptionsChangeHandler mExtraConfigChangeListeners;

      private void CreateExtraConfigFilter()
      {
         PC.FilterSpec filterSpec = PC.FilterSpec.NewInstance();
         PC.ObjectSpec objSpec = PC.ObjectSpec.NewInstance();
         objSpec.Obj = this.ManagedObject;
         filterSpec.ObjectSet.Append(objSpec);

         PC.PropertySpec propSpec = PC.PropertySpec.NewInstance();
         propSpec.Type = typeof(Vmomi.VirtualMachine);
         // The path is nested under config, so only the extraConfig part of the VM's configuration
         // is watched.
         propSpec.PathSet.Append(
            (PropertyPath)VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PropertyPath.Config.ExtraConfig);
         filterSpec.PropSet.Append(propSpec);

         UpdatesManager updatesMgr = Vmomi.Directory.Instance.UpdatesManager;
         // When done, update with the resulting values:
         //   VirtualMachine.config.extraConfig
         updatesMgr.CreateFilter(null, Globals.Vmomi.ServiceInstance,
            filterSpec, false, new UpdatesHandler(OnExtraConfigUpdates));
      }

      private void OnExtraConfigUpdates(PC.FilterUpdateArray fUpdates)
      {
         VpxDebug.Assert(fUpdates.Count == 1, "only 1 filter handled here");

         foreach (PC.ObjectUpdate oUpdate in fUpdates[0].ObjectSet)
         {
            foreach (PC.Change change in oUpdate.ChangeSet)
            {
               // Only a change named exactly config.extraConfig updates the cache. Changes on
               // individual option elements are not matched here and leave mExtraConfig as it was,
               // though listeners are still called below.
               if (change.Name == (PropertyPath)VmomiSupport.MetaTypes.Vmomi.VirtualMachine.
                  PropertyPath.Config.ExtraConfig)
               {
                  mExtraConfig =
                     (Vmomi.Option.OptionValueArray)change.Val;
               }
            }
         }

         if (mExtraConfigChangeListeners != null)
         {
            mExtraConfigChangeListeners(this, mExtraConfig);
         }
      }


      public Vmomi.VirtualMachine.ConnectionState ConnectionState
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

      public bool IsTemplate
      {
         set
         {
            mIsTemplate = value;
         }

         get
         {
            return mIsTemplate;
         }
      }

      public Vmomi.VirtualMachine.PowerState PowerState
      {
         get
         {
            return mPowerState;
         }

         // NumRunningVMs in the pool counts powered-on VMs. The early return stops a repeated
         // assignment from being counted twice. Leaving PoweredOn decrements the count, entering
         // PoweredOn increments it, and any other transition changes nothing. For example,
         // PoweredOff to PoweredOn adds 1, PoweredOn to Suspended subtracts 1, and PoweredOff to
         // Suspended leaves the count. With no pool, only the field changes.
         set
         {
            if (mPowerState == value)
            {
               return;
            }

            if (mResourcePool != null)
            {
               if (mPowerState == Vmomi.VirtualMachine.PowerState.PoweredOn)
               {
                  mResourcePool.NumRunningVMs--;
               }
               else if (value == Vmomi.VirtualMachine.PowerState.PoweredOn)
               {
                  mResourcePool.NumRunningVMs++;
               }
            }

            mPowerState = value;
         }
      }

      public Vmomi.Vm.QuestionInfo Question
      {
         get
         {
            return mQuestion;
         }

         set
         {
            mQuestion = value;
         }
      }

      public ResourcePoolNode ResourcePool
      {
         get
         {
            return mResourcePool;
         }

         // Reassigning the same pool returns early, so AddVM is not called twice. The VM leaves
         // the old pool before the field changes and joins the new one afterwards. Setting null
         // just detaches it.
         set
         {
            if (mResourcePool == value)
            {
               return;
            }

            if (mResourcePool != null)
            {
               // remove
               mResourcePool.RemoveVM(this);
            }

            mResourcePool = value;

            if (mResourcePool != null)
            {
               // add
               mResourcePool.AddVM(this);
            }
         }
      }

      public Vmomi.HostSystem Host
      {
         set
         {
            mHost = value;
         }

         get
         {
            return mHost;
         }
      }

      private bool mMultipleSnapshotsSupported = false;
      public bool MultipleSnapshotsSupported
      {
         set
         {
            mMultipleSnapshotsSupported = value;
         }

         get
         {
            return mMultipleSnapshotsSupported;
         }
      }
   }
}
