using VirtualInfrastructure;

namespace Vmomi.Fault {
    // RDM in physical compatibility mode is not supported.
    public class PhysCompatRDMNotSupported : RDMNotSupported {
        /// <summary>
        /// The constructor is internal and the fault carries no fields of its own.
        /// </summary>
        internal PhysCompatRDMNotSupported() {
        }
    }
}
