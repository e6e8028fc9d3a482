/*
 * Device-spec fault recording which requested operation or file operation was rejected; both are
 * marked Optional and may be left null.
 */
using VirtualInfrastructure;

namespace Vmomi.Fault {
    // An unsupported device operation was specified in a device spec.
    public class InvalidDeviceOperation : InvalidDeviceSpec {
        [FilteredAs("badOp")]
        [Optional]
        public Vmomi.Vm.Device.VirtualDeviceSpec.OperationOptional BadOp {
            get { return this.mBadOp; }
            set { this.mBadOp = value; }
        }
        /// <summary>
        /// Both fields start null, so an unset value reads back as null.
        /// </summary>
        protected Vmomi.Vm.Device.VirtualDeviceSpec.OperationOptional mBadOp = null;
        [FilteredAs("badFileOp")]
        [Optional]
        public Vmomi.Vm.Device.VirtualDeviceSpec.FileOperationOptional BadFileOp {
            get { return this.mBadFileOp; }
            set { this.mBadFileOp = value; }
        }
        protected Vmomi.Vm.Device.VirtualDeviceSpec.FileOperationOptional mBadFileOp = null;
        /// <summary>
        /// Because this constructor is internal, code outside the assembly cannot create the fault
        /// directly.
        /// </summary>
        internal InvalidDeviceOperation() {
        }
    }
}
