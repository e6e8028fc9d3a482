/*
 * CustomizationFault subtype with no fields of its own and an internal constructor.
 */
using VirtualInfrastructure;

namespace Vmomi.Fault
{
  public class VolumeEditorError : CustomizationFault
  {
    internal VolumeEditorError()
    {
    }
  }
}
