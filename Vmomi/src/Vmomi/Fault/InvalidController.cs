using VirtualInfrastructure;

namespace Vmomi.Fault {
    // An invalid controller reference was specified in a device operation.
    public class InvalidController : InvalidDeviceSpec {
        /// <summary>
        /// The property is exposed under the name "controllerKey".
        /// </summary>
        [FilteredAs("controllerKey")]
        public int ControllerKey {
            get { return this.mControllerKey; }
            set { this.mControllerKey = value; }
        }
        /// <summary>
        /// The key defaults to -1, which means it has not been set, so a real key is never negative
        /// here.
        /// </summary>
        protected int mControllerKey = -1;
        internal InvalidController() {
        }
    }
}
