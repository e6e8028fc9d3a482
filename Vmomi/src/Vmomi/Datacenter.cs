// sdkWrapper/Vim.11/Public/Datacenter.cs

#pragma warning disable 109

using System.Xml.Serialization;
using VirtualInfrastructure;
using VI  = VirtualInfrastructure;

namespace Vmomi
{
   /// <summary>
   /// This managed entity represents the logical container that is used as a aggregation point
   /// for all inventory objects required to run a fully functional datacenter.
   /// </summary>
   public class Datacenter : ManagedEntity
   {
      /// <summary>
      /// A datacenter always has a VM folder, which is why this property is not marked optional.
      /// </summary>
      [VI.RequiresPrivilege("System.View")][PropertyAccessor("vmFolder")]
      public Folder GetVmFolder()
      {
         object[] args;object ret;
         args = new object[]{};
         ret = InvokeMethod("GetVmFolder", args);
         return ((Folder) ret);
      }

      [Async][VI.RequiresPrivilege("System.View")][PropertyAccessor("vmFolder")]
      public VI.MethodInvocation GetVmFolder(VI.MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h, "GetVmFolder", new object[]{});
      }

      /// <summary>
      /// The host folder is likewise required, while datastore and network are optional.
      /// </summary>
      [PropertyAccessor("hostFolder")][VI.RequiresPrivilege("System.View")]
      public Folder GetHostFolder()
      {
         object[] args;object ret;
         args = new object[]{};
         ret = InvokeMethod("GetHostFolder", args);
         return ((Folder) ret);
      }

      [Async][PropertyAccessor("hostFolder")][VI.RequiresPrivilege("System.View")]
      public VI.MethodInvocation GetHostFolder(VI.MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h, "GetHostFolder", new object[]{});
      }

      [PropertyAccessor("datastore")][VI.Optional]
      public DatastoreArray GetDatastore()
      {
         object[] args;object ret;
         args = new object[]{};
         ret = InvokeMethod("GetDatastore", args);
         return ((DatastoreArray) ret);
      }

      [Async][PropertyAccessor("datastore")][VI.Optional]
      public VI.MethodInvocation GetDatastore(VI.MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h, "GetDatastore", new object[]{});
      }

      [PropertyAccessor("network")][VI.Optional]
      public NetworkArray GetNetwork()
      {
         object[] args;object ret;
         args = new object[]{};
         ret = InvokeMethod("GetNetwork", args);
         return ((NetworkArray) ret);
      }

      [Async][PropertyAccessor("network")][VI.Optional]
      public VI.MethodInvocation GetNetwork(VI.MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h, "GetNetwork", new object[]{});
      }

      /// <summary>
      /// Perform a series of connection attempts to the specified host in order to validate
      /// connectivity.
      /// </summary>
      /// <param name="hostname">Hostname or ip address of the server to connect to</param>
      /// <param name="port">Connection port to use to connect</param>
      /// <param name="username">Username to use to authenticate to server</param>
      /// <param name="password">Password to use to authenticate to server</param>
      [VI.RequiresPrivilege("System.View")]
      public Host.ConnectInfo QueryConnectionInfo(
            string hostname,
            int port,
            string username,
            string password)
      {
         object[] args;object ret;
         // Argument order must match the remote signature, because arguments are passed by
         // position and not by name.
         args = new object[]{hostname, port, username, password};
         // The password goes out as an ordinary argument; nothing in this method masks or clears
         // it.
         ret = InvokeMethod("QueryConnectionInfo", args);
         return ((Host.ConnectInfo) ret);
      }

      /// <summary>
      /// Perform a series of connection attempts to the specified host in order to validate
      /// connectivity.
      /// </summary>
      /// <param name="hostname">Hostname or ip address of the server to connect to</param>
      /// <param name="port">Connection port to use to connect</param>
      /// <param name="username">Username to use to authenticate to server</param>
      /// <param name="password">Password to use to authenticate to server</param>
      [VI.RequiresPrivilege("System.View")][Async]
      public VI.MethodInvocation QueryConnectionInfo(
            string hostname,
            int port,
            string username,
            string password,
            VI.MethodInvocationReturnHandler h)
      {
         // Same argument order as the synchronous form, with the handler taking the result.
         return InvokeMethod(h, "QueryConnectionInfo", new object[]{hostname, port, username, password});
      }

      /// <summary>
      /// Internal constructor; callers cannot build a Datacenter themselves.
      /// </summary>
      internal Datacenter() {}
   }
   /// <summary>
   /// Typed list of Datacenter proxies.
   /// </summary>
   public class DatacenterArray : VirtualInfrastructure.ArrayObject
   {
      /// <param name="index">zero-relative</param>
      /// <returns>the item, which may be null</returns>
      public new Datacenter this[int index] {get{return ((Datacenter) GetElement(index));}}
      #region Methods
      /// <param name="item">element to add</param>
      public void Append(Datacenter item)
      {
         base.Append(item);
      }
      /// <param name="item">element to remove</param>
      public void Remove(Datacenter item)
      {
         base.Remove(item);
      }
      #endregion Methods
   }
}
