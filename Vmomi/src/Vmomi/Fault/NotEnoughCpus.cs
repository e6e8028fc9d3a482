/*
 * Hardware-compatibility fault exposing two CPU counts through getters alone, so callers can only
 * read them; the protected backing fields start at -1 until assigned.
 */
namespace Vmomi.Fault {
   public class NotEnoughCpus : VirtualHardwareCompatibilityIssue {
      [VirtualInfrastructure.FilteredAs("numCpuDest")]
      public int NumCpuDest  {
         get {
            return mNumCpuDest;
         }
      }

      [VirtualInfrastructure.FilteredAs("numCpuVm")]
      public int NumCpuVm  {
         get {
            return mNumCpuVm;
         }
      }

      protected int mNumCpuDest = -1;
      protected int mNumCpuVm = -1;

      internal NotEnoughCpus() {
      }
   }
}
