/*
 * Provides typed path builders for the Datastore managed object and its Summary, Info, Capability
 * and HostMount data types, plus HostMountArray for addressing host mounts. Navigation starts from
 * a static PropertyPath root with an empty path and the mirrored Vmomi type. Each getter appends
 * the inherited _Resolver and a fixed wire name. It returns either a leaf PropertyPath or another
 * node class, such as VirtualMachineArray, Host.DatastoreBrowser, HostSystem or Host.MountInfo, so
 * the chain can go on. Every call builds new objects, and no state is kept between calls.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
using VmomiSupport.MetaTypes.Vmomi.Host;
namespace VmomiSupport.MetaTypes.Vmomi {
public class Datastore  : PropertyContainer{
  internal Datastore(Type pt, String pp) : base(pt, pp) { }
  public static VmomiSupport.MetaTypes.Vmomi.Datastore PropertyPath => new VmomiSupport.MetaTypes.Vmomi.Datastore(MirroredType, "");
  /// <summary>
  /// Info_, Summary_ and Capability_ carry a trailing underscore because C# does not allow a member
  /// with the same name as a nested type of the same class. The wire names stay "info", "summary"
  /// and "capability".
  /// </summary>
  public VmomiSupport.MetaTypes.Vmomi.Datastore.Info Info_ { get { return new VmomiSupport.MetaTypes.Vmomi.Datastore.Info(_Provider, _Path + _Resolver + "info"); } }
  public VmomiSupport.MetaTypes.Vmomi.Datastore.Summary Summary_ { get { return new VmomiSupport.MetaTypes.Vmomi.Datastore.Summary(_Provider, _Path + _Resolver + "summary"); } }
  /// <summary>
  /// A mount is addressed as Host[mount], which appends QK of the mount's host key to the path that
  /// ends in "host".
  /// </summary>
  public VmomiSupport.MetaTypes.Vmomi.Datastore.HostMountArray Host { get { return new VmomiSupport.MetaTypes.Vmomi.Datastore.HostMountArray(_Provider, _Path + _Resolver + "host"); } }
  public VmomiSupport.MetaTypes.Vmomi.VirtualMachineArray Vm { get { return new VmomiSupport.MetaTypes.Vmomi.VirtualMachineArray(_Provider, _Path + _Resolver + "vm"); } }
  public VmomiSupport.MetaTypes.Vmomi.Host.DatastoreBrowser Browser { get { return new VmomiSupport.MetaTypes.Vmomi.Host.DatastoreBrowser(_Provider, _Path + _Resolver + "browser"); } }
  /// <summary>
  /// Returns the nested Datastore.Capability node, not the top-level Capability class with its
  /// provisioning members.
  /// </summary>
  public VmomiSupport.MetaTypes.Vmomi.Datastore.Capability Capability_ { get { return new VmomiSupport.MetaTypes.Vmomi.Datastore.Capability(_Provider, _Path + _Resolver + "capability"); } }
  static Type MirroredType = typeof(global::Vmomi.Datastore);
  /// <summary>
  /// These are static MethodName values shared by every Datastore node. Operation names are in
  /// lower camel case, while the Get-prefixed entries keep a leading capital.
  /// </summary>
  public static VirtualInfrastructure.MethodName Rename = new VirtualInfrastructure.MethodName("rename");
  public static VirtualInfrastructure.MethodName Refresh = new VirtualInfrastructure.MethodName("refresh");
  public static VirtualInfrastructure.MethodName Destroy = new VirtualInfrastructure.MethodName("destroy");
  public static VirtualInfrastructure.MethodName GetInfo = new VirtualInfrastructure.MethodName("GetInfo");
  public static VirtualInfrastructure.MethodName GetSummary = new VirtualInfrastructure.MethodName("GetSummary");
  public static VirtualInfrastructure.MethodName GetHost = new VirtualInfrastructure.MethodName("GetHost");
  public static VirtualInfrastructure.MethodName GetVm = new VirtualInfrastructure.MethodName("GetVm");
  public static VirtualInfrastructure.MethodName GetBrowser = new VirtualInfrastructure.MethodName("GetBrowser");
  public static VirtualInfrastructure.MethodName GetCapability = new VirtualInfrastructure.MethodName("GetCapability");
  /// <summary>
  /// Summary has a typed Datastore member, so paths can repeat:
  /// Datastore.PropertyPath.Summary_.Datastore.Summary_ appends a _Resolver with "summary",
  /// "datastore" and "summary" again at each step.
  /// </summary>
  public class Summary  : DynamicData{
    internal Summary(Type pt, String pp) : base(pt, pp) { }
    public static VmomiSupport.MetaTypes.Vmomi.Datastore.Summary PropertyPath => new VmomiSupport.MetaTypes.Vmomi.Datastore.Summary(MirroredType, "");
    public VmomiSupport.MetaTypes.Vmomi.Datastore Datastore { get { return new VmomiSupport.MetaTypes.Vmomi.Datastore(_Provider, _Path + _Resolver + "datastore"); } }
    public VirtualInfrastructure.PropertyPath Name { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name"); } }
    public VirtualInfrastructure.PropertyPath Url { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "url"); } }
    public VirtualInfrastructure.PropertyPath Capacity { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "capacity"); } }
    public VirtualInfrastructure.PropertyPath FreeSpace { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "freeSpace"); } }
    public VirtualInfrastructure.PropertyPath Accessible { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "accessible"); } }
    public VirtualInfrastructure.PropertyPath MultipleHostAccess { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "multipleHostAccess"); } }
    public VirtualInfrastructure.PropertyPath Type { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "type"); } }
    static Type MirroredType = typeof(global::Vmomi.Datastore.Summary);
  }
  /// <summary>
  /// Info shares "name", "url" and "freeSpace" with Summary and adds "maxFileSize". The same leaf
  /// names end up under different parents, for example R + "info" + R2 + "name" versus R +
  /// "summary" + R2 + "name".
  /// </summary>
  public class Info  : DynamicData{
    internal Info(Type pt, String pp) : base(pt, pp) { }
    public static VmomiSupport.MetaTypes.Vmomi.Datastore.Info PropertyPath => new VmomiSupport.MetaTypes.Vmomi.Datastore.Info(MirroredType, "");
    public VirtualInfrastructure.PropertyPath Name { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name"); } }
    public VirtualInfrastructure.PropertyPath Url { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "url"); } }
    public VirtualInfrastructure.PropertyPath FreeSpace { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "freeSpace"); } }
    public VirtualInfrastructure.PropertyPath MaxFileSize { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "maxFileSize"); } }
    static Type MirroredType = typeof(global::Vmomi.Datastore.Info);
  }
  public class Capability  : DynamicData{
    internal Capability(Type pt, String pp) : base(pt, pp) { }
    public static VmomiSupport.MetaTypes.Vmomi.Datastore.Capability PropertyPath => new VmomiSupport.MetaTypes.Vmomi.Datastore.Capability(MirroredType, "");
    public VirtualInfrastructure.PropertyPath DirectoryHierarchySupported { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "directoryHierarchySupported"); } }
    public VirtualInfrastructure.PropertyPath RawDiskMappingsSupported { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "rawDiskMappingsSupported"); } }
    public VirtualInfrastructure.PropertyPath PerFileThinProvisioningSupported { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "perFileThinProvisioningSupported"); } }
    static Type MirroredType = typeof(global::Vmomi.Datastore.Capability);
  }
  /// <summary>
  /// Both members of HostMount return typed nodes: a HostSystem node under "key" and a
  /// Host.MountInfo node under "mountInfo".
  /// </summary>
  public class HostMount  : DynamicData{
    internal HostMount(Type pt, String pp) : base(pt, pp) { }
    public static VmomiSupport.MetaTypes.Vmomi.Datastore.HostMount PropertyPath => new VmomiSupport.MetaTypes.Vmomi.Datastore.HostMount(MirroredType, "");
    public VmomiSupport.MetaTypes.Vmomi.HostSystem Key { get { return new VmomiSupport.MetaTypes.Vmomi.HostSystem(_Provider, _Path + _Resolver + "key"); } }
    public VmomiSupport.MetaTypes.Vmomi.Host.MountInfo MountInfo { get { return new VmomiSupport.MetaTypes.Vmomi.Host.MountInfo(_Provider, _Path + _Resolver + "mountInfo"); } }
    static Type MirroredType = typeof(global::Vmomi.Datastore.HostMount);
  }
  public class HostMountArray  : PropertyContainer{
    internal HostMountArray(Type pt, String pp) : base(pt, pp) { }
    public VmomiSupport.MetaTypes.Vmomi.Datastore.HostMount this[global::Vmomi.Datastore.HostMount key] {
      get {
        // key.Key is the mount's host, cast to ManagedObject before QK, so the segment is keyed by
        // the host object. A null mount throws NullReferenceException before QK runs, and two
        // mounts with the same host produce the same path.
        return new VmomiSupport.MetaTypes.Vmomi.Datastore.HostMount(_Provider, _Path + QK((ManagedObject)key.Key));
      }
    }
  }
}
}
