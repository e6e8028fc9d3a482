using VirtualInfrastructure;

namespace Vmomi.Fault {
    // An attempt was made to modify or destroy an unknown device.
    public class DeviceNotFound : InvalidDeviceSpec {
        /// <summary>
        /// The constructor is internal and the fault carries no fields of its own.
        /// </summary>
        internal DeviceNotFound() {
        }
    }
}
