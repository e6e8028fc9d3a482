/*
 * Wraps a host's network management object as a managed-object proxy, where every member forwards
 * to InvokeMethod with the remote method's name and its arguments packed in parameter order. Each
 * operation has two overloads. The blocking one casts InvokeMethod's result to the declared type,
 * or discards it for void methods. The Async one passes a MethodInvocationReturnHandler first to
 * InvokeMethod and returns the MethodInvocation uncast. Getters carry a PropertyAccessor name and
 * no privilege marker, changes require "Host.Config.Network", and QueryNetworkHint requires
 * "System.Read".
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
	public class NetworkSystem : ManagedObject {
		/// <summary>
		/// An empty argument array is sent because the remote call takes no parameters. A null
		/// reply passes the cast and comes back as null, while a reply of another type throws
		/// InvalidCastException.
		/// </summary>
		[PropertyAccessor("capabilities")]
		[Optional]
		public NetCapabilities GetCapabilities() {
			return (NetCapabilities)InvokeMethod("GetCapabilities", new object[0]);
		}

		/// <summary>
		/// The handler goes to InvokeMethod ahead of the method name, and no NetCapabilities cast
		/// happens here, because the caller gets back the MethodInvocation itself.
		/// </summary>
		[Async]
		[PropertyAccessor("capabilities")]
		[Optional]
		public MethodInvocation GetCapabilities(MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "GetCapabilities", new object[0]);
		}

		[Optional]
		[PropertyAccessor("networkInfo")]
		public NetworkInfo GetNetworkInfo() {
			return (NetworkInfo)InvokeMethod("GetNetworkInfo", new object[0]);
		}

		[Async]
		[PropertyAccessor("networkInfo")]
		[Optional]
		public MethodInvocation GetNetworkInfo(MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "GetNetworkInfo", new object[0]);
		}

		[Optional]
		[PropertyAccessor("offloadCapabilities")]
		public NetOffloadCapabilities GetOffloadCapabilities() {
			return (NetOffloadCapabilities)InvokeMethod("GetOffloadCapabilities", new object[0]);
		}

		[Async]
		[PropertyAccessor("offloadCapabilities")]
		[Optional]
		public MethodInvocation GetOffloadCapabilities(MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "GetOffloadCapabilities", new object[0]);
		}

		/// <summary>
		/// GetNetworkConfig yields the same NetworkConfig type that UpdateNetworkConfig accepts, so
		/// a returned object can be changed through its setters and passed back.
		/// </summary>
		[PropertyAccessor("networkConfig")]
		[Optional]
		public NetworkConfig GetNetworkConfig() {
			return (NetworkConfig)InvokeMethod("GetNetworkConfig", new object[0]);
		}

		[Async]
		[PropertyAccessor("networkConfig")]
		[Optional]
		public MethodInvocation GetNetworkConfig(MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "GetNetworkConfig", new object[0]);
		}

		/// <summary>
		/// NetworkConfig has fields of these same DnsConfig and IpRouteConfig types, but these
		/// getters fetch each piece through its own remote call and property name.
		/// </summary>
		[PropertyAccessor("dnsConfig")]
		[Optional]
		public DnsConfig GetDnsConfig() {
			return (DnsConfig)InvokeMethod("GetDnsConfig", new object[0]);
		}

		[PropertyAccessor("dnsConfig")]
		[Async]
		[Optional]
		public MethodInvocation GetDnsConfig(MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "GetDnsConfig", new object[0]);
		}

		[Optional]
		[PropertyAccessor("ipRouteConfig")]
		public IpRouteConfig GetIpRouteConfig() {
			return (IpRouteConfig)InvokeMethod("GetIpRouteConfig", new object[0]);
		}

		[Optional]
		[Async]
		[PropertyAccessor("ipRouteConfig")]
		public MethodInvocation GetIpRouteConfig(MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "GetIpRouteConfig", new object[0]);
		}

		/// <summary>
		/// Returns the same IpRouteConfig type as GetIpRouteConfig, but under a separate remote
		/// method and property, matching NetworkConfig's separate console route field.
		/// </summary>
		[Optional]
		[PropertyAccessor("consoleIpRouteConfig")]
		public IpRouteConfig GetConsoleIpRouteConfig() {
			return (IpRouteConfig)InvokeMethod("GetConsoleIpRouteConfig", new object[0]);
		}

		[Async]
		[PropertyAccessor("consoleIpRouteConfig")]
		[Optional]
		public MethodInvocation GetConsoleIpRouteConfig(MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "GetConsoleIpRouteConfig", new object[0]);
		}

		/// <summary>
		/// Sends config and then changeMode, passing the string through unchecked. The reply is
		/// cast to NetworkConfig.Result, whose VnicDevice and ConsoleVnicDevice arrays have no
		/// setters.
		/// </summary>
		[RequiresPrivilege("Host.Config.Network")]
		public NetworkConfig.Result UpdateNetworkConfig(NetworkConfig config, string changeMode) {
			return (NetworkConfig.Result)InvokeMethod("UpdateNetworkConfig", new object[] { config, changeMode });
		}

		[Async]
		[RequiresPrivilege("Host.Config.Network")]
		public MethodInvocation UpdateNetworkConfig(NetworkConfig config, string changeMode, MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "UpdateNetworkConfig", new object[] { config, changeMode });
		}

		/// <summary>
		/// Void updates still call InvokeMethod but drop its return value, so nothing here reports
		/// success; a failure shows up only as whatever InvokeMethod throws.
		/// </summary>
		[RequiresPrivilege("Host.Config.Network")]
		public void UpdateDnsConfig(DnsConfig config) {
			InvokeMethod("UpdateDnsConfig", new object[] { config });
		}

		[Async]
		[RequiresPrivilege("Host.Config.Network")]
		public MethodInvocation UpdateDnsConfig(DnsConfig config, MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "UpdateDnsConfig", new object[] { config });
		}

		[RequiresPrivilege("Host.Config.Network")]
		public void UpdateIpRouteConfig(IpRouteConfig config) {
			InvokeMethod("UpdateIpRouteConfig", new object[] { config });
		}

		[Async]
		[RequiresPrivilege("Host.Config.Network")]
		public MethodInvocation UpdateIpRouteConfig(IpRouteConfig config, MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "UpdateIpRouteConfig", new object[] { config });
		}

		[RequiresPrivilege("Host.Config.Network")]
		public void UpdateConsoleIpRouteConfig(IpRouteConfig config) {
			InvokeMethod("UpdateConsoleIpRouteConfig", new object[] { config });
		}

		[RequiresPrivilege("Host.Config.Network")]
		[Async]
		public MethodInvocation UpdateConsoleIpRouteConfig(IpRouteConfig config, MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "UpdateConsoleIpRouteConfig", new object[] { config });
		}

		/// <summary>
		/// The Optional spec still takes the second slot of the argument array, keeping positions
		/// fixed. For example, AddVirtualSwitch("vSwitch1", null) sends { "vSwitch1", null }.
		/// </summary>
		[RequiresPrivilege("Host.Config.Network")]
		public void AddVirtualSwitch(string vswitchName, [Optional] VirtualSwitch.Specification spec) {
			InvokeMethod("AddVirtualSwitch", new object[] { vswitchName, spec });
		}

		[RequiresPrivilege("Host.Config.Network")]
		[Async]
		public MethodInvocation AddVirtualSwitch(string vswitchName, [Optional] VirtualSwitch.Specification spec, MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "AddVirtualSwitch", new object[] { vswitchName, spec });
		}

		[RequiresPrivilege("Host.Config.Network")]
		public void RemoveVirtualSwitch(string vswitchName) {
			InvokeMethod("RemoveVirtualSwitch", new object[] { vswitchName });
		}

		[Async]
		[RequiresPrivilege("Host.Config.Network")]
		public MethodInvocation RemoveVirtualSwitch(string vswitchName, MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "RemoveVirtualSwitch", new object[] { vswitchName });
		}

		/// <summary>
		/// Here spec has no Optional marker, unlike in AddVirtualSwitch.
		/// </summary>
		[RequiresPrivilege("Host.Config.Network")]
		public void UpdateVirtualSwitch(string vswitchName, VirtualSwitch.Specification spec) {
			InvokeMethod("UpdateVirtualSwitch", new object[] { vswitchName, spec });
		}

		[Async]
		[RequiresPrivilege("Host.Config.Network")]
		public MethodInvocation UpdateVirtualSwitch(string vswitchName, VirtualSwitch.Specification spec, MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "UpdateVirtualSwitch", new object[] { vswitchName, spec });
		}

		/// <summary>
		/// AddPortGroup takes only a specification, while RemovePortGroup and UpdatePortGroup name
		/// the group by pgName. UpdatePortGroup sends pgName first, then portgrp.
		/// </summary>
		[RequiresPrivilege("Host.Config.Network")]
		public void AddPortGroup(PortGroup.Specification portgrp) {
			InvokeMethod("AddPortGroup", new object[] { portgrp });
		}

		[Async]
		[RequiresPrivilege("Host.Config.Network")]
		public MethodInvocation AddPortGroup(PortGroup.Specification portgrp, MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "AddPortGroup", new object[] { portgrp });
		}

		[RequiresPrivilege("Host.Config.Network")]
		public void RemovePortGroup(string pgName) {
			InvokeMethod("RemovePortGroup", new object[] { pgName });
		}

		[RequiresPrivilege("Host.Config.Network")]
		[Async]
		public MethodInvocation RemovePortGroup(string pgName, MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "RemovePortGroup", new object[] { pgName });
		}

		[RequiresPrivilege("Host.Config.Network")]
		public void UpdatePortGroup(string pgName, PortGroup.Specification portgrp) {
			InvokeMethod("UpdatePortGroup", new object[] { pgName, portgrp });
		}

		[RequiresPrivilege("Host.Config.Network")]
		[Async]
		public MethodInvocation UpdatePortGroup(string pgName, PortGroup.Specification portgrp, MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "UpdatePortGroup", new object[] { pgName, portgrp });
		}

		/// <summary>
		/// linkSpeed is Optional and is still sent in the second slot when null.
		/// </summary>
		[RequiresPrivilege("Host.Config.Network")]
		public void UpdatePhysicalNicLinkSpeed(string device, [Optional] PhysicalNic.LinkSpeedDuplex linkSpeed) {
			InvokeMethod("UpdatePhysicalNicLinkSpeed", new object[] { device, linkSpeed });
		}

		[RequiresPrivilege("Host.Config.Network")]
		[Async]
		public MethodInvocation UpdatePhysicalNicLinkSpeed(string device, [Optional] PhysicalNic.LinkSpeedDuplex linkSpeed, MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "UpdatePhysicalNicLinkSpeed", new object[] { device, linkSpeed });
		}

		/// <summary>
		/// QueryNetworkHint is the one read call here that takes an argument and carries a
		/// privilege marker. A null device array is sent as null, and the reply is cast to
		/// PhysicalNic.NetworkHintArray.
		/// </summary>
		[RequiresPrivilege("System.Read")]
		public PhysicalNic.NetworkHintArray QueryNetworkHint([Optional] StringArray device) {
			return (PhysicalNic.NetworkHintArray)InvokeMethod("QueryNetworkHint", new object[] { device });
		}

		[Async]
		[RequiresPrivilege("System.Read")]
		public MethodInvocation QueryNetworkHint([Optional] StringArray device, MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "QueryNetworkHint", new object[] { device });
		}

		/// <summary>
		/// Casts the reply to string, so a null reply gives null and a non-string reply throws
		/// InvalidCastException. RemoveVirtualNic and UpdateVirtualNic take a device string instead
		/// of a port group name.
		/// </summary>
		[RequiresPrivilege("Host.Config.Network")]
		public string AddVirtualNic(string portgroup, VirtualNic.Specification nic) {
			return (string)InvokeMethod("AddVirtualNic", new object[] { portgroup, nic });
		}

		[Async]
		[RequiresPrivilege("Host.Config.Network")]
		public MethodInvocation AddVirtualNic(string portgroup, VirtualNic.Specification nic, MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "AddVirtualNic", new object[] { portgroup, nic });
		}

		[RequiresPrivilege("Host.Config.Network")]
		public void RemoveVirtualNic(string device) {
			InvokeMethod("RemoveVirtualNic", new object[] { device });
		}

		[Async]
		[RequiresPrivilege("Host.Config.Network")]
		public MethodInvocation RemoveVirtualNic(string device, MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "RemoveVirtualNic", new object[] { device });
		}

		[RequiresPrivilege("Host.Config.Network")]
		public void UpdateVirtualNic(string device, VirtualNic.Specification nic) {
			InvokeMethod("UpdateVirtualNic", new object[] { device, nic });
		}

		[Async]
		[RequiresPrivilege("Host.Config.Network")]
		public MethodInvocation UpdateVirtualNic(string device, VirtualNic.Specification nic, MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "UpdateVirtualNic", new object[] { device, nic });
		}

		/// <summary>
		/// The service console NIC calls match the virtual NIC calls in signature and argument
		/// order, differing in the remote method name. They add RestartServiceConsoleVirtualNic,
		/// which has no counterpart for ordinary virtual NICs.
		/// </summary>
		[RequiresPrivilege("Host.Config.Network")]
		public string AddServiceConsoleVirtualNic(string portgroup, VirtualNic.Specification nic) {
			return (string)InvokeMethod("AddServiceConsoleVirtualNic", new object[] { portgroup, nic });
		}

		[RequiresPrivilege("Host.Config.Network")]
		[Async]
		public MethodInvocation AddServiceConsoleVirtualNic(string portgroup, VirtualNic.Specification nic, MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "AddServiceConsoleVirtualNic", new object[] { portgroup, nic });
		}

		[RequiresPrivilege("Host.Config.Network")]
		public void RemoveServiceConsoleVirtualNic(string device) {
			InvokeMethod("RemoveServiceConsoleVirtualNic", new object[] { device });
		}

		[RequiresPrivilege("Host.Config.Network")]
		[Async]
		public MethodInvocation RemoveServiceConsoleVirtualNic(string device, MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "RemoveServiceConsoleVirtualNic", new object[] { device });
		}

		[RequiresPrivilege("Host.Config.Network")]
		public void UpdateServiceConsoleVirtualNic(string device, VirtualNic.Specification nic) {
			InvokeMethod("UpdateServiceConsoleVirtualNic", new object[] { device, nic });
		}

		[Async]
		[RequiresPrivilege("Host.Config.Network")]
		public MethodInvocation UpdateServiceConsoleVirtualNic(string device, VirtualNic.Specification nic, MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "UpdateServiceConsoleVirtualNic", new object[] { device, nic });
		}

		[RequiresPrivilege("Host.Config.Network")]
		public void RestartServiceConsoleVirtualNic(string device) {
			InvokeMethod("RestartServiceConsoleVirtualNic", new object[] { device });
		}

		[RequiresPrivilege("Host.Config.Network")]
		[Async]
		public MethodInvocation RestartServiceConsoleVirtualNic(string device, MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "RestartServiceConsoleVirtualNic", new object[] { device });
		}

		/// <summary>
		/// Refresh sends no arguments yet requires Host.Config.Network, unlike the argument-free
		/// getters, which carry no privilege marker.
		/// </summary>
		[RequiresPrivilege("Host.Config.Network")]
		public void Refresh() {
			InvokeMethod("Refresh", new object[0]);
		}

		[Async]
		[RequiresPrivilege("Host.Config.Network")]
		public MethodInvocation Refresh(MethodInvocationReturnHandler h) {
			return InvokeMethod(h, "Refresh", new object[0]);
		}

		/// <summary>
		/// The internal constructor keeps code outside this assembly from creating the proxy with
		/// new.
		/// </summary>
		internal NetworkSystem() {
		}
	}

	public class NetworkSystemArray : ArrayObject {
		/// <summary>
		/// As in the other array classes, the indexer casts GetElement's result, and the typed
		/// Append and Remove narrow the base methods to NetworkSystem items at compile time.
		/// </summary>
		public NetworkSystem this[int index] {
			get { return (NetworkSystem)GetElement(index); }
		}

		public void Append(NetworkSystem item) {
			base.Append(item);
		}

		public void Remove(NetworkSystem item) {
			base.Remove(item);
		}

		public NetworkSystemArray() {
		}
	}
}
