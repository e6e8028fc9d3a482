using VirtualInfrastructure;

namespace Vmomi.Fault {
    // The specified disk modification could not be made.
    public class DisallowedDiskModeChange : InvalidDeviceSpec {
        /// <summary>
        /// The constructor is internal and the fault carries no fields of its own.
        /// </summary>
        internal DisallowedDiskModeChange() {
        }
    }
}
