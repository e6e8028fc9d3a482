// sdkWrapper/Vim.11/Public/Folder.cs

#pragma warning disable 109

using System.Xml.Serialization;
using VirtualInfrastructure;
using VI  = VirtualInfrastructure;

namespace Vmomi
{
   /// <summary>
   /// This managed entity is used to hold a group of homogeneous managed entities.
   /// the childType property specifies the types of objects that can be stored in a folder.
   /// </summary>
   public class Folder : ManagedEntity
   {
      /// <summary>
      /// Contains the required object types of child entities held by this object.
      /// </summary>
      [PropertyAccessor("childType")]
      [VI.Optional]
      [VI.RequiresPrivilege("System.View")]
      public VI.TypeArray GetChildType()
      {
         object[] args;object ret;
         args = new object[]{};
         ret = InvokeMethod("GetChildType", args);
         return ((VI.TypeArray) ret);
      }

      /// <summary>
      /// Contains the required object types of child entities held by this object.
      /// </summary>
      [Async]
      [PropertyAccessor("childType")]
      [VI.Optional]
      [VI.RequiresPrivilege("System.View")]
      public VI.MethodInvocation GetChildType(VI.MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h, "GetChildType", new object[]{});
      }

      /// <summary>
      /// Child entities contained by this object.
      /// </summary>
      [VI.Optional]
      [PropertyAccessor("childEntity")]
      [VI.RequiresPrivilege("System.View")]
      public ManagedEntityArray GetChildEntity()
      {
         object[] args;object ret;
         args = new object[]{};
         ret = InvokeMethod("GetChildEntity", args);
         return ((ManagedEntityArray) ret);
      }

      /// <summary>
      /// Child entities contained by this object.
      /// </summary>
      [Async]
      [PropertyAccessor("childEntity")]
      [VI.Optional]
      [VI.RequiresPrivilege("System.View")]
      public VI.MethodInvocation GetChildEntity(VI.MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h, "GetChildEntity", new object[]{});
      }

      /// <summary>
      /// The Folder.Create privilege is required on this folder. The new folder proxy is returned
      /// directly rather than as a task.
      /// </summary>
      [VI.RequiresPrivilege("Folder.Create")]
      public Folder CreateFolder(string name)
      {
         object[] args;object ret;
         args = new object[]{name};
         ret = InvokeMethod("CreateFolder", args);
         return ((Folder) ret);
      }

      [Async]
      [VI.RequiresPrivilege("Folder.Create")]
      public VI.MethodInvocation CreateFolder(string name, VI.MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h, "CreateFolder", new object[]{name});
      }

      /// <summary>
      /// Long-running calls like this return a Task to be watched for completion. Returning does
      /// not mean the move is done.
      /// </summary>
      public Task MoveInto(
            ManagedEntityArray list
      )
      {
         object[] args;object ret;
         // The whole list is wrapped as one argument. It is not spread across several arguments.
         args = new object[]{list};
         ret = InvokeMethod("MoveInto", args);
         return ((Task) ret);
      }

      [Async]
      public VI.MethodInvocation MoveInto(ManagedEntityArray list, VI.MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h, "MoveInto", new object[]{list});
      }

      /// <summary>
      /// Creating a VM needs the create privilege on this folder and a separate privilege on the
      /// target pool.
      /// </summary>
      [VI.RequiresPrivilege("VirtualMachine.Inventory.Create")]
      public Task CreateVm(
            Vmomi.Vm.ConfigSpec config,
            [VI.RequiresPrivilege("Resource.AssignVMToPool")]
            ResourcePool pool,
            [VI.Optional]
            HostSystem host
      )
      {
         object[] args;object ret;
         // Host is optional and may be null; pool must still be supplied.
         args = new object[]{config, pool, host};
         ret = InvokeMethod("CreateVm", args);
         return ((Task) ret);
      }

      [Async]
      [VI.RequiresPrivilege("VirtualMachine.Inventory.Create")]
      public VI.MethodInvocation CreateVm(Vmomi.Vm.ConfigSpec config, [VI.RequiresPrivilege("Resource.AssignVMToPool")]
            ResourcePool pool, [VI.Optional]
            HostSystem host, VI.MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h, "CreateVm", new object[]{config, pool, host});
      }

      /// <summary>
      /// Name, pool and host are optional, so null may be passed for each; path and asTemplate are
      /// required.
      /// </summary>
      [VI.RequiresPrivilege("VirtualMachine.Inventory.Create")]
      public Task RegisterVm(
            string path,
            [VI.Optional]
            string name,
            bool asTemplate,
            [VI.Optional]
            [VI.RequiresPrivilege("Resource.AssignVMToPool")]
            ResourcePool pool,
            [VI.Optional]
            HostSystem host
      )
      {
         object[] args;object ret;
         // Positions must stay in this order, including null placeholders for optional arguments
         // left out.
         args = new object[]{path, name, asTemplate, pool, host};
         ret = InvokeMethod("RegisterVm", args);
         return ((Task) ret);
      }

      [Async]
      [VI.RequiresPrivilege("VirtualMachine.Inventory.Create")]
      public VI.MethodInvocation RegisterVm(string path, [VI.Optional]
            string name, bool asTemplate, [VI.Optional]
            [VI.RequiresPrivilege("Resource.AssignVMToPool")]
            ResourcePool pool, [VI.Optional]
            HostSystem host, VI.MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h, "RegisterVm", new object[]{path, name, asTemplate, pool, host});
      }

      /// <summary>
      /// Returns the cluster proxy directly instead of a Task.
      /// </summary>
      [VI.RequiresPrivilege("Host.Inventory.CreateCluster")]
      public ClusterComputeResource CreateCluster(string name, Vmomi.Cluster.ConfigSpec spec)
      {
         object[] args;object ret;
         args = new object[]{name, spec};
         ret = InvokeMethod("CreateCluster", args);
         return ((ClusterComputeResource) ret);
      }

      [Async]
      [VI.RequiresPrivilege("Host.Inventory.CreateCluster")]
      public VI.MethodInvocation CreateCluster(string name, Vmomi.Cluster.ConfigSpec spec, VI.MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h, "CreateCluster", new object[]{name, spec});
      }

      /// <summary>
      /// Adds a ComputeResource to the specified Folder by connecting to the specified host
      /// and adding the standalone host to the inventory. 
      /// </summary>
      /// <param name="spec">The specification to use for the new server.</param>
      /// <param name="addConnected">Flag to specify whether the connected object should be added. </param>
      /// <returns>A task on which the user can monitor progress of the operation.</returns>
      [VI.RequiresPrivilege("Host.Inventory.AddStandaloneHost")]
      public Task AddStandaloneHost(
            Host.ConnectSpec spec,
            bool addConnected
      )
      {
         // addConnected is passed through unchanged alongside the spec.
         object[] args;object ret;
         args = new object[]{spec, addConnected};
         ret = InvokeMethod("AddStandaloneHost", args);
         return ((Task) ret);
      }

      /// <summary>
      /// Adds a ComputeResource to the specified Folder by connecting to the specified host
      /// and adding the standalone host to the inventory. 
      /// </summary>
      /// <param name="spec">The specification to use for the new server.</param>
      /// <param name="addConnected">Flag to specify whether the connected object should be added. </param>
      /// <returns>A task on which the user can monitor progress of the operation.</returns>
      [VI.RequiresPrivilege("Host.Inventory.AddStandaloneHost")]
      [Async]
      public VI.MethodInvocation AddStandaloneHost(Host.ConnectSpec spec, bool addConnected, VI.MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h, "AddStandaloneHost", new object[]{spec, addConnected});
      }

      /// <summary>
      /// Returns the new datacenter proxy directly.
      /// </summary>
      [VI.RequiresPrivilege("Datacenter.Create")]
      public Datacenter CreateDatacenter(string name)
      {
         object[] args;object ret;
         args = new object[]{name};
         ret = InvokeMethod("CreateDatacenter", args);
         return ((Datacenter) ret);
      }

      [Async]
      [VI.RequiresPrivilege("Datacenter.Create")]
      public VI.MethodInvocation CreateDatacenter(string name, VI.MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h, "CreateDatacenter", new object[]{name});
      }

      /// <summary>
      /// Deletes this folder and everything under it, so the Folder.Delete privilege is required.
      /// Completion is reported through the returned Task.
      /// </summary>
      [VI.RequiresPrivilege("Folder.Delete")]
      public Task UnregisterAndDestroy()
      {
         object[] args;object ret;
         args = new object[]{};
         ret = InvokeMethod("UnregisterAndDestroy", args);
         return ((Task) ret);
      }

      [VI.RequiresPrivilege("Folder.Delete")]
      [Async]
      public VI.MethodInvocation UnregisterAndDestroy(VI.MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h, "UnregisterAndDestroy", new object[]{});
      }

      /// <summary>
      /// Internal, so folder proxies only come from remote results.
      /// </summary>
      internal Folder() {}
   }
   /// <summary>
   /// Typed list of Folder proxies.
   /// </summary>
   public class FolderArray : VirtualInfrastructure.ArrayObject
   {
      /// <param name="index">zero-relative</param>
      /// <returns>the item, which may be null</returns>
      public new Folder this[int index] {get{return ((Folder) GetElement(index));}}
      #region Methods
      /// <param name="item">element to add</param>
      public void Append(Folder item)
      {
         base.Append(item);
      }
      /// <param name="item">element to remove</param>
      public void Remove(Folder item)
      {
         base.Remove(item);
      }
      #endregion Methods
   }
}
