/*
 * SCSI controller subtype whose instances come from DataObject.New.
 */
using VirtualInfrastructure;

namespace Vmomi.Vm.Device {
    public class VirtualLsiLogicController : VirtualSCSIController {
        /// <summary>
        /// Declared new to hide the inherited factory and return this exact type.
        /// </summary>
        public static new VirtualLsiLogicController NewInstance() {
            return (VirtualLsiLogicController)DataObject.New(typeof(VirtualLsiLogicController));
        }
    }
}
