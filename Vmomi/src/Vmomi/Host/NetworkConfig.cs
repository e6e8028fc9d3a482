/*
 * Defines a data object that holds a host's network settings, with a read-only Result type and
 * typed arrays for both. The settings are eight settable, optional properties for virtual
 * switches, port groups, physical NICs, virtual and console NICs, DNS, and two IP route configs.
 * NewInstance asks DataObject.New for the type and casts the returned object, so a mismatched
 * object throws InvalidCastException. NetworkSystem.GetNetworkConfig returns this type, and
 * UpdateNetworkConfig accepts it and returns a Result.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
	public class NetworkConfig : DynamicData {
		public static NetworkConfig NewInstance() {
			return (NetworkConfig)DataObject.New(typeof(NetworkConfig));
		}

		/// <summary>
		/// Each property pairs an Optional marker with a FilteredAs string that is the property
		/// name in lower camel case, and all eight keep the two in step.
		/// </summary>
		[Optional]
		[FilteredAs("vswitch")]
		public VirtualSwitch.ConfigArray Vswitch {
			get { return mVswitch; }
			set { mVswitch = value; }
		}

		[FilteredAs("portgroup")]
		[Optional]
		public PortGroup.ConfigArray Portgroup {
			get { return mPortgroup; }
			set { mPortgroup = value; }
		}

		[FilteredAs("pnic")]
		[Optional]
		public PhysicalNic.ConfigArray Pnic {
			get { return mPnic; }
			set { mPnic = value; }
		}

		[Optional]
		[FilteredAs("vnic")]
		public VirtualNic.ConfigArray Vnic {
			get { return mVnic; }
			set { mVnic = value; }
		}

		[FilteredAs("consoleVnic")]
		[Optional]
		public VirtualNic.ConfigArray ConsoleVnic {
			get { return mConsoleVnic; }
			set { mConsoleVnic = value; }
		}

		[Optional]
		[FilteredAs("dnsConfig")]
		public DnsConfig DnsConfig {
			get { return mDnsConfig; }
			set { mDnsConfig = value; }
		}

		[Optional]
		[FilteredAs("ipRouteConfig")]
		public IpRouteConfig IpRouteConfig {
			get { return mIpRouteConfig; }
			set { mIpRouteConfig = value; }
		}

		[Optional]
		[FilteredAs("consoleIpRouteConfig")]
		public IpRouteConfig ConsoleIpRouteConfig {
			get { return mConsoleIpRouteConfig; }
			set { mConsoleIpRouteConfig = value; }
		}

		/// <summary>
		/// Every field starts null, so a fresh instance carries no setting until a setter assigns
		/// one. Vnic and ConsoleVnic share a type but keep separate fields, as do IpRouteConfig and
		/// ConsoleIpRouteConfig.
		/// </summary>
		protected VirtualSwitch.ConfigArray mVswitch = null;
		protected PortGroup.ConfigArray mPortgroup = null;
		protected PhysicalNic.ConfigArray mPnic = null;
		protected VirtualNic.ConfigArray mVnic = null;
		protected VirtualNic.ConfigArray mConsoleVnic = null;
		protected DnsConfig mDnsConfig = null;
		protected IpRouteConfig mIpRouteConfig = null;
		protected IpRouteConfig mConsoleIpRouteConfig = null;

		public NetworkConfig() {
		}

		/// <summary>
		/// Result exposes its two string arrays through getters only, so callers read whatever the
		/// protected fields hold, which is null by default.
		/// </summary>
		public class Result : DynamicData {
			public static NetworkConfig.Result NewInstance() {
				return (NetworkConfig.Result)DataObject.New(typeof(NetworkConfig.Result));
			}

			[FilteredAs("vnicDevice")]
			[Optional]
			public StringArray VnicDevice {
				get { return mVnicDevice; }
			}

			[Optional]
			[FilteredAs("consoleVnicDevice")]
			public StringArray ConsoleVnicDevice {
				get { return mConsoleVnicDevice; }
			}

			protected StringArray mVnicDevice = null;
			protected StringArray mConsoleVnicDevice = null;

			public Result() {
			}
		}

		public class ResultArray : ArrayObject {
			/// <summary>
			/// The indexer casts whatever GetElement returns, so an element of another type makes
			/// the read throw InvalidCastException instead of returning null.
			/// </summary>
			public NetworkConfig.Result this[int index] {
				get { return (NetworkConfig.Result)GetElement(index); }
			}

			public void Append(NetworkConfig.Result item) {
				base.Append(item);
			}

			public void Remove(NetworkConfig.Result item) {
				base.Remove(item);
			}

			public ResultArray() {
			}
		}
	}

	public class NetworkConfigArray : ArrayObject {
		public NetworkConfig this[int index] {
			get { return (NetworkConfig)GetElement(index); }
		}

		public void Append(NetworkConfig item) {
			base.Append(item);
		}

		public void Remove(NetworkConfig item) {
			base.Remove(item);
		}

		public NetworkConfigArray() {
		}
	}
}
