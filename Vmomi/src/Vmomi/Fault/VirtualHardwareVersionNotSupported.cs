/*
 * Subtype of VirtualHardwareCompatibilityIssue with no fields, which only this assembly can
 * create.
 */
using VirtualInfrastructure;

namespace Vmomi.Fault
{
  public class VirtualHardwareVersionNotSupported : VirtualHardwareCompatibilityIssue
  {
    internal VirtualHardwareVersionNotSupported()
    {
    }
  }
}
