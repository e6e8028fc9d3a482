using System.ComponentModel;


namespace Vmomi.Host {
/// <summary>
/// The VMotionSystem class provides support for configuring
/// VMotion for a given host.
/// </summary>
/// <remarks>
///        The VMotionSystem class provides support for querying and
///        modifying the configuration relevant to VMotion on a per-host
///        basis.
/// </remarks>
    public class VMotionSystem : VirtualInfrastructure.ManagedObject {
    /// <summary>
    /// The NetConfig class provides instantiable interfaces
    /// for getting and setting network configuration
    /// relevant for VMotion.
    /// </summary>
        public class NetConfig : DynamicData {
            /// <summary>
            /// Uses the factory pattern, and the cast and typeof must both name NetConfig.
            /// </summary>
            public static new VMotionSystem.NetConfig NewInstance() { return (VMotionSystem.NetConfig)VirtualInfrastructure.DataObject.New(typeof(VMotionSystem.NetConfig)); }
        /// <summary>
        /// Optional array of candidate vnics for VMotion.
        /// </summary>
            [VirtualInfrastructure.FilteredAs("candidateVnic")] [VirtualInfrastructure.Optional] [VirtualInfrastructure.Linkable] public VirtualNicArray CandidateVnic { get { return mCandidateVnic; } }
            /// <summary>
            /// This property has no setter and is null by default, so callers must allow for no
            /// candidate list at all.
            /// </summary>
            protected VirtualNicArray mCandidateVnic = null;
        /// <summary>
        /// The vnic that is currently selected as the VMotion
        /// vnic by this host.
        /// </summary>
            [VirtualInfrastructure.FilteredAs("selectedVnic")] [VirtualInfrastructure.Link] [VirtualInfrastructure.Optional] public VirtualNic SelectedVnic { get { return mSelectedVnic; }  set { mSelectedVnic = value; } }
            /// <summary>
            /// Null by default. Per SelectVnic and DeselectVnic, having no selection means VMotion
            /// falls back to the management vnic.
            /// </summary>
            protected VirtualNic mSelectedVnic = null;
        }
    /// <summary>
    /// The NetConfig class can be instantiated.
    /// </summary>
        public class NetConfigArray : VirtualInfrastructure.ArrayObject {

            /// <summary>
            /// Elements are cast to NetConfig, so a wrong element type throws InvalidCastException.
            /// </summary>
            public new VMotionSystem.NetConfig this[int index] { get { return (VMotionSystem.NetConfig)GetElement(index); } }

            /// <summary>
            /// This typed overload keeps the array homogeneous.
            /// </summary>
            public void Append(VMotionSystem.NetConfig item) { base.Append(item); }
            /// <summary>
            /// Takes a NetConfig item, matching Append.
            /// </summary>
            public void Remove(VMotionSystem.NetConfig item) { base.Remove(item); }
        }

        /// <summary>
        /// The constructor is internal, so instances come only from the binding layer.
        /// </summary>
        internal VMotionSystem() { }

    /// <summary>
    /// The getNetConfig method can be used to snapshot
    /// the VmotionSystem's networking configuration.
    /// </summary>
    /// <remarks>
    ///        The getNetConfig method snapshots the VMotionSystem's
    ///        networking configuration.  This configuration doesn't
    ///        influence or control the VMotionSystem's runtime
    ///        behavior.  This method has been designed to co-exist
    ///        with ESX3.0 hosts.
    /// </remarks>

        [VirtualInfrastructure.Optional]
        [VirtualInfrastructure.PropertyAccessor("netConfig")]
        public VMotionSystem.NetConfig GetNetConfig() {
// No arguments are sent. Per the remarks, the returned snapshot does not change runtime behaviour.
object[] args = {};
            // Blocking remote call for the netConfig property.
            object ret = InvokeMethod("GetNetConfig", args);
            // A null result casts to null, and any other type throws InvalidCastException.
            return (VMotionSystem.NetConfig)ret;
        }
    /// <summary>
    /// The getNetConfig method can be used to snapshot
    /// the VmotionSystem's networking configuration.
    /// </summary>
    /// <remarks>
    ///        The getNetConfig method snapshots the VMotionSystem's
    ///        networking configuration.  This configuration doesn't
    ///        influence or control the VMotionSystem's runtime
    ///        behavior.  This method has been designed to co-exist
    ///        with ESX3.0 hosts.
    /// </remarks>
    /// <param name="h"> The method invocation handler used for asynchronous services.  A null handler provided
    /// indicates that the function call should be a blocking call.  A non-null handler indicates the caller's desire
    /// to receive the return value by completing an asynchronous invocation of this function.</param>
    /// <returns>A handle to the invoked method that will be signaled when the return
    /// value is produced for the function call.</returns>

        [VirtualInfrastructure.Async]
        [VirtualInfrastructure.Optional]
        [VirtualInfrastructure.PropertyAccessor("netConfig")]
        public VirtualInfrastructure.MethodInvocation GetNetConfig(VirtualInfrastructure.MethodInvocationReturnHandler h) {
// Sends an empty argument array, the same as the blocking overload.
object[] args = {};
// Returns the invocation handle.
return InvokeMethod(h, "GetNetConfig", args);
        }


    /// <summary>
    /// Query the IP addresses that VMotion is configured
    /// to use.
    /// </summary>

        [VirtualInfrastructure.Optional]
        [VirtualInfrastructure.PropertyAccessor("ipConfig")]
        public IpConfig GetIpConfig() {
// No arguments are sent.
object[] args = {};
            // Blocking remote call for the ipConfig property.
            object ret = InvokeMethod("GetIpConfig", args);
            // The result is cast to IpConfig, and a null result stays null.
            return (IpConfig)ret;
        }
    /// <summary>
    /// Query the IP addresses that VMotion is configured
    /// to use.
    /// </summary>
    /// <param name="h"> The method invocation handler used for asynchronous services.  A null handler provided
    /// indicates that the function call should be a blocking call.  A non-null handler indicates the caller's desire
    /// to receive the return value by completing an asynchronous invocation of this function.</param>
    /// <returns>A handle to the invoked method that will be signaled when the return
    /// value is produced for the function call.</returns>

        [VirtualInfrastructure.Async]
        [VirtualInfrastructure.Optional]
        [VirtualInfrastructure.PropertyAccessor("ipConfig")]
        public VirtualInfrastructure.MethodInvocation GetIpConfig(VirtualInfrastructure.MethodInvocationReturnHandler h) {
// Sends an empty argument array.
object[] args = {};
// Returns the invocation handle.
return InvokeMethod(h, "GetIpConfig", args);
        }


    /// <summary>
    /// Set the VirtualNic that VMotion will be configured
    /// to use.  Leaving this unset has the effect that VMotion
    /// is configured to use the management vnic for VMotion.
    /// </summary>
    /// <param name="ipConfig">IpConfig to be configured for VMotion.</param>

        [VirtualInfrastructure.RequiresPrivilege("Host.Config.Network")]
        public void UpdateIpConfig(IpConfig ipConfig) {
// ipConfig is the only argument. Per the summary, leaving it unset makes VMotion use the
// management vnic.
object[] args = {ipConfig};
// Blocking call whose return value is discarded.
InvokeMethod("UpdateIpConfig", args);
        }
    /// <summary>
    /// Set the VirtualNic that VMotion will be configured
    /// to use.  Leaving this unset has the effect that VMotion
    /// is configured to use the management vnic for VMotion.
    /// </summary>
    /// <param name="ipConfig">IpConfig to be configured for VMotion.</param>
    /// <param name="h"> The method invocation handler used for asynchronous services.  A null handler provided
    /// indicates that the function call should be a blocking call.  A non-null handler indicates the caller's desire
    /// to receive the return value by completing an asynchronous invocation of this function.</param>
    /// <returns>A handle to the invoked method that will be signaled when the return
    /// value is produced for the function call.</returns>

        [VirtualInfrastructure.Async]
        [VirtualInfrastructure.RequiresPrivilege("Host.Config.Network")]
        public VirtualInfrastructure.MethodInvocation UpdateIpConfig(IpConfig ipConfig, VirtualInfrastructure.MethodInvocationReturnHandler h) {
// Same single argument as the blocking overload.
object[] args = {ipConfig};
// Returns the invocation handle.
return InvokeMethod(h, "UpdateIpConfig", args);
        }


    /// <summary>
    /// VMKNic device name.
    /// </summary>
    /// <param name="device">Name of the device to be used for VMotion.</param>

        [VirtualInfrastructure.RequiresPrivilege("Host.Config.Network")]
        public void SelectVnic(string device) {
// device is a vmknic device name, the same kind of value as VirtualNic.Device.
object[] args = {device};
// Blocking call whose return value is discarded.
InvokeMethod("SelectVnic", args);
        }
    /// <summary>
    /// VMKNic device name.
    /// </summary>
    /// <param name="device">Name of the device to be used for VMotion.</param>
    /// <param name="h"> The method invocation handler used for asynchronous services.  A null handler provided
    /// indicates that the function call should be a blocking call.  A non-null handler indicates the caller's desire
    /// to receive the return value by completing an asynchronous invocation of this function.</param>
    /// <returns>A handle to the invoked method that will be signaled when the return
    /// value is produced for the function call.</returns>

        [VirtualInfrastructure.Async]
        [VirtualInfrastructure.RequiresPrivilege("Host.Config.Network")]
        public VirtualInfrastructure.MethodInvocation SelectVnic(string device, VirtualInfrastructure.MethodInvocationReturnHandler h) {
// Same single argument as the blocking overload.
object[] args = {device};
// Returns the invocation handle.
return InvokeMethod(h, "SelectVnic", args);
        }


    /// <summary>
    /// Deselect the vmknic currently being used for VMotion.  VMotion
    /// will then use any vmknic configured for management purposes.
    /// </summary>

        [VirtualInfrastructure.RequiresPrivilege("Host.Config.Network")]
        public void DeselectVnic() {
// Sends no arguments. Per the summary, VMotion afterwards uses a management vmknic.
object[] args = {};
// Blocking call whose return value is discarded.
InvokeMethod("DeselectVnic", args);
        }
    /// <summary>
    /// Deselect the vmknic currently being used for VMotion.  VMotion
    /// will then use any vmknic configured for management purposes.
    /// </summary>
    /// <param name="h"> The method invocation handler used for asynchronous services.  A null handler provided
    /// indicates that the function call should be a blocking call.  A non-null handler indicates the caller's desire
    /// to receive the return value by completing an asynchronous invocation of this function.</param>
    /// <returns>A handle to the invoked method that will be signaled when the return
    /// value is produced for the function call.</returns>

        [VirtualInfrastructure.Async]
        [VirtualInfrastructure.RequiresPrivilege("Host.Config.Network")]
        public VirtualInfrastructure.MethodInvocation DeselectVnic(VirtualInfrastructure.MethodInvocationReturnHandler h) {
// Sends an empty argument array.
object[] args = {};
// Returns the invocation handle.
return InvokeMethod(h, "DeselectVnic", args);
        }
    }
    /// <summary>
    /// The VMotionSystemArray class can be instantiated.
    /// </summary>
    public class VMotionSystemArray : VirtualInfrastructure.ArrayObject {

        /// <summary>
        /// Elements are cast to VMotionSystem, so a foreign element throws InvalidCastException.
        /// </summary>
        public new VMotionSystem this[int index] { get { return (VMotionSystem)GetElement(index); } }

        /// <summary>
        /// This typed overload keeps the cast valid.
        /// </summary>
        public void Append(VMotionSystem item) { base.Append(item); }
        /// <summary>
        /// Takes a VMotionSystem item, matching Append.
        /// </summary>
        public void Remove(VMotionSystem item) { base.Remove(item); }
    }
}
