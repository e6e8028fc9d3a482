/*
 * Models host network policy as a tree of optional settings. A top-level NetworkPolicy holds
 * security, NIC teaming, offload and traffic shaping parts, and the teaming part in turn holds
 * failure criteria and a NIC order. Each nested type is created through its own NewInstance, which
 * asks DataObject.New for that type and casts the result, and is then filled through read-write
 * properties. Scalar settings use BoolOptional, LongOptional and IntOptional wrappers or strings
 * instead of plain value types, so every one of them can be left null, and every field starts that
 * way. Each data type has a matching array class that wraps ArrayObject with typed access.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    using Vmomi.Host;
   /// <remarks remarks="true">
   /// The NetworkPolicy data object type encapsulates all of the
   /// network configuration policies available for a host.
   /// This includes security, traffic shaping, and teaming configurations.
   /// These network policies can be applied to a specific virtual switch or portgroup
   /// belonging to the host.
   /// The effective configuration is regulated by the policy set on the 
   /// virtual switch and revised by the policy set on the portgroup.
   /// </remarks>
		public class NetworkPolicy : Vmomi.DynamicData
		{
			/// <summary>
			/// Builds an empty policy whose four parts start null. A caller that reads Security or
			/// NicTeaming on a fresh instance gets null, so it must create the nested objects with
			/// their own NewInstance and assign them before setting anything inside.
			/// </summary>
			public static NetworkPolicy NewInstance()
			{
				return (NetworkPolicy)VirtualInfrastructure.DataObject.New(typeof(NetworkPolicy));
			}

         /// <remarks remarks="true">
         /// The SecurityPolicy data object type encapsulates the different 
         /// layer-2 security features that can be applied to a host's 
         /// configured port group.
         /// </remarks>
				public class SecurityPolicy : Vmomi.DynamicData
				{
					/// <summary>
					/// The cast means the factory must hand back a SecurityPolicy; any other
					/// non-null object makes it throw InvalidCastException.
					/// </summary>
					public static SecurityPolicy NewInstance()
					{
						return (SecurityPolicy)VirtualInfrastructure.DataObject.New(typeof(SecurityPolicy));
					}

		            /// <summary>
		            /// All three switches are BoolOptional rather than bool, so each can be null. A
		            /// fresh SecurityPolicy therefore has all three null, not false.
		            /// </summary>
		            [FilteredAs("allowPromiscuous")]
		            [Optional]
					public VirtualInfrastructure.BoolOptional AllowPromiscuous
		         	{
						get { return mAllowPromiscuous; }
						set { mAllowPromiscuous = value; }
					}
		            [FilteredAs("macChanges")]
		            [Optional]
					public VirtualInfrastructure.BoolOptional MacChanges
		         	{
						get { return mMacChanges; }
						set { mMacChanges = value; }
					}
		            [FilteredAs("forgedTransmits")]
		            [Optional]
					public VirtualInfrastructure.BoolOptional ForgedTransmits
		         	{
						get { return mForgedTransmits; }
						set { mForgedTransmits = value; }
					}

					/*****
					 * datafields
					 *****/
					protected VirtualInfrastructure.BoolOptional mAllowPromiscuous = null;
					protected VirtualInfrastructure.BoolOptional mMacChanges = null;
					protected VirtualInfrastructure.BoolOptional mForgedTransmits = null;
				}
				/// <summary>
				/// The indexer is get-only, so elements enter only through Append. Reading index i
				/// casts whatever GetElement returns to SecurityPolicy.
				/// </summary>
				public class SecurityPolicyArray : ArrayObject
		   	    {
					public Vmomi.Host.NetworkPolicy.SecurityPolicy this [int index] {
						get {  return (Vmomi.Host.NetworkPolicy.SecurityPolicy)GetElement(index); }
					}
					public void Append(Vmomi.Host.NetworkPolicy.SecurityPolicy item) {
						// This call is made through base explicitly because a plain Append(item)
						// would bind to this same overload and recurse without end. The same holds
						// for every Append and Remove wrapper below.
						base.Append(item); 
					}
					public void Remove(Vmomi.Host.NetworkPolicy.SecurityPolicy item) {
						base.Remove(item); 
					}
			    }
         /// <remarks remarks="true">
         /// The TrafficShapingPolicy data object type encapsulates the different
         /// configurations available for the traffic shaper that can be applied to a given
         /// virtual switch or portgroup.
         /// Applying a traffic shaper to an outbound policy entitles the virtual switch
         /// or portgroup to regulate its egress traffic.
         /// </remarks>
				public class TrafficShapingPolicy : Vmomi.DynamicData
				{
					public static TrafficShapingPolicy NewInstance()
					{
						return (TrafficShapingPolicy)VirtualInfrastructure.DataObject.New(typeof(TrafficShapingPolicy));
					}

		            /// <summary>
		            /// Enabled and the three size settings are separate optionals, so a policy can
		            /// carry bandwidth values while Enabled is null or false. Nothing in this class
		            /// checks that PeakBandwidth is at least AverageBandwidth or that any value is
		            /// positive.
		            /// </summary>
		            [FilteredAs("enabled")]
		            [Optional]
					public VirtualInfrastructure.BoolOptional Enabled
		         	{
						get { return mEnabled; }
						set { mEnabled = value; }
					}
		            [FilteredAs("averageBandwidth")]
		            [Optional]
					public VirtualInfrastructure.LongOptional AverageBandwidth
		         	{
						get { return mAverageBandwidth; }
						set { mAverageBandwidth = value; }
					}
		            [FilteredAs("peakBandwidth")]
		            [Optional]
					public VirtualInfrastructure.LongOptional PeakBandwidth
		         	{
						get { return mPeakBandwidth; }
						set { mPeakBandwidth = value; }
					}
		            [FilteredAs("burstSize")]
		            [Optional]
					public VirtualInfrastructure.LongOptional BurstSize
		         	{
						// BurstSize, like the two bandwidth members, has both getter and setter,
						// so it can be cleared by assigning null.
						get { return mBurstSize; }
						set { mBurstSize = value; }
					}

					/*****
					 * datafields
					 *****/
					protected VirtualInfrastructure.BoolOptional mEnabled = null;
					protected VirtualInfrastructure.LongOptional mAverageBandwidth = null;
					protected VirtualInfrastructure.LongOptional mPeakBandwidth = null;
					protected VirtualInfrastructure.LongOptional mBurstSize = null;
				}
				public class TrafficShapingPolicyArray : ArrayObject
		   	    {
					public Vmomi.Host.NetworkPolicy.TrafficShapingPolicy this [int index] {
						get {  return (Vmomi.Host.NetworkPolicy.TrafficShapingPolicy)GetElement(index); }
					}
					public void Append(Vmomi.Host.NetworkPolicy.TrafficShapingPolicy item) {
						base.Append(item); 
					}
					public void Remove(Vmomi.Host.NetworkPolicy.TrafficShapingPolicy item) {
						base.Remove(item); 
					}
			    }
				/// <summary>
				/// Pairs check flags with the values they apply to: CheckSpeed with Speed,
				/// CheckDuplex with FullDuplex, and CheckErrorPercent with Percentage, while
				/// CheckBeacon stands alone. The pairs are independent fields, so nothing here
				/// stops a value from being set while its flag is null, or the reverse.
				/// </summary>
				public class NicFailureCriteria : Vmomi.DynamicData
				{
					public static NicFailureCriteria NewInstance()
					{
						return (NicFailureCriteria)VirtualInfrastructure.DataObject.New(typeof(NicFailureCriteria));
					}

		            /// <summary>
		            /// CheckSpeed is a plain string, not a BoolOptional like the other check
		            /// members, so this class accepts any text for it, including empty or null.
		            /// </summary>
		            [FilteredAs("checkSpeed")]
		            [Optional]
					public string CheckSpeed
		         	{
						get { return mCheckSpeed; }
						set { mCheckSpeed = value; }
					}
		            [FilteredAs("speed")]
		            [Optional]
					public VirtualInfrastructure.IntOptional Speed
		         	{
						get { return mSpeed; }
						set { mSpeed = value; }
					}
		            [FilteredAs("checkDuplex")]
		            [Optional]
					public VirtualInfrastructure.BoolOptional CheckDuplex
		         	{
						get { return mCheckDuplex; }
						set { mCheckDuplex = value; }
					}
		            [FilteredAs("fullDuplex")]
		            [Optional]
					public VirtualInfrastructure.BoolOptional FullDuplex
		         	{
						get { return mFullDuplex; }
						set { mFullDuplex = value; }
					}
		            [FilteredAs("checkErrorPercent")]
		            [Optional]
					public VirtualInfrastructure.BoolOptional CheckErrorPercent
		         	{
						get { return mCheckErrorPercent; }
						set { mCheckErrorPercent = value; }
					}
		            /// <summary>
		            /// Percentage is an IntOptional and may be null. No range such as 0 to 100 is
		            /// enforced here, so a value like 250 is stored as given.
		            /// </summary>
		            [FilteredAs("percentage")]
		            [Optional]
					public VirtualInfrastructure.IntOptional Percentage
		         	{
						get { return mPercentage; }
						set { mPercentage = value; }
					}
		            [FilteredAs("checkBeacon")]
		            [Optional]
					public VirtualInfrastructure.BoolOptional CheckBeacon
		         	{
						get { return mCheckBeacon; }
						set { mCheckBeacon = value; }
					}

					/*****
					 * datafields
					 *****/
					protected string mCheckSpeed = null;
					protected VirtualInfrastructure.IntOptional mSpeed = null;
					protected VirtualInfrastructure.BoolOptional mCheckDuplex = null;
					protected VirtualInfrastructure.BoolOptional mFullDuplex = null;
					protected VirtualInfrastructure.BoolOptional mCheckErrorPercent = null;
					protected VirtualInfrastructure.IntOptional mPercentage = null;
					protected VirtualInfrastructure.BoolOptional mCheckBeacon = null;
				}
				public class NicFailureCriteriaArray : ArrayObject
		   	    {
					public Vmomi.Host.NetworkPolicy.NicFailureCriteria this [int index] {
						get {  return (Vmomi.Host.NetworkPolicy.NicFailureCriteria)GetElement(index); }
					}
					public void Append(Vmomi.Host.NetworkPolicy.NicFailureCriteria item) {
						base.Append(item); 
					}
					public void Remove(Vmomi.Host.NetworkPolicy.NicFailureCriteria item) {
						base.Remove(item); 
					}
			    }
				/// <summary>
				/// Holds the active and standby entries as two independent StringArray values that
				/// both start null. Nothing here stops one string from appearing in both lists or
				/// in neither.
				/// </summary>
				public class NicOrderPolicy : Vmomi.DynamicData
				{
					public static NicOrderPolicy NewInstance()
					{
						return (NicOrderPolicy)VirtualInfrastructure.DataObject.New(typeof(NicOrderPolicy));
					}

		            [FilteredAs("activeNic")]
		            [Optional]
					public VirtualInfrastructure.StringArray ActiveNic
		         	{
						get { return mActiveNic; }
						set { mActiveNic = value; }
					}
		            [FilteredAs("standbyNic")]
		            [Optional]
					public VirtualInfrastructure.StringArray StandbyNic
		         	{
						get { return mStandbyNic; }
						set { mStandbyNic = value; }
					}

					/*****
					 * datafields
					 *****/
					protected VirtualInfrastructure.StringArray mActiveNic = null;
					protected VirtualInfrastructure.StringArray mStandbyNic = null;
				}
				public class NicOrderPolicyArray : ArrayObject
		   	    {
					public Vmomi.Host.NetworkPolicy.NicOrderPolicy this [int index] {
						get {  return (Vmomi.Host.NetworkPolicy.NicOrderPolicy)GetElement(index); }
					}
					public void Append(Vmomi.Host.NetworkPolicy.NicOrderPolicy item) {
						base.Append(item); 
					}
					public void Remove(Vmomi.Host.NetworkPolicy.NicOrderPolicy item) {
						base.Remove(item); 
					}
			    }
         /// <remarks remarks="true">
         /// The NicTeamingPolicy data object type encapsulates the different
         /// network interface adapter configurations available for seamless
         /// load-balancing and failover capabilities for a given virtual
         /// switch or portgroup.
         /// The available algorithms include load-balancing based on the
         /// port originating ID, on the source IP address, on the source MAC
         /// address hash, on the evaluation of physical NIC loads, and on 
         /// the use of only explicit failover (user-defined order).
         /// </remarks>
				public class NicTeamingPolicy : Vmomi.DynamicData
				{
					public static NicTeamingPolicy NewInstance()
					{
						return (NicTeamingPolicy)VirtualInfrastructure.DataObject.New(typeof(NicTeamingPolicy));
					}

		            /// <summary>
		            /// Policy is held as a plain string, so this class accepts any value, including
		            /// null and empty, and keeps no list of accepted choices.
		            /// </summary>
		            [FilteredAs("policy")]
		            [Optional]
					public string Policy
		         	{
						get { return mPolicy; }
						set { mPolicy = value; }
					}
		            [FilteredAs("reversePolicy")]
		            [Optional]
					public VirtualInfrastructure.BoolOptional ReversePolicy
		         	{
						get { return mReversePolicy; }
						set { mReversePolicy = value; }
					}
		            [FilteredAs("notifySwitches")]
		            [Optional]
					public VirtualInfrastructure.BoolOptional NotifySwitches
		         	{
						get { return mNotifySwitches; }
						set { mNotifySwitches = value; }
					}
		            [FilteredAs("rollingOrder")]
		            [Optional]
					public VirtualInfrastructure.BoolOptional RollingOrder
		         	{
						get { return mRollingOrder; }
						set { mRollingOrder = value; }
					}
		            /// <summary>
		            /// FailureCriteria and NicOrder are nested data objects held by reference.
		            /// Assigning one instance to two teaming policies shares it, so a change made
		            /// through one policy shows in the other.
		            /// </summary>
		            [FilteredAs("failureCriteria")]
		            [Optional]
					public Vmomi.Host.NetworkPolicy.NicFailureCriteria FailureCriteria
		         	{
						get { return mFailureCriteria; }
						set { mFailureCriteria = value; }
					}
		            [FilteredAs("nicOrder")]
		            [Optional]
					public Vmomi.Host.NetworkPolicy.NicOrderPolicy NicOrder
		         	{
						get { return mNicOrder; }
						set { mNicOrder = value; }
					}

					/*****
					 * datafields
					 *****/
					protected string mPolicy = null;
					protected VirtualInfrastructure.BoolOptional mReversePolicy = null;
					protected VirtualInfrastructure.BoolOptional mNotifySwitches = null;
					protected VirtualInfrastructure.BoolOptional mRollingOrder = null;
					protected Vmomi.Host.NetworkPolicy.NicFailureCriteria mFailureCriteria = null;
					protected Vmomi.Host.NetworkPolicy.NicOrderPolicy mNicOrder = null;
				}
				public class NicTeamingPolicyArray : ArrayObject
		   	    {
					public Vmomi.Host.NetworkPolicy.NicTeamingPolicy this [int index] {
						get {  return (Vmomi.Host.NetworkPolicy.NicTeamingPolicy)GetElement(index); }
					}
					public void Append(Vmomi.Host.NetworkPolicy.NicTeamingPolicy item) {
						base.Append(item); 
					}
					public void Remove(Vmomi.Host.NetworkPolicy.NicTeamingPolicy item) {
						base.Remove(item); 
					}
			    }
            /// <summary>
            /// The four top-level parts are independent, and each may be null. For example, a
            /// policy that sets only ShapingPolicy leaves Security, NicTeaming and OffloadPolicy
            /// null.
            /// </summary>
            [FilteredAs("security")]
            [Optional]
			public Vmomi.Host.NetworkPolicy.SecurityPolicy Security
         	{
				get { return mSecurity; }
				set { mSecurity = value; }
			}
            [FilteredAs("nicTeaming")]
            [Optional]
			public Vmomi.Host.NetworkPolicy.NicTeamingPolicy NicTeaming
         	{
				get { return mNicTeaming; }
				set { mNicTeaming = value; }
			}
            /// <summary>
            /// OffloadPolicy is the only part whose type is not nested in NetworkPolicy; it is a
            /// NetOffloadCapabilities from the Vmomi.Host namespace.
            /// </summary>
            [FilteredAs("offloadPolicy")]
            [Optional]
			public Vmomi.Host.NetOffloadCapabilities OffloadPolicy
         	{
				get { return mOffloadPolicy; }
				set { mOffloadPolicy = value; }
			}
            [FilteredAs("shapingPolicy")]
            [Optional]
			public Vmomi.Host.NetworkPolicy.TrafficShapingPolicy ShapingPolicy
         	{
				get { return mShapingPolicy; }
				set { mShapingPolicy = value; }
			}

			/*****
			 * datafields
			 *****/
			protected Vmomi.Host.NetworkPolicy.SecurityPolicy mSecurity = null;
			protected Vmomi.Host.NetworkPolicy.NicTeamingPolicy mNicTeaming = null;
			protected Vmomi.Host.NetOffloadCapabilities mOffloadPolicy = null;
			protected Vmomi.Host.NetworkPolicy.TrafficShapingPolicy mShapingPolicy = null;
		}
		/// <summary>
		/// A typed list of top-level policies. The indexer casts each element GetElement returns,
		/// so an element that is not a NetworkPolicy makes that read throw InvalidCastException.
		/// </summary>
		public class NetworkPolicyArray : ArrayObject
   	    {
			public Vmomi.Host.NetworkPolicy this [int index] {
				get {  return (Vmomi.Host.NetworkPolicy)GetElement(index); }
			}
			public void Append(Vmomi.Host.NetworkPolicy item) {
				// As in the nested arrays, base is named so that the call reaches ArrayObject
				// instead of recursing into this overload.
				base.Append(item); 
			}
			public void Remove(Vmomi.Host.NetworkPolicy item) {
				base.Remove(item); 
			}
	    }
}
