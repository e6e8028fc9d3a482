/*
 * Client-side proxy for a host's datastore operations. Every method packs its arguments into an
 * object array in parameter order and passes them, with an operation name, to the inherited
 * InvokeMethod. Each operation comes as a pair. The blocking form casts InvokeMethod's result to
 * its return type. The Async form passes a MethodInvocationReturnHandler first and returns the
 * MethodInvocation that InvokeMethod gives back. GetDatastore has no privilege tag,
 * ConfigureDatastorePrincipal is tagged Host.Config.Maintenance, and all the others are tagged
 * Host.Config.Storage.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
  public class DatastoreSystem : ManagedObject
  {
    /// <summary>
    /// Tagged as the accessor for the datastore property. It sends an empty argument array, and if
    /// InvokeMethod returns null the cast yields null.
    /// </summary>
    [Optional]
    [PropertyAccessor("datastore")]
    public DatastoreArray GetDatastore()
    {
        object[] __args;
        object __result;
        // InvokeMethod receives only positions, not parameter names, so the order in each array
        // carries the meaning. __args is only a second reference to the same array.
        object[] __params = new object[] {
        };
        __args = __params;
        // The string selects the operation. Renaming the C# method leaves the invoked operation
        // unchanged, but editing this string changes it.
        __result = InvokeMethod("GetDatastore", __args);
        return (DatastoreArray) __result;
    }

    /// <summary>
    /// Async form. It sends the same empty argument list but puts the handler first, and returns a
    /// MethodInvocation instead of the datastores.
    /// </summary>
    [Async]
    [PropertyAccessor("datastore")]
    [Optional]
    public MethodInvocation GetDatastore(MethodInvocationReturnHandler h)
    {
        object[] __args;
        object[] __params = new object[] {
        };
        __args = __params;
        return InvokeMethod(h, "GetDatastore", __args);
    }

    /// <summary>
    /// datastore is Optional, so a null value is placed in the single slot as it is and sent.
    /// </summary>
    [RequiresPrivilege("Host.Config.Storage")]
    public ScsiDiskArray QueryAvailableDisksForVmfs([Optional] Datastore datastore)
    {
        object[] __args;
        object __result;
        object[] __params = new object[] {
          datastore};
        __args = __params;
        __result = InvokeMethod("QueryAvailableDisksForVmfs", __args);
        return (ScsiDiskArray) __result;
    }

    [RequiresPrivilege("Host.Config.Storage")]
    [Async]
    public MethodInvocation QueryAvailableDisksForVmfs([Optional] Datastore datastore, MethodInvocationReturnHandler h)
    {
        object[] __args;
        object[] __params = new object[] {
          datastore};
        __args = __params;
        return InvokeMethod(h, "QueryAvailableDisksForVmfs", __args);
    }

    /// <summary>
    /// devicePath goes into the array without any check. A null result from InvokeMethod casts to a
    /// null VmfsDatastoreOptionArray.
    /// </summary>
    [RequiresPrivilege("Host.Config.Storage")]
    public VmfsDatastoreOptionArray QueryVmfsDatastoreCreateOptions(string devicePath)
    {
        object[] __args;
        object __result;
        object[] __params = new object[] {
          devicePath};
        __args = __params;
        __result = InvokeMethod("QueryVmfsDatastoreCreateOptions", __args);
        return (VmfsDatastoreOptionArray) __result;
    }

    [Async]
    [RequiresPrivilege("Host.Config.Storage")]
    public MethodInvocation QueryVmfsDatastoreCreateOptions(string devicePath, MethodInvocationReturnHandler h)
    {
        object[] __args;
        object[] __params = new object[] {
          devicePath};
        __args = __params;
        return InvokeMethod(h, "QueryVmfsDatastoreCreateOptions", __args);
    }

    /// <summary>
    /// Returns the new Datastore by casting the result. A result of any other type throws
    /// InvalidCastException here instead of later.
    /// </summary>
    [RequiresPrivilege("Host.Config.Storage")]
    public Datastore CreateVmfsDatastore(VmfsDatastoreCreateSpec spec)
    {
        object[] __args;
        object __result;
        object[] __params = new object[] {
          spec};
        __args = __params;
        __result = InvokeMethod("CreateVmfsDatastore", __args);
        return (Datastore) __result;
    }

    [RequiresPrivilege("Host.Config.Storage")]
    [Async]
    public MethodInvocation CreateVmfsDatastore(VmfsDatastoreCreateSpec spec, MethodInvocationReturnHandler h)
    {
        object[] __args;
        object[] __params = new object[] {
          spec};
        __args = __params;
        return InvokeMethod(h, "CreateVmfsDatastore", __args);
    }

    /// <summary>
    /// Two-slot array with datastore first and devicePath second. Swapping them would send each
    /// value in the other's position.
    /// </summary>
    [RequiresPrivilege("Host.Config.Storage")]
    public VmfsDatastoreOptionArray QueryVmfsDatastoreExtendOptions(Datastore datastore, string devicePath)
    {
        object[] __args;
        object __result;
        object[] __params = new object[] {
          datastore, devicePath};
        __args = __params;
        __result = InvokeMethod("QueryVmfsDatastoreExtendOptions", __args);
        return (VmfsDatastoreOptionArray) __result;
    }

    [Async]
    [RequiresPrivilege("Host.Config.Storage")]
    public MethodInvocation QueryVmfsDatastoreExtendOptions(Datastore datastore, string devicePath, MethodInvocationReturnHandler h)
    {
        object[] __args;
        object[] __params = new object[] {
          datastore, devicePath};
        __args = __params;
        return InvokeMethod(h, "QueryVmfsDatastoreExtendOptions", __args);
    }

    /// <summary>
    /// Same argument shape as the extend query, with a VmfsDatastoreExtendSpec where the path was.
    /// The result is cast to Datastore.
    /// </summary>
    [RequiresPrivilege("Host.Config.Storage")]
    public Datastore ExtendVmfsDatastore(Datastore datastore, VmfsDatastoreExtendSpec spec)
    {
        object[] __args;
        object __result;
        object[] __params = new object[] {
          datastore, spec};
        __args = __params;
        __result = InvokeMethod("ExtendVmfsDatastore", __args);
        return (Datastore) __result;
    }

    [RequiresPrivilege("Host.Config.Storage")]
    [Async]
    public MethodInvocation ExtendVmfsDatastore(Datastore datastore, VmfsDatastoreExtendSpec spec, MethodInvocationReturnHandler h)
    {
        object[] __args;
        object[] __params = new object[] {
          datastore, spec};
        __args = __params;
        return InvokeMethod(h, "ExtendVmfsDatastore", __args);
    }

    [RequiresPrivilege("Host.Config.Storage")]
    public Datastore CreateNasDatastore(NasVolume.Specification spec)
    {
        object[] __args;
        object __result;
        object[] __params = new object[] {
          spec};
        __args = __params;
        __result = InvokeMethod("CreateNasDatastore", __args);
        return (Datastore) __result;
    }

    [RequiresPrivilege("Host.Config.Storage")]
    [Async]
    public MethodInvocation CreateNasDatastore(NasVolume.Specification spec, MethodInvocationReturnHandler h)
    {
        object[] __args;
        object[] __params = new object[] {
          spec};
        __args = __params;
        return InvokeMethod(h, "CreateNasDatastore", __args);
    }

    /// <summary>
    /// name and path are sent in that order. Both are plain strings, so mixing them up still
    /// compiles without error.
    /// </summary>
    [RequiresPrivilege("Host.Config.Storage")]
    public Datastore CreateLocalDatastore(string name, string path)
    {
        object[] __args;
        object __result;
        object[] __params = new object[] {
          name, path};
        __args = __params;
        __result = InvokeMethod("CreateLocalDatastore", __args);
        return (Datastore) __result;
    }

    [Async]
    [RequiresPrivilege("Host.Config.Storage")]
    public MethodInvocation CreateLocalDatastore(string name, string path, MethodInvocationReturnHandler h)
    {
        object[] __args;
        object[] __params = new object[] {
          name, path};
        __args = __params;
        return InvokeMethod(h, "CreateLocalDatastore", __args);
    }

    /// <summary>
    /// InvokeMethod's result is discarded, so the caller learns only whether the call throws.
    /// </summary>
    [RequiresPrivilege("Host.Config.Storage")]
    public void RemoveDatastore(Datastore datastore)
    {
        object[] __args;
        object[] __params = new object[] {
          datastore};
        __args = __params;
        InvokeMethod("RemoveDatastore", __args);
    }

    /// <summary>
    /// The async form returns a MethodInvocation even though the blocking form returns void.
    /// </summary>
    [RequiresPrivilege("Host.Config.Storage")]
    [Async]
    public MethodInvocation RemoveDatastore(Datastore datastore, MethodInvocationReturnHandler h)
    {
        object[] __args;
        object[] __params = new object[] {
          datastore};
        __args = __params;
        return InvokeMethod(h, "RemoveDatastore", __args);
    }

    /// <summary>
    /// password may be null; it is then sent as null in the second slot after userName.
    /// </summary>
    [RequiresPrivilege("Host.Config.Maintenance")]
    public void ConfigureDatastorePrincipal(string userName, [Optional] string password)
    {
        object[] __args;
        object[] __params = new object[] {
          userName, password};
        __args = __params;
        InvokeMethod("ConfigureDatastorePrincipal", __args);
    }

    [Async]
    [RequiresPrivilege("Host.Config.Maintenance")]
    public MethodInvocation ConfigureDatastorePrincipal(string userName, [Optional] string password, MethodInvocationReturnHandler h)
    {
        object[] __args;
        object[] __params = new object[] {
          userName, password};
        __args = __params;
        return InvokeMethod(h, "ConfigureDatastorePrincipal", __args);
    }

    /// <summary>
    /// Only code in this assembly can create DatastoreSystem instances directly.
    /// </summary>
    internal DatastoreSystem()
    {
    }
  }
}
