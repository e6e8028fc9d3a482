using System;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    /// <summary>
    /// The VirtualDevice data object type wraps common
    /// properties of a device and is extended in various ways to
    /// specify backing, connectivity, and controller attachment.
    /// This data object is used to represent virtual ethernet cards,
    /// virtual controllers, virtual disks, and virtual CD-ROMS.
    /// </summary>
    public class VirtualDevice : DynamicData
    {
        /// <summary>
        /// Base device helper. Backing and Connectable return the base nested helpers.
        /// </summary>
        internal VirtualDevice(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static VirtualDevice PropertyPath
        {
            // Empty-path root. For example, Backing gives _Resolver followed by "backing".
            get { return new VirtualDevice(MirroredType, ""); }
        }

        /// <summary>
        /// Unique key that distinguishes this device from other devices in the same virtual machine.
        /// </summary>
        public VirtualInfrastructure.PropertyPath Key
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "key"); }
        }

        /// <summary>
        /// The basic information consisting of a label and a summary about this device.
        /// For example,
        ///     label = "Hard disk 1",
        ///     summary = "40 GB"
        /// </summary>
        public Description DeviceInfo
        {
            // Description is not shown here. Its constructor takes the same provider and path
            // pair.
            get { return new Description(_Provider, _Path + _Resolver + "deviceInfo"); }
        }

        public BackingInfo Backing
        {
            // Typed as the base BackingInfo. FileBackingInfo members such as FileName need their
            // own root.
            get { return new BackingInfo(_Provider, _Path + _Resolver + "backing"); }
        }

        public ConnectInfo Connectable
        {
            // Typed as the base ConnectInfo, which is the only ConnectInfo shape shown.
            get { return new ConnectInfo(_Provider, _Path + _Resolver + "connectable"); }
        }

        /// <summary>
        /// Key of the virtual controller for this device.
        /// It is unset for devices that can exist on the motherboard.
        /// </summary>
        public VirtualInfrastructure.PropertyPath ControllerKey
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "controllerKey"); }
        }

        /// <summary>
        /// The unit number of virtual device on the controller.
        /// Unit numbers must be unique per controller.
        /// </summary>
        public VirtualInfrastructure.PropertyPath UnitNumber
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "unitNumber"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualDevice);

        /// <summary>
        /// Base type for device backings.
        /// </summary>
        public class BackingInfo : DynamicData
        {
            /// <summary>
            /// Base backing helper with no fields. The backing subtypes below derive from it.
            /// </summary>
            internal BackingInfo(System.Type pt, string pp)
                : base(pt, pp)
            {
            }

            public new static BackingInfo PropertyPath
            {
                get { return new BackingInfo(MirroredType, ""); }
            }

            /// <summary>
            /// The nested MirroredType shadows the outer field, mapping to
            /// VirtualDevice.BackingInfo.
            /// </summary>
            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualDevice.BackingInfo);
        } // BackingInfo

        /// <summary>
        /// Base type for backings that use a file on a datastore as the backing medium.
        /// 
        /// This backing type does not specify a particular type of file.
        /// </summary>
        public class FileBackingInfo : BackingInfo
        {
            /// <summary>
            /// File-backed helper. It adds "fileName" and a nested Datastore helper.
            /// </summary>
            internal FileBackingInfo(System.Type pt, string pp)
                : base(pt, pp)
            {
            }

            public new static FileBackingInfo PropertyPath
            {
                get { return new FileBackingInfo(MirroredType, ""); }
            }

            /// <summary>
            /// Stores file names.
            /// </summary>
            public VirtualInfrastructure.PropertyPath FileName
            {
                get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "fileName"); }
            }

            public Datastore Datastore
            {
                // Datastore is not shown here. The path continues as _Resolver followed by
                // "datastore".
                get { return new Datastore(_Provider, _Path + _Resolver + "datastore"); }
            }

            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualDevice.FileBackingInfo);
        } // FileBackingInfo

        /// <summary>
        /// Base data object type for virtual device backings that point to an actual device, either on the host or remote.
        /// </summary>
        public class DeviceBackingInfo : BackingInfo
        {
            /// <summary>
            /// Host-device backing helper. Its "deviceName" path matches the one in
            /// RemoteDeviceBackingInfo.
            /// </summary>
            internal DeviceBackingInfo(System.Type pt, string pp)
                : base(pt, pp)
            {
            }

            public new static DeviceBackingInfo PropertyPath
            {
                get { return new DeviceBackingInfo(MirroredType, ""); }
            }

            /// <summary>
            /// The name of the device. For example, a serial port might be specified as \\.\Com1.
            /// </summary>
            public VirtualInfrastructure.PropertyPath DeviceName
            {
                // Distinguished from the remote backing only by the runtime type of the root.
                get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "deviceName"); }
            }

            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualDevice.DeviceBackingInfo);
        } // DeviceBackingInfo

        /// <summary>
        /// Base data object type for backings that point to an actual device that exists on the client.
        /// </summary>
        public class RemoteDeviceBackingInfo : BackingInfo
        {
            /// <summary>
            /// Derives from BackingInfo, not from DeviceBackingInfo, so it repeats DeviceName
            /// itself.
            /// </summary>
            internal RemoteDeviceBackingInfo(System.Type pt, string pp)
                : base(pt, pp)
            {
            }

            public new static RemoteDeviceBackingInfo PropertyPath
            {
                get { return new RemoteDeviceBackingInfo(MirroredType, ""); }
            }

            /// <summary>
            /// The name of the device. For example, a serial port might be specified as \\.\Com1.
            /// </summary>
            public VirtualInfrastructure.PropertyPath DeviceName
            {
                // Builds the same path string as in DeviceBackingInfo.
                get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "deviceName"); }
            }

            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualDevice.RemoteDeviceBackingInfo);
        } // RemoteDeviceBackingInfo

        /// <summary>
        /// Backing information for a virtual serial port that connects to a named pipe (on a virtual machine) or a local named pipe (on the client machine).
        /// </summary>
        public class PipeBackingInfo : BackingInfo
        {
            /// <summary>
            /// Pipe backing helper. It adds only "pipeName".
            /// </summary>
            internal PipeBackingInfo(System.Type pt, string pp)
                : base(pt, pp)
            {
            }

            public new static PipeBackingInfo PropertyPath
            {
                get { return new PipeBackingInfo(MirroredType, ""); }
            }

            /// <summary>
            /// Name of a named pipe.
            /// </summary>
            public VirtualInfrastructure.PropertyPath PipeName
            {
                get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "pipeName"); }
            }

            /// <summary>
            /// Maps to VirtualDevice.PipeBackingInfo in the interop assembly.
            /// </summary>
            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualDevice.PipeBackingInfo);
        } // PipeBackingInfo

        /// <summary>
        /// Data object type for device connectivity.
        /// 
        /// The VirtualDevice object type uses this data object (or a subclass of this data object) to specify the connectivity of the device.
        /// 
        /// The ConnectInfo object is not directly used by the VirtualDevice subclasses. 
        /// Instead, the ConnectInfo object is refined by a subclass that adds device-specific connection status.
        /// </summary>
        public class ConnectInfo : DynamicData
        {
            /// <summary>
            /// Connectivity helper. Each boolean field gets its own separate path.
            /// </summary>
            internal ConnectInfo(System.Type pt, string pp)
                : base(pt, pp)
            {
            }

            public new static ConnectInfo PropertyPath
            {
                get { return new ConnectInfo(MirroredType, ""); }
            }

            /// <summary>
            /// Whether or not to connect the device when the virtual machine starts.
            /// If true, the device is connected when the virtual machine starts.
            /// </summary>
            public VirtualInfrastructure.PropertyPath StartConnected
            {
                get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "startConnected"); }
            }

            /// <summary>
            /// Whether or not guest OS is allowed to control the device's
            /// connection status in VM. 
            /// If true, the Guest OS is allowed to connect or disconnect the device while the virtual machine is running.
            /// </summary>
            public VirtualInfrastructure.PropertyPath AllowGuestControl
            {
                get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "allowGuestControl"); }
            }

            /// <summary>
            /// Status of the device in the virtual machine.
            /// If true, the device is currently connected to the virtual machine's device backing.
            /// </summary>
            public VirtualInfrastructure.PropertyPath Connected
            {
                // Separate from StartConnected. One path is the status, the other the start-up
                // setting.
                get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "connected"); }
            }

            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualDevice.ConnectInfo);
        } // ConnectInfo
    } // VirtualDevice
} // VmomiSupport.MetaTypes.Vmomi.Vm.Device
