/*
 * SCSI controller subtype created through DataObject.New.
 */
using VirtualInfrastructure;

namespace Vmomi.Vm.Device {
    public class VirtualBusLogicController : VirtualSCSIController {
        /// <summary>
        /// The new modifier hides the base NewInstance, so callers get this type.
        /// </summary>
        public static new VirtualBusLogicController NewInstance() {
            return (VirtualBusLogicController)DataObject.New(typeof(VirtualBusLogicController));
        }
    }
}
