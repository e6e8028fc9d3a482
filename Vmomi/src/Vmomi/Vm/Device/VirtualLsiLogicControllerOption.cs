/*
 * SCSI controller option subtype built by DataObject.New.
 */
using VirtualInfrastructure;

namespace Vmomi.Vm.Device {
    public class VirtualLsiLogicControllerOption : VirtualSCSIControllerOption {
        /// <summary>
        /// Hides the base NewInstance so the result is typed as this class.
        /// </summary>
        public static new VirtualLsiLogicControllerOption NewInstance() {
            return (VirtualLsiLogicControllerOption)DataObject.New(typeof(VirtualLsiLogicControllerOption));
        }
    }
}
