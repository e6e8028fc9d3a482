namespace VmomiSupport.MetaTypes.Vmomi.Vm
{
    /// <summary>
    /// Data object type for storing virtual hardware options.
    /// </summary>
    public class VirtualHardwareOption : DynamicData
    {
        /// <summary>
        /// Helper for hardware option fields. Counts and sizes use typed option helpers.
        /// </summary>
        internal VirtualHardwareOption(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static VirtualHardwareOption PropertyPath
        {
            get { return new VirtualHardwareOption(MirroredType, ""); }
        }

        /// <summary>
        /// The virtual hardware version.
        /// </summary>
        public VirtualInfrastructure.PropertyPath HwVersion
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "hwVersion"); }
        }

        /// <summary>
        /// Virtual devices supported by the virtual machine's environment,
        ///  such as type of video card and network devices.
        /// </summary>
        public VirtualInfrastructure.PropertyPath VirtualDeviceOption
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "virtualDeviceOption"); }
        }

        /// <summary>
        /// If true, the virtual device options of the virtual hardware in this environment
        /// cannot be altered.
        /// </summary>
        public VirtualInfrastructure.PropertyPath DeviceListReadonly
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "deviceListReadonly"); }
        }

        /// <summary>
        /// List of numbers of CPUs supported by the environment.
        /// </summary>
        public IntArray NumCPU
        {
            // IntArray gives typed access to the list elements.
            get { return new IntArray(_Provider, _Path + _Resolver + "numCPU"); }
        }

        /// <summary>
        /// If true, you cannot change the number of virtual CPUs allocated to the virtual
        /// machine in this environment.
        /// </summary>
        public VirtualInfrastructure.PropertyPath NumCpuReadonly
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "numCpuReadonly"); }
        }

        public VmomiSupport.MetaTypes.Vmomi.Option.LongOption MemoryMB
        {
            // Fully qualified because the Option namespace is not imported here.
            get { return new VmomiSupport.MetaTypes.Vmomi.Option.LongOption(_Provider, _Path + _Resolver + "memoryMB"); }
        }

        /// <summary>
        /// Number of PCI controllers (as opposed to SCSI or USB or SIO controllers)
        /// supported by the virtual machine's environment.
        /// PCI controllers are created at the time that the virtual machine is created
        /// and may not be added or removed afterward. Virtual devices can be attached
        /// to these controllers using controllerKey.
        /// </summary>
        public VmomiSupport.MetaTypes.Vmomi.Option.IntOption NumPCIControllers
        {
            // Same path scheme as the other controller counts. Only the field string differs.
            get { return new VmomiSupport.MetaTypes.Vmomi.Option.IntOption(_Provider, _Path + _Resolver + "numPCIControllers"); }
        }

        public VmomiSupport.MetaTypes.Vmomi.Option.IntOption NumIDEControllers
        {
            get { return new VmomiSupport.MetaTypes.Vmomi.Option.IntOption(_Provider, _Path + _Resolver + "numIDEControllers"); }
        }

        public VmomiSupport.MetaTypes.Vmomi.Option.IntOption NumUSBControllers
        {
            get { return new VmomiSupport.MetaTypes.Vmomi.Option.IntOption(_Provider, _Path + _Resolver + "numUSBControllers"); }
        }

        public VmomiSupport.MetaTypes.Vmomi.Option.IntOption NumSIOControllers
        {
            get { return new VmomiSupport.MetaTypes.Vmomi.Option.IntOption(_Provider, _Path + _Resolver + "numSIOControllers"); }
        }

        public VmomiSupport.MetaTypes.Vmomi.Option.IntOption NumPS2Controllers
        {
            get { return new VmomiSupport.MetaTypes.Vmomi.Option.IntOption(_Provider, _Path + _Resolver + "numPS2Controllers"); }
        }

        /// <summary>
        /// The licensing restrictions in this vm option.
        /// </summary>
        public VirtualInfrastructure.PropertyPath LicensingLimit
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "licensingLimit"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.VirtualHardwareOption);
    } // VirtualHardwareOption
} // VmomiSupport.MetaTypes.Vmomi.Vm
