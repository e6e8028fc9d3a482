/*
 * SCSI controller option subtype, created through DataObject.New.
 */
using VirtualInfrastructure;

namespace Vmomi.Vm.Device {
    public class VirtualBusLogicControllerOption : VirtualSCSIControllerOption {
        /// <summary>
        /// Hides the base NewInstance and returns this subtype.
        /// </summary>
        public static new VirtualBusLogicControllerOption NewInstance() {
            return (VirtualBusLogicControllerOption)DataObject.New(typeof(VirtualBusLogicControllerOption));
        }
    }
}
