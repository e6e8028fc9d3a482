/*
 * Hardware-compatibility fault giving the destination's vCPU limit and the VM's CPU count through
 * getters only; both protected fields start at -1, the same default NotEnoughCpus uses.
 */
namespace Vmomi.Fault {
   public class NumVirtualCpusNotSupported : VirtualHardwareCompatibilityIssue {
      [VirtualInfrastructure.FilteredAs("maxSupportedVcpusDest")]
      public int MaxSupportedVcpusDest  {
         get {
            return mMaxSupportedVcpusDest;
         }
      }

      [VirtualInfrastructure.FilteredAs("numCpuVm")]
      public int NumCpuVm  {
         get {
            return mNumCpuVm;
         }
      }

      protected int mMaxSupportedVcpusDest = -1;
      protected int mNumCpuVm = -1;

      internal NumVirtualCpusNotSupported() {
      }
   }
}
