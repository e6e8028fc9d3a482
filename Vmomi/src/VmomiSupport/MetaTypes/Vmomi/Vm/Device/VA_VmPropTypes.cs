/*
 * Defines meta-classes for devices, controllers and their option types, so callers can build
 * property paths into device data. The device and option classes follow the usual pattern: a
 * private MirroredType, a static PropertyPath root, and getters that append _Resolver and a wire
 * name to _Path. The Array containers have no root; their indexer takes a device object and
 * appends QK of its Key member to _Path, so one element of a device list is addressed by key. The
 * device classes' own members are plain PropertyPath leaves, while the option classes return
 * IntOption or BoolOption meta-objects for many members.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
    #region VirtualPS2ControllerArray
    /// <summary>
    /// Like every Array class in this file, it has no MirroredType and no static root, so an
    /// instance comes from a parent's getter.
    /// </summary>
    public class VirtualPS2ControllerArray : PropertyContainer {
        internal VirtualPS2ControllerArray(System.Type pt, string pp) : base(pt, pp) { }

        /// <summary>
        /// Indexes by the Key member of the given device, not by the whole object as
        /// ClusterComputeResourceArray does. QK(key.Key) becomes a segment appended to _Path
        /// without _Resolver, so the object's other fields play no part in the element path.
        /// </summary>
        public global::VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualPS2Controller this[global::Vmomi.Vm.Device.VirtualPS2Controller key] {
            get {
                return new global::VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualPS2Controller(_Provider, _Path + QK(key.Key));
            }
        }
    }
    #endregion


    #region VirtualPS2ControllerOption
    /// <summary>
    /// Both members are IntOption meta-objects, so each one can be chained into IntOption's own
    /// members.
    /// </summary>
    public class VirtualPS2ControllerOption : VirtualControllerOption {
        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualPS2ControllerOption);
        internal VirtualPS2ControllerOption(System.Type pt, string pp) : base(pt, pp) { }
        public static VirtualPS2ControllerOption PropertyPath {
            get {
                return new VirtualPS2ControllerOption(MirroredType, "");
            }
        }

        public global::VmomiSupport.MetaTypes.Vmomi.Option.IntOption NumKeyboards {
            get {
                return new global::VmomiSupport.MetaTypes.Vmomi.Option.IntOption(_Provider, _Path + _Resolver + "numKeyboards");
            }
        }

        public global::VmomiSupport.MetaTypes.Vmomi.Option.IntOption NumPointingDevices {
            get {
                return new global::VmomiSupport.MetaTypes.Vmomi.Option.IntOption(_Provider, _Path + _Resolver + "numPointingDevices");
            }
        }
    }
    #endregion


    #region VirtualSCSIController
    /// <summary>
    /// Three scalar members, all plain PropertyPath. The segment "hotAddRemove" is untyped here,
    /// while VirtualSCSIControllerOption exposes the same segment as a BoolOption.
    /// </summary>
    public class VirtualSCSIController : VirtualController {
        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualSCSIController);
        internal VirtualSCSIController(System.Type pt, string pp) : base(pt, pp) { }
        public static VirtualSCSIController PropertyPath {
            get {
                return new VirtualSCSIController(MirroredType, "");
            }
        }

        public global::VirtualInfrastructure.PropertyPath HotAddRemove {
            get {
                return new global::VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "hotAddRemove");
            }
        }

        public global::VirtualInfrastructure.PropertyPath SharedBus {
            get {
                return new global::VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "sharedBus");
            }
        }

        public global::VirtualInfrastructure.PropertyPath ScsiCtlrUnitNumber {
            get {
                return new global::VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "scsiCtlrUnitNumber");
            }
        }
    }
    #endregion


    #region VirtualSCSIControllerArray
    public class VirtualSCSIControllerArray : PropertyContainer {
        internal VirtualSCSIControllerArray(System.Type pt, string pp) : base(pt, pp) { }

        /// <summary>
        /// The same Key-based lookup as VirtualPS2ControllerArray, returning a
        /// VirtualSCSIController meta-object for the element.
        /// </summary>
        public global::VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualSCSIController this[global::Vmomi.Vm.Device.VirtualSCSIController key] {
            get {
                return new global::VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualSCSIController(_Provider, _Path + QK(key.Key));
            }
        }
    }
    #endregion


    #region VirtualSCSIControllerOption
    /// <summary>
    /// The widest option class here: three IntOption members, one BoolOption and three plain
    /// PropertyPath leaves, so only some of its members offer typed chaining.
    /// </summary>
    public class VirtualSCSIControllerOption : VirtualControllerOption {
        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualSCSIControllerOption);
        internal VirtualSCSIControllerOption(System.Type pt, string pp) : base(pt, pp) { }
        public static VirtualSCSIControllerOption PropertyPath {
            get {
                return new VirtualSCSIControllerOption(MirroredType, "");
            }
        }

        public global::VmomiSupport.MetaTypes.Vmomi.Option.IntOption NumSCSIDisks {
            get {
                return new global::VmomiSupport.MetaTypes.Vmomi.Option.IntOption(_Provider, _Path + _Resolver + "numSCSIDisks");
            }
        }

        public global::VmomiSupport.MetaTypes.Vmomi.Option.IntOption NumSCSICdroms {
            get {
                return new global::VmomiSupport.MetaTypes.Vmomi.Option.IntOption(_Provider, _Path + _Resolver + "numSCSICdroms");
            }
        }

        public global::VmomiSupport.MetaTypes.Vmomi.Option.IntOption NumSCSIPassthrough {
            get {
                return new global::VmomiSupport.MetaTypes.Vmomi.Option.IntOption(_Provider, _Path + _Resolver + "numSCSIPassthrough");
            }
        }

        public global::VirtualInfrastructure.PropertyPath Sharing {
            get {
                return new global::VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "sharing");
            }
        }

        public global::VirtualInfrastructure.PropertyPath DefaultSharedIndex {
            get {
                return new global::VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "defaultSharedIndex");
            }
        }

        /// <summary>
        /// The same "hotAddRemove" segment as VirtualSCSIController.HotAddRemove, but typed as
        /// BoolOption, and built on this option's own _Path.
        /// </summary>
        public global::VmomiSupport.MetaTypes.Vmomi.Option.BoolOption HotAddRemove {
            get {
                return new global::VmomiSupport.MetaTypes.Vmomi.Option.BoolOption(_Provider, _Path + _Resolver + "hotAddRemove");
            }
        }

        public global::VirtualInfrastructure.PropertyPath ScsiCtlrUnitNumber {
            get {
                return new global::VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "scsiCtlrUnitNumber");
            }
        }
    }
    #endregion


    #region VirtualSIOController
    /// <summary>
    /// Adds no members; the type carried by its root is its only difference from VirtualController.
    /// </summary>
    public class VirtualSIOController : VirtualController {
        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualSIOController);
        internal VirtualSIOController(System.Type pt, string pp) : base(pt, pp) { }
        public static VirtualSIOController PropertyPath {
            get {
                return new VirtualSIOController(MirroredType, "");
            }
        }
    }
    #endregion


    #region VirtualSIOControllerArray
    public class VirtualSIOControllerArray : PropertyContainer {
        internal VirtualSIOControllerArray(System.Type pt, string pp) : base(pt, pp) { }

        /// <summary>
        /// The same Key-based element lookup as the other arrays, returning a VirtualSIOController
        /// meta-object.
        /// </summary>
        public global::VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualSIOController this[global::Vmomi.Vm.Device.VirtualSIOController key] {
            get {
                return new global::VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualSIOController(_Provider, _Path + QK(key.Key));
            }
        }
    }
    #endregion


    #region VirtualSIOControllerOption
    /// <summary>
    /// Three IntOption members and no untyped ones.
    /// </summary>
    public class VirtualSIOControllerOption : VirtualControllerOption {
        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualSIOControllerOption);
        internal VirtualSIOControllerOption(System.Type pt, string pp) : base(pt, pp) { }
        public static VirtualSIOControllerOption PropertyPath {
            get {
                return new VirtualSIOControllerOption(MirroredType, "");
            }
        }

        public global::VmomiSupport.MetaTypes.Vmomi.Option.IntOption NumFloppyDrives {
            get {
                return new global::VmomiSupport.MetaTypes.Vmomi.Option.IntOption(_Provider, _Path + _Resolver + "numFloppyDrives");
            }
        }

        public global::VmomiSupport.MetaTypes.Vmomi.Option.IntOption NumSerialPorts {
            get {
                return new global::VmomiSupport.MetaTypes.Vmomi.Option.IntOption(_Provider, _Path + _Resolver + "numSerialPorts");
            }
        }

        public global::VmomiSupport.MetaTypes.Vmomi.Option.IntOption NumParallelPorts {
            get {
                return new global::VmomiSupport.MetaTypes.Vmomi.Option.IntOption(_Provider, _Path + _Resolver + "numParallelPorts");
            }
        }
    }
    #endregion


    #region VirtualSoundBlaster16
    /// <summary>
    /// Derives from VirtualSoundCard and adds nothing; its array and option classes follow below.
    /// </summary>
    public class VirtualSoundBlaster16 : VirtualSoundCard {
        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualSoundBlaster16);
        internal VirtualSoundBlaster16(System.Type pt, string pp) : base(pt, pp) { }
        public static VirtualSoundBlaster16 PropertyPath {
            get {
                return new VirtualSoundBlaster16(MirroredType, "");
            }
        }
    }
    #endregion


    #region VirtualSoundBlaster16Array
    public class VirtualSoundBlaster16Array : PropertyContainer {
        internal VirtualSoundBlaster16Array(System.Type pt, string pp) : base(pt, pp) { }

        public global::VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualSoundBlaster16 this[global::Vmomi.Vm.Device.VirtualSoundBlaster16 key] {
            get {
                return new global::VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualSoundBlaster16(_Provider, _Path + QK(key.Key));
            }
        }
    }
    #endregion


    #region VirtualSoundBlaster16Option
    /// <summary>
    /// Derives from VirtualSoundCardOption and adds no members.
    /// </summary>
    public class VirtualSoundBlaster16Option : VirtualSoundCardOption {
        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualSoundBlaster16Option);
        internal VirtualSoundBlaster16Option(System.Type pt, string pp) : base(pt, pp) { }
        public static VirtualSoundBlaster16Option PropertyPath {
            get {
                return new VirtualSoundBlaster16Option(MirroredType, "");
            }
        }
    }
    #endregion


    #region VirtualUSBController
    /// <summary>
    /// One scalar member, autoConnectDevices; the option class below exposes the same segment as a
    /// BoolOption.
    /// </summary>
    public class VirtualUSBController : VirtualController {
        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualUSBController);
        internal VirtualUSBController(System.Type pt, string pp) : base(pt, pp) { }
        public static VirtualUSBController PropertyPath {
            get {
                return new VirtualUSBController(MirroredType, "");
            }
        }

        public global::VirtualInfrastructure.PropertyPath AutoConnectDevices {
            get {
                return new global::VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "autoConnectDevices");
            }
        }
    }
    #endregion


    #region VirtualUSBControllerArray
    public class VirtualUSBControllerArray : PropertyContainer {
        internal VirtualUSBControllerArray(System.Type pt, string pp) : base(pt, pp) { }

        /// <summary>
        /// Each lookup builds a fresh meta-object, so two lookups with the same Key give separate
        /// objects with equal path strings.
        /// </summary>
        public global::VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualUSBController this[global::Vmomi.Vm.Device.VirtualUSBController key] {
            get {
                return new global::VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualUSBController(_Provider, _Path + QK(key.Key));
            }
        }
    }
    #endregion


    #region VirtualUSBControllerOption
    public class VirtualUSBControllerOption : VirtualControllerOption {
        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualUSBControllerOption);
        internal VirtualUSBControllerOption(System.Type pt, string pp) : base(pt, pp) { }
        public static VirtualUSBControllerOption PropertyPath {
            get {
                return new VirtualUSBControllerOption(MirroredType, "");
            }
        }

        /// <summary>
        /// The BoolOption counterpart of VirtualUSBController.AutoConnectDevices, built from the
        /// option's own _Path.
        /// </summary>
        public global::VmomiSupport.MetaTypes.Vmomi.Option.BoolOption AutoConnectDevices {
            get {
                return new global::VmomiSupport.MetaTypes.Vmomi.Option.BoolOption(_Provider, _Path + _Resolver + "autoConnectDevices");
            }
        }
    }
    #endregion

}
