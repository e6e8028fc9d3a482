/*
 * Defines the data objects for a cluster: DAS and DRS settings, per-virtual-machine overrides,
 * affinity rules, DRS migration records and host or migration recommendations. Each class derives
 * from DynamicData and is built by its static NewInstance, which asks DataObject.New for an object
 * of that exact type and casts the result. Each field is exposed by a property whose [FilteredAs]
 * string is the camel-case form of the property name, and [Optional] marks members that may be
 * left unset. The configuration types have setters so callers can fill them in, while the
 * migration and recommendation types expose only getters over protected fields. Enums are wrapped
 * by nested OptionalValue subclasses so that an absent enum is a null reference, and every type
 * has a matching ArrayObject wrapper that casts elements on read.
 */
using System;
using VirtualInfrastructure;
using Vmomi.Option;
using Vmomi.Alarm;

namespace Vmomi.Cluster
{
	//Configuration information for a cluster
	public class ConfigInfo : DynamicData
	{
		/// <summary>
		/// Asks DataObject.New for an object of this exact type and casts the result, so the cast
		/// throws InvalidCastException if anything else comes back. Every NewInstance below follows
		/// this pattern, so a new data type needs its own copy with its own typeof.
		/// </summary>
		public static ConfigInfo NewInstance()
		{
			return (ConfigInfo)DataObject.New(typeof(ConfigInfo));
		}
	
		//configuration setting for DAS
		protected DasConfigInfo mDasConfig = null;

		/// <summary>
		/// DasConfig and DrsConfig have no [Optional] here, unlike the same members on ConfigSpec,
		/// so a ConfigInfo is expected to hold both, while the per-VM lists and rules may be
		/// absent.
		/// </summary>
		[FilteredAs("dasConfig")]
		public DasConfigInfo DasConfig
		{ get{return mDasConfig;} set{mDasConfig=value;} }
	
		//per-virtule machine DAS settings
		protected DasVmConfigInfoArray mDasVmConfig = null;

		[FilteredAs("dasVmConfig")]
		[Optional]
		public DasVmConfigInfoArray DasVmConfig
		{ get{return mDasVmConfig;} set{mDasVmConfig=value;} }
	
		//DRS configuration settings
		protected DrsConfigInfo mDrsConfig = null;

		[FilteredAs("drsConfig")]
		public DrsConfigInfo DrsConfig
		{ get{return mDrsConfig;} set{mDrsConfig=value;} }
	
		//per-virtule machine DRS settings
		protected DrsVmConfigInfoArray mDrsVmConfig = null;

		[FilteredAs("drsVmConfig")]
		[Optional]
		public DrsVmConfigInfoArray DrsVmConfig
		{ get{return mDrsVmConfig;} set{mDrsVmConfig=value;} }

		/// <summary>
		/// Cluster rules; because AffinityRuleSpec and AntiAffinityRuleSpec derive from RuleInfo,
		/// either kind can be appended to this array.
		/// </summary>
		protected RuleInfoArray mRule = null;

		[FilteredAs("rule")]
		[Optional]
		public RuleInfoArray Rule
		{ get{return mRule;} set{mRule=value;} }
	}

	/// <summary>
	/// Typed wrapper over ArrayObject: the indexer casts whatever GetElement returns, and Append
	/// and Remove only narrow the parameter type before forwarding to the base. There is no indexer
	/// setter, so changing an element means Remove followed by Append. Every other array class in
	/// this file has the same shape.
	/// </summary>
	public class ConfigInfoArray : ArrayObject
	{
		public ConfigInfo this[int index]{get{return (ConfigInfo)GetElement(index);}}
		public void Append(ConfigInfo item){base.Append(item);}
		public void Remove(ConfigInfo item){base.Remove(item);}
	}

	public class DrsConfigInfo : DynamicData
	{
		/// <summary>
		/// Wraps a DrsBehavior so that an unset value can be a null reference instead of Manual,
		/// which is the enum's zero value and the default of a plain DrsBehavior field.
		/// </summary>
		public class DrsBehaviorOptional : OptionalValue
		{
			/// <summary>
			/// Reads the stored value back as the enum. obj must not be null, because the operator
			/// dereferences it, so check the property against null before assigning it to a
			/// DrsBehavior variable.
			/// </summary>
			public static implicit operator DrsConfigInfo.DrsBehavior(DrsBehaviorOptional obj)
			{ return (DrsConfigInfo.DrsBehavior)obj.mValue; }

			/// <summary>
			/// Lets callers assign an enum directly, e.g. DefaultVmBehavior =
			/// DrsBehavior.FullyAutomated, which builds a new wrapper through the private
			/// constructor.
			/// </summary>
			public static implicit operator DrsBehaviorOptional(DrsConfigInfo.DrsBehavior val)
			{ return new DrsBehaviorOptional(val); }
	
			/// <summary>
			/// obj is cast to object before the null test so this operator is not called
			/// recursively. A null wrapper never equals any behavior: with obj null this returns
			/// false and != returns true, so an unset setting differs from every member, Manual
			/// included.
			/// </summary>
			public static bool operator == (DrsBehaviorOptional obj, DrsConfigInfo.DrsBehavior val )
			{ return (object)obj != null && object.Equals(obj.mValue, val); }

			public static bool operator != (DrsBehaviorOptional obj, DrsConfigInfo.DrsBehavior val )
			{ return !(obj == val); }
	
			/// <summary>
			/// Compares the stored value with the argument as given, so
			/// wrapper.Equals(DrsBehavior.Manual) is true when the stored value is Manual.
			/// </summary>
			public override bool Equals(object other) { return object.Equals(mValue, other); }
			public override int GetHashCode() { return mValue.GetHashCode(); }
	
			/// <summary>
			/// Internal, so code outside this assembly gets wrappers only through the implicit
			/// conversion from DrsBehavior.
			/// </summary>
			internal DrsBehaviorOptional() {}
			private DrsBehaviorOptional(DrsConfigInfo.DrsBehavior val) : base(val) {}
		}
		/// <summary>
		/// Holds bare DrsBehavior values; the indexer casts each element back to the enum.
		/// </summary>
		public class DrsBehaviorArray : ArrayObject
		{
			public DrsConfigInfo.DrsBehavior this[int index]{get{return (DrsConfigInfo.DrsBehavior)GetElement(index);}}
			public void Append(DrsConfigInfo.DrsBehavior item){base.Append(item);}
			public void Remove(DrsConfigInfo.DrsBehavior item){base.Remove(item);}
		}
	
		/// <summary>
		/// Numbered from zero in declaration order: Manual 0, PartiallyAutomated 1, FullyAutomated
		/// 2. Inserting a member earlier in the list renumbers the members after it.
		/// </summary>
		public enum DrsBehavior
		{
			Manual,
			PartiallyAutomated,
			FullyAutomated,
		}

		public static DrsConfigInfo NewInstance()
		{
			return (DrsConfigInfo)DataObject.New(typeof(DrsConfigInfo));
		}
	
		//enabled
		protected BoolOptional mEnabled = null;

		/// <summary>
		/// A null BoolOptional, IntOptional or wrapper reference leaves that setting unset, which
		/// differs from holding false, zero or Manual.
		/// </summary>
		[Optional]
		[FilteredAs("enabled")]
		public BoolOptional Enabled
		{ get{return mEnabled;} set{mEnabled=value;} }
	
		//DRS behavior for virtual machines
		protected DrsBehaviorOptional mDefaultVmBehavior = null;

		[FilteredAs("defaultVmBehavior")]
		[Optional]
		public DrsBehaviorOptional DefaultVmBehavior
		{ get{return mDefaultVmBehavior;} set{mDefaultVmBehavior=value;} }
	
		//rate of vmotions
		protected IntOptional mVmotionRate = null;

		[Optional]
		[FilteredAs("vmotionRate")]
		public IntOptional VmotionRate
		{ get{return mVmotionRate;} set{mVmotionRate=value;} }
	
		//additional or unrecognized configuration options
		protected OptionValueArray mOption = null;

		[FilteredAs("option")]
		[Optional]
		public OptionValueArray Option
		{ get{return mOption;} set{mOption=value;} }
	}

	public class DrsConfigInfoArray : ArrayObject
	{
		public DrsConfigInfo this[int index]{get{return (DrsConfigInfo)GetElement(index);}}
		public void Append(DrsConfigInfo item){base.Append(item);}
		public void Remove(DrsConfigInfo item){base.Remove(item);}
	}

	/// <summary>
	/// A per-VM override identified by the VirtualMachine in Key. Enabled and Behavior are
	/// optional, so either can be left null in an entry.
	/// </summary>
	public class DrsVmConfigInfo : DynamicData
	{
		public static DrsVmConfigInfo NewInstance()
		{
			return (DrsVmConfigInfo)DataObject.New(typeof(DrsVmConfigInfo));
		}
	
		//virtual machine for which we are configuring custom auto-mation behavior
		protected VirtualMachine mKey = null;

		[FilteredAs("key")]
		public VirtualMachine Key
		{ get{return mKey;} set{mKey=value;} }
	
		//virtual machine-specific DRS enables
		protected BoolOptional mEnabled = null;

		[FilteredAs("enabled")]
		[Optional]
		public BoolOptional Enabled
		{ get{return mEnabled;} set{mEnabled=value;} }
	
		//DRS behavior for this virtual mahine
		protected DrsConfigInfo.DrsBehaviorOptional mBehavior = null;

		/// <summary>
		/// Uses DrsConfigInfo's nested wrapper, so the same DrsBehavior values and null comparison
		/// rules apply here as for DefaultVmBehavior.
		/// </summary>
		[Optional]
		[FilteredAs("behavior")]
		public DrsConfigInfo.DrsBehaviorOptional Behavior
		{ get{return mBehavior;} set{mBehavior=value;} }
	}

	public class DrsVmConfigInfoArray : ArrayObject
	{
		public DrsVmConfigInfo this[int index]{get{return (DrsVmConfigInfo)GetElement(index);}}
		public void Append(DrsVmConfigInfo item){base.Append(item);}
		public void Remove(DrsVmConfigInfo item){base.Remove(item);}
	}

	//Specification for cluster config
	public class ConfigSpec : DynamicData
	{
		/// <summary>
		/// Unlike ConfigInfo, every member here is [Optional], and the per-VM and rule lists use
		/// spec array types rather than the info arrays. A spec can therefore carry only some of
		/// the parts.
		/// </summary>
		public static ConfigSpec NewInstance()
		{
			return (ConfigSpec)DataObject.New(typeof(ConfigSpec));
		}

		//DAS settings
		protected DasConfigInfo mDasConfig = null;

		[FilteredAs("dasConfig")]
		[Optional]
		public DasConfigInfo DasConfig
		{ get{return mDasConfig;} set{mDasConfig=value;} }
	
		//per-VM DAS settings
		protected DasVmConfigSpecArray mDasVmConfigSpec = null;

		[FilteredAs("dasVmConfigSpec")]
		[Optional]
		public DasVmConfigSpecArray DasVmConfigSpec
		{ get{return mDasVmConfigSpec;} set{mDasVmConfigSpec=value;} }
	
		//DRS settings
		protected DrsConfigInfo mDrsConfig = null;

		[FilteredAs("drsConfig")]
		[Optional]
		public DrsConfigInfo DrsConfig
		{ get{return mDrsConfig;} set{mDrsConfig=value;} }
	
		//per virtual machine DRS settings
		protected DrsVmConfigSpecArray mDrsVmConfigSpec = null;

		[FilteredAs("drsVmConfigSpec")]
		[Optional]
		public DrsVmConfigSpecArray DrsVmConfigSpec
		{ get{return mDrsVmConfigSpec;} set{mDrsVmConfigSpec=value;} }
	
		//rule settings
		protected RuleSpecArray mRulesSpec = null;

		[FilteredAs("rulesSpec")]
		[Optional]
		public RuleSpecArray RulesSpec
		{ get{return mRulesSpec;} set{mRulesSpec=value;} }
	}
	public class ConfigSpecArray : ArrayObject
	{
		public ConfigSpec this[int index]{get{return (ConfigSpec)GetElement(index);}}
		public void Append(ConfigSpec item){base.Append(item);}
		public void Remove(ConfigSpec item){base.Remove(item);}
	}

	//DAS configuration for a cluster
	public class DasConfigInfo : DynamicData
	{
		public static DasConfigInfo NewInstance()
		{
			return (DasConfigInfo)DataObject.New(typeof(DasConfigInfo));
		}
	
		//enabled
		protected BoolOptional mEnabled = null;

		[FilteredAs("enabled")]
		[Optional]
		public BoolOptional Enabled
		{ get{return mEnabled;} set{mEnabled=value;} }
	
		//failover level
		protected IntOptional mFailoverLevel = null;

		[FilteredAs("failoverLevel")]
		[Optional]
		public IntOptional FailoverLevel
		{ get{return mFailoverLevel;} set{mFailoverLevel=value;} }
	
		//enable admission control
		protected BoolOptional mAdmissionControlEnabled = null;

		[FilteredAs("admissionControlEnabled")]
		[Optional]
		public BoolOptional AdmissionControlEnabled
		{ get{return mAdmissionControlEnabled;} set{mAdmissionControlEnabled=value;} }
	
		//additional or unrecognized configuration options
		protected OptionValueArray mOption = null;

		[Optional]
		[FilteredAs("option")]
		public OptionValueArray Option
		{ get{return mOption;} set{mOption=value;} }
	}

	public class DasConfigInfoArray : ArrayObject
	{
		public DasConfigInfo this[int index]{get{return (DasConfigInfo)GetElement(index);}}
		public void Append(DasConfigInfo item){base.Append(item);}
		public void Remove(DasConfigInfo item){base.Remove(item);}
	}

	public class DasVmConfigInfo : DynamicData
	{
		/// <summary>
		/// Same wrapper pattern as DrsBehaviorOptional, applied to Priority. Null means unset
		/// rather than Disabled, the zero member, and a null wrapper compares unequal to every
		/// Priority.
		/// </summary>
		public class PriorityOptional : OptionalValue
		{
			public static implicit operator DasVmConfigInfo.Priority(PriorityOptional obj)
			{ return (DasVmConfigInfo.Priority)obj.mValue; }

			public static implicit operator PriorityOptional(DasVmConfigInfo.Priority val)
			{ return new PriorityOptional(val); }
	
			public static bool operator == (PriorityOptional obj, DasVmConfigInfo.Priority val )
			{ return (object)obj != null && object.Equals(obj.mValue, val); }

			public static bool operator != (PriorityOptional obj, DasVmConfigInfo.Priority val )
			{ return !(obj == val); }
	
			public override bool Equals(object other) { return object.Equals(mValue, other); }
			public override int GetHashCode() { return mValue.GetHashCode(); }
	
			internal PriorityOptional() {}
			private PriorityOptional(DasVmConfigInfo.Priority val) : base(val) {}
		}
		public class PriorityArray : ArrayObject
		{
			public DasVmConfigInfo.Priority this[int index]{get{return (DasVmConfigInfo.Priority)GetElement(index);}}
			public void Append(DasVmConfigInfo.Priority item){base.Append(item);}
			public void Remove(DasVmConfigInfo.Priority item){base.Remove(item);}
		}
	
		//relative restart priority
		public enum Priority
		{
			/// <summary>
			/// Declaration order gives Disabled 0, Low 1, Medium 2, High 3.
			/// </summary>
			Disabled,
			Low,
			Medium,
			High,
		}

		public static DasVmConfigInfo NewInstance()
		{
			return (DasVmConfigInfo)DataObject.New(typeof(DasVmConfigInfo));
		}
	
		//virtual machine for which we are configuring DAS
		protected VirtualMachine mKey = null;

		[FilteredAs("key")]
		public VirtualMachine Key { get{return mKey;} set{mKey=value;} }
	
		//restart priority
		protected DasVmConfigInfo.PriorityOptional mRestartPriority = null;

		[FilteredAs("restartPriority")]
		[Optional]
		public DasVmConfigInfo.PriorityOptional RestartPriority { get{return mRestartPriority;} set{mRestartPriority=value;} }
	
		//power off the virtual machine on host isolation
		protected BoolOptional mPowerOffOnIsolation = null;

		[Optional]
		[FilteredAs("powerOffOnIsolation")]
		public BoolOptional PowerOffOnIsolation
		{ get{return mPowerOffOnIsolation;} set{mPowerOffOnIsolation=value;} }
	}

	public class DasVmConfigInfoArray : ArrayObject
	{
		public DasVmConfigInfo this[int index]{get{return (DasVmConfigInfo)GetElement(index);}}
		public void Append(DasVmConfigInfo item){base.Append(item);}
		public void Remove(DasVmConfigInfo item){base.Remove(item);}
	}

	//record of vmotions that have taken place due to the cluster's load balancing algorithm
	public class DrsMigration : DynamicData
	{
		public static DrsMigration NewInstance()
		{
			return (DrsMigration)DataObject.New(typeof(DrsMigration));
		}

		/// <summary>
		/// Key is the only member of DrsMigration with a setter. All the others are read-only to
		/// public code, and their values live in the protected fields.
		/// </summary>
		protected string mKey = "";

		[FilteredAs("key")]
		public string Key { get{return mKey;} set{mKey=value;} }
	
		//time of the migration
		protected DateTime mTime = DateTime.Now;

		/// <summary>
		/// The field initializer runs DateTime.Now, in local time, for each new instance. An object
		/// whose field is never assigned therefore reports its construction time.
		/// </summary>
		[FilteredAs("time")]
		public DateTime Time { get{return mTime;} }
	
		//virtual machine that was migrated
		protected VirtualMachine mVm = null;

		[FilteredAs("vm")]
		public VirtualMachine Vm { get{return mVm;} }
	
		//cpu load on the virtual machine itself
		protected IntOptional mCpuLoad = null;

		/// <summary>
		/// CPU loads are IntOptional and memory loads are LongOptional, and all six load members
		/// are optional. A null reference means the object holds no figure for that load.
		/// </summary>
		[FilteredAs("cpuLoad")]
		[Optional]
		public IntOptional CpuLoad { get{return mCpuLoad;} }
	
		//memory load on the virtual machine itself
		protected LongOptional mMemoryLoad = null;

		[Optional]
		[FilteredAs("memoryLoad")]
		public LongOptional MemoryLoad { get{return mMemoryLoad;} }
	
		//host that was the source of the migration
		protected HostSystem mSource = null;

		[FilteredAs("source")]
		public HostSystem Source { get{return mSource;} }
	
		//cpu load of the host that was the source of the migration
		protected IntOptional mSourceCpuLoad = null;

		[FilteredAs("sourceCpuLoad")]
		[Optional]
		public IntOptional SourceCpuLoad { get{return mSourceCpuLoad;} }
	
		//memory load of the host that was the source of the migration
		protected LongOptional mSourceMemoryLoad = null;

		[FilteredAs("sourceMemoryLoad")]
		[Optional]
		public LongOptional SourceMemoryLoad { get{return mSourceMemoryLoad;} }
	
		//host that was the destination of the migration
		protected HostSystem mDestination = null;

		[FilteredAs("destination")]
		public HostSystem Destination { get{return mDestination;} }
	
		//cpu load of the host that was the destination of the migration
		protected IntOptional mDestinationCpuLoad = null;

		[FilteredAs("destinationCpuLoad")]
		[Optional]
		public IntOptional DestinationCpuLoad { get{return mDestinationCpuLoad;} }
	
		//memory load of the host that was the destination of the migration
		protected LongOptional mDestinationMemoryLoad = null;

		[Optional]
		[FilteredAs("destinationMemoryLoad")]
		public LongOptional DestinationMemoryLoad { get{return mDestinationMemoryLoad;} }
	}
	public class DrsMigrationArray : ArrayObject
	{
		public DrsMigration this[int index]{get{return (DrsMigration)GetElement(index);}}
		public void Append(DrsMigration item){base.Append(item);}
		public void Remove(DrsMigration item){base.Remove(item);}
	}

	//recommendations that are available after running the cluster's load balancing algorithm
	public class DrsRecommendation : DynamicData
	{
		/// <summary>
		/// Same wrapper pattern as DrsBehaviorOptional, applied to ReasonCode: a null wrapper
		/// equals no reason code, and reading it as the enum requires a non-null wrapper.
		/// </summary>
		public class ReasonCodeOptional : OptionalValue
		{
			public static implicit operator DrsRecommendation.ReasonCode(ReasonCodeOptional obj)
			{ return (DrsRecommendation.ReasonCode)obj.mValue; }

			public static implicit operator ReasonCodeOptional(DrsRecommendation.ReasonCode val)
			{ return new ReasonCodeOptional(val); }
	
			public static bool operator == (ReasonCodeOptional obj, DrsRecommendation.ReasonCode val )
			{ return (object)obj != null && object.Equals(obj.mValue, val); }

			public static bool operator != (ReasonCodeOptional obj, DrsRecommendation.ReasonCode val )
			{ return !(obj == val); }
	
			public override bool Equals(object other) { return object.Equals(mValue, other); }
			public override int GetHashCode() { return mValue.GetHashCode(); }
	
			internal ReasonCodeOptional() {}
			private ReasonCodeOptional(DrsRecommendation.ReasonCode val) : base(val) {}
		}
		public class ReasonCodeArray : ArrayObject
		{
			public DrsRecommendation.ReasonCode this[int index]{get{return (DrsRecommendation.ReasonCode)GetElement(index);}}
			public void Append(DrsRecommendation.ReasonCode item){base.Append(item);}
			public void Remove(DrsRecommendation.ReasonCode item){base.Remove(item);}
		}
	
		//reason codes
		public enum ReasonCode
		{
			/// <summary>
			/// Declaration order numbers these FairnessCpuAvg 0, FairnessMemAvg 1, JointAffin 2,
			/// AntiAffin 3, HostMaint 4.
			/// </summary>
			FairnessCpuAvg,
			FairnessMemAvg,
			JointAffin,
			AntiAffin,
			HostMaint,
		}

		public static DrsRecommendation NewInstance()
		{
			return (DrsRecommendation)DataObject.New(typeof(DrsRecommendation));
		}
	
		//key
		protected string mKey = "";

		[FilteredAs("key")]
		public string Key { get{return mKey;} }
	
		//rating of the recommendation
		protected int mRating = -1;

		/// <summary>
		/// Rating starts at -1 and has no setter, so it keeps that value unless the protected field
		/// is assigned.
		/// </summary>
		[FilteredAs("rating")]
		public int Rating { get{return mRating;} }
	
		//reason code
		protected string mReason = "";

		/// <summary>
		/// Reason is held as a string, not as ReasonCode, so matching it against the enum needs a
		/// conversion such as Enum.Parse.
		/// </summary>
		[FilteredAs("reason")]
		public string Reason { get{return mReason;} }
	
		//reason text
		protected string mReasonText = "";

		[FilteredAs("reasonText")]
		public string ReasonText { get{return mReasonText;} }
	
		//migrations
		protected DrsMigrationArray mMigrationList = null;

		/// <summary>
		/// Starts null and is not marked [Optional]; callers reading it should still allow for
		/// null, since only the protected field can set it.
		/// </summary>
		[FilteredAs("migrationList")]
		public DrsMigrationArray MigrationList { get{return mMigrationList;} }
	}

	public class DrsRecommendationArray : ArrayObject
	{
		public DrsRecommendation this[int index]{get{return (DrsRecommendation)GetElement(index);}}
		public void Append(DrsRecommendation item){base.Append(item);}
		public void Remove(DrsRecommendation item){base.Remove(item);}
	}

	//recommended hosts for placing a migrating or a powered on virtual machine
	public class HostRecommendation : DynamicData
	{
		public static HostRecommendation NewInstance()
		{
			return (HostRecommendation)DataObject.New(typeof(HostRecommendation));
		}
	
		//host where this virtual machine should be placed
		protected HostSystem mHost = null;

		/// <summary>
		/// Host and Rating are both read-only, and Rating defaults to -1 in the same way as
		/// DrsRecommendation.Rating.
		/// </summary>
		[FilteredAs("host")]
		public HostSystem Host { get{return mHost;} }
	
		//rating
		protected int mRating = -1;

		[FilteredAs("rating")]
		public int Rating { get{return mRating;} }
	}

	public class HostRecommendationArray : ArrayObject
	{
		public HostRecommendation this[int index]{get{return (HostRecommendation)GetElement(index);}}
		public void Append(HostRecommendation item){base.Append(item);}
		public void Remove(HostRecommendation item){base.Remove(item);}
	}

	//used to configure rules like affinity and anti-affinity
	public class RuleInfo : DynamicData
	{
		/// <summary>
		/// Base for the rule types. Status has no setter, while Key, Enabled and Name do. Name
		/// starts as null rather than the empty string that the other string fields in this file
		/// use.
		/// </summary>
		public static RuleInfo NewInstance()
		{
			return (RuleInfo)DataObject.New(typeof(RuleInfo));
		}
	
		//identifier of rule
		protected IntOptional mKey = null;

		/// <summary>
		/// An IntOptional, so a rule can be built with no key at all by leaving this null.
		/// </summary>
		[FilteredAs("key")]
		[Optional]
		public IntOptional Key { get{return mKey;} set{mKey=value;} }
	
		//rule status
		protected ManagedEntity.StatusOptional mStatus = null;

		[FilteredAs("status")]
		[Optional]
		public ManagedEntity.StatusOptional Status { get{return mStatus;} }
	
		//enabled status
		protected BoolOptional mEnabled = null;

		[Optional]
		[FilteredAs("enabled")]
		public BoolOptional Enabled { get{return mEnabled;} set{mEnabled=value;} }
	
		//rule name
		protected string mName = null;

		[Optional]
		[FilteredAs("name")]
		public string Name { get{return mName;} set{mName=value;} }
	}

	public class RuleInfoArray : ArrayObject
	{
		public RuleInfo this[int index]{get{return (RuleInfo)GetElement(index);}}
		public void Append(RuleInfo item){base.Append(item);}
		public void Remove(RuleInfo item){base.Remove(item);}
	}

	/// <summary>
	/// Inherits Key, Status, Enabled and Name from RuleInfo and adds the Vm list, which is not
	/// [Optional]. When stored in a RuleInfoArray it comes back typed as RuleInfo, so reaching Vm
	/// needs an is or as test.
	/// </summary>
	public class AffinityRuleSpec : RuleInfo
	{
		public static AffinityRuleSpec NewInstance()
		{
			return (AffinityRuleSpec)DataObject.New(typeof(AffinityRuleSpec));
		}
	
		//list of virtual machines 
		protected VirtualMachineArray mVm = null;

		[FilteredAs("vm")]
		public VirtualMachineArray Vm
		{ get{return mVm;} set{mVm=value;} }
	}

	public class AffinityRuleSpecArray : ArrayObject
	{
		public AffinityRuleSpec this[int index]{get{return (AffinityRuleSpec)GetElement(index);}}
		public void Append(AffinityRuleSpec item){base.Append(item);}
		public void Remove(AffinityRuleSpec item){base.Remove(item);}
	}

	/// <summary>
	/// Has the same members as AffinityRuleSpec, and only the concrete type tells the two apart.
	/// Code reading a rule must test for this type to distinguish anti-affinity from affinity.
	/// </summary>
	public class AntiAffinityRuleSpec : RuleInfo
	{
		public static AntiAffinityRuleSpec NewInstance()
		{
			return (AntiAffinityRuleSpec)DataObject.New(typeof(AntiAffinityRuleSpec));
		}
	
		//list of virtual machines 
		protected VirtualMachineArray mVm = null;

		[FilteredAs("vm")]
		public VirtualMachineArray Vm
		{ get{return mVm;} set{mVm=value;} }
	}

	public class AntiAffinityRuleSpecArray : ArrayObject
	{
		public AntiAffinityRuleSpec this[int index]{get{return (AntiAffinityRuleSpec)GetElement(index);}}
		public void Append(AntiAffinityRuleSpec item){base.Append(item);}
		public void Remove(AntiAffinityRuleSpec item){base.Remove(item);}
	}

}
