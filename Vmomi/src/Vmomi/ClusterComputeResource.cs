using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi
{
   /// <summary>Encapsulates the configuration and management of a cluster including availability
   /// services.</summary>
   /// <remarks>Use ClusterComputeResource to add, remove, reconfigure, move and query the
   /// configuration and management of a cluster, including availability
   /// services. In terms of inventory structure, the ClusterComputeResource has
   /// the same role as the ComputeResource, but adds additional behaviors for
   /// resource and availability management.
   /// <p>
   /// Unlike ComputeResource, when you create an empty cluster, it comes with a
   /// root resource pool already created. Moreover, using default settings, you
   /// get a cluster with only an empty resource pool in it.
   /// </p></remarks>
   public class ClusterComputeResource : ComputeResource
   {

      /// <summary>Configuration of the ClusterComputeResource.</summary>
      /// <remarks>The configuration is the combination of:
      /// <ul>
      /// <li>ClusterDasConfigInfo</li>
      /// <li>ClusterDrsConfigInfo</li>
      /// <li>ResourceConfigSpec for root resource pool.</li>
      /// </ul>
      /// </remarks>
      /// <returns>returns Cluster.ConfigInfo</returns>
      [PropertyAccessor("configuration")]
      public Cluster.ConfigInfo GetConfiguration()
      {
         // The parameter array is empty because the configuration is read as a property; the
         // server call takes no arguments.
         object[] parameters = {
         };
         object returnVal;
         
         returnVal = InvokeMethod("GetConfiguration", parameters);
         // The cast assumes InvokeMethod hands back a Cluster.ConfigInfo for this call name; any
         // other type throws InvalidCastException here.
         return (Cluster.ConfigInfo)returnVal;
      }
      /// <summary>
      /// Asynchronous overload: it returns the pending MethodInvocation at once and passes the
      /// result to the handler instead of returning it.
      /// </summary>
      [PropertyAccessor("configuration")]
      [Async()]
      public MethodInvocation GetConfiguration(MethodInvocationReturnHandler h)
      {
         object[] parameters = {
         };
         
         // The call name must match the synchronous overload's so both forms reach the same server
         // operation.
         return InvokeMethod(h, "GetConfiguration", parameters);
      }

      /// <summary>Cluster resource management recommendation information. The recommendation
      /// information may not be valid if the inventory has changed since the
      /// recommendation was generated.</summary>
      /// <remarks>The drsRecommendation property is set only when the DRS feature is enabled on
      /// the cluster
      /// <p>
      /// Recommendations are generated in response to powering on a virtual
      /// machine
      /// </p><p>
      /// Any empty DrsRecommendation data object in DrsRecommendationArray
      /// represents the end of any migration operations that have been triggered
      /// by the DRS algorithm to balance cpu and memory usage.
      /// </p></remarks>
      /// <returns>returns Cluster.DrsRecommendationArray</returns>
      [Optional()]
      [PropertyAccessor("drsRecommendation")]
      public Cluster.DrsRecommendationArray GetDrsRecommendation()
      {
         // No arguments are sent; the property is optional and may come back unset when DRS is
         // disabled.
         object[] parameters = {
         };
         object returnVal;
         
         returnVal = InvokeMethod("GetDrsRecommendation", parameters);
         // An unset optional property yields null, and casting null to the array type gives null
         // rather than throwing, so callers must check for it.
         return (Cluster.DrsRecommendationArray)returnVal;
      }
      [PropertyAccessor("drsRecommendation")]
      [Optional()]
      [Async()]
      public MethodInvocation GetDrsRecommendation(MethodInvocationReturnHandler h)
      {
         object[] parameters = {
         };
         
         // The handler receives the same value the synchronous form returns, including null when
         // DRS is disabled.
         return InvokeMethod(h, "GetDrsRecommendation", parameters);
      }

      /// <summary>A record of DrsMigration operations.</summary>
      /// <remarks>The recommendation and recommendationExecuted values meter the number of
      /// recommendations made by DRS that could not be executed. Unexecutable
      /// recommendations may be considered faults by system administrators, who
      /// may take action to improve cluster performance.
      /// <p>
      /// The migrationHistory property is set only when the DRS feature is enabled
      /// on the cluster.
      /// </p></remarks>
      /// <returns>returns Cluster.DrsMigrationArray</returns>
      [Optional()]
      [PropertyAccessor("migrationHistory")]
      public Cluster.DrsMigrationArray GetMigrationHistory()
      {
         object[] parameters = {
         };
         object returnVal;
         
         returnVal = InvokeMethod("GetMigrationHistory", parameters);
         // Null when DRS is disabled, since migrationHistory is optional.
         return (Cluster.DrsMigrationArray)returnVal;
      }
      [PropertyAccessor("migrationHistory")]
      [Async()]
      [Optional()]
      public MethodInvocation GetMigrationHistory(MethodInvocationReturnHandler h)
      {
         object[] parameters = {
         };
         
         return InvokeMethod(h, "GetMigrationHistory", parameters);
      }

      /// <summary>Reconfigures the configuration of the cluster.</summary>
      /// <param name='spec'>Cluster configuration specification. Use the modify flag to specify
      /// whether the specification entries are to be added to or replace
      /// existing configuration entries. See 'modify'.</param>
      /// <param name='modify'>Flag to specify whether the specification (spec) should be applied
      /// as a modification to the existing cluster configuration. If true, the
      /// specification is a modification to the existing cluster configuration.
      /// If false, the specification replaces the existing cluster configuration
      /// with the new configuration.</param>
      /// <returns>returns Task</returns>
      [RequiresPrivilege("Host.Inventory.EditCluster")]
      public Task Reconfigure(Cluster.ConfigSpec spec, bool modify)
      {
         // Argument order must match the server signature: spec first, then the modify flag.
         object[] parameters = {
            spec,
            modify,
         };
         object returnVal;
         
         returnVal = InvokeMethod("Reconfigure", parameters);
         // The result is a Task because reconfiguration runs on the server; the call returns
         // before the new configuration is applied.
         return (Task)returnVal;
      }
      [Async()]
      [RequiresPrivilege("Host.Inventory.EditCluster")]
      public MethodInvocation Reconfigure(Cluster.ConfigSpec spec, bool modify, MethodInvocationReturnHandler h)
      {
         // Same order as the synchronous form; the handler is not part of the argument array.
         object[] parameters = {
            spec,
            modify,
         };
         
         return InvokeMethod(h, "Reconfigure", parameters);
      }

      /// <summary>Apply a recommendation action created by ReconfigureCluster_Task
      /// specification from supplied recommendations as configured by the cluster
      /// management service or recommendations supplied by ReconfigureCluster_Task
      /// spec.</summary>
      /// <param name='key'>A key value of a recommendation generated by ReconfigureCluster_Task
      /// operation.</param>
      [RequiresPrivilege("Resource.ApplyRecommendation")]
      public void ApplyRecommendation(string key)
      {
         // The key must come from a recommendation generated earlier; the method returns nothing,
         // so failure only surfaces as a fault.
         object[] parameters = {
            key,
         };
         
         InvokeMethod("ApplyRecommendation", parameters);
      }
      [Async()]
      [RequiresPrivilege("Resource.ApplyRecommendation")]
      public MethodInvocation ApplyRecommendation(string key, MethodInvocationReturnHandler h)
      {
         object[] parameters = {
            key,
         };
         
         return InvokeMethod(h, "ApplyRecommendation", parameters);
      }

      /// <summary>Recommend a list of available hosts for a new virtualmachine creation task
      /// on a cluster.</summary>
      /// <remarks>The compatibility checking is done by using default cluster host selection
      /// settings.
      /// </remarks>
      /// <param name='vm'>Virtual machine to supply configuration for.</param>
      /// <param name='pool'>Resource Pool to participate in choosing hosts. If null the default
      /// cluster host selection settings will be used.</param>
      /// <returns>Available hosts in the cluster that can support the new virtual machine
      /// creation task.</returns>
      [RequiresPrivilege("System.Read")]
      public Cluster.HostRecommendationArray RecommendHostsForVm(VirtualMachine vm, [Optional()] ResourcePool pool)
      {
         // The pool may be null; it is still sent in its position so the server sees a fixed
         // argument count.
         object[] parameters = {
            vm,
            pool,
         };
         object returnVal;
         
         returnVal = InvokeMethod("RecommendHostsForVm", parameters);
         // The cast assumes the server returns a host recommendation array for this call.
         return (Cluster.HostRecommendationArray)returnVal;
      }
      [RequiresPrivilege("System.Read")]
      [Async()]
      public MethodInvocation RecommendHostsForVm(VirtualMachine vm, [Optional()] ResourcePool pool, MethodInvocationReturnHandler h)
      {
         object[] parameters = {
            vm,
            pool,
         };
         
         return InvokeMethod(h, "RecommendHostsForVm", parameters);
      }

      /// <summary>Add a host into this cluster.
      /// <p>
      /// Returns a HostSystem for the newly added host.
      /// </p></summary>
      /// <remarks>If the host has multiple ip addresses then "Host.hostName" should be fully
      /// qualified name and also part of their SSL certificates.
      /// </remarks>
      /// <exception cref="Vmomi.Fault.AddHostFault">Thrown when AddHostFaultArray exception occurs</exception>
      /// <param name='spec'>Host connection specification. hostName, port, sslThumbprint,
      /// userName, and password are required. If any required field is unspecified
      /// or has an unexpected value, a MethodFault is posted.</param>
      /// <param name='asConnected'>If true, the host is connected immediately following the
      /// operation.</param>
      /// <param name='resourcePool'>ResourcePool for the newly added host. If not specified, a
      /// new ResourcePool is created. If there is a resource pool hierarchy on
      /// this host, a new ResourcePool is created to match the hierarchy.</param>
      /// <returns>returns Task</returns>
      [RequiresPrivilege("Host.Inventory.AddHostToCluster")]
      public Task AddHost(Host.ConnectSpec spec, bool asConnected, [Optional()] ResourcePool resourcePool)
      {
         // The resourcePool slot is kept even when null, so the argument positions stay fixed.
         object[] parameters = {
            spec,
            asConnected,
            resourcePool,
         };
         object returnVal;
         
         returnVal = InvokeMethod("AddHost", parameters);
         // The returned Task completes later; the HostSystem of the added host is obtained from
         // the task, not returned here.
         return (Task)returnVal;
      }
      [RequiresPrivilege("Host.Inventory.AddHostToCluster")]
      [Async()]
      public MethodInvocation AddHost(Host.ConnectSpec spec, bool asConnected, [Optional()] ResourcePool resourcePool, MethodInvocationReturnHandler h)
      {
         object[] parameters = {
            spec,
            asConnected,
            resourcePool,
         };
         
         return InvokeMethod(h, "AddHost", parameters);
      }

      /// <summary>Move one or more standalone hosts into cluster.
      /// <p>
      /// No resource pool is created for these hosts.
      /// </p></summary>
      /// <exception cref="Vmomi.Fault.ManagedObjectNotFound">Thrown when ManagedObjectNotFoundArray exception occurs</exception>
      /// <exception cref="Vmomi.Fault.InvalidState">Thrown when InvalidStateArray exception occurs</exception>
      /// <exception cref="Vmomi.Fault.NotSupported">Thrown when NotSupportedArray exception occurs</exception>
      /// <param name='host'>A set of references to HostSystems to move into the cluster.</param>
      /// <returns>returns Task</returns>
      [RequiresPrivilege("Host.Inventory.EditCluster")]
      public Task MoveInto([RequiresPrivilege("Host.Inventory.MoveHost")] HostSystemArray host)
      {
         // Every host in the array also needs the MoveHost privilege, in addition to EditCluster
         // on the cluster.
         object[] parameters = {
            host,
         };
         object returnVal;
         
         returnVal = InvokeMethod("MoveInto", parameters);
         return (Task)returnVal;
      }
      [Async()]
      [RequiresPrivilege("Host.Inventory.EditCluster")]
      public MethodInvocation MoveInto([RequiresPrivilege("Host.Inventory.MoveHost")] HostSystemArray host, MethodInvocationReturnHandler h)
      {
         object[] parameters = {
            host,
         };
         
         return InvokeMethod(h, "MoveInto", parameters);
      }

      /// <summary>Move the host into this cluster.</summary>
      /// <exception cref="Vmomi.Fault.InvalidState">Thrown when InvalidStateArray exception occurs</exception>
      /// <exception cref="Vmomi.Fault.ManagedObjectNotFound">Thrown when ManagedObjectNotFoundArray exception occurs</exception>
      /// <exception cref="Vmomi.Fault.NotSupported">Thrown when NotSupportedArray exception occurs</exception>
      /// <param name='host'>The HostSystem to move into this cluster.</param>
      /// <param name='resourcePool'>ResourcePool for the moved host. If not specified, a new
      /// ResourcePool is created. If there is a resource pool hierarchy on this
      /// host, a new ResourcePool is created to match the hierarchy.</param>
      /// <returns>returns Task</returns>
      [RequiresPrivilege("Host.Inventory.EditCluster")]
      public Task MoveHostInto([RequiresPrivilege("Host.Inventory.MoveHost")] HostSystem host, [Optional()] ResourcePool resourcePool)
      {
         // A null resourcePool stays in position.
         object[] parameters = {
            host,
            resourcePool,
         };
         object returnVal;
         
         returnVal = InvokeMethod("MoveHostInto", parameters);
         return (Task)returnVal;
      }
      [RequiresPrivilege("Host.Inventory.EditCluster")]
      [Async()]
      public MethodInvocation MoveHostInto([RequiresPrivilege("Host.Inventory.MoveHost")] HostSystem host, [Optional()] ResourcePool resourcePool, MethodInvocationReturnHandler h)
      {
         object[] parameters = {
            host,
            resourcePool,
         };
         
         return InvokeMethod(h, "MoveHostInto", parameters);
      }

      /// <summary>
      /// The constructor is internal, so instances come from the runtime proxy layer and not from
      /// outside code.
      /// </summary>
      internal ClusterComputeResource()
      {
      }

      /// <summary>Basic summary information about a cluster using DRS.</summary>
      public new class Summary : ComputeResource.Summary
      {
         /// <summary>Creates a new instance of DataObject by calling DataObject.New(...);</summary>
         public static new ClusterComputeResource.Summary NewInstance()
         {
            // DataObject.New creates the instance; the cast relies on it returning the requested
            // type.
            return (ClusterComputeResource.Summary)DataObject.New(typeof(ClusterComputeResource.Summary));
         }

         /// <summary>The current failover level of the cluster.</summary>
         /// <remarks>The maximum number of concurrent host failures that the cluster can tolerate
         /// and still be able to guarantee that failover will succeed for all
         /// protected virtual machines. If the admission control policy is disabled,
         /// then this value will be set to -1.
         /// </remarks>
         [FilteredAs("currentFailoverLevel")]
         public int CurrentFailoverLevel
         {
            set
            {
               mCurrentFailoverLevel = value;
            }
            get
            {
               return mCurrentFailoverLevel;
            }
         }

         /// <summary>Number of virtual machine migrations done in the cluster.</summary>
         [FilteredAs("numVmotions")]
         public int NumVmotions
         {
            set
            {
               mNumVmotions = value;
            }
            get
            {
               return mNumVmotions;
            }
         }
         /// <summary>
         /// The field starts at -1, the same value the server reports when admission control is
         /// disabled, so an unset level cannot be told apart from "disabled".
         /// </summary>
         protected int mCurrentFailoverLevel = -1;
         /// <summary>
         /// The field starts at -1 to mark that no count has been set; a real count is zero or
         /// more.
         /// </summary>
         protected int mNumVmotions = -1;
      }

      /// <summary>An array of .ClusterComputeResource.Summary</summary>
      public class SummaryArray : ArrayObject
      {
         public ClusterComputeResource.Summary this[int index]
         {
            get
            {
               // GetElement returns an untyped element; the cast throws if an item of another type
               // was stored at this index.
               return (ClusterComputeResource.Summary)GetElement(index);
            }
         }
         public void Append(ClusterComputeResource.Summary item)
         {
            base.Append(item);
         }
         public void Remove(ClusterComputeResource.Summary item)
         {
            base.Remove(item);
         }
      }
   }

   /// <summary>An array of .ClusterComputeResource</summary>
   public class ClusterComputeResourceArray : ArrayObject
   {
      public ClusterComputeResource this[int index]
      {
         get
         {
            return (ClusterComputeResource)GetElement(index);
         }
      }
      public void Append(ClusterComputeResource item)
      {
         base.Append(item);
      }
      public void Remove(ClusterComputeResource item)
      {
         base.Remove(item);
      }
   }
}
