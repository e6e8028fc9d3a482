using VirtualInfrastructure;

namespace Vmomi.Fault {
    // An invalid device backing type was specified in a device operation.
    public class InvalidDeviceBacking : InvalidDeviceSpec {
        /// <summary>
        /// The constructor is internal and the fault carries no fields of its own.
        /// </summary>
        internal InvalidDeviceBacking() {
        }
    }
}
