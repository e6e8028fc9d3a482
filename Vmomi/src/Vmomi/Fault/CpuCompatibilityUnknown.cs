using VirtualInfrastructure;

namespace Vmomi.Fault {
    // The specified virtual machine cannot run on the specified host because the CPU feature set or CPUID values of the virtual machine cannot be successfully determined.
    public class CpuCompatibilityUnknown : CpuIncompatible {
        /// <summary>
        /// The constructor is internal, so this fault cannot be created outside the library.
        /// </summary>
        internal CpuCompatibilityUnknown() {
        }
    }
}
