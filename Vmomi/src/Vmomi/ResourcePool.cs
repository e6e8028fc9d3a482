/*
 * Typed client wrappers for resource pools, inventory search and service-instance content, built
 * on a dynamic invocation and data layer. ResourcePool and SearchIndex turn each operation into a
 * name string plus an object[] of arguments passed to InvokeMethod, then cast the result. Each
 * operation has a blocking overload and an overload that takes a MethodInvocationReturnHandler and
 * returns a MethodInvocation instead. Data classes derive from DynamicData, are created through
 * NewInstance, and start their fields at fixed defaults (-1, empty string, null or Gray). Each
 * *Array class wraps ArrayObject with a typed indexer and typed Append/Remove, so callers do not
 * cast elements themselves.
 */
using System;
using Vmomi;
using Vmomi.Core;
using VirtualInfrastructure;

namespace Vmomi
{
  /// <summary>
  /// Typed view over ArrayObject. The indexer casts whatever GetElement returns, so an element of
  /// another type raises InvalidCastException when it is read. Append and Remove accept only
  /// PerformanceManager, so the compiler rejects wrong types going in.
  /// </summary>
  public class PerformanceManagerArray : ArrayObject
  {
    /// <summary>
    /// The indexer has only a getter, so this class offers no typed way to overwrite a slot in
    /// place.
    /// </summary>
    public PerformanceManager this[int index]
    {
      get { return (PerformanceManager)GetElement(index); }
    }
    public void Append(PerformanceManager item)
    {
      base.Append(item);
    }
    public void Remove(PerformanceManager item)
    {
      base.Remove(item);
    }
  }
}

namespace Vmomi
{
  /// <summary>
  /// Plain record with three settable fields. The ints start at -1 and the name at an empty string,
  /// so an untouched field differs from a real value such as 0.
  /// </summary>
  public class HistoricalInterval : DynamicData
  {
    /// <summary>
    /// 'new' hides the base NewInstance. It asks New for this exact type and casts, which succeeds
    /// only if New returns a HistoricalInterval.
    /// </summary>
    public static new HistoricalInterval NewInstance()
    {
      return (HistoricalInterval)New(typeof(HistoricalInterval));
    }
    [FilteredAs("samplingPeriod")]
    public int SamplingPeriod
    {
      get { return mSamplingPeriod;  }
      set { mSamplingPeriod = value; }
    }
    [FilteredAs("name")]
    public string Name
    {
      get { return mName;  }
      set { mName = value; }
    }
    [FilteredAs("length")]
    public int Length
    {
      get { return mLength;  }
      set { mLength = value; }
    }
    protected int mSamplingPeriod = -1;
    protected string mName = "";
    protected int mLength = -1;
  }
}

namespace Vmomi
{
  /// <summary>
  /// Same typed-wrapper pattern as PerformanceManagerArray, for HistoricalInterval elements.
  /// </summary>
  public class HistoricalIntervalArray : ArrayObject
  {
    public HistoricalInterval this[int index]
    {
      get { return (HistoricalInterval)GetElement(index); }
    }
    public void Append(HistoricalInterval item)
    {
      base.Append(item);
    }
    public void Remove(HistoricalInterval item)
    {
      base.Remove(item);
    }
  }
}

namespace Vmomi
{
  /// <summary>
  /// All four fields are wrapper or reference types defaulting to null, unlike the -1 and empty
  /// defaults in HistoricalInterval, so null marks a value that was not supplied. The order of
  /// attributes on these properties varies, but attribute order carries no meaning in C#.
  /// </summary>
  public class ResourceAllocationInfo : DynamicData
  {
    public static new ResourceAllocationInfo NewInstance()
    {
      return (ResourceAllocationInfo)New(typeof(ResourceAllocationInfo));
    }
    [Optional]
    [FilteredAs("reservation")]
    public LongOptional Reservation
    {
      get { return mReservation;  }
      set { mReservation = value; }
    }
    [Optional]
    [FilteredAs("expandableReservation")]
    public BoolOptional ExpandableReservation
    {
      get { return mExpandableReservation;  }
      set { mExpandableReservation = value; }
    }
    [Optional]
    [FilteredAs("limit")]
    public LongOptional Limit
    {
      get { return mLimit;  }
      set { mLimit = value; }
    }
    [FilteredAs("shares")]
    [Optional]
    public SharesInfo Shares
    {
      get { return mShares;  }
      set { mShares = value; }
    }
    protected LongOptional mReservation = null;
    protected BoolOptional mExpandableReservation = null;
    protected LongOptional mLimit = null;
    protected SharesInfo mShares = null;
  }
}

namespace Vmomi
{
  /// <summary>
  /// Typed wrapper over ArrayObject for ResourceAllocationInfo elements; wrongly typed elements
  /// fail at the indexer's cast.
  /// </summary>
  public class ResourceAllocationInfoArray : ArrayObject
  {
    public ResourceAllocationInfo this[int index]
    {
      get { return (ResourceAllocationInfo)GetElement(index); }
    }
    public void Append(ResourceAllocationInfo item)
    {
      base.Append(item);
    }
    public void Remove(ResourceAllocationInfo item)
    {
      base.Remove(item);
    }
  }
}

namespace Vmomi
{
  /// <summary>
  /// CpuAllocation and MemoryAllocation lack [Optional], while the other three properties carry it.
  /// All five fields still default to null, so a spec from NewInstance has both allocations unset
  /// until they are assigned.
  /// </summary>
  public class ResourceConfigSpec : DynamicData
  {
    public static new ResourceConfigSpec NewInstance()
    {
      return (ResourceConfigSpec)New(typeof(ResourceConfigSpec));
    }
    [FilteredAs("entity")]
    [Optional]
    public ManagedEntity Entity
    {
      get { return mEntity;  }
      set { mEntity = value; }
    }
    [Optional]
    [FilteredAs("changeVersion")]
    public string ChangeVersion
    {
      get { return mChangeVersion;  }
      set { mChangeVersion = value; }
    }
    /// <summary>
    /// LastModified has only a getter. It stays null unless code with access to the protected field
    /// writes it.
    /// </summary>
    [FilteredAs("lastModified")]
    [Optional]
    public DateTimeOptional LastModified
    {
      get { return mLastModified;  }
    }
    [FilteredAs("cpuAllocation")]
    public ResourceAllocationInfo CpuAllocation
    {
      get { return mCpuAllocation;  }
      set { mCpuAllocation = value; }
    }
    [FilteredAs("memoryAllocation")]
    public ResourceAllocationInfo MemoryAllocation
    {
      get { return mMemoryAllocation;  }
      set { mMemoryAllocation = value; }
    }
    protected ManagedEntity mEntity = null;
    /// <summary>
    /// Starts at null rather than an empty string, matching its [Optional] marking. Name fields
    /// elsewhere in this file default to "".
    /// </summary>
    protected string mChangeVersion = null;
    protected DateTimeOptional mLastModified = null;
    protected ResourceAllocationInfo mCpuAllocation = null;
    protected ResourceAllocationInfo mMemoryAllocation = null;
  }
}

namespace Vmomi
{
  /// <summary>
  /// Same typed-wrapper pattern; this is the type returned by GetChildConfiguration and accepted by
  /// UpdateChildResourceConfiguration.
  /// </summary>
  public class ResourceConfigSpecArray : ArrayObject
  {
    public ResourceConfigSpec this[int index]
    {
      get { return (ResourceConfigSpec)GetElement(index); }
    }
    public void Append(ResourceConfigSpec item)
    {
      base.Append(item);
    }
    public void Remove(ResourceConfigSpec item)
    {
      base.Remove(item);
    }
  }
}

namespace Vmomi
{
  /// <summary>
  /// Every operation builds an object[] of its parameters in declaration order, passes it with the
  /// operation's name to InvokeMethod and, for a blocking call, casts the returned object to the
  /// declared type. A null result passes through the cast, while any other type throws
  /// InvalidCastException. Each blocking method has an [Async] twin that forwards the same name and
  /// arguments plus a handler, and returns the MethodInvocation rather than a value.
  /// </summary>
  public class ResourcePool : ManagedEntity
  {
    /// <summary>
    /// Pairs with the async overload below. Both must use the same "GetSummary" string, because
    /// InvokeMethod receives only that string and the arguments, not the C# method.
    /// </summary>
    [PropertyAccessor("summary")]
    public ResourcePool.Summary GetSummary()
    {
      // Operations without parameters still pass an argument array, just an empty one.
      object[] args = new object[]{};
      object retVal = InvokeMethod("GetSummary", args);
      return (ResourcePool.Summary)retVal;
    }
    [PropertyAccessor("summary")]
    [Async]
    public MethodInvocation GetSummary(MethodInvocationReturnHandler h)
    {
      object[] args = new object[]{};
      return InvokeMethod(h, "GetSummary", args);
    }
    [PropertyAccessor("runtime")]
    public ResourcePool.RuntimeInfo GetRuntime()
    {
      object[] args = new object[]{};
      object retVal = InvokeMethod("GetRuntime", args);
      return (ResourcePool.RuntimeInfo)retVal;
    }
    [PropertyAccessor("runtime")]
    [Async]
    public MethodInvocation GetRuntime(MethodInvocationReturnHandler h)
    {
      object[] args = new object[]{};
      return InvokeMethod(h, "GetRuntime", args);
    }
    /// <summary>
    /// GetOwner, GetResourcePool and GetVm carry RequiresPrivilege("System.View"). GetSummary,
    /// GetRuntime, GetConfig and GetChildConfiguration carry none.
    /// </summary>
    [RequiresPrivilege("System.View")]
    [PropertyAccessor("owner")]
    public ComputeResource GetOwner()
    {
      object[] args = new object[]{};
      object retVal = InvokeMethod("GetOwner", args);
      return (ComputeResource)retVal;
    }
    [PropertyAccessor("owner")]
    [RequiresPrivilege("System.View")]
    [Async]
    public MethodInvocation GetOwner(MethodInvocationReturnHandler h)
    {
      object[] args = new object[]{};
      return InvokeMethod(h, "GetOwner", args);
    }
    /// <summary>
    /// Marked [Optional], and the cast accepts null, so a caller should check the returned array
    /// before indexing it.
    /// </summary>
    [PropertyAccessor("resourcePool")]
    [RequiresPrivilege("System.View")]
    [Optional]
    public ResourcePoolArray GetResourcePool()
    {
      object[] args = new object[]{};
      object retVal = InvokeMethod("GetResourcePool", args);
      return (ResourcePoolArray)retVal;
    }
    [PropertyAccessor("resourcePool")]
    [RequiresPrivilege("System.View")]
    [Optional]
    [Async]
    public MethodInvocation GetResourcePool(MethodInvocationReturnHandler h)
    {
      object[] args = new object[]{};
      return InvokeMethod(h, "GetResourcePool", args);
    }
    [PropertyAccessor("vm")]
    [RequiresPrivilege("System.View")]
    [Optional]
    public VirtualMachineArray GetVm()
    {
      object[] args = new object[]{};
      object retVal = InvokeMethod("GetVm", args);
      return (VirtualMachineArray)retVal;
    }
    [PropertyAccessor("vm")]
    [RequiresPrivilege("System.View")]
    [Optional]
    [Async]
    public MethodInvocation GetVm(MethodInvocationReturnHandler h)
    {
      object[] args = new object[]{};
      return InvokeMethod(h, "GetVm", args);
    }
    /// <summary>
    /// Returns the same ResourceConfigSpec type that UpdateConfig and CreateResourcePool accept, so
    /// a fetched spec can be modified and passed back.
    /// </summary>
    [PropertyAccessor("config")]
    public ResourceConfigSpec GetConfig()
    {
      object[] args = new object[]{};
      object retVal = InvokeMethod("GetConfig", args);
      return (ResourceConfigSpec)retVal;
    }
    [PropertyAccessor("config")]
    [Async]
    public MethodInvocation GetConfig(MethodInvocationReturnHandler h)
    {
      object[] args = new object[]{};
      return InvokeMethod(h, "GetConfig", args);
    }
    /// <summary>
    /// Returns the array type that UpdateChildResourceConfiguration takes, one ResourceConfigSpec
    /// per child.
    /// </summary>
    [PropertyAccessor("childConfiguration")]
    [Optional]
    public ResourceConfigSpecArray GetChildConfiguration()
    {
      object[] args = new object[]{};
      object retVal = InvokeMethod("GetChildConfiguration", args);
      return (ResourceConfigSpecArray)retVal;
    }
    [PropertyAccessor("childConfiguration")]
    [Optional]
    [Async]
    public MethodInvocation GetChildConfiguration(MethodInvocationReturnHandler h)
    {
      object[] args = new object[]{};
      return InvokeMethod(h, "GetChildConfiguration", args);
    }
    /// <summary>
    /// Both parameters are marked [Optional], yet both are placed in args as {name, config} even
    /// when null. The array therefore always has two slots, and config stays at index 1.
    /// </summary>
    [RequiresPrivilege("Resource.EditPool")]
    public void UpdateConfig([Optional] string name, [Optional] ResourceConfigSpec config)
    {
      object[] args = new object[]{name, config};
      InvokeMethod("UpdateConfig", args);
    }
    /// <summary>
    /// The handler comes last, after the operation's own parameters. The args order must stay
    /// identical to the blocking overload.
    /// </summary>
    [RequiresPrivilege("Resource.EditPool")]
    [Async]
    public MethodInvocation UpdateConfig([Optional] string name, [Optional] ResourceConfigSpec config, MethodInvocationReturnHandler h)
    {
      object[] args = new object[]{name, config};
      return InvokeMethod(h, "UpdateConfig", args);
    }
    /// <summary>
    /// Carries no RequiresPrivilege attribute, unlike UpdateConfig and CreateResourcePool. The
    /// whole ManagedEntityArray travels as a single argument and is not expanded per entity.
    /// </summary>
    public void MoveInto(ManagedEntityArray list)
    {
      object[] args = new object[]{list};
      InvokeMethod("MoveInto", args);
    }
    [Async]
    public MethodInvocation MoveInto(ManagedEntityArray list, MethodInvocationReturnHandler h)
    {
      object[] args = new object[]{list};
      return InvokeMethod(h, "MoveInto", args);
    }
    /// <summary>
    /// Like MoveInto, this sends the entire array as one argument and declares no privilege
    /// attribute.
    /// </summary>
    public void UpdateChildResourceConfiguration(ResourceConfigSpecArray spec)
    {
      object[] args = new object[]{spec};
      InvokeMethod("UpdateChildResourceConfiguration", args);
    }
    [Async]
    public MethodInvocation UpdateChildResourceConfiguration(ResourceConfigSpecArray spec, MethodInvocationReturnHandler h)
    {
      object[] args = new object[]{spec};
      return InvokeMethod(h, "UpdateChildResourceConfiguration", args);
    }
    /// <summary>
    /// The name is typed System.String, the same type as string. The result is cast to
    /// ResourcePool, whose constructor is internal, so code outside this assembly gets pool
    /// instances from results like this one.
    /// </summary>
    [RequiresPrivilege("Resource.CreatePool")]
    public ResourcePool CreateResourcePool(String name, ResourceConfigSpec spec)
    {
      object[] args = new object[]{name, spec};
      object retVal = InvokeMethod("CreateResourcePool", args);
      return (ResourcePool)retVal;
    }
    [RequiresPrivilege("Resource.CreatePool")]
    [Async]
    public MethodInvocation CreateResourcePool(String name, ResourceConfigSpec spec, MethodInvocationReturnHandler h)
    {
      object[] args = new object[]{name, spec};
      return InvokeMethod(h, "CreateResourcePool", args);
    }
    /// <summary>
    /// The blocking form takes no arguments and returns nothing, so the async overload's
    /// MethodInvocation is the only handle this class returns for the call.
    /// </summary>
    public void DestroyChildren()
    {
      object[] args = new object[]{};
      InvokeMethod("DestroyChildren", args);
    }
    [Async]
    public MethodInvocation DestroyChildren(MethodInvocationReturnHandler h)
    {
      object[] args = new object[]{};
      return InvokeMethod(h, "DestroyChildren", args);
    }
    /// <summary>
    /// Internal constructor: code outside this assembly cannot write new ResourcePool() and instead
    /// receives instances cast from InvokeMethod results.
    /// </summary>
    internal ResourcePool()
    {
    }
    /// <summary>
    /// Six read-only long counters, each starting at -1. With no setters, values arrive only
    /// through the protected fields, and a reading of -1 matches the untouched default.
    /// </summary>
    public class ResourceUsage : DynamicData
    {
      public static new ResourcePool.ResourceUsage NewInstance()
      {
        return (ResourcePool.ResourceUsage)New(typeof(ResourcePool.ResourceUsage));
      }
      [FilteredAs("reservationUsed")]
      public long ReservationUsed
      {
        get { return mReservationUsed;  }
      }
      [FilteredAs("reservationUsedForVm")]
      public long ReservationUsedForVm
      {
        get { return mReservationUsedForVm;  }
      }
      [FilteredAs("unreservedForPool")]
      public long UnreservedForPool
      {
        get { return mUnreservedForPool;  }
      }
      [FilteredAs("unreservedForVm")]
      public long UnreservedForVm
      {
        get { return mUnreservedForVm;  }
      }
      [FilteredAs("overallUsage")]
      public long OverallUsage
      {
        get { return mOverallUsage;  }
      }
      [FilteredAs("maxUsage")]
      public long MaxUsage
      {
        get { return mMaxUsage;  }
      }
      protected long mReservationUsed = -1;
      protected long mReservationUsedForVm = -1;
      protected long mUnreservedForPool = -1;
      protected long mUnreservedForVm = -1;
      protected long mOverallUsage = -1;
      protected long mMaxUsage = -1;
    }
    /// <summary>
    /// Typed wrapper for ResourceUsage elements, following the same cast-on-read pattern.
    /// </summary>
    public class ResourceUsageArray : ArrayObject
    {
      public ResourcePool.ResourceUsage this[int index]
      {
        get { return (ResourcePool.ResourceUsage)GetElement(index); }
      }
      public void Append(ResourcePool.ResourceUsage item)
      {
        base.Append(item);
      }
      public void Remove(ResourcePool.ResourceUsage item)
      {
        base.Remove(item);
      }
    }
    /// <summary>
    /// Memory and Cpu are separate ResourceUsage references, both null by default. For example,
    /// reading Cpu.MaxUsage on a fresh instance from NewInstance throws NullReferenceException.
    /// </summary>
    public class RuntimeInfo : DynamicData
    {
      public static new ResourcePool.RuntimeInfo NewInstance()
      {
        return (ResourcePool.RuntimeInfo)New(typeof(ResourcePool.RuntimeInfo));
      }
      [FilteredAs("memory")]
      public ResourcePool.ResourceUsage Memory
      {
        get { return mMemory;  }
      }
      [FilteredAs("cpu")]
      public ResourcePool.ResourceUsage Cpu
      {
        get { return mCpu;  }
      }
      [FilteredAs("overallStatus")]
      public ManagedEntity.Status OverallStatus
      {
        get { return mOverallStatus;  }
      }
      protected ResourcePool.ResourceUsage mMemory = null;
      protected ResourcePool.ResourceUsage mCpu = null;
      /// <summary>
      /// Initialised explicitly to Gray rather than left at the enum's default value.
      /// </summary>
      protected ManagedEntity.Status mOverallStatus = ManagedEntity.Status.Gray;
    }
    /// <summary>
    /// Typed wrapper for RuntimeInfo elements.
    /// </summary>
    public class RuntimeInfoArray : ArrayObject
    {
      public ResourcePool.RuntimeInfo this[int index]
      {
        get { return (ResourcePool.RuntimeInfo)GetElement(index); }
      }
      public void Append(ResourcePool.RuntimeInfo item)
      {
        base.Append(item);
      }
      public void Remove(ResourcePool.RuntimeInfo item)
      {
        base.Remove(item);
      }
    }
    /// <summary>
    /// Holds a name plus values of the same types that GetConfig and GetRuntime return, so one
    /// GetSummary call yields a config and runtime in a single object. All three properties are
    /// read-only.
    /// </summary>
    public class Summary : DynamicData
    {
      public static new ResourcePool.Summary NewInstance()
      {
        return (ResourcePool.Summary)New(typeof(ResourcePool.Summary));
      }
      [FilteredAs("name")]
      public string Name
      {
        get { return mName;  }
      }
      [FilteredAs("config")]
      public ResourceConfigSpec Config
      {
        get { return mConfig;  }
      }
      [FilteredAs("runtime")]
      public ResourcePool.RuntimeInfo Runtime
      {
        get { return mRuntime;  }
      }
      protected string mName = "";
      protected ResourceConfigSpec mConfig = null;
      protected ResourcePool.RuntimeInfo mRuntime = null;
    }
    /// <summary>
    /// Typed wrapper for Summary elements.
    /// </summary>
    public class SummaryArray : ArrayObject
    {
      public ResourcePool.Summary this[int index]
      {
        get { return (ResourcePool.Summary)GetElement(index); }
      }
      public void Append(ResourcePool.Summary item)
      {
        base.Append(item);
      }
      public void Remove(ResourcePool.Summary item)
      {
        base.Remove(item);
      }
    }
  }
}

namespace Vmomi
{
  /// <summary>
  /// Return type of GetResourcePool, using the same typed-wrapper pattern over ArrayObject.
  /// </summary>
  public class ResourcePoolArray : ArrayObject
  {
    public ResourcePool this[int index]
    {
      get { return (ResourcePool)GetElement(index); }
    }
    public void Append(ResourcePool item)
    {
      base.Append(item);
    }
    public void Remove(ResourcePool item)
    {
      base.Remove(item);
    }
  }
}

namespace Vmomi
{
  /// <summary>
  /// Six lookup operations, each with a blocking and an async overload, and every one of the twelve
  /// methods requires "System.View". FindByDatastorePath is the only one cast to VirtualMachine;
  /// the rest return ManagedEntity, so callers downcast the result themselves.
  /// </summary>
  public class SearchIndex : ManagedObject
  {
    /// <summary>
    /// datacenter is [Optional] and comes first, so a null still occupies slot 0 and uuid stays at
    /// slot 1. vmSearch is boxed into the object array as a bool.
    /// </summary>
    [RequiresPrivilege("System.View")]
    public ManagedEntity FindByUuid([Optional] Datacenter datacenter, string uuid, bool vmSearch)
    {
      object[] args = new object[]{datacenter, uuid, vmSearch};
      object retVal = InvokeMethod("FindByUuid", args);
      return (ManagedEntity)retVal;
    }
    [RequiresPrivilege("System.View")]
    [Async]
    public MethodInvocation FindByUuid([Optional] Datacenter datacenter, string uuid, bool vmSearch, MethodInvocationReturnHandler h)
    {
      object[] args = new object[]{datacenter, uuid, vmSearch};
      return InvokeMethod(h, "FindByUuid", args);
    }
    /// <summary>
    /// Unlike the other Find methods, datacenter carries no [Optional] marking here, and there is
    /// no vmSearch flag.
    /// </summary>
    [RequiresPrivilege("System.View")]
    public VirtualMachine FindByDatastorePath(Datacenter datacenter, string path)
    {
      object[] args = new object[]{datacenter, path};
      object retVal = InvokeMethod("FindByDatastorePath", args);
      return (VirtualMachine)retVal;
    }
    [RequiresPrivilege("System.View")]
    [Async]
    public MethodInvocation FindByDatastorePath(Datacenter datacenter, string path, MethodInvocationReturnHandler h)
    {
      object[] args = new object[]{datacenter, path};
      return InvokeMethod(h, "FindByDatastorePath", args);
    }
    /// <summary>
    /// Same argument shape as FindByUuid: an optional datacenter, a lookup string and a bool flag,
    /// in that order.
    /// </summary>
    [RequiresPrivilege("System.View")]
    public ManagedEntity FindByDnsName([Optional] Datacenter datacenter, string dnsName, bool vmSearch)
    {
      object[] args = new object[]{datacenter, dnsName, vmSearch};
      object retVal = InvokeMethod("FindByDnsName", args);
      return (ManagedEntity)retVal;
    }
    [RequiresPrivilege("System.View")]
    [Async]
    public MethodInvocation FindByDnsName([Optional] Datacenter datacenter, string dnsName, bool vmSearch, MethodInvocationReturnHandler h)
    {
      object[] args = new object[]{datacenter, dnsName, vmSearch};
      return InvokeMethod(h, "FindByDnsName", args);
    }
    /// <summary>
    /// Same three-slot argument layout as FindByDnsName, with the IP string in slot 1.
    /// </summary>
    [RequiresPrivilege("System.View")]
    public ManagedEntity FindByIp([Optional] Datacenter datacenter, string ip, bool vmSearch)
    {
      object[] args = new object[]{datacenter, ip, vmSearch};
      object retVal = InvokeMethod("FindByIp", args);
      return (ManagedEntity)retVal;
    }
    [RequiresPrivilege("System.View")]
    [Async]
    public MethodInvocation FindByIp([Optional] Datacenter datacenter, string ip, bool vmSearch, MethodInvocationReturnHandler h)
    {
      object[] args = new object[]{datacenter, ip, vmSearch};
      return InvokeMethod(h, "FindByIp", args);
    }
    /// <summary>
    /// Takes only a path string, with no datacenter or flag argument.
    /// </summary>
    [RequiresPrivilege("System.View")]
    public ManagedEntity FindByInventoryPath(string inventoryPath)
    {
      object[] args = new object[]{inventoryPath};
      object retVal = InvokeMethod("FindByInventoryPath", args);
      return (ManagedEntity)retVal;
    }
    [RequiresPrivilege("System.View")]
    [Async]
    public MethodInvocation FindByInventoryPath(string inventoryPath, MethodInvocationReturnHandler h)
    {
      object[] args = new object[]{inventoryPath};
      return InvokeMethod(h, "FindByInventoryPath", args);
    }
    /// <summary>
    /// Both entity and name are required and sent in that order; the result is cast to
    /// ManagedEntity.
    /// </summary>
    [RequiresPrivilege("System.View")]
    public ManagedEntity FindChild(ManagedEntity entity, string name)
    {
      object[] args = new object[]{entity, name};
      object retVal = InvokeMethod("FindChild", args);
      return (ManagedEntity)retVal;
    }
    [RequiresPrivilege("System.View")]
    [Async]
    public MethodInvocation FindChild(ManagedEntity entity, string name, MethodInvocationReturnHandler h)
    {
      object[] args = new object[]{entity, name};
      return InvokeMethod(h, "FindChild", args);
    }
    /// <summary>
    /// Internal constructor, as on ResourcePool; outside code obtains a SearchIndex from elsewhere,
    /// for example ServiceInstanceContent.SearchIndex.
    /// </summary>
    internal SearchIndex()
    {
    }
  }
}

namespace Vmomi
{
  /// <summary>
  /// Typed wrapper for SearchIndex elements.
  /// </summary>
  public class SearchIndexArray : ArrayObject
  {
    public SearchIndex this[int index]
    {
      get { return (SearchIndex)GetElement(index); }
    }
    public void Append(SearchIndex item)
    {
      base.Append(item);
    }
    public void Remove(SearchIndex item)
    {
      base.Remove(item);
    }
  }
}

namespace Vmomi
{
  /// <summary>
  /// Read-only set of entry-point references: eighteen getters with no setters, and every field
  /// defaults to null. RootFolder, PropertyCollector and About lack [Optional], and the other
  /// fifteen carry it. Because all eighteen start at null regardless of that marking, readers
  /// should null-check any of them.
  /// </summary>
  public class ServiceInstanceContent : DynamicData
  {
    public static new ServiceInstanceContent NewInstance()
    {
      return (ServiceInstanceContent)New(typeof(ServiceInstanceContent));
    }
    [FilteredAs("rootFolder")]
    public Folder RootFolder
    {
      get { return mRootFolder;  }
    }
    [FilteredAs("propertyCollector")]
    public Vmomi.Core.PropertyCollector PropertyCollector
    {
      get { return mPropertyCollector;  }
    }
    [FilteredAs("about")]
    public AboutInfo About
    {
      get { return mAbout;  }
    }
    [FilteredAs("setting")]
    [Optional]
    public Vmomi.Option.OptionManager Setting
    {
      get { return mSetting;  }
    }
    [Optional]
    [FilteredAs("userDirectory")]
    public UserDirectory UserDirectory
    {
      get { return mUserDirectory;  }
    }
    [FilteredAs("sessionManager")]
    [Optional]
    public SessionManager SessionManager
    {
      get { return mSessionManager;  }
    }
    [FilteredAs("authorizationManager")]
    [Optional]
    public AuthorizationManager AuthorizationManager
    {
      get { return mAuthorizationManager;  }
    }
    [FilteredAs("perfManager")]
    [Optional]
    public PerformanceManager PerfManager
    {
      // Typed as PerformanceManager, the element type of PerformanceManagerArray at the top of
      // this file.
      get { return mPerfManager;  }
    }
    [Optional]
    [FilteredAs("scheduledTaskManager")]
    public Vmomi.Scheduler.ScheduledTaskManager ScheduledTaskManager
    {
      get { return mScheduledTaskManager;  }
    }
    [FilteredAs("alarmManager")]
    [Optional]
    public Vmomi.Alarm.AlarmManager AlarmManager
    {
      get { return mAlarmManager;  }
    }
    [FilteredAs("eventManager")]
    [Optional]
    public Vmomi.Event.EventManager EventManager
    {
      get { return mEventManager;  }
    }
    [Optional]
    [FilteredAs("taskManager")]
    public TaskManager TaskManager
    {
      get { return mTaskManager;  }
    }
    [FilteredAs("customizationSpecManager")]
    [Optional]
    public CustomizationSpecManager CustomizationSpecManager
    {
      get { return mCustomizationSpecManager;  }
    }
    [FilteredAs("customFieldsManager")]
    [Optional]
    public CustomFieldsManager CustomFieldsManager
    {
      get { return mCustomFieldsManager;  }
    }
    /// <summary>
    /// The property name differs from its type, Vmomi.Host.LocalAccountManager; the FilteredAs name
    /// follows the property, not the type.
    /// </summary>
    [Optional]
    [FilteredAs("accountManager")]
    public Vmomi.Host.LocalAccountManager AccountManager
    {
      get { return mAccountManager;  }
    }
    [Optional]
    [FilteredAs("diagnosticManager")]
    public DiagnosticManager DiagnosticManager
    {
      get { return mDiagnosticManager;  }
    }
    [Optional]
    [FilteredAs("licenseManager")]
    public LicenseManager LicenseManager
    {
      get { return mLicenseManager;  }
    }
    /// <summary>
    /// One source of a SearchIndex for outside code, since that class's constructor is internal.
    /// </summary>
    [FilteredAs("searchIndex")]
    [Optional]
    public SearchIndex SearchIndex
    {
      get { return mSearchIndex;  }
    }
    protected Folder mRootFolder = null;
    protected Vmomi.Core.PropertyCollector mPropertyCollector = null;
    protected AboutInfo mAbout = null;
    protected Vmomi.Option.OptionManager mSetting = null;
    protected UserDirectory mUserDirectory = null;
    protected SessionManager mSessionManager = null;
    protected AuthorizationManager mAuthorizationManager = null;
    protected PerformanceManager mPerfManager = null;
    protected Vmomi.Scheduler.ScheduledTaskManager mScheduledTaskManager = null;
    protected Vmomi.Alarm.AlarmManager mAlarmManager = null;
    protected Vmomi.Event.EventManager mEventManager = null;
    protected TaskManager mTaskManager = null;
    protected CustomizationSpecManager mCustomizationSpecManager = null;
    protected CustomFieldsManager mCustomFieldsManager = null;
    protected Vmomi.Host.LocalAccountManager mAccountManager = null;
    protected DiagnosticManager mDiagnosticManager = null;
    protected LicenseManager mLicenseManager = null;
    protected SearchIndex mSearchIndex = null;
  }
}

namespace Vmomi
{
  /// <summary>
  /// Typed wrapper for ServiceInstanceContent elements, following the same cast-on-read pattern as
  /// the other arrays.
  /// </summary>
  public class ServiceInstanceContentArray : ArrayObject
  {
    public ServiceInstanceContent this[int index]
    {
      get { return (ServiceInstanceContent)GetElement(index); }
    }
    public void Append(ServiceInstanceContent item)
    {
      base.Append(item);
    }
    public void Remove(ServiceInstanceContent item)
    {
      base.Remove(item);
    }
  }
}
