/*
 * Describes a host's physical NIC together with the data objects around it. These are the current
 * and allowed link speed and duplex pairs; a Specification of IP and link settings; a Config that
 * pairs a device name with a Specification; and NetworkHint records that hold a device name with
 * lists of IP subnets and named networks. On PhysicalNic itself only Spec has a setter; Key,
 * Device, Pci, Driver, LinkSpeed and ValidLinkSpecification are read-only over protected fields.
 * Every type is built through its own NewInstance, which asks DataObject.New for the type and
 * casts the result, and each has an ArrayObject wrapper for typed lists.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    using Vmomi.Host;
		public class PhysicalNic : Vmomi.DynamicData
		{
			public static PhysicalNic NewInstance()
			{
				return (PhysicalNic)VirtualInfrastructure.DataObject.New(typeof(PhysicalNic));
			}

            /// <summary>
            /// Key and Driver are marked Optional and start null, while Device and Pci are not
            /// marked Optional and start as empty strings. A fresh instance therefore reports null
            /// for the first two and empty text for the others.
            /// </summary>
            [FilteredAs("key")]
            [Optional]
			public string Key
         	{
				get { return mKey; }
			}
            [FilteredAs("device")]
			public string Device
         	{
				get { return mDevice; }
			}
            [FilteredAs("pci")]
			public string Pci
         	{
				get { return mPci; }
			}
            [FilteredAs("driver")]
            [Optional]
			public string Driver
         	{
				get { return mDriver; }
			}

         /// <remarks remarks="true">
         /// The LinkSpeedDuplex data object type contains the link speed and the duplex mode
         /// for the physical network interface card.
         /// </remarks>
				public class LinkSpeedDuplex : Vmomi.DynamicData
				{
					public static LinkSpeedDuplex NewInstance()
					{
						return (LinkSpeedDuplex)VirtualInfrastructure.DataObject.New(typeof(LinkSpeedDuplex));
					}

		            /// <summary>
		            /// SpeedMb and Duplex are plain int and bool rather than optional wrappers, so
		            /// they always hold a value. A fresh LinkSpeedDuplex reads -1 and false, and
		            /// that -1 cannot be told apart from a speed explicitly set to -1.
		            /// </summary>
		            [FilteredAs("speedMb")]
					public int SpeedMb
		         	{
						get { return mSpeedMb; }
						set { mSpeedMb = value; }
					}
		            [FilteredAs("duplex")]
					public bool Duplex
		         	{
						get { return mDuplex; }
						set { mDuplex = value; }
					}

					/*****
					 * datafields
					 *****/
					protected int mSpeedMb = -1;
					protected bool mDuplex = false;
				}
				public class LinkSpeedDuplexArray : ArrayObject
		   	    {
					public Vmomi.Host.PhysicalNic.LinkSpeedDuplex this [int index] {
						get {  return (Vmomi.Host.PhysicalNic.LinkSpeedDuplex)GetElement(index); }
					}
					public void Append(Vmomi.Host.PhysicalNic.LinkSpeedDuplex item) {
						base.Append(item); 
					}
					public void Remove(Vmomi.Host.PhysicalNic.LinkSpeedDuplex item) {
						base.Remove(item); 
					}
			    }
            /// <summary>
            /// LinkSpeed holds one LinkSpeedDuplex, while ValidLinkSpecification holds a list of
            /// them. Nothing here checks that the current pair appears in that list.
            /// </summary>
            [FilteredAs("linkSpeed")]
            [Optional]
			public Vmomi.Host.PhysicalNic.LinkSpeedDuplex LinkSpeed
         	{
				get { return mLinkSpeed; }
			}
            [FilteredAs("validLinkSpecification")]
            [Optional]
			public Vmomi.Host.PhysicalNic.LinkSpeedDuplexArray ValidLinkSpecification
         	{
				get { return mValidLinkSpecification; }
			}

         /// <remarks remarks="true">
         /// The Specification data object type encapsulates various network interface card specifications.
         /// These specifications can be accessed and set via the PhysicalNetworkInterface
         /// managed object type.
         /// </remarks>
				public class Specification : Vmomi.DynamicData
				{
					public static Specification NewInstance()
					{
						return (Specification)VirtualInfrastructure.DataObject.New(typeof(Specification));
					}

		            /// <summary>
		            /// Both members of Specification are optional and start null, so a
		            /// Specification may carry only IP settings, only link settings, or neither.
		            /// </summary>
		            [FilteredAs("ip")]
		            [Optional]
					public Vmomi.Host.IpConfig Ip
		         	{
						get { return mIp; }
						set { mIp = value; }
					}
		            [FilteredAs("linkSpeed")]
		            [Optional]
					public Vmomi.Host.PhysicalNic.LinkSpeedDuplex LinkSpeed
		         	{
						get { return mLinkSpeed; }
						set { mLinkSpeed = value; }
					}

					/*****
					 * datafields
					 *****/
					protected Vmomi.Host.IpConfig mIp = null;
					protected Vmomi.Host.PhysicalNic.LinkSpeedDuplex mLinkSpeed = null;
				}
				public class SpecificationArray : ArrayObject
		   	    {
					public Vmomi.Host.PhysicalNic.Specification this [int index] {
						get {  return (Vmomi.Host.PhysicalNic.Specification)GetElement(index); }
					}
					public void Append(Vmomi.Host.PhysicalNic.Specification item) {
						base.Append(item); 
					}
					public void Remove(Vmomi.Host.PhysicalNic.Specification item) {
						base.Remove(item); 
					}
			    }
            /// <summary>
            /// Spec is the one read-write member of PhysicalNic and starts null. It holds a
            /// reference, so a Specification assigned here and also placed in a Config is the same
            /// object in both places.
            /// </summary>
            [FilteredAs("spec")]
			public Vmomi.Host.PhysicalNic.Specification Spec
         	{
				get { return mSpec; }
				set { mSpec = value; }
			}

			/// <summary>
			/// Config pairs a device name with the specification to apply to it. Device names
			/// the NIC that the specification is applied to.
			/// </summary>
			public class Config : Vmomi.DynamicData
			{
				public static Config NewInstance()
				{
					return (Config)VirtualInfrastructure.DataObject.New(typeof(Config));
				}

	            /// <summary>
	            /// Unlike Device on PhysicalNic, this Device is writable, and neither member of
	            /// Config is marked Optional. A Config built by NewInstance holds an empty Device
	            /// and a null Spec until both are assigned.
	            /// </summary>
	            [FilteredAs("device")]
				public string Device
	         	{
					get { return mDevice; }
					set { mDevice = value; }
				}
	            [FilteredAs("spec")]
				public Vmomi.Host.PhysicalNic.Specification Spec
	         	{
					get { return mSpec; }
					set { mSpec = value; }
				}

				/*****
				 * datafields
				 *****/
				protected string mDevice = "";
				protected Vmomi.Host.PhysicalNic.Specification mSpec = null;
			}
			/// <summary>
			/// ConfigArray keeps Config entries in the order they are appended. Nothing here stops
			/// two entries from naming the same Device.
			/// </summary>
			public class ConfigArray : ArrayObject
	   	    {
				public Vmomi.Host.PhysicalNic.Config this [int index] {
					get {  return (Vmomi.Host.PhysicalNic.Config)GetElement(index); }
				}
				public void Append(Vmomi.Host.PhysicalNic.Config item) {
					base.Append(item); 
				}
				public void Remove(Vmomi.Host.PhysicalNic.Config item) {
					base.Remove(item); 
				}
		    }
         /// <remarks remarks="true">
         /// Each COS vmknic and each physical nic device has a corresponding network attachment
         /// point.
         /// Network attachment points form the basis of a layer 2 device topology that
         /// can be analyzed.
         /// Each network attachment point reports the nic devices and the VLAN Ids that
         /// are accessible through its network attachment point.
         /// This data object represents all possible device-level network hint elements,
         /// including a network hint element for the physical network interface card.
         /// </remarks>
				public class NetworkHint : Vmomi.DynamicData
				{
					public static NetworkHint NewInstance()
					{
						return (NetworkHint)VirtualInfrastructure.DataObject.New(typeof(NetworkHint));
					}

		            /// <summary>
		            /// Device is the only member of NetworkHint not marked Optional, and it starts
		            /// empty. Subnet and Network start null rather than as empty arrays, so a
		            /// reader must test for null before indexing them.
		            /// </summary>
		            [FilteredAs("device")]
					public string Device
		         	{
						get { return mDevice; }
						set { mDevice = value; }
					}

						/// <summary>
						/// Both IpNetwork and NamedNetwork derive from this class and so carry its
						/// read-only VlanId, which starts null.
						/// </summary>
						public class HintElement : Vmomi.DynamicData
						{
							public static HintElement NewInstance()
							{
								return (HintElement)VirtualInfrastructure.DataObject.New(typeof(HintElement));
							}

				            [FilteredAs("vlanId")]
				            [Optional]
							public VirtualInfrastructure.IntOptional VlanId
				         	{
								get { return mVlanId; }
							}

							/*****
							 * datafields
							 *****/
							protected VirtualInfrastructure.IntOptional mVlanId = null;
						}
						public class HintElementArray : ArrayObject
				   	    {
							public Vmomi.Host.PhysicalNic.NetworkHint.HintElement this [int index] {
								get {  return (Vmomi.Host.PhysicalNic.NetworkHint.HintElement)GetElement(index); }
							}
							public void Append(Vmomi.Host.PhysicalNic.NetworkHint.HintElement item) {
								base.Append(item); 
							}
							public void Remove(Vmomi.Host.PhysicalNic.NetworkHint.HintElement item) {
								base.Remove(item); 
							}
					    }
						/// <summary>
						/// Adds a read-only IpSubnet string, starting empty, to the inherited
						/// VlanId. This class does no parsing or format check on that text.
						/// </summary>
						public class IpNetwork : Vmomi.Host.PhysicalNic.NetworkHint.HintElement
						{
							public static IpNetwork NewInstance()
							{
								return (IpNetwork)VirtualInfrastructure.DataObject.New(typeof(IpNetwork));
							}

				            [FilteredAs("ipSubnet")]
							public string IpSubnet
				         	{
								get { return mIpSubnet; }
							}

							/*****
							 * datafields
							 *****/
							protected string mIpSubnet = "";
						}
						/// <summary>
						/// IpNetwork derives from HintElement, but IpNetworkArray and
						/// HintElementArray are separate ArrayObject subclasses with no conversion
						/// between them, so one list cannot be passed where the other is expected.
						/// </summary>
						public class IpNetworkArray : ArrayObject
				   	    {
							public Vmomi.Host.PhysicalNic.NetworkHint.IpNetwork this [int index] {
								get {  return (Vmomi.Host.PhysicalNic.NetworkHint.IpNetwork)GetElement(index); }
							}
							public void Append(Vmomi.Host.PhysicalNic.NetworkHint.IpNetwork item) {
								base.Append(item); 
							}
							public void Remove(Vmomi.Host.PhysicalNic.NetworkHint.IpNetwork item) {
								base.Remove(item); 
							}
					    }
						/// <summary>
						/// Has the same shape as IpNetwork, with a Network string in place of
						/// IpSubnet. NetworkHint's own Network property is an array of these, not a
						/// string.
						/// </summary>
						public class NamedNetwork : Vmomi.Host.PhysicalNic.NetworkHint.HintElement
						{
							public static NamedNetwork NewInstance()
							{
								return (NamedNetwork)VirtualInfrastructure.DataObject.New(typeof(NamedNetwork));
							}

				            [FilteredAs("network")]
							public string Network
				         	{
								get { return mNetwork; }
							}

							/*****
							 * datafields
							 *****/
							protected string mNetwork = "";
						}
						public class NamedNetworkArray : ArrayObject
				   	    {
							public Vmomi.Host.PhysicalNic.NetworkHint.NamedNetwork this [int index] {
								get {  return (Vmomi.Host.PhysicalNic.NetworkHint.NamedNetwork)GetElement(index); }
							}
							public void Append(Vmomi.Host.PhysicalNic.NetworkHint.NamedNetwork item) {
								base.Append(item); 
							}
							public void Remove(Vmomi.Host.PhysicalNic.NetworkHint.NamedNetwork item) {
								base.Remove(item); 
							}
					    }
		            /// <summary>
		            /// Subnet holds IpNetwork entries and Network holds NamedNetwork entries, each
		            /// in its own typed array, so one hint can list both kinds at once.
		            /// </summary>
		            [FilteredAs("subnet")]
		            [Optional]
					public Vmomi.Host.PhysicalNic.NetworkHint.IpNetworkArray Subnet
		         	{
						get { return mSubnet; }
						set { mSubnet = value; }
					}
		            [FilteredAs("network")]
		            [Optional]
					public Vmomi.Host.PhysicalNic.NetworkHint.NamedNetworkArray Network
		         	{
						get { return mNetwork; }
						set { mNetwork = value; }
					}

					/*****
					 * datafields
					 *****/
					protected string mDevice = "";
					protected Vmomi.Host.PhysicalNic.NetworkHint.IpNetworkArray mSubnet = null;
					protected Vmomi.Host.PhysicalNic.NetworkHint.NamedNetworkArray mNetwork = null;
				}
				public class NetworkHintArray : ArrayObject
		   	    {
					public Vmomi.Host.PhysicalNic.NetworkHint this [int index] {
						get {  return (Vmomi.Host.PhysicalNic.NetworkHint)GetElement(index); }
					}
					public void Append(Vmomi.Host.PhysicalNic.NetworkHint item) {
						base.Append(item); 
					}
					public void Remove(Vmomi.Host.PhysicalNic.NetworkHint item) {
						base.Remove(item); 
					}
			    }

			/*****
			 * datafields
			 *****/
			protected string mKey = null;
			/// <summary>
			/// This mDevice is separate from the mDevice fields in the nested Config and
			/// NetworkHint classes. Nested classes do not share their outer class's fields, so each
			/// one holds its own value.
			/// </summary>
			protected string mDevice = "";
			protected string mPci = "";
			protected string mDriver = null;
			protected Vmomi.Host.PhysicalNic.LinkSpeedDuplex mLinkSpeed = null;
			protected Vmomi.Host.PhysicalNic.LinkSpeedDuplexArray mValidLinkSpecification = null;
			protected Vmomi.Host.PhysicalNic.Specification mSpec = null;
		}
		/// <summary>
		/// NetworkInfo exposes its Pnic member as this array type.
		/// </summary>
		public class PhysicalNicArray : ArrayObject
   	    {
			public Vmomi.Host.PhysicalNic this [int index] {
				get {  return (Vmomi.Host.PhysicalNic)GetElement(index); }
			}
			public void Append(Vmomi.Host.PhysicalNic item) {
				// The call is made through base explicitly, since a plain Append(item) would
				// resolve to this same overload and recurse.
				base.Append(item); 
			}
			public void Remove(Vmomi.Host.PhysicalNic item) {
				base.Remove(item); 
			}
	    }
}
