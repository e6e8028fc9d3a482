using System.ComponentModel;

namespace Vmomi.Host {
/// <summary>
/// The VMotionManager managed object type controls VMotion by managing
/// VMotion movement.
/// </summary>
/// <remarks>
///        There are multiple API that provide VMotion functionality.
///        These API exist both to support vCenter components and
///        provide full flexibility for third-party orchestration of
///        the VMotion process.  Discussed below are interactions
///        via the API to produce this flexible orchestration of
///        VMotion.  Some additional valid uses of the API that are
///        more granular are also possible.
///
///        <para>
///        The serial orchestration process is described below.  Each
///        of these functions are also described in-line below. In
///        general, there are two APIs of each kind (source and
///        destination, respectively):
///        </para>
///
///        <para>
///        1.  Preparing Source
///        </para>
///
///          A client of the VMotion process (such as vCenter Server)
///          must get the source host to accept incoming VMotions.  This
///          means talking to the source host's VMotionManager.
///          VMotionManager.prepareSource() is a callback that gets
///          the source host "vmotion ready" for the specific VMotion.
///          If this request is denied, the VMotion must aborted before
///          it starts.
///          This is the point at which policy enforcement is expected.
///          The VMotionManager has not been completely designed
///          to enforce policy.
///
///        <para>
///        2.  Preparing Destination
///        </para>
///
///          Preparing the destination is analogous to preparing the source
///          host.  The destination host must agree to accept the VMotion.
///
///        <para>
///        3.  Initiating Destination
///        </para>
///
///          After the destination has been prepared, the client
///          now begins to setup a complete handshake to a peer virtual
///          machine.  This means that the destination covered below,
///          then gets the source host's VMotionManager to contact this
///          host's VMotionManager.  Specifically, the client
///          of the API is to ensure that it is the calling client
///          exclusively.  This ensures that the two end-points to the
///          eventual VMotion connection are known.
///
///        <para>
///        4.  Intiating Source
///        </para>
///
///          With the destination initiated (the peer to the source
///          initiation), the client of the API coordinates with the
///          source host's VMotionManager to setup the peer VMotion
///          connection.  This step is specifically targetted at startinng
///          the state machine on the source and destination hosts.
///
///        <para>
///        5.  Completing the Source
///        </para>
///
///          After the VMotion is completed (doesn't matter if it
///          succeeded or failed), the client of the API must cleanup
///          the source host via the source host's VMotionManager.
///
///        <para>
///        6.  Completing the Destination
///        </para>
///
///          The destination is the final step in the VMotion process.
///          It is crucial that the completeDestination function is called
///          only after the virtual machine is settled in on the source
///          (implies that the VMotion has succeeded).
///        </remarks>
    public class VMotionManager : VirtualInfrastructure.ManagedObject {
    /// <summary>
    /// The VMotion.Spec class provides all of the arguments to
    /// prepareSource.
    /// </summary>
        public class Spec : DynamicData {
            /// <summary>
            /// Creation goes through the shared factory instead of a constructor, and the cast has
            /// to name the same type that is passed to typeof. The `new` modifier hides the base
            /// NewInstance, so calling it on this class returns a Spec.
            /// </summary>
            public static new VMotionManager.Spec NewInstance() { return (VMotionManager.Spec)VirtualInfrastructure.DataObject.New(typeof(VMotionManager.Spec)); }
        /// <summary>
        /// All VMotion handled by a single VMotionManager object have
        /// distinct migrationId's (the orchestration API selects a new
        /// migrationId each call, but these migrationId's are tracked
        /// for debugging purposes also).
        /// </summary>
            [VirtualInfrastructure.FilteredAs("migrationId")] public long MigrationId { get { return mMigrationId; }  set { mMigrationId = value; } }
            /// <summary>
            /// Stays -1 until a caller assigns it. The same migrationId has to be passed unchanged
            /// to InitiateDestination, InitiateSource, CompleteSource and CompleteDestination so
            /// that every step refers to the same VMotion.
            /// </summary>
            protected long mMigrationId = -1;
        /// <summary>
        /// The IP address of the source host.
        /// </summary>
            [VirtualInfrastructure.FilteredAs("srcIp")] public string SrcIp { get { return mSrcIp; }  set { mSrcIp = value; } }
            /// <summary>
            /// Defaults to an empty string, not null, so a Spec that is never filled in still
            /// carries a non-null value for this field.
            /// </summary>
            protected string mSrcIp = "";
        /// <summary>
        /// The IP address of the destination host.
        /// </summary>
            [VirtualInfrastructure.FilteredAs("dstIp")] public string DstIp { get { return mDstIp; }  set { mDstIp = value; } }
            /// <summary>
            /// Also defaults to an empty string. It is set in the same Spec that goes to both
            /// PrepareSource and PrepareDestination.
            /// </summary>
            protected string mDstIp = "";
        /// <summary>
        /// The local host UUID of the source host.  The local host UUID is
        /// the UUID of a host that is changed only in cases where virtual
        /// network state is reset (e.g. when a host joins a cluster, any stale
        /// virtual network configuration, like VM UUIDs, are cleaned out).
        /// </summary>
            [VirtualInfrastructure.FilteredAs("srcUuid")] public string SrcUuid { get { return mSrcUuid; }  set { mSrcUuid = value; } }
            /// <summary>
            /// Defaults to an empty string until set, in the same way as the IP fields.
            /// </summary>
            protected string mSrcUuid = "";
        /// <summary>
        /// The local host UUID of the destination host.
        /// </summary>
            [VirtualInfrastructure.FilteredAs("dstUuid")] public string DstUuid { get { return mDstUuid; }  set { mDstUuid = value; } }
            /// <summary>
            /// Defaults to an empty string until set, in the same way as SrcUuid.
            /// </summary>
            protected string mDstUuid = "";
        /// <summary>
        /// The priority of the VMotion process.
        /// </summary>
            [VirtualInfrastructure.FilteredAs("priority")] public VirtualMachine.MovePriority Priority { get { return mPriority; }  set { mPriority = value; } }
            /// <summary>
            /// When a caller never sets Priority, the Spec carries LowPriority.
            /// </summary>
            protected VirtualMachine.MovePriority mPriority = VirtualMachine.MovePriority.LowPriority;
        }
    /// <summary>
    /// The VMotion.SpecArray class is instantiable.
    /// </summary>
        public class SpecArray : VirtualInfrastructure.ArrayObject {

            /// <summary>
            /// The element returned by GetElement is cast to Spec, so an element of any other type
            /// stored through the base class throws InvalidCastException here.
            /// </summary>
            public new VMotionManager.Spec this[int index] { get { return (VMotionManager.Spec)GetElement(index); } }

            /// <summary>
            /// This typed overload only accepts Spec items, which keeps the cast in the indexer
            /// valid.
            /// </summary>
            public void Append(VMotionManager.Spec item) { base.Append(item); }
            /// <summary>
            /// Takes a Spec item, matching Append.
            /// </summary>
            public void Remove(VMotionManager.Spec item) { base.Remove(item); }
        }
    /// <summary>
    /// The VMotion.DestinationState class provides the return value
    /// from initiateDestination.
    /// </summary>
        public class DestinationState : DynamicData {
            /// <summary>
            /// Uses the same factory pattern as Spec.NewInstance, and the cast must agree with the
            /// typeof argument.
            /// </summary>
            public static new VMotionManager.DestinationState NewInstance() { return (VMotionManager.DestinationState)VirtualInfrastructure.DataObject.New(typeof(VMotionManager.DestinationState)); }
        /// <summary>
        /// dstId is the destination identifier output by the destination
        /// host during preparation for VMotion.  This identifier must be
        /// provided to the source host in order to initiate a VMotion.
        /// </summary>
            [VirtualInfrastructure.FilteredAs("dstId")] public int DstId { get { return mDstId; } }
            /// <summary>
            /// This property has no setter, so callers only read the value. It stays -1 until a
            /// value is supplied on the object's own side. The value is passed as dstId to
            /// InitiateSource.
            /// </summary>
            protected int mDstId = -1;
        /// <summary>
        /// The task tracking the host's progress on receiving
        /// the virtual machine.  In general, this parameter shouldn't
        /// be interesting to callers of the VMotion API, but it
        /// is provided for debugging interaction with the destination
        /// host.
        /// </summary>
            [VirtualInfrastructure.FilteredAs("dstTask")] public Task DstTask { get { return mDstTask; } }
            /// <summary>
            /// Read-only and null by default. Callers have to allow for a DestinationState that has
            /// no task.
            /// </summary>
            protected Task mDstTask = null;
        }
    /// <summary>
    /// The VMotion.DestinationStateArray class is instantiable.
    /// </summary>
        public class DestinationStateArray : VirtualInfrastructure.ArrayObject {

            /// <summary>
            /// A non-DestinationState element makes this cast throw InvalidCastException.
            /// </summary>
            public new VMotionManager.DestinationState this[int index] { get { return (VMotionManager.DestinationState)GetElement(index); } }

            /// <summary>
            /// This typed overload keeps only DestinationState items in the array.
            /// </summary>
            public void Append(VMotionManager.DestinationState item) { base.Append(item); }
            /// <summary>
            /// Takes a DestinationState item, matching Append.
            /// </summary>
            public void Remove(VMotionManager.DestinationState item) { base.Remove(item); }
        }
    /// <summary>
    /// The VMotion.ReparentSpec class provides reparenting functionality
    /// for a virtual machine via the vm.config.files namespace.
    /// </summary>
    /// <remarks>
    ///        The VMotion.ReparentSpec class represent a file that refers to
    ///        a parent (like a disk or cd-rom connection).  This class allows
    ///        the virtual machine to keep track of where the parent
    ///        resides after both VMotion and SVMotion migrations.
    /// </remarks>
        public class ReparentSpec : DynamicData {
            /// <summary>
            /// Uses the same factory pattern, and the cast and typeof must name ReparentSpec.
            /// </summary>
            public static new VMotionManager.ReparentSpec NewInstance() { return (VMotionManager.ReparentSpec)VirtualInfrastructure.DataObject.New(typeof(VMotionManager.ReparentSpec)); }
        /// <summary>
        /// Device bus number of the device whose backing file should be reparented.
        /// </summary>
            [VirtualInfrastructure.FilteredAs("busNumber")] public int BusNumber { get { return mBusNumber; }  set { mBusNumber = value; } }
            /// <summary>
            /// The BusNumber and UnitNumber pair together selects the device. Both are -1 until
            /// assigned.
            /// </summary>
            protected int mBusNumber = -1;
        /// <summary>
        /// Device unit number of the device whose backing file should be reparented.
        /// </summary>
            [VirtualInfrastructure.FilteredAs("unitNumber")] public int UnitNumber { get { return mUnitNumber; }  set { mUnitNumber = value; } }
            /// <summary>
            /// Stays -1 until set. It is read together with BusNumber.
            /// </summary>
            protected int mUnitNumber = -1;
        /// <summary>
        /// The new file path to reparent the given device's backing file to.
        /// </summary>
            [VirtualInfrastructure.FilteredAs("filename")] public string Filename { get { return mFilename; }  set { mFilename = value; } }
            /// <summary>
            /// Defaults to an empty string, not null.
            /// </summary>
            protected string mFilename = "";
        }
    /// <summary>
    /// The VMotion.ReparentSpecArray class is instantiable.
    /// </summary>
        public class ReparentSpecArray : VirtualInfrastructure.ArrayObject {

            /// <summary>
            /// The cast throws InvalidCastException if the stored element is not a ReparentSpec.
            /// </summary>
            public new VMotionManager.ReparentSpec this[int index] { get { return (VMotionManager.ReparentSpec)GetElement(index); } }

            /// <summary>
            /// Keeps the array homogeneous, so the indexer cast holds.
            /// </summary>
            public void Append(VMotionManager.ReparentSpec item) { base.Append(item); }
            /// <summary>
            /// Takes a ReparentSpec item, matching Append.
            /// </summary>
            public void Remove(VMotionManager.ReparentSpec item) { base.Remove(item); }
        }

        /// <summary>
        /// The constructor is internal, so code outside this assembly cannot create a
        /// VMotionManager with new and has to get one from the binding layer.
        /// </summary>
        internal VMotionManager() { }

    /// <summary>
    /// The prepareSource callback is called on the source host
    /// including the given virtual machine <code>vm</code>
    /// This brings the source host up to provide the data
    /// to the destination host eventually.  By setting up
    /// this transition, framework stability is guaranteed
    /// before any real data is passed between the two
    /// endpoints.
    /// </summary>
    /// <param name="spec">VMotionManager.Spec specifying all of the preparation
    ///            parameters.</param>
    /// <param name="vm"> The virtual machine to setup for VMotion.
    /// </param>

        [VirtualInfrastructure.RequiresPrivilege("Global.VCServer")]
        public void PrepareSource(VMotionManager.Spec spec, VirtualMachine vm) {
// Arguments are packed in the order of the parameter list under the name "PrepareSource".
// Reordering them changes which value goes to which remote parameter.
object[] args = {spec, vm};
// This blocking form discards whatever InvokeMethod returns.
InvokeMethod("PrepareSource", args);
        }
    /// <summary>
    /// The prepareSource callback is called on the source host
    /// including the given virtual machine <code>vm</code>
    /// This brings the source host up to provide the data
    /// to the destination host eventually.  By setting up
    /// this transition, framework stability is guaranteed
    /// before any real data is passed between the two
    /// endpoints.
    /// </summary>
    /// <param name="spec">VMotionManager.Spec specifying all of the preparation
    ///            parameters.</param>
    /// <param name="vm"> The virtual machine to setup for VMotion.
    /// </param>
    /// <param name="h"> The method invocation handler used for asynchronous services.  A null handler provided
    /// indicates that the function call should be a blocking call.  A non-null handler indicates the caller's desire
    /// to receive the return value by completing an asynchronous invocation of this function.</param>
    /// <returns>A handle to the invoked method that will be signaled when the return
    /// value is produced for the function call.</returns>

        [VirtualInfrastructure.Async]
        [VirtualInfrastructure.RequiresPrivilege("Global.VCServer")]
        public VirtualInfrastructure.MethodInvocation PrepareSource(VMotionManager.Spec spec, VirtualMachine vm, VirtualInfrastructure.MethodInvocationReturnHandler h) {
// The argument list is the same as in the blocking overload. Only the handler h is added, and it
// is not part of args.
object[] args = {spec, vm};
// Returns the invocation handle. The handler doc states that a null h makes the call block.
return InvokeMethod(h, "PrepareSource", args);
        }


    /// <summary>
    /// This method is used to put the destination host in
    /// a position such that it can handle an incoming VMotion.
    /// The resource pool parameter is necessary to handle
    /// when the VMotionManager's host is in a Cluster/ResourcePool
    /// hierarchy.  Even if not in a Cluster/RP hierarchy,
    /// the resource pool parameter must be specified (and
    /// the root resource pool of the host should be used
    /// if needed).
    /// </summary>
    /// <param name="spec">Spec of the new VMotion receive.</param>
    /// <param name="pool">Resource pool container used for CPU and memory
    /// scheduling.</param>

        [VirtualInfrastructure.RequiresPrivilege("Global.VCServer")]
        public void PrepareDestination(VMotionManager.Spec spec, ResourcePool pool) {
// The spec comes first and the pool second, matching the parameter order. Per the summary, pool
// must be given even outside a cluster.
object[] args = {spec, pool};
// This blocking form discards the return value.
InvokeMethod("PrepareDestination", args);
        }
    /// <summary>
    /// This method is used to put the destination host in
    /// a position such that it can handle an incoming VMotion.
    /// The resource pool parameter is necessary to handle
    /// when the VMotionManager's host is in a Cluster/ResourcePool
    /// hierarchy.  Even if not in a Cluster/RP hierarchy,
    /// the resource pool parameter must be specified (and
    /// the root resource pool of the host should be used
    /// if needed).
    /// </summary>
    /// <param name="spec">Spec of the new VMotion receive.</param>
    /// <param name="pool">Resource pool container used for CPU and memory
    /// scheduling.</param>
    /// <param name="h"> The method invocation handler used for asynchronous services.  A null handler provided
    /// indicates that the function call should be a blocking call.  A non-null handler indicates the caller's desire
    /// to receive the return value by completing an asynchronous invocation of this function.</param>
    /// <returns>A handle to the invoked method that will be signaled when the return
    /// value is produced for the function call.</returns>

        [VirtualInfrastructure.Async]
        [VirtualInfrastructure.RequiresPrivilege("Global.VCServer")]
        public VirtualInfrastructure.MethodInvocation PrepareDestination(VMotionManager.Spec spec, ResourcePool pool, VirtualInfrastructure.MethodInvocationReturnHandler h) {
// Same argument order as the blocking overload, with h passed separately.
object[] args = {spec, pool};
// Returns the MethodInvocation handle to the caller.
return InvokeMethod(h, "PrepareDestination", args);
        }


    /// <summary>
    /// After the destionation host has been prepared for a VMotion,
    /// initiateDestination is called to setup the peer connection
    /// between the destination and the source.  initiateDestination
    /// returns the result of setting up the VMotion.  If additional
    /// time is needed in order to prepare the destination, the call
    /// is permitted to wait.  The client of the API must be able to
    /// handle this wait time and return the appropriate state to
    /// the parent caller.
    /// </summary>
    /// <param name="migrationId">migrationId of the VMotion.</param>
    /// <param name="dstConfigPath">The new config path for the destination
    /// virtual machine.
    /// </param>

        [VirtualInfrastructure.RequiresPrivilege("Global.VCServer")]
        public VMotionManager.DestinationState InitiateDestination(long migrationId, string dstConfigPath) {
// The long migrationId and the string path are boxed into args in parameter order.
object[] args = {migrationId, dstConfigPath};
            // Per the summary, this call may wait while the destination finishes preparing.
            object ret = InvokeMethod("InitiateDestination", args);
            // A null result casts to null without error. Any other non-DestinationState result
            // throws InvalidCastException.
            return (VMotionManager.DestinationState)ret;
        }
    /// <summary>
    /// After the destionation host has been prepared for a VMotion,
    /// initiateDestination is called to setup the peer connection
    /// between the destination and the source.  initiateDestination
    /// returns the result of setting up the VMotion.  If additional
    /// time is needed in order to prepare the destination, the call
    /// is permitted to wait.  The client of the API must be able to
    /// handle this wait time and return the appropriate state to
    /// the parent caller.
    /// </summary>
    /// <param name="migrationId">migrationId of the VMotion.</param>
    /// <param name="dstConfigPath">The new config path for the destination
    /// virtual machine.
    /// </param>
    /// <param name="h"> The method invocation handler used for asynchronous services.  A null handler provided
    /// indicates that the function call should be a blocking call.  A non-null handler indicates the caller's desire
    /// to receive the return value by completing an asynchronous invocation of this function.</param>
    /// <returns>A handle to the invoked method that will be signaled when the return
    /// value is produced for the function call.</returns>

        [VirtualInfrastructure.Async]
        [VirtualInfrastructure.RequiresPrivilege("Global.VCServer")]
        public VirtualInfrastructure.MethodInvocation InitiateDestination(long migrationId, string dstConfigPath, VirtualInfrastructure.MethodInvocationReturnHandler h) {
// The asynchronous form packs the same args, and the result arrives through h rather than as a
// DestinationState.
object[] args = {migrationId, dstConfigPath};
// Returns the invocation handle, not the DestinationState.
return InvokeMethod(h, "InitiateDestination", args);
        }


    /// <summary>
    /// Called on the source host in order to ensure
    /// execution of the parallel virtual machines
    /// in the VMotion.  This setups the relevant peer
    /// connections and the VirtualMachine state machine
    /// such that the data beneath the source will be
    /// transferred to the destination (or at least
    /// replicated to the destination host).
    /// </summary>
    /// <param name="migrationId">migrationId of the VMotion.</param>
    /// <param name="dstId">Destination Id of the destination peer.</param>

        [VirtualInfrastructure.RequiresPrivilege("Global.VCServer")]
        public Task InitiateSource(long migrationId, int dstId) {
// dstId is expected to be DstId from the DestinationState that InitiateDestination returned, so
// InitiateDestination has to come first.
object[] args = {migrationId, dstId};
            // Runs as a blocking remote call.
            object ret = InvokeMethod("InitiateSource", args);
            // The result is cast to Task. A null result stays null, and a result of any other type
            // throws InvalidCastException.
            return (Task)ret;
        }
    /// <summary>
    /// Called on the source host in order to ensure
    /// execution of the parallel virtual machines
    /// in the VMotion.  This setups the relevant peer
    /// connections and the VirtualMachine state machine
    /// such that the data beneath the source will be
    /// transferred to the destination (or at least
    /// replicated to the destination host).
    /// </summary>
    /// <param name="migrationId">migrationId of the VMotion.</param>
    /// <param name="dstId">Destination Id of the destination peer.</param>
    /// <param name="h"> The method invocation handler used for asynchronous services.  A null handler provided
    /// indicates that the function call should be a blocking call.  A non-null handler indicates the caller's desire
    /// to receive the return value by completing an asynchronous invocation of this function.</param>
    /// <returns>A handle to the invoked method that will be signaled when the return
    /// value is produced for the function call.</returns>

        [VirtualInfrastructure.Async]
        [VirtualInfrastructure.RequiresPrivilege("Global.VCServer")]
        public VirtualInfrastructure.MethodInvocation InitiateSource(long migrationId, int dstId, VirtualInfrastructure.MethodInvocationReturnHandler h) {
// Same argument order as the blocking overload.
object[] args = {migrationId, dstId};
// Returns the MethodInvocation handle.
return InvokeMethod(h, "InitiateSource", args);
        }


    /// <summary>
    /// Cleanup on the source host is done via the completeSource method.
    /// This cleans state on the source host VMotionManager including
    /// the source host VirtualMachine state.
    /// </summary>
    /// <param name="migrationId">migrationId of the VMotion.</param>

        [VirtualInfrastructure.RequiresPrivilege("Global.VCServer")]
        public void CompleteSource(long migrationId) {
// Per the class remarks, this is required whether the VMotion succeeded or failed.
object[] args = {migrationId};
// Blocking call whose return value is discarded.
InvokeMethod("CompleteSource", args);
        }
    /// <summary>
    /// Cleanup on the source host is done via the completeSource method.
    /// This cleans state on the source host VMotionManager including
    /// the source host VirtualMachine state.
    /// </summary>
    /// <param name="migrationId">migrationId of the VMotion.</param>
    /// <param name="h"> The method invocation handler used for asynchronous services.  A null handler provided
    /// indicates that the function call should be a blocking call.  A non-null handler indicates the caller's desire
    /// to receive the return value by completing an asynchronous invocation of this function.</param>
    /// <returns>A handle to the invoked method that will be signaled when the return
    /// value is produced for the function call.</returns>

        [VirtualInfrastructure.Async]
        [VirtualInfrastructure.RequiresPrivilege("Global.VCServer")]
        public VirtualInfrastructure.MethodInvocation CompleteSource(long migrationId, VirtualInfrastructure.MethodInvocationReturnHandler h) {
// Asynchronous form of CompleteSource. The migrationId is the only argument.
object[] args = {migrationId};
// Returns the invocation handle.
return InvokeMethod(h, "CompleteSource", args);
        }


    /// <summary>
    /// Cleanup on the destination host is done via the completeDestination
    /// method.  This cleans state on the destination host VMotionManager
    /// including the destination host VirtualMachine state.
    /// </summary>
    /// <param name="migrationId">migrationId of the VMotion.</param>

        [VirtualInfrastructure.RequiresPrivilege("Global.VCServer")]
        public void CompleteDestination(long migrationId) {
// Per the class remarks, this is the last step of the VMotion and comes after CompleteSource.
object[] args = {migrationId};
// Blocking call whose return value is discarded.
InvokeMethod("CompleteDestination", args);
        }
    /// <summary>
    /// Cleanup on the destination host is done via the completeDestination
    /// method.  This cleans state on the destination host VMotionManager
    /// including the destination host VirtualMachine state.
    /// </summary>
    /// <param name="migrationId">migrationId of the VMotion.</param>
    /// <param name="h"> The method invocation handler used for asynchronous services.  A null handler provided
    /// indicates that the function call should be a blocking call.  A non-null handler indicates the caller's desire
    /// to receive the return value by completing an asynchronous invocation of this function.</param>
    /// <returns>A handle to the invoked method that will be signaled when the return
    /// value is produced for the function call.</returns>

        [VirtualInfrastructure.Async]
        [VirtualInfrastructure.RequiresPrivilege("Global.VCServer")]
        public VirtualInfrastructure.MethodInvocation CompleteDestination(long migrationId, VirtualInfrastructure.MethodInvocationReturnHandler h) {
// Asynchronous form of CompleteDestination, with the same single argument.
object[] args = {migrationId};
// Returns the invocation handle.
return InvokeMethod(h, "CompleteDestination", args);
        }


    /// <summary>
    /// This method is used by SvMotion Relink to upgrade ESX4.0 virtual machines to ESX4.1
    /// </summary>
    /// <param name="vm">Destination virtual machine that is to be upgraded</param>
    /// <param name="reparentSpec">Filenames and other information to be reparented</param>
    /// <remarks>
    ///        This method is used by SvMotion Relink to upgrade ESX4.0 virtual machines
    ///        to ESX4.1.
    ///
    ///        In ESX4.0, VM configuration files (the *.vmx files) were parented with
    ///        normal paths and filenames.  In ESX4.1, the VM configuration files specify
    ///        parented filenames with datastore paths.  In order to allow SvMotion to
    ///        relink an ESX4.0 VM disk that resides on a multiply-mounted datastore to
    ///        the new location on another attached datastore after a SvMotion, we need to
    ///        use upgradeDestination.  For VM disks running on single mounted SCSI
    ///        datastores, this is not a problem.  This method should go away in the next
    ///        release.  This method operates on a single virtual machine that is not
    ///        powered on.
    /// </remarks>

        [VirtualInfrastructure.RequiresPrivilege("Global.VCServer")]
        public Task UpgradeDestination(VirtualMachine vm, VMotionManager.ReparentSpecArray reparentSpec) {
// The remarks state that the vm must not be powered on. The array is passed as a single argument.
object[] args = {vm, reparentSpec};
            // Blocking remote call.
            object ret = InvokeMethod("UpgradeDestination", args);
            // The result is cast to Task, so a non-Task result throws InvalidCastException.
            return (Task)ret;
        }
    /// <summary>
    /// This method is used by SvMotion Relink to upgrade ESX4.0 virtual machines to ESX4.1
    /// </summary>
    /// <param name="vm">Destination virtual machine that is to be upgraded</param>
    /// <param name="reparentSpec">Filenames and other information to be reparented</param>
    /// <param name="h"> The method invocation handler used for asynchronous services.  A null handler provided
    /// indicates that the function call should be a blocking call.  A non-null handler indicates the caller's desire
    /// to receive the return value by completing an asynchronous invocation of this function.</param>
    /// <remarks>
    ///        This method is used by SvMotion Relink to upgrade ESX4.0 virtual machines
    ///        to ESX4.1.
    ///
    ///        In ESX4.0, VM configuration files (the *.vmx files) were parented with
    ///        normal paths and filenames.  In ESX4.1, the VM configuration files specify
    ///        parented filenames with datastore paths.  In order to allow SvMotion to
    ///        relink an ESX4.0 VM disk that resides on a multiply-mounted datastore to
    ///        the new location on another attached datastore after a SvMotion, we need to
    ///        use upgradeDestination.  For VM disks running on single mounted SCSI
    ///        datastores, this is not a problem.  This method should go away in the next
    ///        release.  This method operates on a single virtual machine that is not
    ///        powered on.
    /// </remarks>
    /// <returns>A handle to the invoked method that will be signaled when the return
    /// value is produced for the function call.</returns>

        [VirtualInfrastructure.Async]
        [VirtualInfrastructure.RequiresPrivilege("Global.VCServer")]
        public VirtualInfrastructure.MethodInvocation UpgradeDestination(VirtualMachine vm, VMotionManager.ReparentSpecArray reparentSpec, VirtualInfrastructure.MethodInvocationReturnHandler h) {
// Same two arguments as the blocking overload.
object[] args = {vm, reparentSpec};
// Returns the invocation handle instead of the Task.
return InvokeMethod(h, "UpgradeDestination", args);
        }
    }
    /// <summary>
    /// The VMotionManagerArray class is instantiable.
    /// </summary>
    public class VMotionManagerArray : VirtualInfrastructure.ArrayObject {

        /// <summary>
        /// Elements are cast to VMotionManager, so a foreign element throws InvalidCastException.
        /// </summary>
        public new VMotionManager this[int index] { get { return (VMotionManager)GetElement(index); } }

        /// <summary>
        /// This typed overload keeps the indexer cast valid.
        /// </summary>
        public void Append(VMotionManager item) { base.Append(item); }
        /// <summary>
        /// Takes a VMotionManager item, matching Append.
        /// </summary>
        public void Remove(VMotionManager item) { base.Remove(item); }
    }
}
