/*
 * MigrationFault subtype with no fields; only code within this assembly can create instances.
 */
using VirtualInfrastructure;

namespace Vmomi.Fault
{
  public class WillModifyConfigCpuRequirements : MigrationFault
  {
    internal WillModifyConfigCpuRequirements()
    {
    }
  }
}
