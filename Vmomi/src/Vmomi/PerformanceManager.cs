/*
 * Client-side proxy for a remote performance service, plus the data types its calls send and
 * receive. Every public method copies its arguments, in declaration order, into an object array
 * and passes it with the method's own name to the inherited InvokeMethod. Synchronous overloads
 * cast the returned object to the declared type. Overloads taking a MethodInvocationReturnHandler
 * return InvokeMethod's MethodInvocation instead. The nested DynamicData classes are records
 * created through DataObject.New; request-side types (MetricId, QuerySpec) have setters, while
 * most result-side properties are read-only.
 */
using System;
using VirtualInfrastructure;
using Vmomi;

namespace Vmomi {

/// <summary>
/// All nested types below (ProviderSummary, CounterInfo, QuerySpec, the metric classes and their
/// array and optional wrappers) are declared inside this class, so outside code names them as
/// PerformanceManager.X.
/// </summary>
public class PerformanceManager : ManagedObject {


   /// <summary>
   /// Takes no arguments, so an empty array is sent. A returned null casts to null, and an object
   /// of another type throws InvalidCastException at the cast.
   /// </summary>
   [RequiresPrivilege("System.View")]
   [PropertyAccessor("description")]
   public PerformanceDescription GetDescription()
    {
      System.Object[] args;
      args = new System.Object[] {};
      System.Object ret = InvokeMethod("GetDescription", args);
         return (PerformanceDescription) ret;
   }

   /// <summary>
   /// Same remote call as the synchronous overload, but it hands back InvokeMethod's
   /// MethodInvocation, and the result goes to h rather than being cast here.
   /// </summary>
   [Async] [PropertyAccessor("description")]
   [RequiresPrivilege("System.View")]
	public MethodInvocation GetDescription( MethodInvocationReturnHandler h)
   {
      System.Object[] args;
      args = new System.Object[] {};
      return InvokeMethod(h, "GetDescription", args);
   }

   /// <summary>
   /// Same shape as GetDescription, except the result is cast to HistoricalIntervalArray.
   /// </summary>
   [RequiresPrivilege("System.View")]
   [PropertyAccessor("historicalInterval")]
   [Optional] /** List of supported intervals. **/ 
   public HistoricalIntervalArray GetHistoricalInterval()
   {
      System.Object[] args;
      args = new System.Object[] {};
      System.Object ret = InvokeMethod("GetHistoricalInterval", args);
         return (HistoricalIntervalArray) ret;
   }

   [Async] [Optional] [PropertyAccessor("historicalInterval")]
   [RequiresPrivilege("System.View")]
	public MethodInvocation GetHistoricalInterval( MethodInvocationReturnHandler h)
   {
      System.Object[] args;
      args = new System.Object[] {};
      return InvokeMethod(h, "GetHistoricalInterval", args);
   }



   /// <summary>
   /// Returns the counter list as a CounterInfoArray. Each CounterInfo's Key is the id that
   /// QueryCounter takes and that MetricId.CounterId holds.
   /// </summary>
   [RequiresPrivilege("System.View")]
   [PropertyAccessor("perfCounter")]
   [Optional] /** List of available performance counters. **/ 
   public CounterInfoArray GetPerfCounter()
   {
      System.Object[] args;
      args = new System.Object[] {};
      System.Object ret = InvokeMethod("GetPerfCounter", args);
         return (CounterInfoArray) ret;
   }

   [Async] [Optional] [PropertyAccessor("perfCounter")]
   [RequiresPrivilege("System.View")]
	public MethodInvocation GetPerfCounter( MethodInvocationReturnHandler h)
   {
      System.Object[] args;
      args = new System.Object[] {};
      return InvokeMethod(h, "GetPerfCounter", args);
   }


		/// <summary>
		/// The RequiresPrivilege attribute here sits on the entity parameter rather than on the
		/// method, unlike the System.View getters above.
		/// </summary>
		public ProviderSummary QueryProviderSummary(
			 [RequiresPrivilege("System.Read")]ManagedEntity entity
			)
   {
      System.Object[] args;
      args = new System.Object[] {entity};
      System.Object ret = InvokeMethod("QueryProviderSummary", args);
         return (ProviderSummary) ret;
   }

   [Async]
	public MethodInvocation QueryProviderSummary( 
			 [RequiresPrivilege("System.Read")]ManagedEntity entity, MethodInvocationReturnHandler h)
   {
      System.Object[] args;
      args = new System.Object[] {entity};
      return InvokeMethod(h, "QueryProviderSummary", args);
   }


		/// <summary>
		/// The four parameters go into the array in this order whether or not the optional ones are
		/// null. A caller who omits a time or interval passes null, and that null is sent as an
		/// array element.
		/// </summary>
		public MetricIdArray QueryAvailableMetric(
			 [RequiresPrivilege("System.Read")]ManagedEntity entity, 
			 [Optional]DateTimeOptional beginTime, 
			 [Optional]DateTimeOptional endTime, 
			 [Optional]IntOptional intervalId
			)
   {
      System.Object[] args;
      // Position matters: entity first, then beginTime, endTime and intervalId, the order of the
      // declared parameters.
      args = new System.Object[] {entity, beginTime, endTime, intervalId};
      System.Object ret = InvokeMethod("QueryAvailableMetric", args);
         return (MetricIdArray) ret;
   }

   [Async]
	public MethodInvocation QueryAvailableMetric( 
			 [RequiresPrivilege("System.Read")]ManagedEntity entity, 
			 [Optional]DateTimeOptional beginTime, 
			 [Optional]DateTimeOptional endTime, 
			 [Optional]IntOptional intervalId, MethodInvocationReturnHandler h)
   {
      System.Object[] args;
      args = new System.Object[] {entity, beginTime, endTime, intervalId};
      return InvokeMethod(h, "QueryAvailableMetric", args);
   }


   /// <summary>
   /// counterId is sent as one array argument, so a call for several ids is a single invocation
   /// returning a CounterInfoArray.
   /// </summary>
   [RequiresPrivilege("System.View")]
		public CounterInfoArray QueryCounter(
			 IntArray counterId
			)
   {
      System.Object[] args;
      args = new System.Object[] {counterId};
      System.Object ret = InvokeMethod("QueryCounter", args);
         return (CounterInfoArray) ret;
   }

   [RequiresPrivilege("System.View")]
   [Async]
	public MethodInvocation QueryCounter( 
			 IntArray counterId, MethodInvocationReturnHandler h)
   {
      System.Object[] args;
      args = new System.Object[] {counterId};
      return InvokeMethod(h, "QueryCounter", args);
   }


		/// <summary>
		/// Takes many QuerySpec entries in one call. The returned EntityMetricBaseArray can hold
		/// subclasses of EntityMetricBase, such as EntityMetric or EntityMetricCSV, which callers
		/// must downcast to reach the series.
		/// </summary>
		[RequiresPrivilege("System.View")]
		public EntityMetricBaseArray QueryStats(
			 QuerySpecArray querySpec
			)
   {
      System.Object[] args;
      args = new System.Object[] {querySpec};
      System.Object ret = InvokeMethod("QueryStats", args);
         // The cast checks only the outer array type. Each element is cast when it is read through
         // the array's indexer.
         return (EntityMetricBaseArray) ret;
   }

   [Async] [RequiresPrivilege("System.View")]
   
	public MethodInvocation QueryStats( 
			 QuerySpecArray querySpec, MethodInvocationReturnHandler h)
   {
      System.Object[] args;
      args = new System.Object[] {querySpec};
      return InvokeMethod(h, "QueryStats", args);
   }


		/// <summary>
		/// Takes a single QuerySpec, unlike QueryStats, and returns one CompositeEntityMetric that
		/// pairs a parent entry with child entries.
		/// </summary>
		[RequiresPrivilege("System.View")]
		public CompositeEntityMetric QueryCompositeStats(
			 QuerySpec querySpec
			)
   {
      System.Object[] args;
      args = new System.Object[] {querySpec};
      System.Object ret = InvokeMethod("QueryCompositeStats", args);
         return (CompositeEntityMetric) ret;
   }

   [Async] [RequiresPrivilege("System.View")]
   
	public MethodInvocation QueryCompositeStats( 
			 QuerySpec querySpec, MethodInvocationReturnHandler h)
   {
      System.Object[] args;
      args = new System.Object[] {querySpec};
      return InvokeMethod(h, "QueryCompositeStats", args);
   }

   /// <summary>
   /// Same input as QueryStats, but the result is cast to EntityMetricCSVArray, whose elements
   /// carry string values rather than numeric arrays.
   /// </summary>
   [RequiresPrivilege("System.View")]
		public EntityMetricCSVArray SummarizeStats(
			 QuerySpecArray querySpec
			)
   {
      System.Object[] args;
      args = new System.Object[] {querySpec};
      System.Object ret = InvokeMethod("SummarizeStats", args);
         return (EntityMetricCSVArray) ret;
   }

   [Async] [RequiresPrivilege("System.View")]
   
	public MethodInvocation SummarizeStats( 
			 QuerySpecArray querySpec, MethodInvocationReturnHandler h)
   {
      System.Object[] args;
      args = new System.Object[] {querySpec};
      return InvokeMethod(h, "SummarizeStats", args);
   }


    /// <summary>
    /// The method is void, so any value InvokeMethod returns is dropped. Failures can surface only
    /// as exceptions from InvokeMethod.
    /// </summary>
    [RequiresPrivilege("Performance.ModifyIntervals")]
		public void CreateHistoricalInterval(		 
			 HistoricalInterval intervalId
			)
   {
      System.Object[] args;
      args = new System.Object[] {intervalId};
      // The return value is deliberately not read, in contrast to the getters.
      InvokeMethod("CreateHistoricalInterval", args);

   }

   [RequiresPrivilege("Performance.ModifyIntervals")]
   [Async]
	public MethodInvocation CreateHistoricalInterval( 
			 HistoricalInterval intervalId, MethodInvocationReturnHandler h)
   {
      System.Object[] args;
      args = new System.Object[] {intervalId};
      return InvokeMethod(h, "CreateHistoricalInterval", args);
   }


    /// <summary>
    /// Takes a plain int rather than a HistoricalInterval. Placing it in the object array boxes it.
    /// </summary>
    [RequiresPrivilege("Performance.ModifyIntervals")]
		public void RemoveHistoricalInterval(		 
			 int samplePeriod
			)
   {
      System.Object[] args;
      // The int is boxed here. An array element is always an object reference, even for value-type
      // arguments.
      args = new System.Object[] {samplePeriod};
      InvokeMethod("RemoveHistoricalInterval", args);

   }

   [RequiresPrivilege("Performance.ModifyIntervals")]
   [Async]
	public MethodInvocation RemoveHistoricalInterval( 
			 int samplePeriod, MethodInvocationReturnHandler h)
   {
      System.Object[] args;
      args = new System.Object[] {samplePeriod};
      return InvokeMethod(h, "RemoveHistoricalInterval", args);
   }


    /// <summary>
    /// Takes a full HistoricalInterval object, as CreateHistoricalInterval does, rather than the
    /// int key used by RemoveHistoricalInterval.
    /// </summary>
    [RequiresPrivilege("Performance.ModifyIntervals")]
		public void UpdateHistoricalInterval(		 
			 HistoricalInterval interval
			)
   {
      System.Object[] args;
      args = new System.Object[] {interval};
      InvokeMethod("UpdateHistoricalInterval", args);

   }

   [RequiresPrivilege("Performance.ModifyIntervals")]
   [Async]
	public MethodInvocation UpdateHistoricalInterval( 
			 HistoricalInterval interval, MethodInvocationReturnHandler h)
   {
      System.Object[] args;
      args = new System.Object[] {interval};
      return InvokeMethod(h, "UpdateHistoricalInterval", args);
   }

   /// <summary>
   /// Because the constructor is internal, code outside this assembly cannot create a
   /// PerformanceManager with new and must get instances from code inside the assembly.
   /// </summary>
   internal PerformanceManager() {}


  /// <summary>Flag to specify whether or not the the metrics are exported as a CSV string.</summary>
public enum Format {
  /// <summary>
  /// The explicit values 0 and 1 are what the casts in FormatOptional and FormatArray convert to
  /// and from.
  /// </summary>
  Normal = 0,
  Csv = 1
}
/// <summary>
/// Wraps a Format value in OptionalValue, whose mValue field holds the value, so a Format can be
/// carried where absence must be expressible.
/// </summary>
public class FormatOptional : OptionalValue {
  /// <summary>
  /// Reads obj.mValue without a null check, so converting a null FormatOptional to Format throws
  /// NullReferenceException.
  /// </summary>
  public static implicit operator Format(FormatOptional obj) { return (Format)obj.mValue; }
  public static implicit operator FormatOptional(Format val) { return new FormatOptional(val); }
  public static bool operator ==(FormatOptional obj, Format val) { 
      // The cast to object forces a reference comparison, which keeps this operator from calling
      // itself. A null wrapper compares unequal to every Format, and object.Equals boxes val
      // before comparing it with mValue.
      return (object)obj != null && object.Equals(obj.mValue, val); 
  }
  public static bool operator !=(FormatOptional obj, Format val) { return !(obj == val); }
  /// <summary>
  /// Compares the stored value with other directly. As a result, fv.Equals(Format.Csv) is true when
  /// fv holds Csv.
  /// </summary>
  public override bool Equals(Object other) { return object.Equals(mValue, other); }
  public override int GetHashCode() { return mValue.GetHashCode(); }
  /// <summary>
  /// Only the implicit conversion from Format calls this constructor. It passes the value to the
  /// base constructor.
  /// </summary>
  private FormatOptional(Format val) : base(val) {}
  /// <summary>
  /// Internal parameterless constructor with no value argument, for code in this assembly.
  /// </summary>
  internal FormatOptional() {}
}

/// <summary>
/// Typed view over ArrayObject. The indexer casts each element, so an element that is not a Format
/// throws at read time, not when it is appended.
/// </summary>
public class FormatArray : ArrayObject {
  public Format this[int index] { 
     get { return (Format)GetElement(index); } 
  }
  /// <summary>
  /// The cast to Object boxes item, so the call goes to the base Append(object) rather than back to
  /// this overload, which would recurse without end.
  /// </summary>
  public void Append(Format item) { Append((Object) item); }
  public void Remove(Format item) { Remove((Object) item); }
}


  
  
  /// <summary>
  /// Result type of QueryProviderSummary. All four properties are read-only here, so their values
  /// come from the fields set elsewhere, not through this API.
  /// </summary>
  public class ProviderSummary : DynamicData {
    
    
/// <summary>
/// The defaults apply until values are assigned: a null entity, both flags false, and a null
/// RefreshRate, which marks the optional rate as absent.
/// </summary>
protected ManagedEntity mEntity = null;
protected bool mCurrentSupported = false;
protected bool mSummarySupported = false;
protected IntOptional mRefreshRate = null;
    [FilteredAs("entity")]
public ManagedEntity Entity { 
      get { return mEntity; }  
   }
    [FilteredAs("currentSupported")]
public bool CurrentSupported { 
      get { return mCurrentSupported; }  
   }
    [FilteredAs("summarySupported")]
public bool SummarySupported { 
      get { return mSummarySupported; }  
   }
    [FilteredAs("refreshRate")]
    [Optional] /** Refresh rate of statistical data by the provider **/ 
public IntOptional RefreshRate { 
      get { return mRefreshRate; }  
   }

    
    
    /// <summary>
    /// The new modifier hides the inherited NewInstance. ProviderSummary.NewInstance() returns this
    /// type, already cast from DataObject.New.
    /// </summary>
    public static new ProviderSummary NewInstance() {
      return (ProviderSummary) DataObject.New(typeof(ProviderSummary));
    }
  }
    
  
    /// <summary>
    /// Append and Remove forward to the base members. Only the indexer checks the type, by casting
    /// on read.
    /// </summary>
    public class ProviderSummaryArray : ArrayObject {
      public ProviderSummary this[int index] { 
          get { return (ProviderSummary)GetElement(index); }
      }
      public new void Append(ProviderSummary item) { base.Append(item); }
      public new void Remove(ProviderSummary item) { base.Remove(item); }
    }
  
  
  /// <summary>
  /// One entry of the GetPerfCounter and QueryCounter results. Besides its fields, it nests three
  /// enums, each with an Optional wrapper and an Array wrapper built on the same pattern as Format.
  /// </summary>
  public class CounterInfo : DynamicData {
    /// <summary>The aggregation type of counter.</summary>
public enum RollupType {
  Average = 0,
  Maximum = 1,
  Minimum = 2,
  Latest = 3,
  Summation = 4,
  None = 5
}
/// <summary>
/// Same null handling as FormatOptional: == returns false for a null wrapper, and converting a null
/// wrapper to RollupType throws.
/// </summary>
public class RollupTypeOptional : OptionalValue {
  public static implicit operator RollupType(RollupTypeOptional obj) { return (RollupType)obj.mValue; }
  public static implicit operator RollupTypeOptional(RollupType val) { return new RollupTypeOptional(val); }
  public static bool operator ==(RollupTypeOptional obj, RollupType val) { 
      return (object)obj != null && object.Equals(obj.mValue, val); 
  }
  public static bool operator !=(RollupTypeOptional obj, RollupType val) { return !(obj == val); }
  public override bool Equals(Object other) { return object.Equals(mValue, other); }
  public override int GetHashCode() { return mValue.GetHashCode(); }
  private RollupTypeOptional(RollupType val) : base(val) {}
  internal RollupTypeOptional() {}
}

/// <summary>
/// The cast to Object in Append and Remove selects the base overloads, exactly as in FormatArray.
/// </summary>
public class RollupTypeArray : ArrayObject {
  public RollupType this[int index] { 
     get { return (RollupType)GetElement(index); } 
  }
  public void Append(RollupType item) { Append((Object) item); }
  public void Remove(RollupType item) { Remove((Object) item); }
}


/// <summary>The stats type of counter.</summary>
public enum StatsType {
  Absolute = 0,
  Delta = 1,
  Rate = 2
}
/// <summary>
/// Same pattern as RollupTypeOptional, for StatsType values 0 to 2.
/// </summary>
public class StatsTypeOptional : OptionalValue {
  public static implicit operator StatsType(StatsTypeOptional obj) { return (StatsType)obj.mValue; }
  public static implicit operator StatsTypeOptional(StatsType val) { return new StatsTypeOptional(val); }
  public static bool operator ==(StatsTypeOptional obj, StatsType val) { 
      return (object)obj != null && object.Equals(obj.mValue, val); 
  }
  public static bool operator !=(StatsTypeOptional obj, StatsType val) { return !(obj == val); }
  public override bool Equals(Object other) { return object.Equals(mValue, other); }
  public override int GetHashCode() { return mValue.GetHashCode(); }
  private StatsTypeOptional(StatsType val) : base(val) {}
  internal StatsTypeOptional() {}
}

/// <summary>
/// Typed view of StatsType elements, with boxing on Append and Remove and a cast on read.
/// </summary>
public class StatsTypeArray : ArrayObject {
  public StatsType this[int index] { 
     get { return (StatsType)GetElement(index); } 
  }
  public void Append(StatsType item) { Append((Object) item); }
  public void Remove(StatsType item) { Remove((Object) item); }
}


/// <summary>The unit of counter.</summary>
public enum Unit {
  Percent = 0,
  KiloBytes = 1,
  MegaBytes = 2,
  MegaHertz = 3,
  Number = 4,
  Millisecond = 5,
  Second = 6,
  KiloBytesPerSecond = 7,
  MegaBytesPerSecond = 8
}
/// <summary>
/// Same pattern again, for the nine Unit values 0 to 8.
/// </summary>
public class UnitOptional : OptionalValue {
  public static implicit operator Unit(UnitOptional obj) { return (Unit)obj.mValue; }
  public static implicit operator UnitOptional(Unit val) { return new UnitOptional(val); }
  public static bool operator ==(UnitOptional obj, Unit val) { 
      return (object)obj != null && object.Equals(obj.mValue, val); 
  }
  public static bool operator !=(UnitOptional obj, Unit val) { return !(obj == val); }
  public override bool Equals(Object other) { return object.Equals(mValue, other); }
  public override int GetHashCode() { return mValue.GetHashCode(); }
  private UnitOptional(Unit val) : base(val) {}
  internal UnitOptional() {}
}

/// <summary>
/// Typed view of Unit elements. A stored value outside 0 to 8 still casts without error, because C#
/// does not range-check enum casts.
/// </summary>
public class UnitArray : ArrayObject {
  public Unit this[int index] { 
     get { return (Unit)GetElement(index); } 
  }
  public void Append(Unit item) { Append((Object) item); }
  public void Remove(Unit item) { Remove((Object) item); }
}


    
/// <summary>
/// Key defaults to -1 until a value is assigned. It is the id used by QueryCounter and
/// MetricId.CounterId.
/// </summary>
protected int mKey = -1;
protected ElementDescription mNameInfo = null;
protected ElementDescription mGroupInfo = null;
protected ElementDescription mUnitInfo = null;
/// <summary>
/// A new CounterInfo reports Average and Absolute, the enum members with value 0, until real values
/// are assigned.
/// </summary>
protected RollupType mRollupType_ = RollupType.Average;
protected StatsType mStatsType_ = StatsType.Absolute;
/// <summary>
/// Null means no associated ids, which matches the Optional attribute on the property.
/// </summary>
protected IntArray mAssociatedCounterId = null;
    [FilteredAs("key")]
public int Key { 
      get { return mKey; }  
   }
    [FilteredAs("nameInfo")]
public ElementDescription NameInfo { 
      get { return mNameInfo; }  
   }
    [FilteredAs("groupInfo")]
public ElementDescription GroupInfo { 
      get { return mGroupInfo; }  
   }
    [FilteredAs("unitInfo")]
public ElementDescription UnitInfo { 
      get { return mUnitInfo; }  
   }
    [FilteredAs("rollupType")]
public RollupType RollupType_ { 
      get { return mRollupType_; }  
   }
    [FilteredAs("statsType")]
public StatsType StatsType_ { 
      get { return mStatsType_; }  
   }
    [FilteredAs("associatedCounterId")]
    [Optional] /** Related CounterIds that are associated with this counter **/ 
public IntArray AssociatedCounterId { 
      get { return mAssociatedCounterId; }  
   }

    
    
    /// <summary>
    /// Hides the inherited NewInstance so the result is typed as CounterInfo.
    /// </summary>
    public static new CounterInfo NewInstance() {
      return (CounterInfo) DataObject.New(typeof(CounterInfo));
    }
  }
    
  
    public class CounterInfoArray : ArrayObject {
      public CounterInfo this[int index] { 
          get { return (CounterInfo)GetElement(index); }
      }
      public new void Append(CounterInfo item) { base.Append(item); }
      public new void Remove(CounterInfo item) { base.Remove(item); }
    }
  
  
  /// <summary>
  /// Names one series to fetch, a counter id plus an instance string. Both properties are settable
  /// because callers put MetricId objects into QuerySpec.MetricId.
  /// </summary>
  public class MetricId : DynamicData {
    
    
protected int mCounterId = -1;
/// <summary>
/// Starts as an empty string rather than null, so reading Instance on a new object never yields
/// null unless a caller sets it so.
/// </summary>
protected string mInstance = "";
    [FilteredAs("counterId")]
public int CounterId { 
      get { return mCounterId; }  
   // The setter stores value unchecked, so negative ids or ids missing from GetPerfCounter are
   // accepted here.
   set {  mCounterId = value;
   } 
   }
    [FilteredAs("instance")]
public string Instance { 
      get { return mInstance; }  
   set {  mInstance = value;
   } 
   }

    
    
    public static new MetricId NewInstance() {
      return (MetricId) DataObject.New(typeof(MetricId));
    }
  }
    
  
    public class MetricIdArray : ArrayObject {
      public MetricId this[int index] { 
          get { return (MetricId)GetElement(index); }
      }
      public new void Append(MetricId item) { base.Append(item); }
      public new void Remove(MetricId item) { base.Remove(item); }
    }
  
  
  /// <summary>
  /// Request record for QueryStats, QueryCompositeStats and SummarizeStats. Every optional field
  /// defaults to null, so a spec built by NewInstance sets only what the caller assigns.
  /// </summary>
  public class QuerySpec : DynamicData {
    
    
protected ManagedEntity mEntity = null;
protected DateTimeOptional mStartTime = null;
protected DateTimeOptional mEndTime = null;
protected IntOptional mMaxSample = null;
protected MetricIdArray mMetricId = null;
protected IntOptional mIntervalId = null;
/// <summary>
/// Format is a plain string. This class does not use the nested Format enum, so the two values are
/// not converted into each other anywhere in this code.
/// </summary>
protected string mFormat = null;
    [FilteredAs("entity")]
public ManagedEntity Entity { 
      get { return mEntity; }  
   set {  mEntity = value;
   } 
   }
    [FilteredAs("startTime")]
    [Optional] 
public DateTimeOptional StartTime { 
      get { return mStartTime; }  
   set {  mStartTime = value;
   } 
   }
    [FilteredAs("endTime")]
    [Optional] 
public DateTimeOptional EndTime { 
      get { return mEndTime; }  
   set {  mEndTime = value;
   } 
   }
    [FilteredAs("maxSample")]
    [Optional] 
public IntOptional MaxSample { 
      get { return mMaxSample; }  
   set {  mMaxSample = value;
   } 
   }
    [FilteredAs("metricId")]
    [Optional] 
public MetricIdArray MetricId { 
      get { return mMetricId; }  
   set {  mMetricId = value;
   } 
   }
    [FilteredAs("intervalId")]
    [Optional] 
public IntOptional IntervalId { 
      get { return mIntervalId; }  
   set {  mIntervalId = value;
   } 
   }
    /// <summary>
    /// Any string is accepted, because the setter does not validate the value.
    /// </summary>
    [FilteredAs("format")]
    [Optional] /** "normal" or unset for the default format, "csv" for CSV format. **/ 
public string Format { 
      get { return mFormat; }  
   set {  mFormat = value;
   } 
   }

    
    
    /// <summary>
    /// Hides the inherited NewInstance. Callers build specs with this method, then assign Entity
    /// and the optional fields.
    /// </summary>
    public static new QuerySpec NewInstance() {
      return (QuerySpec) DataObject.New(typeof(QuerySpec));
    }
  }
    
  
    public class QuerySpecArray : ArrayObject {
      public QuerySpec this[int index] { 
          get { return (QuerySpec)GetElement(index); }
      }
      public new void Append(QuerySpec item) { base.Append(item); }
      public new void Remove(QuerySpec item) { base.Remove(item); }
    }
  
  
  /// <summary>
  /// Per-sample timing record in an EntityMetric. Both properties are read-only.
  /// </summary>
  public class SampleInfo : DynamicData {
    
    
    /// <summary>
    /// The field initializer runs at construction, so an unfilled SampleInfo reports its own local
    /// creation time, not a sample time.
    /// </summary>
    protected DateTime mTimestamp = DateTime.Now;
    protected int mInterval = -1;
    [FilteredAs("timestamp")]
    public DateTime Timestamp { 
      get { return mTimestamp; }  
   }
    [FilteredAs("interval")]
  public int Interval { 
      get { return mInterval; }  
   }

    
    
    public static new SampleInfo NewInstance() {
      return (SampleInfo) DataObject.New(typeof(SampleInfo));
    }
  }
    
  
    public class SampleInfoArray : ArrayObject {
      public SampleInfo this[int index] { 
          get { return (SampleInfo)GetElement(index); }
      }
      public new void Append(SampleInfo item) { base.Append(item); }
      public new void Remove(SampleInfo item) { base.Remove(item); }
    }
  
  
  
  
  
  
  /// <summary>
  /// Base type holding only the MetricId of a series. IntSeries and MetricSeriesCSV add the values.
  /// </summary>
  public class MetricSeries : DynamicData {
    
    
    protected MetricId mId = null;
    [FilteredAs("id")]
public MetricId Id { 
      get { return mId; }  
   }

    
    
    public static new MetricSeries NewInstance() {
      return (MetricSeries) DataObject.New(typeof(MetricSeries));
    }
  }
    
  
    public class MetricSeriesArray : ArrayObject {
      public MetricSeries this[int index] { 
          get { return (MetricSeries)GetElement(index); }
      }
      public new void Append(MetricSeries item) { base.Append(item); }
      public new void Remove(MetricSeries item) { base.Remove(item); }
    }
  
  
  /// <summary>
  /// Numeric series. It derives from MetricSeries, so an element read from a MetricSeriesArray can
  /// be downcast to IntSeries to reach Value.
  /// </summary>
  public class IntSeries : MetricSeries {
    
    
    /// <summary>
    /// Holds a LongArray despite the class name. Null means no values were present.
    /// </summary>
    protected LongArray mValue = null;
    /// <summary>A list of performance values.</summary>
    [FilteredAs("value")]
    [Optional] 
public LongArray Value { 
      get { return mValue; }  
   }

    
    
    public static new IntSeries NewInstance() {
      return (IntSeries) DataObject.New(typeof(IntSeries));
    }
  }
    
  
    public class IntSeriesArray : ArrayObject {
      public IntSeries this[int index] { 
          get { return (IntSeries)GetElement(index); }
      }
      public new void Append(IntSeries item) { base.Append(item); }
      public new void Remove(IntSeries item) { base.Remove(item); }
    }
  
  
  
  /// <summary>
  /// String form of a series, used with the CSV result types. Unlike IntSeries.Value, its Value has
  /// a setter.
  /// </summary>
  public class MetricSeriesCSV : MetricSeries {
    
    
protected string mValue = null;
    [FilteredAs("value")]
    [Optional] 
public string Value { 
      get { return mValue; }  
   // The setter stores the string without parsing it.
   set {  mValue = value;
   } 
   }

    
    
    public static new MetricSeriesCSV NewInstance() {
      return (MetricSeriesCSV) DataObject.New(typeof(MetricSeriesCSV));
    }
  }
    
  
    public class MetricSeriesCSVArray : ArrayObject {
      public MetricSeriesCSV this[int index] { 
          get { return (MetricSeriesCSV)GetElement(index); }
      }
      public new void Append(MetricSeriesCSV item) { base.Append(item); }
      public new void Remove(MetricSeriesCSV item) { base.Remove(item); }
    }
  
  
  
  
  
  /// <summary>Base class for representing entity associated with performance statistics.</summary>
  public class EntityMetricBase : DynamicData {
    
    
/// <summary>
/// Shared by EntityMetric and EntityMetricCSV. Readers of QueryStats results check the runtime type
/// to know which one they have.
/// </summary>
protected ManagedEntity mEntity = null;
    [FilteredAs("entity")]
public ManagedEntity Entity { 
      get { return mEntity; }  
   }

    
    
    public static new EntityMetricBase NewInstance() {
      return (EntityMetricBase) DataObject.New(typeof(EntityMetricBase));
    }
  }
    
  
    /// <summary>
    /// The indexer casts each element only to the base type, so the subclass type of every element
    /// is kept.
    /// </summary>
    public class EntityMetricBaseArray : ArrayObject {
      public EntityMetricBase this[int index] { 
          get { return (EntityMetricBase)GetElement(index); }
      }
      public new void Append(EntityMetricBase item) { base.Append(item); }
      public new void Remove(EntityMetricBase item) { base.Remove(item); }
    }
  
  
  /// <summary>Representation of an entity associated with numeric performance statistics.</summary>
  public class EntityMetric : EntityMetricBase {
    
    
/// <summary>
/// The sample info and the series are separate arrays. The code does not tie their lengths
/// together.
/// </summary>
protected SampleInfoArray mSampleInfo = null;
    /// <summary>
    /// Declared as MetricSeriesArray, so elements read through it are typed MetricSeries, and
    /// callers downcast to IntSeries or MetricSeriesCSV.
    /// </summary>
    protected MetricSeriesArray mValue = null;
    /// <summary>A list of sample sets collected.</summary>
    [FilteredAs("sampleInfo")]
    [Optional] 
public SampleInfoArray SampleInfo { 
      get { return mSampleInfo; }  
   }
    [FilteredAs("value")]
    [Optional] 
public MetricSeriesArray Value { 
      get { return mValue; }  
   }

    
    
    public static new EntityMetric NewInstance() {
      return (EntityMetric) DataObject.New(typeof(EntityMetric));
    }
  }
    
  
    /// <summary>
    /// Typed view for EntityMetric elements, with a cast on read.
    /// </summary>
    public class EntityMetricArray : ArrayObject {
      public EntityMetric this[int index] { 
          get { return (EntityMetric)GetElement(index); }
      }
      public new void Append(EntityMetric item) { base.Append(item); }
      public new void Remove(EntityMetric item) { base.Remove(item); }
    }
  
  
  /// <summary>
  /// CSV counterpart of EntityMetric: sample info is one string, and the values are MetricSeriesCSV
  /// entries.
  /// </summary>
  public class EntityMetricCSV : EntityMetricBase {
    
    
/// <summary>
/// Defaults to an empty string rather than null. It is settable, while Value has only a getter.
/// </summary>
protected string mSampleInfoCSV = "";
    protected MetricSeriesCSVArray mValue = null;
    [FilteredAs("sampleInfoCSV")]
public string SampleInfoCSV { 
      get { return mSampleInfoCSV; }  
   set {  mSampleInfoCSV = value;
   } 
   }
    [FilteredAs("value")]
    [Optional] 
public MetricSeriesCSVArray Value { 
      get { return mValue; }  
   }

    
    
    public static new EntityMetricCSV NewInstance() {
      return (EntityMetricCSV) DataObject.New(typeof(EntityMetricCSV));
    }
  }
    
  
    public class EntityMetricCSVArray : ArrayObject {
      public EntityMetricCSV this[int index] { 
          get { return (EntityMetricCSV)GetElement(index); }
      }
      public new void Append(EntityMetricCSV item) { base.Append(item); }
      public new void Remove(EntityMetricCSV item) { base.Remove(item); }
    }
  
  
  /// <summary>Definition for returning historical statistics of composite entities</summary>
  public class CompositeEntityMetric : DynamicData {
    
    
/// <summary>
/// Both fields are typed by the base class, so the parent and child entries can each be
/// EntityMetric or EntityMetricCSV. Both are optional and start null.
/// </summary>
protected EntityMetricBase mEntity = null;
protected EntityMetricBaseArray mChildEntity = null;
    [FilteredAs("entity")]
    [Optional] 
public EntityMetricBase Entity { 
      get { return mEntity; }  
   }
/// <summary>
/// Null when the result has no child entries. The parent is read through Entity.
/// </summary>
[FilteredAs("childEntity")]
    [Optional] 
public EntityMetricBaseArray ChildEntity { 
      get { return mChildEntity; }  
   }

    
    
    public static new CompositeEntityMetric NewInstance() {
      return (CompositeEntityMetric) DataObject.New(typeof(CompositeEntityMetric));
    }
  }
    
  
    /// <summary>
    /// Typed view for CompositeEntityMetric elements, with the same cast on read as the other array
    /// wrappers.
    /// </summary>
    public class CompositeEntityMetricArray : ArrayObject {
      public CompositeEntityMetric this[int index] { 
          get { return (CompositeEntityMetric)GetElement(index); }
      }
      public new void Append(CompositeEntityMetric item) { base.Append(item); }
      public new void Remove(CompositeEntityMetric item) { base.Remove(item); }
    }
  
  
}

}
