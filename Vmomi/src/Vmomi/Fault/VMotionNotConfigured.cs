/*
 * VMotionInterfaceIssue subtype that adds no fields and carries only the inherited host data.
 */
using VirtualInfrastructure;

namespace Vmomi.Fault
{
  public class VMotionNotConfigured : VMotionInterfaceIssue
  {
    internal VMotionNotConfigured()
    {
    }
  }
}
