/*
 * Proxy for a datastore managed object, plus the data types it returns. Datastore's methods follow
 * one pattern: pack arguments into an object array and call InvokeMethod, inherited from
 * ManagedObject, with the method name. The blocking overload casts the result, or discards it for
 * void methods. The [Async] overload passes a MethodInvocationReturnHandler first and returns the
 * MethodInvocation. Property readers for info, summary, host, vm, browser and capability take no
 * arguments. Rename, Refresh and Destroy act on the datastore and discard the result. The nested
 * Summary, Info, Capability and HostMount are DynamicData records, mostly read-only from outside,
 * and each has a typed ArrayObject wrapper.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure;
namespace Vmomi
{
  /// <summary>
  /// The property readers carry no RequiresPrivilege tag, unlike Rename, Refresh and Destroy, each
  /// of which is tagged with its own privilege string.
  /// </summary>
  public class Datastore : ManagedObject
  {
    /// <summary>
    /// Returns the nested Datastore.Info type cast from the invocation result; null stays null, and
    /// a result of another type throws InvalidCastException.
    /// </summary>
    [PropertyAccessor("info")]
    public Datastore.Info GetInfo()
    {
      object[] methodParam1 = {                               };
      object obj = (object)InvokeMethod("GetInfo", methodParam1);
      return (Datastore.Info)(obj);
    }
    /// <summary>
    /// The [Async] twin passes h first and returns the MethodInvocation instead of the cast value;
    /// every async overload in this class follows this shape.
    /// </summary>
    [Async]
    [PropertyAccessor("info")]
    public MethodInvocation GetInfo(MethodInvocationReturnHandler h)
    {
      object[] methodParam1 = {                               };
      return InvokeMethod(h, "GetInfo", methodParam1);
    }
    /// <summary>
    /// Returns the nested Datastore.Summary, whose properties are all read-only from outside this
    /// class.
    /// </summary>
    [PropertyAccessor("summary")]
    public Datastore.Summary GetSummary()
    {
      object[] methodParam1 = {                               };
      object obj = (object)InvokeMethod("GetSummary", methodParam1);
      return (Datastore.Summary)(obj);
    }
    [Async]
    [PropertyAccessor("summary")]
    public MethodInvocation GetSummary(MethodInvocationReturnHandler h)
    {
      object[] methodParam1 = {                               };
      return InvokeMethod(h, "GetSummary", methodParam1);
    }
    /// <summary>
    /// The Optional "host" property comes back as a HostMountArray, whose HostMount entries each
    /// pair a HostSystem key with a MountInfo.
    /// </summary>
    [PropertyAccessor("host")]
    [Optional]
    public Datastore.HostMountArray GetHost()
    {
      object[] methodParam1 = {                               };
      object obj = (object)InvokeMethod("GetHost", methodParam1);
      return (Datastore.HostMountArray)(obj);
    }
    [Optional]
    [Async]
    [PropertyAccessor("host")]
    public MethodInvocation GetHost(MethodInvocationReturnHandler h)
    {
      object[] methodParam1 = {                               };
      return InvokeMethod(h, "GetHost", methodParam1);
    }
    /// <summary>
    /// Returns the Optional "vm" property as a VirtualMachineArray, cast from the invocation
    /// result.
    /// </summary>
    [PropertyAccessor("vm")]
    [Optional]
    public VirtualMachineArray GetVm()
    {
      object[] methodParam1 = {                               };
      object obj = (object)InvokeMethod("GetVm", methodParam1);
      return (VirtualMachineArray)(obj);
    }
    [PropertyAccessor("vm")]
    [Optional]
    [Async]
    public MethodInvocation GetVm(MethodInvocationReturnHandler h)
    {
      object[] methodParam1 = {                               };
      return InvokeMethod(h, "GetVm", methodParam1);
    }
    /// <summary>
    /// The return type is written as Vmomi.Host.DatastoreBrowser in full because this file does not
    /// import the Vmomi.Host namespace.
    /// </summary>
    [PropertyAccessor("browser")]
    public Vmomi.Host.DatastoreBrowser GetBrowser()
    {
      object[] methodParam1 = {                               };
      object obj = (object)InvokeMethod("GetBrowser", methodParam1);
      return (Vmomi.Host.DatastoreBrowser)(obj);
    }
    [PropertyAccessor("browser")]
    [Async]
    public MethodInvocation GetBrowser(MethodInvocationReturnHandler h)
    {
      object[] methodParam1 = {                               };
      return InvokeMethod(h, "GetBrowser", methodParam1);
    }
    /// <summary>
    /// Returns the nested Capability record of three read-only flags.
    /// </summary>
    [PropertyAccessor("capability")]
    public Datastore.Capability GetCapability()
    {
      object[] methodParam1 = {                               };
      object obj = (object)InvokeMethod("GetCapability", methodParam1);
      return (Datastore.Capability)(obj);
    }
    [PropertyAccessor("capability")]
    [Async]
    public MethodInvocation GetCapability(MethodInvocationReturnHandler h)
    {
      object[] methodParam1 = {                               };
      return InvokeMethod(h, "GetCapability", methodParam1);
    }
    /// <summary>
    /// newName is the only argument passed, and no result is read.
    /// </summary>
    [RequiresPrivilege("Datastore.Rename")]
    public void Rename(string newName)
    {
      object[] methodParam1 = { newName                       };
      InvokeMethod("Rename", methodParam1);
    }
    [RequiresPrivilege("Datastore.Rename")]
    [Async]
    public MethodInvocation Rename(string newName,
      MethodInvocationReturnHandler h)
    {
      object[] methodParam1 = { newName                       };
      return InvokeMethod(h, "Rename", methodParam1);
    }
    /// <summary>
    /// Tagged System.Read. It takes no arguments and discards the result of InvokeMethod.
    /// </summary>
    [RequiresPrivilege("System.Read")]
    public void Refresh()
    {
      object[] methodParam1 = {                               };
      InvokeMethod("Refresh", methodParam1);
    }
    [Async]
    [RequiresPrivilege("System.Read")]
    public MethodInvocation Refresh(MethodInvocationReturnHandler h)
    {
      object[] methodParam1 = {                               };
      return InvokeMethod(h, "Refresh", methodParam1);
    }
    /// <summary>
    /// Tagged Datastore.Delete. It takes no arguments, and the result of InvokeMethod is discarded.
    /// </summary>
    [RequiresPrivilege("Datastore.Delete")]
    public void Destroy()
    {
      object[] methodParam1 = {                               };
      InvokeMethod("Destroy", methodParam1);
    }
    [RequiresPrivilege("Datastore.Delete")]
    [Async]
    public MethodInvocation Destroy(MethodInvocationReturnHandler h)
    {
      object[] methodParam1 = {                               };
      return InvokeMethod(h, "Destroy", methodParam1);
    }
    /// <summary>
    /// Internal, so only code in this assembly can create the proxy with new.
    /// </summary>
    internal Datastore()
    {
    }
    /// <summary>
    /// Every property has only a getter, so outside code cannot fill in a Summary through these
    /// properties; only this class or a subclass can write the protected fields.
    /// </summary>
    public class Summary : DynamicData
    {
      public static Datastore.Summary NewInstance()
      {
        return (Datastore.Summary) New(typeof(Datastore.Summary));
      }
      [FilteredAs("datastore")]
      [Optional]
      public Datastore Datastore
      {
        get { return mDatastore; }
      }
      protected Datastore mDatastore = null;
      [FilteredAs("name")]
      public string Name
      {
        get { return mName; }
      }
      protected string mName = "";
      [FilteredAs("url")]
      public string Url
      {
        get { return mUrl; }
      }
      protected string mUrl = "";
      [FilteredAs("capacity")]
      public long Capacity
      {
        get { return mCapacity; }
      }
      /// <summary>
      /// Capacity and FreeSpace start at -1 rather than 0, so the initial value can be told apart
      /// from a reported 0.
      /// </summary>
      protected long mCapacity = -1L;
      [FilteredAs("freeSpace")]
      public long FreeSpace
      {
        get { return mFreeSpace; }
      }
      protected long mFreeSpace = -1L;
      [FilteredAs("accessible")]
      public bool Accessible
      {
        get { return mAccessible; }
      }
      /// <summary>
      /// Starts false, so an unfilled Summary reads as not accessible.
      /// </summary>
      protected bool mAccessible = false;
      [FilteredAs("multipleHostAccess")]
      [Optional]
      public BoolOptional MultipleHostAccess
      {
        get { return mMultipleHostAccess; }
      }
      /// <summary>
      /// BoolOptional rather than bool, starting null, so this Optional field can hold null as well
      /// as a value.
      /// </summary>
      protected BoolOptional mMultipleHostAccess = null;
      [FilteredAs("type")]
      public string Type
      {
        get { return mType; }
      }
      protected string mType = "";
    }
    /// <summary>
    /// The indexer casts the result of GetElement, so a non-Summary element throws
    /// InvalidCastException on read; Append and Remove narrow the parameter type before delegating
    /// to the base methods.
    /// </summary>
    public class SummaryArray : ArrayObject
    {
      public Datastore.Summary this[int index]
      {
        get { return (Datastore.Summary) GetElement(index); }
      }
      public void Append(Datastore.Summary item)
      {
        base.Append(item);
      }
      public void Remove(Datastore.Summary item)
      {
        base.Remove(item);
      }
    }
    /// <summary>
    /// Name and Url have setters, but FreeSpace and MaxFileSize are getter-only and start at -1, so
    /// client code can set the names but not the space figures.
    /// </summary>
    public class Info : DynamicData
    {
      public static Datastore.Info NewInstance()
      {
        return (Datastore.Info) New(typeof(Datastore.Info));
      }
      [FilteredAs("name")]
      public string Name
      {
        get { return mName; }
        set { mName = value; }
      }
      protected string mName = "";
      [FilteredAs("url")]
      public string Url
      {
        get { return mUrl; }
        set { mUrl = value; }
      }
      protected string mUrl = "";
      [FilteredAs("freeSpace")]
      public long FreeSpace
      {
        get { return mFreeSpace; }
      }
      protected long mFreeSpace = -1L;
      [FilteredAs("maxFileSize")]
      public long MaxFileSize
      {
        get { return mMaxFileSize; }
      }
      protected long mMaxFileSize = -1L;
    }
    /// <summary>
    /// Typed wrapper with the same cast-on-read behaviour as SummaryArray.
    /// </summary>
    public class InfoArray : ArrayObject
    {
      public Datastore.Info this[int index]
      {
        get { return (Datastore.Info) GetElement(index); }
      }
      public void Append(Datastore.Info item)
      {
        base.Append(item);
      }
      public void Remove(Datastore.Info item)
      {
        base.Remove(item);
      }
    }
    /// <summary>
    /// Three getter-only flags, all starting false, so a fresh instance reports every capability as
    /// false until the protected fields are written.
    /// </summary>
    public class Capability : DynamicData
    {
      public static Datastore.Capability NewInstance()
      {
        return (Datastore.Capability) New(typeof(Datastore.Capability));
      }
      [FilteredAs("directoryHierarchySupported")]
      public bool DirectoryHierarchySupported
      {
        get { return mDirectoryHierarchySupported; }
      }
      protected bool mDirectoryHierarchySupported = false;
      [FilteredAs("rawDiskMappingsSupported")]
      public bool RawDiskMappingsSupported
      {
        get { return mRawDiskMappingsSupported; }
      }
      protected bool mRawDiskMappingsSupported = false;
      [FilteredAs("perFileThinProvisioningSupported")]
      public bool PerFileThinProvisioningSupported
      {
        get { return mPerFileThinProvisioningSupported; }
      }
      protected bool mPerFileThinProvisioningSupported = false;
    }
    /// <summary>
    /// Typed wrapper for Capability values; reading an element of another type throws
    /// InvalidCastException.
    /// </summary>
    public class CapabilityArray : ArrayObject
    {
      public Datastore.Capability this[int index]
      {
        get { return (Datastore.Capability) GetElement(index); }
      }
      public void Append(Datastore.Capability item)
      {
        base.Append(item);
      }
      public void Remove(Datastore.Capability item)
      {
        base.Remove(item);
      }
    }
    /// <summary>
    /// Key is settable and holds a HostSystem reference, while MountInfo has no setter and starts
    /// null.
    /// </summary>
    public class HostMount : DynamicData
    {
      public static Datastore.HostMount NewInstance()
      {
        return (Datastore.HostMount) New(typeof(Datastore.HostMount));
      }
      [FilteredAs("key")]
      public HostSystem Key
      {
        get { return mKey; }
        set { mKey = value; }
      }
      protected HostSystem mKey = null;
      [FilteredAs("mountInfo")]
      public Vmomi.Host.MountInfo MountInfo
      {
        get { return mMountInfo; }
      }
      protected Vmomi.Host.MountInfo mMountInfo = null;
    }
    /// <summary>
    /// This is the type GetHost casts its result to; the indexer casts each element to HostMount.
    /// </summary>
    public class HostMountArray : ArrayObject
    {
      public Datastore.HostMount this[int index]
      {
        get { return (Datastore.HostMount) GetElement(index); }
      }
      public void Append(Datastore.HostMount item)
      {
        base.Append(item);
      }
      public void Remove(Datastore.HostMount item)
      {
        base.Remove(item);
      }
    }
  }
  /// <summary>
  /// Top-level typed wrapper, so lists of Datastore proxies read back as Datastore and only accept
  /// Datastore through Append and Remove.
  /// </summary>
  public class DatastoreArray : ArrayObject
  {
    public Datastore this[int index]
    {
      get { return (Datastore) GetElement(index); }
    }
    public void Append(Datastore item)
    {
      base.Append(item);
    }
    public void Remove(Datastore item)
    {
      base.Remove(item);
    }
  }
}
