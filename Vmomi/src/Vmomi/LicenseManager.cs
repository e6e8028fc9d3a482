using System;
using System.ComponentModel;
using VirtualInfrastructure;

namespace Vmomi {
	/// <summary>
	/// Client-side proxy for the server's licensing object. Each call packs its arguments into an
	/// object array in the server's parameter order and passes it to InvokeMethod under the
	/// server's method name. The constructor is internal, so code outside this assembly gets
	/// instances only from the binding itself.
	/// </summary>
	public class LicenseManager : ManagedObject {

		/// <summary>
		/// Describes a license file (i.e. one or more license keys).
		/// </summary>
        public class LocalLicense : LicenseManager.LicenseSource {
        	/// <summary>
        	/// Hides the inherited factory so callers get the derived type without a cast. New
        	/// builds the object from the type passed in, so the type given and the cast must name
        	/// the same class.
        	/// </summary>
        	public static new LicenseManager.LocalLicense NewInstance() { 
        		return (LicenseManager.LocalLicense)New(typeof(LicenseManager.LocalLicense));
        	}

        	/// <summary>
        	/// The FilteredAs name is the field's name on the wire. It must match the server's
        	/// spelling exactly, whatever the C# property is called.
        	/// </summary>
        	[FilteredAs("licenseKeys")] 
        	public string LicenseKeys {
				get { return mLicenseKeys; }
				set { mLicenseKeys = value; }
        	}

        	/// <summary>
        	/// Starts as an empty string rather than null, so reading the property before any value
        	/// is set never yields null.
        	/// </summary>
        	protected string mLicenseKeys = "";
		}
        public class LocalLicenseArray : ArrayObject {
        	/// <summary>
        	/// The 'new' indexer hides the untyped base indexer. The typed Append and Remove let
        	/// only LocalLicense items into the array, which keeps the cast in the indexer valid.
        	/// </summary>
        	public new LocalLicense this[int index] { get { return (LocalLicense)GetElement(index); } }
        	public void Append(LocalLicense item) { base.Append(item); }
        	public void Remove(LocalLicense item) { base.Remove(item); }
        }

		/// <summary>
		/// Describes a license server.
		/// </summary>
        public class LicenseServer : LicenseManager.LicenseSource {
        	public static new LicenseManager.LicenseServer NewInstance() { 
        		return (LicenseManager.LicenseServer)New(typeof(LicenseManager.LicenseServer));
        	}

        	[FilteredAs("licenseServer")] 
        	public string LicenseServer_ {
				get { return mLicenseServer_; }
				set { mLicenseServer_ = value; }
        	}

        	protected string mLicenseServer_ = "";
		}
        public class LicenseServerArray : ArrayObject {
        	public new LicenseServer this[int index] { get { return (LicenseServer)GetElement(index); } }
        	public void Append(LicenseServer item) { base.Append(item); }
        	public void Remove(LicenseServer item) { base.Remove(item); }
        }
        
		/// <summary>
		/// Common type for license sources.
		/// </summary>
        public class LicenseSource : DynamicData {
        	/// <summary>
        	/// This factory is not marked 'new', unlike the subclasses. It creates a plain
        	/// LicenseSource, not one of the derived kinds.
        	/// </summary>
        	public static LicenseManager.LicenseSource NewInstance() { 
        		return (LicenseManager.LicenseSource)New(typeof(LicenseManager.LicenseSource));
        	}
        }
        public class LicenseSourceArray : ArrayObject {
        	public new LicenseSource this[int index] { get { return (LicenseSource)GetElement(index); } }
        	public void Append(LicenseSource item) { base.Append(item); }
        	public void Remove(LicenseSource item) { base.Remove(item); }
        }

		public enum LicenseKey { EsxFull, EsxVmtn, EsxExpress, San, Iscsi, Nas, Vsmp, Backup, Vc, EsxHost, GsxHost, Vmotion, Drs, Das }
        
        /// <summary>
        /// Wraps a LicenseKey that may be absent. Only the implicit conversion from LicenseKey can
        /// create a populated instance, because the constructor that takes a value is private.
        /// </summary>
        public class LicenseKeyOptional : OptionalValue {
        	/// <summary>
        	/// Reads obj.mValue directly, so a null wrapper must be checked before converting it to
        	/// the enum.
        	/// </summary>
        	public static implicit operator LicenseKey (LicenseKeyOptional obj) { return (LicenseKey)obj.mValue; }
        	public static implicit operator LicenseKeyOptional (LicenseKey val) { return new LicenseKeyOptional(val); }

        	/// <summary>
        	/// Null-tolerant: a null wrapper never equals any key, so != is true for it. The
        	/// equality operators therefore do not need a prior null check, unlike the conversion.
        	/// </summary>
        	public static bool operator == (LicenseKeyOptional obj, LicenseKey val) { return obj != null && object.Equals(obj.mValue, val); }
        	public static bool operator != (LicenseKeyOptional obj, LicenseKey val) { return !(obj==val); }

        	/// <summary>
        	/// Compares the wrapped value with the argument, so a wrapper equals a bare enum value
        	/// of the same member. GetHashCode uses the same mValue, which keeps hashing consistent
        	/// with this Equals.
        	/// </summary>
        	public override bool Equals(object other) { return object.Equals(mValue, other); }
        	public override int GetHashCode() { return mValue.GetHashCode(); }		

        	internal LicenseKeyOptional() {}
        	private LicenseKeyOptional(LicenseKey val) : base(val) {}
        }

        public class LicenseKeyArray : ArrayObject {
        	public new LicenseKey this[int index] { get { return (LicenseKey)GetElement(index); } }
        	public void Append(LicenseKey item) { base.Append(item); }
        	public void Remove(LicenseKey item) { base.Remove(item); }
        }
		
		/// <summary>
		/// Information about a license feature. 
		/// </summary>
        public class FeatureInfo : DynamicData {
        	public static new LicenseManager.FeatureInfo NewInstance() { 
        		return (LicenseManager.FeatureInfo)New(typeof(LicenseManager.FeatureInfo));
        	}

			/// <summary>
			/// Field names use a trailing underscore (State_, CostUnit_) because C# forbids a
			/// member and a nested type in the same class from sharing a name.
			/// </summary>
			public enum State { Enabled, Disabled, Optional }
			public enum CostUnit { Host, CpuCore, CpuPackage, Server, Vm }

        	[FilteredAs("key")] 
        	public string Key { get { return mKey; } }

        	[FilteredAs("featureName")] 
        	public string FeatureName { get { return mFeatureName; } }

        	/// <summary>
        	/// Marked Optional: mState_ stays null when the server reports no state. Test it with
        	/// == against a State value, which tolerates null, before converting it to State.
        	/// </summary>
        	[FilteredAs("state"),Optional] 
        	public StateOptional State_ { get { return mState_; } }

        	/// <summary>
        	/// Held as a string, not as CostUnitOptional. Compare it to text; the CostUnit enum and
        	/// its wrappers are not used to read this field.
        	/// </summary>
        	[FilteredAs("costUnit")] 
        	public string CostUnit_ { get { return mCostUnit_; } }

        	protected string mKey = "";
        	protected string mFeatureName = "";
        	protected StateOptional mState_ = null;
        	protected string mCostUnit_ = "";

		        public class StateOptional : OptionalValue {
		        	/// <summary>
		        	/// Same null rule as LicenseKeyOptional: converting a null wrapper reads mValue
		        	/// on a null reference.
		        	/// </summary>
		        	public static implicit operator State (StateOptional obj) { return (State)obj.mValue; }
		        	public static implicit operator StateOptional (State val) { return new StateOptional(val); }

		        	public static bool operator == (StateOptional obj, State val) { return obj != null && object.Equals(obj.mValue, val); }
		        	public static bool operator != (StateOptional obj, State val) { return !(obj==val); }

		        	public override bool Equals(object other) { return object.Equals(mValue, other); }
		        	public override int GetHashCode() { return mValue.GetHashCode(); }		

		        	internal StateOptional() {}
		        	private StateOptional(State val) : base(val) {}
		        }
		        public class StateArray : ArrayObject {
		        	public new State this[int index] { get { return (State)GetElement(index); } }
		        	public void Append(State item) { base.Append(item); }
		        	public void Remove(State item) { base.Remove(item); }
		        }
		        public class CostUnitOptional : OptionalValue {
		        	/// <summary>
		        	/// Same null rule: check for null before converting to CostUnit.
		        	/// </summary>
		        	public static implicit operator CostUnit (CostUnitOptional obj) { return (CostUnit)obj.mValue; }
		        	public static implicit operator CostUnitOptional (CostUnit val) { return new CostUnitOptional(val); }

		        	public static bool operator == (CostUnitOptional obj, CostUnit val) { return obj != null && object.Equals(obj.mValue, val); }
		        	public static bool operator != (CostUnitOptional obj, CostUnit val) { return !(obj==val); }

		        	public override bool Equals(object other) { return object.Equals(mValue, other); }
		        	public override int GetHashCode() { return mValue.GetHashCode(); }		

		        	internal CostUnitOptional() {}
		        	private CostUnitOptional(CostUnit val) : base(val) {}
		        }
		        public class CostUnitArray : ArrayObject {
		        	public new CostUnit this[int index] { get { return (CostUnit)GetElement(index); } }
		        	public void Append(CostUnit item) { base.Append(item); }
		        	public void Remove(CostUnit item) { base.Remove(item); }
		        }

		}
        public class FeatureInfoArray : ArrayObject {
        	public new FeatureInfo this[int index] { get { return (FeatureInfo)GetElement(index); } }
        	public void Append(FeatureInfo item) { base.Append(item); }
        	public void Remove(FeatureInfo item) { base.Remove(item); }
        }
		
		/// <summary>
		/// Information about a license that is currently being reserved.
		/// </summary>
        public class ReservationInfo : DynamicData {
        	public static new LicenseManager.ReservationInfo NewInstance() { 
        		return (LicenseManager.ReservationInfo)New(typeof(LicenseManager.ReservationInfo));
        	}

			/// <summary>
			/// This State is separate from FeatureInfo.State, although it has the same simple name.
			/// Qualify it with the outer class when both are in scope.
			/// </summary>
			public enum State { NotUsed, NoLicense, UnlicensedUse, Licensed }

        	[FilteredAs("key")] 
        	public string Key { get { return mKey; } }

        	[FilteredAs("state")] 
        	public State State_ { get { return mState_; } }

        	[FilteredAs("required")] 
        	public int Required { get { return mRequired; } }

        	protected string mKey = "";
        	protected State mState_ = State.NotUsed;
        	/// <summary>
        	/// -1 is the value before the server fills it in. It cannot be confused with a genuine
        	/// requirement of 0.
        	/// </summary>
        	protected int mRequired = -1;

		        public class StateOptional : OptionalValue {
		        	/// <summary>
		        	/// Same null rule as the other wrappers: check the wrapper before converting to
		        	/// State.
		        	/// </summary>
		        	public static implicit operator State (StateOptional obj) { return (State)obj.mValue; }
		        	public static implicit operator StateOptional (State val) { return new StateOptional(val); }

		        	public static bool operator == (StateOptional obj, State val) { return obj != null && object.Equals(obj.mValue, val); }
		        	public static bool operator != (StateOptional obj, State val) { return !(obj==val); }

		        	public override bool Equals(object other) { return object.Equals(mValue, other); }
		        	public override int GetHashCode() { return mValue.GetHashCode(); }		

		        	internal StateOptional() {}
		        	private StateOptional(State val) : base(val) {}
		        }
		        public class StateArray : ArrayObject {
		        	public new State this[int index] { get { return (State)GetElement(index); } }
		        	public void Append(State item) { base.Append(item); }
		        	public void Remove(State item) { base.Remove(item); }
		        }
		}
        public class ReservationInfoArray : ArrayObject {
        	public new ReservationInfo this[int index] { get { return (ReservationInfo)GetElement(index); } }
        	public void Append(ReservationInfo item) { base.Append(item); }
        	public void Remove(ReservationInfo item) { base.Remove(item); }
        }
		
		/// <summary>
		/// Specifies the status of a license.
		/// </summary>
        public class AvailabilityInfo : DynamicData {
        	public static new LicenseManager.AvailabilityInfo NewInstance() { 
        		return (LicenseManager.AvailabilityInfo)New(typeof(LicenseManager.AvailabilityInfo));
        	}


        	[FilteredAs("feature")] 
        	public FeatureInfo Feature {
				get { return mFeature; }
				// Unlike the counts below, Feature has a setter, so a caller can attach a
				// FeatureInfo. Total and Available are read-only.
				set { mFeature = value; }
        	}

        	[FilteredAs("total")] 
        	public int Total { get { return mTotal; } }

        	[FilteredAs("available")] 
        	public int Available { get { return mAvailable; } }

        	protected FeatureInfo mFeature = null;
        	/// <summary>
        	/// Both counts start at -1, so an unfilled record can be told apart from a source with
        	/// 0 total or 0 available.
        	/// </summary>
        	protected int mTotal = -1;
        	protected int mAvailable = -1;
		}
        public class AvailabilityInfoArray : ArrayObject {
        	public new AvailabilityInfo this[int index] { get { return (AvailabilityInfo)GetElement(index); } }
        	public void Append(AvailabilityInfo item) { base.Append(item); }
        	public void Remove(AvailabilityInfo item) { base.Remove(item); }
        }
        
		/// <summary>
		/// Specifies the status of a license source.
		/// </summary>
        public class LicenseUsageInfo : DynamicData {
        	public static new LicenseManager.LicenseUsageInfo NewInstance() { 
        		return (LicenseManager.LicenseUsageInfo)New(typeof(LicenseManager.LicenseUsageInfo));
        	}

        	[FilteredAs("source")] 
        	public LicenseSource Source { get { return mSource; } }
        	[FilteredAs("sourceAvailable")] 
        	public bool SourceAvailable { get { return mSourceAvailable; } }
        	/// <summary>
        	/// Optional arrays: ReservationInfo and FeatureInfo stay null, not empty, when the
        	/// server sends none. Check them for null before indexing.
        	/// </summary>
        	[FilteredAs("reservationInfo"),Optional] 
        	public ReservationInfoArray ReservationInfo { get { return mReservationInfo; } }
        	[FilteredAs("featureInfo"),Optional] 
        	public FeatureInfoArray FeatureInfo { get { return mFeatureInfo; } }
        	
         	protected LicenseSource mSource = null;
        	/// <summary>
        	/// Defaults to false, so a record that has not been filled reads as "source not
        	/// available".
        	/// </summary>
        	protected bool mSourceAvailable = false;
			protected ReservationInfoArray mReservationInfo = null;
			protected FeatureInfoArray mFeatureInfo = null;
        }
        public class LicenseUsageInfoArray : ArrayObject {
        	public new LicenseUsageInfo this[int index] { get { return (LicenseUsageInfo)GetElement(index); } }
        	public void Append(LicenseUsageInfo item) { base.Append(item); }
        	public void Remove(LicenseUsageInfo item) { base.Remove(item); }
        }

		/// <summary>
		/// Returns the first configured (e.g., licensed) source that can be used to check out a license for the given feature or a list of features.
		/// </summary>
		/// <remarks>
		/// If host is not specified, this method returns information about the vCenter Server default license source. In this case, the source that is returned can also include embedded hosts (hosts that were placed in vCenter Server preconfigured inventory tree), if the local license file is configured for embedded hosts licensing. If host is specified, this method returns information about the host license source.
		///
		/// If no license server is available, the method returns the information about the local license file.
		///
		/// If neither the local license file nor a license server are available, or if neither can be used to satisfy the given license feature requirements, the product is said to be running in evaluation mode. Hosts in evaluation mode can be connected for the duration of the evaluation period. In this case, the method returns the evaluation license object. After the evaluation period is over, the hosts will no longer be able to connect.
		/// </remarks>
		/// <returns>LicenseSource</returns>
		[PropertyAccessor("source")] 
		public LicenseSource GetSource() {
			// An empty parameter array, because the server call takes no arguments.
			object[] __mi_parameters = {};
			object __mi_result = InvokeMethod("GetSource",__mi_parameters);
			// A direct cast: a result of another type throws InvalidCastException rather than
			// yielding null.
			return (LicenseSource)__mi_result;
		}
		/// <summary>
		/// Returns the first configured (e.g., licensed) source that can be used to check out a license for the given feature or a list of features.
		/// </summary>
		/// <remarks>
		/// If host is not specified, this method returns information about the vCenter Server default license source. In this case, the source that is returned can also include embedded hosts (hosts that were placed in vCenter Server preconfigured inventory tree), if the local license file is configured for embedded hosts licensing. If host is specified, this method returns information about the host license source.
		///
		/// If no license server is available, the method returns the information about the local license file.
		///
		/// If neither the local license file nor a license server are available, or if neither can be used to satisfy the given license feature requirements, the product is said to be running in evaluation mode. Hosts in evaluation mode can be connected for the duration of the evaluation period. In this case, the method returns the evaluation license object. After the evaluation period is over, the hosts will no longer be able to connect.
		/// </remarks>
		/// <returns>LicenseSource</returns>
		[Async]
		[PropertyAccessor("source")] 
		public MethodInvocation GetSource(MethodInvocationReturnHandler h) {
			object[] __mi_parameters = {};
			// The async form returns at once. The result arrives through the handler h, not as a
			// return value.
			return InvokeMethod(h, "GetSource",__mi_parameters);
		}

		/// <summary>
		/// Determines if there is a configured source, or if the source is still accessible.
		/// </summary>
		/// <remarks>
		/// If there are multiple sources that can satisfy the given feature, this method returns true if at least one such source is available.
		/// </remarks>
		/// <returns>bool</returns>
		[PropertyAccessor("sourceAvailable")] 
		public bool IsSourceAvailable() {
			object[] __mi_parameters = {};
			object __mi_result = InvokeMethod("IsSourceAvailable",__mi_parameters);
			// Unboxing to bool requires a non-null boxed bool. A null result would throw
			// NullReferenceException.
			return (bool)__mi_result;
		}
		/// <summary>
		/// Determines if there is a configured source, or if the source is still accessible.
		/// </summary>
		/// <remarks>
		/// If there are multiple sources that can satisfy the given feature, this method returns true if at least one such source is available.
		/// </remarks>
		/// <returns>bool</returns>
		[Async]
		[PropertyAccessor("sourceAvailable")] 
		public MethodInvocation IsSourceAvailable(MethodInvocationReturnHandler h) {
			object[] __mi_parameters = {};
			return InvokeMethod(h, "IsSourceAvailable",__mi_parameters);
		}

		/// <summary>
		/// Returns the package objects that are used to configure VirtualCenter and host products.
		/// </summary>
		/// <remarks>
		/// The methods only returns the information about the packages that are currently in use. A package is said to be in use if it is assigned to at least one host, and can be checked out. For example, a host that is connected is using a license if it is assigned to a license source that is available and has the capacity.
		/// QueryUsage shows all packages assigned to the VirtualCenter server, or if host is specified, to the given host, and the current state of their connection to their license source.
		/// </remarks>
		/// <returns>FeatureInfoArray</returns>
		[PropertyAccessor("featureInfo"),Optional] 
		public FeatureInfoArray GetFeatureInfo() {
			object[] __mi_parameters = {};
			object __mi_result = InvokeMethod("GetFeatureInfo",__mi_parameters);
			// The cast of a null reference to FeatureInfoArray is allowed, so an absent Optional
			// result comes back as null.
			return (FeatureInfoArray)__mi_result;
		}
		/// <summary>
		/// Returns the package objects that are used to configure VirtualCenter and host products.
		/// </summary>
		/// <remarks>
		/// The methods only returns the information about the packages that are currently in use. A package is said to be in use if it is assigned to at least one host, and can be checked out. For example, a host that is connected is using a license if it is assigned to a license source that is available and has the capacity.
		/// QueryUsage shows all packages assigned to the VirtualCenter server, or if host is specified, to the given host, and the current state of their connection to their license source.
		/// </remarks>
		/// <returns>FeatureInfoArray</returns>
		[Optional]
		[Async]
		[PropertyAccessor("featureInfo")] 
		public MethodInvocation GetFeatureInfo(MethodInvocationReturnHandler h) {
			object[] __mi_parameters = {};
			return InvokeMethod(h, "GetFeatureInfo",__mi_parameters);
		}
		/// <summary>
		/// Lists the status of all configured sources, or if host is specified, all configured sources for the given host.
		/// </summary>
		/// <remarks>
		/// A source is considered available if it can be contacted. The product is not necessarily using the source to get a feature. To find out if a source is being used to provide a feature look at FeatureInfo.
		///
		/// host parameter is omitted when reporting the status of the vCenter Server default license source.
		/// </remarks>
		/// <params name="host">Host to filter on</params>
		/// <returns>AvailabilityInfoArray</returns>
		[RequiresPrivilege("Global.Licenses")] 
		public AvailabilityInfoArray QuerySourceAvailability([Optional]HostSystem host) {
			// Passing null for host is how the host is omitted. The server then reports on its
			// default source, as the remarks describe.
			object[] __mi_parameters = {host};
			object __mi_result = InvokeMethod("QuerySourceAvailability",__mi_parameters);
			return (AvailabilityInfoArray)__mi_result;
		}
		/// <summary>
		/// Lists the status of all configured sources, or if host is specified, all configured sources for the given host.
		/// </summary>
		/// <remarks>
		/// A source is considered available if it can be contacted. The product is not necessarily using the source to get a feature. To find out if a source is being used to provide a feature look at FeatureInfo.
		///
		/// host parameter is omitted when reporting the status of the vCenter Server default license source.
		/// </remarks>
		/// <params name="host">Host to filter on</params>
		/// <returns>AvailabilityInfoArray</returns>
		[RequiresPrivilege("Global.Licenses")] 
		[Async]
		public MethodInvocation QuerySourceAvailability([Optional]HostSystem host, MethodInvocationReturnHandler h) {
			object[] __mi_parameters = {host};
			return InvokeMethod(h, "QuerySourceAvailability",__mi_parameters);
		}

		/// <summary>
		/// Returns information about the license source and the features currently being used.
		/// </summary>
		/// <remarks>
		/// A resource key is used to associate a source with a VirtualCenter or a host. By associating the resource key with a host or VirtualCenter, the host or VirtualCenter is using the license source. The key of the VirtualCenter Server default source is "vpx".
		/// </remarks>
		/// <params name="host">Host to filter on</params>
		/// <returns>LicenseUsageInfo</returns>
		[RequiresPrivilege("System.Read")] 
		public LicenseUsageInfo QueryUsage([Optional]HostSystem host) {
			// A null host asks about the server's own usage rather than a single host's.
			object[] __mi_parameters = {host};
			object __mi_result = InvokeMethod("QueryUsage",__mi_parameters);
			return (LicenseUsageInfo)__mi_result;
		}
		/// <summary>
		/// Returns information about the license source and the features currently being used.
		/// </summary>
		/// <remarks>
		/// A resource key is used to associate a source with a VirtualCenter or a host. By associating the resource key with a host or VirtualCenter, the host or VirtualCenter is using the license source. The key of the VirtualCenter Server default source is "vpx".
		/// </remarks>
		/// <params name="host">Host to filter on</params>
		/// <returns>LicenseUsageInfo</returns>
		[RequiresPrivilege("System.Read")] 
		[Async]
		public MethodInvocation QueryUsage([Optional]HostSystem host, MethodInvocationReturnHandler h) {
			object[] __mi_parameters = {host};
			return InvokeMethod(h, "QueryUsage",__mi_parameters);
		}

		/// <summary>
		/// Updates the edition of the product.
		/// </summary>
		/// <remarks>
		/// The given host's edition or, if host is omitted, the edition of the VirtualCenter Server configuration is updated to featureKey.
		/// Note: In current release ESX/ESXi 3.5 and VirtualCenterServer 2.5 all features are enabled by default.
		/// </remarks>
		/// <params name="host">Host to filter on</params>
		/// <params name="featureKey">Key of a feature</params>
		[RequiresPrivilege("Global.Licenses")] 
		public void SetEdition([Optional]HostSystem host, [Optional]string featureKey) {
			// Both arguments are optional and are sent as null when not given. Their order must
			// stay host, then featureKey.
			object[] __mi_parameters = {host,featureKey};
			InvokeMethod("SetEdition",__mi_parameters);
		}
		/// <summary>
		/// Updates the edition of the product.
		/// </summary>
		/// <remarks>
		/// The given host's edition or, if host is omitted, the edition of the VirtualCenter Server configuration is updated to featureKey.
		/// Note: In current release ESX/ESXi 3.5 and VirtualCenterServer 2.5 all features are enabled by default.
		/// </remarks>
		/// <params name="host">Host to filter on</params>
		/// <params name="featureKey">Key of a feature</params>
		[RequiresPrivilege("Global.Licenses")] 
		[Async]
		public MethodInvocation SetEdition([Optional]HostSystem host, [Optional]string featureKey, MethodInvocationReturnHandler h) {
			object[] __mi_parameters = {host,featureKey};
			return InvokeMethod(h, "SetEdition",__mi_parameters);
		}

		/// <summary>
		/// Determines if the feature is permitted by an installed license.
		/// </summary>
		/// <remarks>
		/// If host is omitted, the check is performed against the VirtualCenter feature configuration. An exception will be thrown if the product is not configured to support the requested feature (if it is not enabled).
		///
		/// It is recommended that clients use this method to check for permission to use a feature before attempting actually to use the feature. Applications that attempt to access features that are not enabled or licensed will fail with an exception.
		/// </remarks>
		/// <params name="host">Host to filter on</params>
		/// <params name="featureKey">Key of a feature</params>
		/// <returns>bool</returns>
		[RequiresPrivilege("System.Read")] 
		public bool CheckFeature([Optional]HostSystem host, string featureKey) {
			// featureKey is required, but no check is made here. A null value is passed through to
			// the server unchanged.
			object[] __mi_parameters = {host,featureKey};
			object __mi_result = InvokeMethod("CheckFeature",__mi_parameters);
			return (bool)__mi_result;
		}
		/// <summary>
		/// Determines if the feature is permitted by an installed license.
		/// </summary>
		/// <remarks>
		/// If host is omitted, the check is performed against the VirtualCenter feature configuration. An exception will be thrown if the product is not configured to support the requested feature (if it is not enabled).
		///
		/// It is recommended that clients use this method to check for permission to use a feature before attempting actually to use the feature. Applications that attempt to access features that are not enabled or licensed will fail with an exception.
		/// </remarks>
		/// <params name="host">Host to filter on</params>
		/// <params name="featureKey">Key of a feature</params>
		/// <returns>bool</returns>
		[RequiresPrivilege("System.Read")] 
		[Async]
		public MethodInvocation CheckFeature([Optional]HostSystem host, string featureKey, MethodInvocationReturnHandler h) {
			object[] __mi_parameters = {host,featureKey};
			return InvokeMethod(h, "CheckFeature",__mi_parameters);
		}

		/// <summary>
		/// Enables a feature for a host, or if host is omitted, enables for Virtual Center.
		/// </summary>
		/// <remarks>
		/// It is expected that VirtualCenter Server clients will exhibit a trust relationship with the user to attempt to enable a feature. It is recommended that there be an explicit call to query the FeatureInfo and get user confirmation that, indeed, they want to perform an action that will incur additional cost.
		/// </remarks>
		/// <returns>bool</returns>
		/// <params name="host">Host to filter on</params>
		/// <params name="featureKey">Key of a feature</params>
		[RequiresPrivilege("Global.Licenses")] 
		public bool Enable([Optional]HostSystem host, string featureKey) {
			// The bool result is unboxed just as in IsSourceAvailable.
			object[] __mi_parameters = {host,featureKey};
			object __mi_result = InvokeMethod("Enable",__mi_parameters);
			return (bool)__mi_result;
		}
		/// <summary>
		/// Enables a feature for a host, or if host is omitted, enables for Virtual Center.
		/// </summary>
		/// <remarks>
		/// It is expected that VirtualCenter Server clients will exhibit a trust relationship with the user to attempt to enable a feature. It is recommended that there be an explicit call to query the FeatureInfo and get user confirmation that, indeed, they want to perform an action that will incur additional cost.
		/// </remarks>
		/// <returns>bool</returns>
		/// <params name="host">Host to filter on</params>
		/// <params name="featureKey">Key of a feature</params>
		[RequiresPrivilege("Global.Licenses")] 
		[Async]
		public MethodInvocation Enable([Optional]HostSystem host, string featureKey, MethodInvocationReturnHandler h) {
			object[] __mi_parameters = {host,featureKey};
			return InvokeMethod(h, "Enable",__mi_parameters);
		}

		/// <summary>
		/// Disables a feature for a host, or if host is omitted, for VirtualCenter.
		/// </summary>
		/// <returns>bool</returns>
		/// <params name="host">Host to filter on</params>
		/// <params name="featureKey">Key of a feature</params>
		[RequiresPrivilege("Global.Licenses")] 
		public bool Disable([Optional]HostSystem host, string featureKey) {
			object[] __mi_parameters = {host,featureKey};
			object __mi_result = InvokeMethod("Disable",__mi_parameters);
			return (bool)__mi_result;
		}
		/// <summary>
		/// Disables a feature for a host, or if host is omitted, for VirtualCenter.
		/// </summary>
		/// <returns>bool</returns>
		/// <params name="host">Host to filter on</params>
		/// <params name="featureKey">Key of a feature</params>
		[RequiresPrivilege("Global.Licenses")] 
		[Async]
		public MethodInvocation Disable([Optional]HostSystem host, string featureKey, MethodInvocationReturnHandler h) {
			object[] __mi_parameters = {host,featureKey};
			return InvokeMethod(h, "Disable",__mi_parameters);
		}

		/// <summary>
		/// Updates the license source configuration for VirtualCenter or a host.
		/// </summary>
		/// <remarks>
		/// If host is specified, the host is reconfigured to use the configuration specified in licenseSource.  Otherwise, the VirtualCenter Server default configuration is updated.
		/// All sessions that use the source configuration are affected by the method, for example if the host license source configuration is updated, the product configuration will also be affected.
		/// </remarks>
		/// <params name="host">Host to filter on</params>
		/// <params name="licenseSource">License source</params>
		[RequiresPrivilege("Global.Licenses")] 
		public void ConfigureSource([Optional]HostSystem host, LicenseSource licenseSource) {
			// licenseSource may be a LocalLicense or a LicenseServer, and is sent as its base type
			// LicenseSource. A null host changes the server's default configuration instead of one
			// host's.
			object[] __mi_parameters = {host,licenseSource};
			InvokeMethod("ConfigureSource",__mi_parameters);
		}
		/// <summary>
		/// Updates the license source configuration for VirtualCenter or a host.
		/// </summary>
		/// <remarks>
		/// If host is specified, the host is reconfigured to use the configuration specified in licenseSource.  Otherwise, the VirtualCenter Server default configuration is updated.
		/// All sessions that use the source configuration are affected by the method, for example if the host license source configuration is updated, the product configuration will also be affected.
		/// </remarks>
		/// <params name="host">Host to filter on</params>
		/// <params name="licenseSource">License source</params>
		[RequiresPrivilege("Global.Licenses")] 
		[Async]
		public MethodInvocation ConfigureSource([Optional]HostSystem host, LicenseSource licenseSource, MethodInvocationReturnHandler h) {
			object[] __mi_parameters = {host,licenseSource};
			return InvokeMethod(h, "ConfigureSource",__mi_parameters);
		}

		/// <summary>
		/// Internal so that callers cannot create a proxy themselves and must obtain it through the
		/// binding.
		/// </summary>
		internal LicenseManager() {}
	}
    public class LicenseManagerArray : ArrayObject {
    	/// <summary>
    	/// A typed wrapper over ArrayObject. The typed Append and Remove keep the indexer's cast to
    	/// LicenseManager valid.
    	/// </summary>
    	public new LicenseManager this[int index] { get { return (LicenseManager)GetElement(index); } }
    	public void Append(LicenseManager item) { base.Append(item); }
    	public void Remove(LicenseManager item) { base.Remove(item); }
    }
}
