/*
 * MigrationFault subtype with no fields; it derives directly from MigrationFault, not from
 * VMotionInterfaceIssue.
 */
using VirtualInfrastructure;

namespace Vmomi.Fault
{
  public class VMotionProtocolIncompatible : MigrationFault
  {
    internal VMotionProtocolIncompatible()
    {
    }
  }
}
