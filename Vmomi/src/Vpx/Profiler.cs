/*
 * Client-side proxies for a remote profiler service, plus path-builder types for data and fault
 * types. Each remote operation has two forms. The blocking form packs its arguments into an object
 * array, calls the inherited InvokeMethod with the operation name, and casts the result. The Async
 * form passes a MethodInvocationReturnHandler to InvokeMethod and returns the MethodInvocation. In
 * the shown calls, Profiler.GetPerfCounterRegistry yields a Registry, Registry.CreateNamesQuery or
 * CreateRegexQuery yields a Query, and Query.Execute yields a QueryResultArray. The MetaTypes
 * classes build PropertyPath values by appending member names or keys to a path held by
 * PropertyContainer.
 */
using System;
 
using VirtualInfrastructure;
using IntOptional = VirtualInfrastructure.IntOptional;
using ShortOptional = VirtualInfrastructure.ShortOptional;
using LongOptional = VirtualInfrastructure.LongOptional;
using DouleOptional = VirtualInfrastructure.DoubleOptional;
using FloatOptional = VirtualInfrastructure.FloatOptional;
using DateTimeOptional = VirtualInfrastructure.DateTimeOptional;


namespace Vpx {
 namespace Profiler {
	/// <summary>
	/// The proxy keeps no fields of its own. Every member forwards its operation name and arguments
	/// to InvokeMethod, so all state and transport live in ManagedObject.
	/// </summary>
	public class Profiler : ManagedObject {
		
		/// <summary>
		/// PropertyAccessor ties this getter to the "perfCounterRegistry" property. The result is
		/// cast to Registry: a null result stays null, and an object of another type throws
		/// InvalidCastException.
		/// </summary>
		[PropertyAccessor("perfCounterRegistry")]
			public Registry GetPerfCounterRegistry(
			)
			{
				object[] parameters = new object[]{};
				object ret = InvokeMethod("GetPerfCounterRegistry", parameters);
				return (Registry)ret;
			}
		/// <summary>
		/// Asynchronous twin of the getter above: the handler h goes first to InvokeMethod, and the
		/// MethodInvocation comes back at once instead of a Registry.
		/// </summary>
		[PropertyAccessor("perfCounterRegistry")]
		[VirtualInfrastructure.Async]
		public MethodInvocation GetPerfCounterRegistry(MethodInvocationReturnHandler h)
		{
			object[] parameters = new object[]{};
			return InvokeMethod(h, "GetPerfCounterRegistry", parameters);
		}
		/// <summary>
		/// The whole array is a single element of parameters, so the remote side receives one
		/// argument, not one per managed object.
		/// </summary>
		public void EnableCollection(
			ManagedObjectArray arr)
		{
			object[] parameters = new object[] {
				arr
			};
			// Whatever InvokeMethod returns is discarded, because this operation yields nothing to
			// the caller.
			InvokeMethod("EnableCollection", parameters);
		}
		/// <summary>
		/// The handler sits last in this signature but first in the InvokeMethod call. The extra
		/// MethodInvocationReturnHandler parameter is what separates this overload from the
		/// blocking one.
		/// </summary>
		[VirtualInfrastructure.Async]
		public MethodInvocation EnableCollection(ManagedObjectArray arr,
			MethodInvocationReturnHandler h)
		{
			object[] parameters = new object[] {
				arr
			};
			return InvokeMethod(h, "EnableCollection", parameters);
		}
		/// <summary>
		/// Same single-array argument shape as EnableCollection; only the operation name sent
		/// differs.
		/// </summary>
		public void DisableCollection(
			ManagedObjectArray arr)
		{
			object[] parameters = new object[] {
				arr
			};
			InvokeMethod("DisableCollection", parameters);
		}
		[VirtualInfrastructure.Async]
		public MethodInvocation DisableCollection(ManagedObjectArray arr,
			MethodInvocationReturnHandler h)
		{
			object[] parameters = new object[] {
				arr
			};
			return InvokeMethod(h, "DisableCollection", parameters);
		}
		/// <summary>
		/// The scores arrive as one String cast from the invocation result, not as a structured
		/// object.
		/// </summary>
		public String GetObjectScores(
			)
		{
			object[] parameters = new object[]{};
			object ret = InvokeMethod("GetObjectScores", parameters);
			return (String)ret;
		}
		[VirtualInfrastructure.Async]
		public MethodInvocation GetObjectScores(MethodInvocationReturnHandler h)
		{
			object[] parameters = new object[]{};
			return InvokeMethod(h, "GetObjectScores", parameters);
		}
		/// <summary>
		/// Like GetObjectScores, but the HostSystem is sent as the sole argument, so the scores are
		/// asked for that host.
		/// </summary>
		public String GetVpxaObjectScores(
			Vmomi.HostSystem host)
		{
			object[] parameters = new object[] {
				host
			};
			object ret = InvokeMethod("GetVpxaObjectScores", parameters);
			return (String)ret;
		}
		[VirtualInfrastructure.Async]
		public MethodInvocation GetVpxaObjectScores(Vmomi.HostSystem host,
			MethodInvocationReturnHandler h)
		{
			object[] parameters = new object[] {
				host
			};
			return InvokeMethod(h, "GetVpxaObjectScores", parameters);
		}
		/// <summary>
		/// An internal constructor means code outside this assembly cannot create a Profiler with
		/// new.
		/// </summary>
		internal Profiler() {} // Not contructable by end user
	}
	/// <summary>
	/// Typed wrapper over ArrayObject: the indexer casts each GetElement result to Profiler. Append
	/// and Remove accept only Profiler before delegating to the base methods.
	/// </summary>
	public class ProfilerArray : ArrayObject {
		public Profiler this[int index]
		{
			get {
				return (Profiler)GetElement(index);
			}
		}

		public void Append(Profiler item)
		{
			base.Append(item);
		}

		public void Remove(Profiler item)
		{
			base.Remove(item);
		}
	}
	/// <summary>
	/// Query proxy, returned in the shown code by Registry.CreateNamesQuery and CreateRegexQuery.
	/// Execute fetches results and Destroy sends the remote Destroy operation; neither keeps local
	/// state.
	/// </summary>
	public class Query : ManagedObject {
		
		/// <summary>
		/// The "info" value is cast to Info. Its concrete object may be a NamesInfo or RegexInfo,
		/// since both derive from Info, so callers may need a type test.
		/// </summary>
		[PropertyAccessor("info")]
			public Info GetInfo(
			)
			{
				object[] parameters = new object[]{};
				object ret = InvokeMethod("GetInfo", parameters);
				return (Info)ret;
			}
		[PropertyAccessor("info")]
		[VirtualInfrastructure.Async]
		public MethodInvocation GetInfo(MethodInvocationReturnHandler h)
		{
			object[] parameters = new object[]{};
			return InvokeMethod(h, "GetInfo", parameters);
		}
		/// <summary>
		/// Execute takes no arguments because the query's criteria were fixed when the Registry
		/// created it. The answer is cast to QueryResultArray.
		/// </summary>
		public QueryResultArray Execute(
			)
		{
			object[] parameters = new object[]{};
			object ret = InvokeMethod("Execute", parameters);
			return (QueryResultArray)ret;
		}
		[VirtualInfrastructure.Async]
		public MethodInvocation Execute(MethodInvocationReturnHandler h)
		{
			object[] parameters = new object[]{};
			return InvokeMethod(h, "Execute", parameters);
		}
		/// <summary>
		/// Sends Destroy with an empty argument list and ignores any returned object.
		/// </summary>
		public void Destroy(
			)
		{
			object[] parameters = new object[]{};
			InvokeMethod("Destroy", parameters);
		}
		[VirtualInfrastructure.Async]
		public MethodInvocation Destroy(MethodInvocationReturnHandler h)
		{
			object[] parameters = new object[]{};
			return InvokeMethod(h, "Destroy", parameters);
		}
		internal Query() {} // Not contructable by end user
		/// <summary>
		/// Base data type for query descriptions. NewInstance creates objects through
		/// DataObject.New with the concrete type, and the result is cast back.
		/// </summary>
		public class Info : Vmomi.DynamicData
		{
			new public static Info NewInstance() {
				return (Info)VirtualInfrastructure.DataObject.New(typeof(Info));
			}
		}

		/// <summary>
		/// Typed array of Info. Elements read through the indexer are cast to Info, so subtypes
		/// such as RegexInfo come back typed as Info.
		/// </summary>
		public class InfoArray : ArrayObject {
			public Info this[int index]
			{
				get {
					return (Info)GetElement(index);
				}
			}

			public void Append(Info item)
			{
				base.Append(item);
			}

			public void Remove(Info item)
			{
				base.Remove(item);
			}
		}
		/// <summary>
		/// Describes a query by a list of counter names. mNames starts null and Names has no
		/// setter, so outside code cannot assign it; the Optional mark fits the null default
		/// meaning "absent".
		/// </summary>
		public class NamesInfo : Info
		{
			new public static NamesInfo NewInstance() {
				return (NamesInfo)VirtualInfrastructure.DataObject.New(typeof(NamesInfo));
			}
			protected VirtualInfrastructure.StringArray mNames = null;
			/// <summary>
			/// FilteredAs pairs the property with the lowercase name "names", the same name as the
			/// argument of Registry.CreateNamesQuery.
			/// </summary>
			[VirtualInfrastructure.FilteredAs("names")]
			[Optional]
			public VirtualInfrastructure.StringArray
			Names { 
				get {
					return mNames;
				}
			}
		}

		/// <summary>
		/// Typed array of NamesInfo; the indexer's cast throws InvalidCastException if an element
		/// of another Info type was stored.
		/// </summary>
		public class NamesInfoArray : ArrayObject {
			public NamesInfo this[int index]
			{
				get {
					return (NamesInfo)GetElement(index);
				}
			}

			public void Append(NamesInfo item)
			{
				base.Append(item);
			}

			public void Remove(NamesInfo item)
			{
				base.Remove(item);
			}
		}
		/// <summary>
		/// Describes a regex query. The two read-only properties mirror the two arguments of
		/// Registry.CreateRegexQuery.
		/// </summary>
		public class RegexInfo : Info
		{
			new public static RegexInfo NewInstance() {
				return (RegexInfo)VirtualInfrastructure.DataObject.New(typeof(RegexInfo));
			}
			/// <summary>
			/// Defaults to an empty string rather than null, and Regex is not marked Optional,
			/// unlike NamesInfo.Names.
			/// </summary>
			protected System.String mRegex = "";
			[VirtualInfrastructure.FilteredAs("regex")]
			public System.String
			Regex { 
				get {
					return mRegex;
				}
			}
			/// <summary>
			/// Defaults to false, so a fresh instance describes a case-insensitive match.
			/// </summary>
			protected System.Boolean mCaseSensitive = false;
			[VirtualInfrastructure.FilteredAs("caseSensitive")]
			public System.Boolean
			CaseSensitive { 
				get {
					return mCaseSensitive;
				}
			}
		}

		/// <summary>
		/// Typed array of RegexInfo built the same way as the other wrappers.
		/// </summary>
		public class RegexInfoArray : ArrayObject {
			public RegexInfo this[int index]
			{
				get {
					return (RegexInfo)GetElement(index);
				}
			}

			public void Append(RegexInfo item)
			{
				base.Append(item);
			}

			public void Remove(RegexInfo item)
			{
				base.Remove(item);
			}
		}
	}
	/// <summary>
	/// Typed array of Query proxies, the type returned by Registry.GetQuery.
	/// </summary>
	public class QueryArray : ArrayObject {
		public Query this[int index]
		{
			get {
				return (Query)GetElement(index);
			}
		}

		public void Append(Query item)
		{
			base.Append(item);
		}

		public void Remove(Query item)
		{
			base.Remove(item);
		}
	}
	/// <summary>
	/// One query result. Unlike the Info types, both properties have setters. Metadata has no
	/// Optional mark, while Value is an Optional LongOptional that defaults to null, so a result
	/// can carry Metadata without a number.
	/// </summary>
	public class QueryResult : Vmomi.DynamicData {
		new public static QueryResult NewInstance() {
			return (QueryResult)VirtualInfrastructure.DataObject.New(typeof(QueryResult));
		}
		protected Metadata mMetadata = null;
		protected VirtualInfrastructure.LongOptional mValue = null;
		[VirtualInfrastructure.FilteredAs("metadata")]
		public Metadata Metadata {
			get {
				return mMetadata;
			}

			set {
				mMetadata = value;
			}
		}

		[VirtualInfrastructure.FilteredAs("value")]
		[Optional]
		public VirtualInfrastructure.LongOptional Value {
			get {
				return mValue;
			}

			set {
				mValue = value;
			}
		}
	}
	/// <summary>
	/// Typed array returned by Query.Execute; the indexer casts each element to QueryResult.
	/// </summary>
	public class QueryResultArray : ArrayObject {
		public QueryResult this[int index]
		{
			get {
				return (QueryResult)GetElement(index);
			}
		}

		public void Append(QueryResult item)
		{
			base.Append(item);
		}

		public void Remove(QueryResult item)
		{
			base.Remove(item);
		}
	}
	/// <summary>
	/// Registry proxy returned by Profiler.GetPerfCounterRegistry. It lists path entries, creates
	/// Query objects, and exposes the existing ones through the "query" property.
	/// </summary>
	public class Registry : ManagedObject {
		
		/// <summary>
		/// Returns the queries as a QueryArray cast from the invocation result.
		/// </summary>
		[PropertyAccessor("query")]
			public QueryArray GetQuery(
			)
			{
				object[] parameters = new object[]{};
				object ret = InvokeMethod("GetQuery", parameters);
				return (QueryArray)ret;
			}
		/// <summary>
		/// The attribute order differs from the other async getters, but both attributes are
		/// applied, so behavior matches them.
		/// </summary>
		[VirtualInfrastructure.Async]
		[PropertyAccessor("query")]
		public MethodInvocation GetQuery(MethodInvocationReturnHandler h)
		{
			object[] parameters = new object[]{};
			return InvokeMethod(h, "GetQuery", parameters);
		}
		/// <summary>
		/// The path string is the only argument; the reply is cast to StringArray.
		/// </summary>
		public VirtualInfrastructure.StringArray EnumeratePath(
			System.String path)
		{
			object[] parameters = new object[] {
				path
			};
			object ret = InvokeMethod("EnumeratePath", parameters);
			return (VirtualInfrastructure.StringArray)ret;
		}
		[VirtualInfrastructure.Async]
		public MethodInvocation EnumeratePath(System.String path,
			MethodInvocationReturnHandler h)
		{
			object[] parameters = new object[] {
				path
			};
			return InvokeMethod(h, "EnumeratePath", parameters);
		}
		/// <summary>
		/// names is Optional, but it is still placed in the parameters array, so a null call sends
		/// one null argument rather than none.
		/// </summary>
		public Query CreateNamesQuery(
			[Optional]
			VirtualInfrastructure.StringArray names)
		{
			object[] parameters = new object[] {
				names
			};
			object ret = InvokeMethod("CreateNamesQuery", parameters);
			return (Query)ret;
		}
		[VirtualInfrastructure.Async]
		public MethodInvocation CreateNamesQuery(
			[Optional]
			VirtualInfrastructure.StringArray names,
			MethodInvocationReturnHandler h)
		{
			object[] parameters = new object[] {
				names
			};
			return InvokeMethod(h, "CreateNamesQuery", parameters);
		}
		/// <summary>
		/// Arguments are sent in order, regex then caseSensitive; the Boolean is boxed into the
		/// object array.
		/// </summary>
		public Query CreateRegexQuery(
			System.String regex,
			System.Boolean caseSensitive)
		{
			object[] parameters = new object[] {
				regex,
				caseSensitive
			};
			object ret = InvokeMethod("CreateRegexQuery", parameters);
			return (Query)ret;
		}
		[VirtualInfrastructure.Async]
		public MethodInvocation CreateRegexQuery(System.String regex,
			System.Boolean caseSensitive,
			MethodInvocationReturnHandler h)
		{
			object[] parameters = new object[] {
				regex,
				caseSensitive
			};
			return InvokeMethod(h, "CreateRegexQuery", parameters);
		}
		/// <summary>
		/// As with Profiler, only code in this assembly can construct a Registry.
		/// </summary>
		internal Registry() {} // Not contructable by end user
	}
	/// <summary>
	/// Typed array of Registry proxies.
	/// </summary>
	public class RegistryArray : ArrayObject {
		public Registry this[int index]
		{
			get {
				return (Registry)GetElement(index);
			}
		}

		public void Append(Registry item)
		{
			base.Append(item);
		}

		public void Remove(Registry item)
		{
			base.Remove(item);
		}
	}
 }
}
namespace VmomiSupport {
	namespace MetaTypes {
		// MetaType for IntArray
		public class IntArray : PropertyContainer {
			/// <summary>
			/// Element paths are built by appending QK(key) to _Path with no _Resolver, unlike
			/// named members further down, which insert _Resolver before the name.
			/// </summary>
			internal IntArray(System.Type pt, System.String pp) : base(pt, pp) {}
			public VirtualInfrastructure.PropertyPath this[int key] {
				get {
					return new VirtualInfrastructure.PropertyPath(_Provider, _Path + QK(key));
				}
			}
		}
		// MetaType for MetaStringArray
		public class StringArray : PropertyContainer {
			/// <summary>
			/// Same scheme as IntArray, but keyed by String.
			/// </summary>
			internal StringArray(System.Type pt, System.String pp) : base(pt, pp) {}
			public VirtualInfrastructure.PropertyPath this[String key] {
				get {
					return new VirtualInfrastructure.PropertyPath(_Provider, _Path + QK(key));
				}
			}
		}
		// MetaType for MetaManagedObjectArray
		public class ManagedObjectArray : PropertyContainer {
			/// <summary>
			/// Same scheme again, keyed by a ManagedObject passed to QK.
			/// </summary>
			internal ManagedObjectArray(System.Type pt, System.String pp) : base(pt, pp) {}
			public VirtualInfrastructure.PropertyPath this[VirtualInfrastructure.ManagedObject key] {
				get {
					return new VirtualInfrastructure.PropertyPath(_Provider, _Path + QK(key));
				}
			}
		}
	};
	namespace MetaTypes.Vmomi {
		// MetaType for Vmomi.DynamicArray
		public class DynamicArray : PropertyContainer {
			/// <summary>
			/// Type handed to the base constructor when building the root path.
			/// </summary>
			static private System.Type MirroredType = typeof(global::Vmomi.DynamicArray);
	
			/// <summary>
			/// Each read builds a new DynamicArray with an empty path, the root from which member
			/// properties extend the path.
			/// </summary>
			public static DynamicArray PropertyPath {
				get {
					return new DynamicArray(MirroredType, "");
				}
			}
		
			internal DynamicArray(System.Type pt, System.String pp) : base(pt, pp) {}
			/// <summary>
			/// Built as _Path + _Resolver + "dynamicType". From the root this is "" followed by
			/// _Resolver and then the member name.
			/// </summary>
			public VirtualInfrastructure.PropertyPath DynamicType {
				get {
					return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "dynamicType");
				}
			}
			/// <summary>
			/// Same pattern as DynamicType, with the member name "val".
			/// </summary>
			public VirtualInfrastructure.PropertyPath Val {
				get {
					return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "val");
				}
			}
		}
		// MetaType for Vmomi.DynamicData
		public class DynamicData : PropertyContainer {
			/// <summary>
			/// Each MetaTypes class declares its own private MirroredType, so the root below is
			/// tied to Vmomi.DynamicData.
			/// </summary>
			static private System.Type MirroredType = typeof(global::Vmomi.DynamicData);
	
			public static DynamicData PropertyPath {
				get {
					return new DynamicData(MirroredType, "");
				}
			}
		
			internal DynamicData(System.Type pt, System.String pp) : base(pt, pp) {}
			public VirtualInfrastructure.PropertyPath DynamicType {
				get {
					return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "dynamicType");
				}
			}
			/// <summary>
			/// Path to the "dynamicProperty" member. Each PropertyPath value is a fresh object
			/// built from the current _Path.
			/// </summary>
			public VirtualInfrastructure.PropertyPath DynamicProperty {
				get {
					return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "dynamicProperty");
				}
			}
		}
		// MetaType for Vmomi.DynamicProperty
		public class DynamicProperty : PropertyContainer {
			static private System.Type MirroredType = typeof(global::Vmomi.DynamicProperty);
	
			public static DynamicProperty PropertyPath {
				get {
					return new DynamicProperty(MirroredType, "");
				}
			}
		
			internal DynamicProperty(System.Type pt, System.String pp) : base(pt, pp) {}
			/// <summary>
			/// The DynamicProperty metatype exposes two members, "name" and "val", each joined to
			/// the path with _Resolver.
			/// </summary>
			public VirtualInfrastructure.PropertyPath Name {
				get {
					return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name");
				}
			}
			public VirtualInfrastructure.PropertyPath Val {
				get {
					return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "val");
				}
			}
		}
	};
	namespace MetaTypes.Vmomi.Fault {
		// MetaType for Vmomi.Fault.HostCommunication
		public class HostCommunication : RuntimeFault {
			/// <summary>
			/// Declares only a root and a constructor, adding no member paths. HostNotConnected and
			/// HostNotReachable derive from it, and each declares its own static PropertyPath,
			/// which hides this one.
			/// </summary>
			static private System.Type MirroredType = typeof(global::Vmomi.Fault.HostCommunication);
	
			public static HostCommunication PropertyPath {
				get {
					return new HostCommunication(MirroredType, "");
				}
			}
		
			internal HostCommunication(System.Type pt, System.String pp) : base(pt, pp) {}
		}
		// MetaType for Vmomi.Fault.HostNotConnected
		public class HostNotConnected : HostCommunication {
			/// <summary>
			/// A root from this class is built with this class's MirroredType, not the one declared
			/// in HostCommunication.
			/// </summary>
			static private System.Type MirroredType = typeof(global::Vmomi.Fault.HostNotConnected);
	
			public static HostNotConnected PropertyPath {
				get {
					return new HostNotConnected(MirroredType, "");
				}
			}
		
			internal HostNotConnected(System.Type pt, System.String pp) : base(pt, pp) {}
		}
		// MetaType for Vmomi.Fault.HostNotReachable
		public class HostNotReachable : HostCommunication {
			/// <summary>
			/// Same pattern as HostNotConnected, for the unreachable-host fault type.
			/// </summary>
			static private System.Type MirroredType = typeof(global::Vmomi.Fault.HostNotReachable);
	
			public static HostNotReachable PropertyPath {
				get {
					return new HostNotReachable(MirroredType, "");
				}
			}
		
			internal HostNotReachable(System.Type pt, System.String pp) : base(pt, pp) {}
		}
		// MetaType for Vmomi.Fault.InvalidArgument
		public class InvalidArgument : RuntimeFault {
			/// <summary>
			/// Adds a path for the "invalidProperty" member on top of what RuntimeFault provides.
			/// </summary>
			static private System.Type MirroredType = typeof(global::Vmomi.Fault.InvalidArgument);
	
			public static InvalidArgument PropertyPath {
				get {
					return new InvalidArgument(MirroredType, "");
				}
			}
		
			internal InvalidArgument(System.Type pt, System.String pp) : base(pt, pp) {}
			public VirtualInfrastructure.PropertyPath InvalidProperty {
				get {
					return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "invalidProperty");
				}
			}
		}
		// MetaType for Vmomi.Fault.InvalidRequest
		public class InvalidRequest : RuntimeFault {
			/// <summary>
			/// Base for InvalidType and MethodNotFound below, which inherit from this class instead
			/// of RuntimeFault.
			/// </summary>
			static private System.Type MirroredType = typeof(global::Vmomi.Fault.InvalidRequest);
	
			public static InvalidRequest PropertyPath {
				get {
					return new InvalidRequest(MirroredType, "");
				}
			}
		
			internal InvalidRequest(System.Type pt, System.String pp) : base(pt, pp) {}
		}
		// MetaType for Vmomi.Fault.InvalidType
		public class InvalidType : InvalidRequest {
			/// <summary>
			/// Adds the "argument" member path to those inherited through InvalidRequest.
			/// </summary>
			static private System.Type MirroredType = typeof(global::Vmomi.Fault.InvalidType);
	
			public static InvalidType PropertyPath {
				get {
					return new InvalidType(MirroredType, "");
				}
			}
		
			internal InvalidType(System.Type pt, System.String pp) : base(pt, pp) {}
			public VirtualInfrastructure.PropertyPath Argument {
				get {
					return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "argument");
				}
			}
		}
		// MetaType for Vmomi.Fault.ManagedObjectNotFound
		public class ManagedObjectNotFound : RuntimeFault {
			/// <summary>
			/// Obj builds the path to the "obj" member of this fault type.
			/// </summary>
			static private System.Type MirroredType = typeof(global::Vmomi.Fault.ManagedObjectNotFound);
	
			public static ManagedObjectNotFound PropertyPath {
				get {
					return new ManagedObjectNotFound(MirroredType, "");
				}
			}
		
			internal ManagedObjectNotFound(System.Type pt, System.String pp) : base(pt, pp) {}
			public VirtualInfrastructure.PropertyPath Obj {
				get {
					return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "obj");
				}
			}
		}
		// MetaType for Vmomi.Fault.MethodNotFound
		public class MethodNotFound : InvalidRequest {
			/// <summary>
			/// Two member paths, "receiver" and "method", both joined to _Path with _Resolver.
			/// </summary>
			static private System.Type MirroredType = typeof(global::Vmomi.Fault.MethodNotFound);
	
			public static MethodNotFound PropertyPath {
				get {
					return new MethodNotFound(MirroredType, "");
				}
			}
		
			internal MethodNotFound(System.Type pt, System.String pp) : base(pt, pp) {}
			public VirtualInfrastructure.PropertyPath Receiver {
				get {
					return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "receiver");
				}
			}
			public VirtualInfrastructure.PropertyPath Method {
				get {
					return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "method");
				}
			}
		}
		// MetaType for Vmomi.Fault.NotEnoughLicenses
		public class NotEnoughLicenses : RuntimeFault {
			/// <summary>
			/// Like NotImplemented, NotSupported, RequestCanceled and SecurityError below, this
			/// declares only a root and a constructor.
			/// </summary>
			static private System.Type MirroredType = typeof(global::Vmomi.Fault.NotEnoughLicenses);
	
			public static NotEnoughLicenses PropertyPath {
				get {
					return new NotEnoughLicenses(MirroredType, "");
				}
			}
		
			internal NotEnoughLicenses(System.Type pt, System.String pp) : base(pt, pp) {}
		}
		// MetaType for Vmomi.Fault.NotImplemented
		public class NotImplemented : RuntimeFault {
			static private System.Type MirroredType = typeof(global::Vmomi.Fault.NotImplemented);
	
			public static NotImplemented PropertyPath {
				get {
					return new NotImplemented(MirroredType, "");
				}
			}
		
			internal NotImplemented(System.Type pt, System.String pp) : base(pt, pp) {}
		}
		// MetaType for Vmomi.Fault.NotSupported
		public class NotSupported : RuntimeFault {
			static private System.Type MirroredType = typeof(global::Vmomi.Fault.NotSupported);
	
			public static NotSupported PropertyPath {
				get {
					return new NotSupported(MirroredType, "");
				}
			}
		
			internal NotSupported(System.Type pt, System.String pp) : base(pt, pp) {}
		}
		// MetaType for Vmomi.Fault.RequestCanceled
		public class RequestCanceled : RuntimeFault {
			static private System.Type MirroredType = typeof(global::Vmomi.Fault.RequestCanceled);
	
			public static RequestCanceled PropertyPath {
				get {
					return new RequestCanceled(MirroredType, "");
				}
			}
		
			internal RequestCanceled(System.Type pt, System.String pp) : base(pt, pp) {}
		}
		// MetaType for Vmomi.Fault.SecurityError
		public class SecurityError : RuntimeFault {
			static private System.Type MirroredType = typeof(global::Vmomi.Fault.SecurityError);
	
			public static SecurityError PropertyPath {
				get {
					return new SecurityError(MirroredType, "");
				}
			}
		
			internal SecurityError(System.Type pt, System.String pp) : base(pt, pp) {}
		}
		// MetaType for Vmomi.Fault.SystemError
		public class SystemError : RuntimeFault {
			/// <summary>
			/// The only type in this fault group besides InvalidArgument, InvalidType,
			/// ManagedObjectNotFound and MethodNotFound that adds a member path, here "reason".
			/// </summary>
			static private System.Type MirroredType = typeof(global::Vmomi.Fault.SystemError);
	
			public static SystemError PropertyPath {
				get {
					return new SystemError(MirroredType, "");
				}
			}
		
			internal SystemError(System.Type pt, System.String pp) : base(pt, pp) {}
			public VirtualInfrastructure.PropertyPath Reason {
				get {
					return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "reason");
				}
			}
		}
	};
	namespace MetaTypes.Vmomi.Core {
		// MetaType for Vmomi.Core.InvalidCollectorVersion
		public class InvalidCollectorVersion : MethodFault {
			/// <summary>
			/// The types in this namespace derive from MethodFault rather than RuntimeFault.
			/// </summary>
			static private System.Type MirroredType = typeof(global::Vmomi.Core.InvalidCollectorVersion);
	
			public static InvalidCollectorVersion PropertyPath {
				get {
					return new InvalidCollectorVersion(MirroredType, "");
				}
			}
		
			internal InvalidCollectorVersion(System.Type pt, System.String pp) : base(pt, pp) {}
		}
		// MetaType for Vmomi.Core.InvalidProperty
		public class InvalidProperty : MethodFault {
			/// <summary>
			/// Adds the "name" member path, built the same way as the other named members.
			/// </summary>
			static private System.Type MirroredType = typeof(global::Vmomi.Core.InvalidProperty);
	
			public static InvalidProperty PropertyPath {
				get {
					return new InvalidProperty(MirroredType, "");
				}
			}
		
			internal InvalidProperty(System.Type pt, System.String pp) : base(pt, pp) {}
			public VirtualInfrastructure.PropertyPath Name {
				get {
					return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name");
				}
			}
		}
	};
}
