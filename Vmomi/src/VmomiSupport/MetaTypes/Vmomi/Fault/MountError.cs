namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This exception is thrown if the disk could not be mounted on the ESX host.</p>
    /// </summary>
    public class MountError : CustomizationFault {
        /// <summary>
        /// Builds on CustomizationFault and adds the vm and diskIndex fields.
        /// </summary>
        internal MountError(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static MountError PropertyPath {
            // Each read returns a new empty root path.
            get { return new MountError(MirroredType, ""); }
        }

        /// <summary>
        /// The virtual machine on which the disk mount operation failed.
        /// </summary>
        public VirtualMachine Vm {
            // Returns a VirtualMachine builder so callers can chain into the machine's fields.
            get { return new VirtualMachine(this._Provider, this._Path + this._Resolver + "vm"); }
        }

        /// <summary>
        /// The index of the virtual disk that could not be mounted in the array of virtual disks attached to the virtual machine.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath DiskIndex {
            // Returns a plain path; the index value itself is not typed here.
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "diskIndex"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.MountError);
    }
}
