/*
 * Holds a host's network configuration as a read-only data object: switches, port groups, physical
 * and virtual NICs, console NICs, and DNS and IP routing settings. NetworkInfo.NewInstance asks
 * DataObject.New for the type and casts the result. Every property has only a getter over a
 * protected field that starts null, so a fresh object reports null for each member until those
 * fields are filled from within the class or a subclass. NetworkInfoArray wraps ArrayObject to
 * index, append and remove NetworkInfo elements by type.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    using Vmomi.Host;
   /// <remarks remarks="true">
   /// The current network configuration for the host.
   /// Read-only.
   /// </remarks>
		public class NetworkInfo : Vmomi.DynamicData
		{
			/// <summary>
			/// Creates the object through DataObject.New rather than a constructor. If the returned
			/// object is not a NetworkInfo, the cast throws InvalidCastException, while a null
			/// result passes through as null.
			/// </summary>
			public static NetworkInfo NewInstance()
			{
				return (NetworkInfo)VirtualInfrastructure.DataObject.New(typeof(NetworkInfo));
			}

            /// <summary>
            /// Only Vswitch, Portgroup and Pnic carry Linkable besides FilteredAs and Optional.
            /// Each FilteredAs name here is the property name in lower camel case.
            /// </summary>
            [FilteredAs("vswitch")]
            [Optional]
            [Linkable]
			public Vmomi.Host.VirtualSwitchArray Vswitch
         	{
				get { return mVswitch; }
			}
            [FilteredAs("portgroup")]
            [Optional]
            [Linkable]
			public Vmomi.Host.PortGroupArray Portgroup
         	{
				get { return mPortgroup; }
			}
            [FilteredAs("pnic")]
            [Optional]
            [Linkable]
			public Vmomi.Host.PhysicalNicArray Pnic
         	{
				get { return mPnic; }
			}
            [FilteredAs("vnic")]
            [Optional]
			public Vmomi.Host.VirtualNicArray Vnic
         	{
				get { return mVnic; }
			}
            [FilteredAs("consoleVnic")]
            [Optional]
			public Vmomi.Host.VirtualNicArray ConsoleVnic
         	{
				get { return mConsoleVnic; }
			}
            [FilteredAs("dnsConfig")]
            [Optional]
			public Vmomi.Host.DnsConfig DnsConfig
         	{
				get { return mDnsConfig; }
			}
            [FilteredAs("ipRouteConfig")]
            [Optional]
			public Vmomi.Host.IpRouteConfig IpRouteConfig
         	{
				get { return mIpRouteConfig; }
			}
            [FilteredAs("consoleIpRouteConfig")]
            [Optional]
			public Vmomi.Host.IpRouteConfig ConsoleIpRouteConfig
         	{
				get { return mConsoleIpRouteConfig; }
			}

			/*****
			 * datafields
			 *****/
			protected Vmomi.Host.VirtualSwitchArray mVswitch = null;
			protected Vmomi.Host.PortGroupArray mPortgroup = null;
			protected Vmomi.Host.PhysicalNicArray mPnic = null;
			protected Vmomi.Host.VirtualNicArray mVnic = null;
			protected Vmomi.Host.VirtualNicArray mConsoleVnic = null;
			protected Vmomi.Host.DnsConfig mDnsConfig = null;
			protected Vmomi.Host.IpRouteConfig mIpRouteConfig = null;
			protected Vmomi.Host.IpRouteConfig mConsoleIpRouteConfig = null;
		}
		public class NetworkInfoArray : ArrayObject
   	    {
			public Vmomi.Host.NetworkInfo this [int index] {
				get {  return (Vmomi.Host.NetworkInfo)GetElement(index); }
			}
			public void Append(Vmomi.Host.NetworkInfo item) {
				// The call has to go through base explicitly, because a plain Append(item) would
				// resolve to this same overload and recurse until the stack overflows.
				base.Append(item); 
			}
			public void Remove(Vmomi.Host.NetworkInfo item) {
				base.Remove(item); 
			}
	    }
}
