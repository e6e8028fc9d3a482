/*
 * VmConfigFault subtype with no fields; VirtualHardwareVersionNotSupported extends it.
 */
using VirtualInfrastructure;

namespace Vmomi.Fault
{
  public class VirtualHardwareCompatibilityIssue : VmConfigFault
  {
    internal VirtualHardwareCompatibilityIssue()
    {
    }
  }
}
