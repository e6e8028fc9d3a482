/*
 * VmConfigFault subtype with no data of its own, which only this assembly can construct.
 */
using VirtualInfrastructure;

namespace Vmomi.Fault
{
  public class UnsupportedVmxLocation : VmConfigFault
  {
    internal UnsupportedVmxLocation()
    {
    }
  }
}
