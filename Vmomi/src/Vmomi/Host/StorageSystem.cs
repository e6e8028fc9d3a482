using VirtualInfrastructure;

namespace Vmomi.Host {
    /// <summary>
    /// Client proxy for the host storage system. Every operation comes in a blocking form and an
    /// asynchronous form, and both send the same method name with the same argument order.
    /// </summary>
    public class StorageSystem : ManagedObject {

        // Retrieve the host storage device inventory
        [PropertyAccessor("storageDeviceInfo")]
        [Optional]
        public StorageDeviceInfo GetStorageDeviceInfo() {
            // An empty argument array still has to be passed, because InvokeMethod takes the
            // arguments positionally.
            object[] argv = new object[] {
            };
            // The cast assumes the reply is a StorageDeviceInfo. Because the property is marked
            // optional, the result can be null.
            return (StorageDeviceInfo)InvokeMethod("GetStorageDeviceInfo", argv);
        }

        // Retrieve the host storage device inventory
        [Optional]
        [PropertyAccessor("storageDeviceInfo")]
        [Async]
        public MethodInvocation GetStorageDeviceInfo(MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
            };
            // The async form returns the pending invocation straight away, and the result is
            // delivered to h. Nothing is cast here.
            return this.InvokeMethod(h, "GetStorageDeviceInfo", argv);
        }

        // Retrieve the host storage file system volume inventory
        [PropertyAccessor("fileSystemVolumeInfo")]
        public FileSystemVolumeInfo GetFileSystemVolumeInfo() {
            object[] argv = new object[] {
            };
            // The cast assumes the reply is a FileSystemVolumeInfo. A reply of any other type
            // throws InvalidCastException.
            return (FileSystemVolumeInfo)InvokeMethod("GetFileSystemVolumeInfo", argv);
        }

        // Retrieve the host storage file system volume inventory
        [PropertyAccessor("fileSystemVolumeInfo")]
        [Async]
        public MethodInvocation GetFileSystemVolumeInfo(MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
            };
            return this.InvokeMethod(h, "GetFileSystemVolumeInfo", argv);
        }

        // Retrieve the partition information contained on disks given their device paths
        [RequiresPrivilege("System.Read")]
        public DiskPartitionInfoArray RetrieveDiskPartitionInfo(StringArray devicePath) {
            // The whole device path list travels as a single argument. It is not expanded into one
            // argument per path.
            object[] argv = new object[] {
                devicePath
            };
            // The result is an array of partition info, one entry per requested device path.
            return (DiskPartitionInfoArray)InvokeMethod("RetrieveDiskPartitionInfo", argv);
        }

        // Retrieve the partition information contained on disks given their device paths
        [RequiresPrivilege("System.Read")]
        [Async]
        public MethodInvocation RetrieveDiskPartitionInfo(StringArray devicePath, MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
                devicePath
            };
            return this.InvokeMethod(h, "RetrieveDiskPartitionInfo", argv);
        }

        // Computes the information required by a client to update the partition table of a disk using the specified layout.
        [RequiresPrivilege("Host.Config.Storage")]
        public DiskPartitionInfo ComputeDiskPartitionInfo(string devicePath, DiskPartitionInfo.Layout layout) {
            // The argument order must stay devicePath, then layout, because the arguments are
            // matched by position.
            object[] argv = new object[] {
                devicePath,
                layout
            };
            // This call only computes the partition info and does not change the disk. Apply the
            // result with UpdateDiskPartitions.
            return (DiskPartitionInfo)InvokeMethod("ComputeDiskPartitionInfo", argv);
        }

        // Computes the information required by a client to update the partition table of a disk using the specified layout.
        [RequiresPrivilege("Host.Config.Storage")]
        [Async]
        public MethodInvocation ComputeDiskPartitionInfo(string devicePath, DiskPartitionInfo.Layout layout, MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
                devicePath,
                layout
            };
            return this.InvokeMethod(h, "ComputeDiskPartitionInfo", argv);
        }

        // Update the partition table of a disk using the supplied specification.
        [RequiresPrivilege("Host.Config.Storage")]
        public void UpdateDiskPartitions(string devicePath, DiskPartitionInfo.Specification spec) {
            // The device path comes first and the spec second. Swapping them sends mismatched
            // positional arguments.
            object[] argv = new object[] {
                devicePath,
                spec
            };
            // There is no return value, so failures can only surface as exceptions from
            // InvokeMethod.
            this.InvokeMethod("UpdateDiskPartitions", argv);
        }

        // Update the partition table of a disk using the supplied specification.
        [Async]
        [RequiresPrivilege("Host.Config.Storage")]
        public MethodInvocation UpdateDiskPartitions(string devicePath, DiskPartitionInfo.Specification spec, MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
                devicePath,
                spec
            };
            return this.InvokeMethod(h, "UpdateDiskPartitions", argv);
        }

        // Formats the file system volume based on the specifications.
        [RequiresPrivilege("Host.Config.Storage")]
        public VmfsVolume FormatVmfs(VmfsVolume.Specification createSpec) {
            // The create spec is the only argument to this call.
            object[] argv = new object[] {
                createSpec
            };
            // The reply is cast to the newly created VmfsVolume.
            return (VmfsVolume)InvokeMethod("FormatVmfs", argv);
        }

        // Formats the file system volume based on the specifications.
        [Async]
        [RequiresPrivilege("Host.Config.Storage")]
        public MethodInvocation FormatVmfs(VmfsVolume.Specification createSpec, MethodInvocationReturnHandler h) {
            // The async form of FormatVmfs. The new volume is delivered to h instead of being
            // returned.
            object[] argv = new object[] {
                createSpec
            };
            return this.InvokeMethod(h, "FormatVmfs", argv);
        }

        // Rescan VMFS for any additional VMFS volumes.
        [RequiresPrivilege("Host.Config.Storage")]
        public void RescanVmfs() {
            // No arguments are sent, so the rescan covers every VMFS volume the host can see.
            object[] argv = new object[] {
            };
            this.InvokeMethod("RescanVmfs", argv);
        }

        // Rescan VMFS for any additional VMFS volumes.
        [RequiresPrivilege("Host.Config.Storage")]
        [Async]
        public MethodInvocation RescanVmfs(MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
            };
            return this.InvokeMethod(h, "RescanVmfs", argv);
        }

        // Attaches a disk partition as an extent to the specified VMFS volume.
        [RequiresPrivilege("Host.Config.Storage")]
        public void AttachVmfsExtent(string vmfsPath, ScsiDisk.Partition extent) {
            // The volume path comes first and the partition second, matching the order the server
            // expects.
            object[] argv = new object[] {
                vmfsPath,
                extent
            };
            this.InvokeMethod("AttachVmfsExtent", argv);
        }

        // Attaches a disk partition as an extent to the specified VMFS volume.
        [RequiresPrivilege("Host.Config.Storage")]
        [Async]
        public MethodInvocation AttachVmfsExtent(string vmfsPath, ScsiDisk.Partition extent, MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
                vmfsPath,
                extent
            };
            return this.InvokeMethod(h, "AttachVmfsExtent", argv);
        }

        // Upgrades a VMFS volume.
        [RequiresPrivilege("Host.Config.Storage")]
        public void UpgradeVmfs(string vmfsPath) {
            // Only the volume path is sent.
            object[] argv = new object[] {
                vmfsPath
            };
            this.InvokeMethod("UpgradeVmfs", argv);
        }

        // Upgrades a VMFS volume.
        [RequiresPrivilege("Host.Config.Storage")]
        [Async]
        public MethodInvocation UpgradeVmfs(string vmfsPath, MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
                vmfsPath
            };
            return this.InvokeMethod(h, "UpgradeVmfs", argv);
        }

        // Upgrades the layout of virtual machines configuration files.
        [RequiresPrivilege("Host.Config.Storage")]
        public void UpgradeVmLayout() {
            // No arguments are sent, so the layout upgrade is not limited to any single VM.
            object[] argv = new object[] {
            };
            this.InvokeMethod("UpgradeVmLayout", argv);
        }

        // Upgrades the layout of virtual machines configuration files.
        [Async]
        [RequiresPrivilege("Host.Config.Storage")]
        public MethodInvocation UpgradeVmLayout(MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
            };
            return this.InvokeMethod(h, "UpgradeVmLayout", argv);
        }

        // Takes the name of a specific HBA device and rescans that device for any additional SCSI targets and LUNs.
        [RequiresPrivilege("Host.Config.Storage")]
        public void RescanHba(string hbaDevice) {
            // Only the named adapter is rescanned. To rescan every adapter, use RescanAllHba.
            object[] argv = new object[] {
                hbaDevice
            };
            this.InvokeMethod("RescanHba", argv);
        }

        // Takes the name of a specific HBA device and rescans that device for any additional SCSI targets and LUNs.
        [RequiresPrivilege("Host.Config.Storage")]
        [Async]
        public MethodInvocation RescanHba(string hbaDevice, MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
                hbaDevice
            };
            return this.InvokeMethod(h, "RescanHba", argv);
        }

        // Rescans ALL HBAs for any additional SCSI targets and LUNs.
        [RequiresPrivilege("Host.Config.Storage")]
        public void RescanAllHba() {
            // This rescans every adapter, so it can take longer than RescanHba on one device.
            object[] argv = new object[] {
            };
            this.InvokeMethod("RescanAllHba", argv);
        }

        // Rescans ALL HBAs for any additional SCSI targets and LUNs.
        [RequiresPrivilege("Host.Config.Storage")]
        [Async]
        public MethodInvocation RescanAllHba(MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
            };
            return this.InvokeMethod(h, "RescanAllHba", argv);
        }

        // Enables or disables the software Internet SCSI adapter.
        [RequiresPrivilege("Host.Config.Storage")]
        public void UpdateSoftwareInternetScsiEnabled(bool enabled) {
            // The flag is sent as a boxed bool.
            object[] argv = new object[] {
                enabled
            };
            this.InvokeMethod("UpdateSoftwareInternetScsiEnabled", argv);
        }

        // Enables or disables the software Internet SCSI adapter.
        [RequiresPrivilege("Host.Config.Storage")]
        [Async]
        public MethodInvocation UpdateSoftwareInternetScsiEnabled(bool enabled, MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
                enabled
            };
            return this.InvokeMethod(h, "UpdateSoftwareInternetScsiEnabled", argv);
        }

        // Updates the discovery properties configuration for a host bus adapter.
        [RequiresPrivilege("Host.Config.Storage")]
        public void UpdateInternetScsiDiscoveryProperties(string iScsiHbaDevice, InternetScsiHba.DiscoveryProperties discoveryProperties) {
            // The adapter device name always comes first in the iSCSI update calls.
            object[] argv = new object[] {
                iScsiHbaDevice,
                discoveryProperties
            };
            this.InvokeMethod("UpdateInternetScsiDiscoveryProperties", argv);
        }

        // Updates the discovery properties configuration for a host bus adapter.
        [RequiresPrivilege("Host.Config.Storage")]
        [Async]
        public MethodInvocation UpdateInternetScsiDiscoveryProperties(string iScsiHbaDevice, InternetScsiHba.DiscoveryProperties discoveryProperties, MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
                iScsiHbaDevice,
                discoveryProperties
            };
            return this.InvokeMethod(h, "UpdateInternetScsiDiscoveryProperties", argv);
        }

        // Updates the security authentication configuration for a host bus adapter.
        [RequiresPrivilege("Host.Config.Storage")]
        public void UpdateInternetScsiAuthenticationProperties(string iScsiHbaDevice, InternetScsiHba.AuthenticationProperties authenticationProperties) {
            // The adapter name comes first and the authentication properties second.
            object[] argv = new object[] {
                iScsiHbaDevice,
                authenticationProperties
            };
            this.InvokeMethod("UpdateInternetScsiAuthenticationProperties", argv);
        }

        // Updates the security authentication configuration for a host bus adapter.
        [RequiresPrivilege("Host.Config.Storage")]
        [Async]
        public MethodInvocation UpdateInternetScsiAuthenticationProperties(string iScsiHbaDevice, InternetScsiHba.AuthenticationProperties authenticationProperties, MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
                iScsiHbaDevice,
                authenticationProperties
            };
            return this.InvokeMethod(h, "UpdateInternetScsiAuthenticationProperties", argv);
        }

        // Updates the IP configuration for a host bus adapter.
        [RequiresPrivilege("Host.Config.Storage")]
        public void UpdateInternetScsiIPProperties(string iScsiHbaDevice, InternetScsiHba.IPProperties ipProperties) {
            // The adapter name comes first and the IP properties second.
            object[] argv = new object[] {
                iScsiHbaDevice,
                ipProperties
            };
            this.InvokeMethod("UpdateInternetScsiIPProperties", argv);
        }

        // Updates the IP configuration for a host bus adapter.
        [RequiresPrivilege("Host.Config.Storage")]
        [Async]
        public MethodInvocation UpdateInternetScsiIPProperties(string iScsiHbaDevice, InternetScsiHba.IPProperties ipProperties, MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
                iScsiHbaDevice,
                ipProperties
            };
            return this.InvokeMethod(h, "UpdateInternetScsiIPProperties", argv);
        }

        // Updates the name of a host bus adapter.
        [RequiresPrivilege("Host.Config.Storage")]
        public void UpdateInternetScsiName(string iScsiHbaDevice, string iScsiName) {
            // Both arguments are strings, so swapping them would not be caught at compile time.
            object[] argv = new object[] {
                iScsiHbaDevice,
                iScsiName
            };
            this.InvokeMethod("UpdateInternetScsiName", argv);
        }

        // Updates the name of a host bus adapter.
        [RequiresPrivilege("Host.Config.Storage")]
        [Async]
        public MethodInvocation UpdateInternetScsiName(string iScsiHbaDevice, string iScsiName, MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
                iScsiHbaDevice,
                iScsiName
            };
            return this.InvokeMethod(h, "UpdateInternetScsiName", argv);
        }

        // Updates the alias of a host bus adapter.
        [RequiresPrivilege("Host.Config.Storage")]
        public void UpdateInternetScsiAlias(string iScsiHbaDevice, string iScsiAlias) {
            // Both arguments are strings, so swapping them would not be caught at compile time.
            object[] argv = new object[] {
                iScsiHbaDevice,
                iScsiAlias
            };
            this.InvokeMethod("UpdateInternetScsiAlias", argv);
        }

        // Updates the alias of a host bus adapter.
        [RequiresPrivilege("Host.Config.Storage")]
        [Async]
        public MethodInvocation UpdateInternetScsiAlias(string iScsiHbaDevice, string iScsiAlias, MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
                iScsiHbaDevice,
                iScsiAlias
            };
            return this.InvokeMethod(h, "UpdateInternetScsiAlias", argv);
        }

        // Adds one or more dynamic send targets.
        [RequiresPrivilege("Host.Config.Storage")]
        public void AddInternetScsiSendTargets(string iScsiHbaDevice, InternetScsiHba.SendTargetArray targets) {
            // One call can send several send targets at once, passed together as a single array
            // argument.
            object[] argv = new object[] {
                iScsiHbaDevice,
                targets
            };
            this.InvokeMethod("AddInternetScsiSendTargets", argv);
        }

        // Adds one or more dynamic send targets.
        [RequiresPrivilege("Host.Config.Storage")]
        [Async]
        public MethodInvocation AddInternetScsiSendTargets(string iScsiHbaDevice, InternetScsiHba.SendTargetArray targets, MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
                iScsiHbaDevice,
                targets
            };
            return this.InvokeMethod(h, "AddInternetScsiSendTargets", argv);
        }

        // Removes one or more dynamic send targets.
        [RequiresPrivilege("Host.Config.Storage")]
        public void RemoveInternetScsiSendTargets(string iScsiHbaDevice, InternetScsiHba.SendTargetArray targets) {
            // The array passed here mirrors the one taken by AddInternetScsiSendTargets.
            object[] argv = new object[] {
                iScsiHbaDevice,
                targets
            };
            this.InvokeMethod("RemoveInternetScsiSendTargets", argv);
        }

        // Removes one or more dynamic send targets.
        [RequiresPrivilege("Host.Config.Storage")]
        [Async]
        public MethodInvocation RemoveInternetScsiSendTargets(string iScsiHbaDevice, InternetScsiHba.SendTargetArray targets, MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
                iScsiHbaDevice,
                targets
            };
            return this.InvokeMethod(h, "RemoveInternetScsiSendTargets", argv);
        }

        // Adds one or more static targets.
        [RequiresPrivilege("Host.Config.Storage")]
        public void AddInternetScsiStaticTargets(string iScsiHbaDevice, InternetScsiHba.StaticTargetArray targets) {
            // Static targets are sent as a single array argument, just like send targets.
            object[] argv = new object[] {
                iScsiHbaDevice,
                targets
            };
            this.InvokeMethod("AddInternetScsiStaticTargets", argv);
        }

        // Adds one or more static targets.
        [RequiresPrivilege("Host.Config.Storage")]
        [Async]
        public MethodInvocation AddInternetScsiStaticTargets(string iScsiHbaDevice, InternetScsiHba.StaticTargetArray targets, MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
                iScsiHbaDevice,
                targets
            };
            return this.InvokeMethod(h, "AddInternetScsiStaticTargets", argv);
        }

        // Removes one or more static targets.
        [RequiresPrivilege("Host.Config.Storage")]
        public void RemoveInternetScsiStaticTargets(string iScsiHbaDevice, InternetScsiHba.StaticTargetArray targets) {
            // The array passed here mirrors the one taken by AddInternetScsiStaticTargets.
            object[] argv = new object[] {
                iScsiHbaDevice,
                targets
            };
            this.InvokeMethod("RemoveInternetScsiStaticTargets", argv);
        }

        // Removes one or more static targets.
        [RequiresPrivilege("Host.Config.Storage")]
        [Async]
        public MethodInvocation RemoveInternetScsiStaticTargets(string iScsiHbaDevice, InternetScsiHba.StaticTargetArray targets, MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
                iScsiHbaDevice,
                targets
            };
            return this.InvokeMethod(h, "RemoveInternetScsiStaticTargets", argv);
        }

        // Enables an existing multipath path.
        [RequiresPrivilege("Host.Config.Storage")]
        public void EnableMultipathPath(string pathName) {
            // The path is identified only by its name string.
            object[] argv = new object[] {
                pathName
            };
            this.InvokeMethod("EnableMultipathPath", argv);
        }

        // Enables an existing multipath path.
        [Async]
        [RequiresPrivilege("Host.Config.Storage")]
        public MethodInvocation EnableMultipathPath(string pathName, MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
                pathName
            };
            return this.InvokeMethod(h, "EnableMultipathPath", argv);
        }

        // Disables a multipath path.
        [RequiresPrivilege("Host.Config.Storage")]
        public void DisableMultipathPath(string pathName) {
            // The path is identified only by its name string.
            object[] argv = new object[] {
                pathName
            };
            this.InvokeMethod("DisableMultipathPath", argv);
        }

        // Disables a multipath path.
        [Async]
        [RequiresPrivilege("Host.Config.Storage")]
        public MethodInvocation DisableMultipathPath(string pathName, MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
                pathName
            };
            return this.InvokeMethod(h, "DisableMultipathPath", argv);
        }

        // Sets multipath policy for the LUN
        [RequiresPrivilege("Host.Config.Storage")]
        public void SetMultipathLunPolicy(string lunId, MultipathInfo.LogicalUnitPolicy policy) {
            // The LUN id comes first and the policy second.
            object[] argv = new object[] {
                lunId,
                policy
            };
            this.InvokeMethod("SetMultipathLunPolicy", argv);
        }

        // Sets multipath policy for the LUN
        [RequiresPrivilege("Host.Config.Storage")]
        [Async]
        public MethodInvocation SetMultipathLunPolicy(string lunId, MultipathInfo.LogicalUnitPolicy policy, MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
                lunId,
                policy
            };
            return this.InvokeMethod(h, "SetMultipathLunPolicy", argv);
        }

        // Refresh the storage system provider cache.
        [RequiresPrivilege("Host.Config.Storage")]
        public void Refresh() {
            // This only refreshes the cached storage data on the server. It does not rescan the
            // adapters.
            object[] argv = new object[] {
            };
            this.InvokeMethod("Refresh", argv);
        }

        // Refresh the storage system provider cache.
        [RequiresPrivilege("Host.Config.Storage")]
        [Async]
        public MethodInvocation Refresh(MethodInvocationReturnHandler h) {
            object[] argv = new object[] {
            };
            return this.InvokeMethod(h, "Refresh", argv);
        }

        /// <summary>
        /// The constructor is internal, so callers cannot create the proxy directly.
        /// </summary>
        internal StorageSystem() {
        }

    }
}
