/*
 * VMotionInterfaceIssue subtype that adds a read-only Network string, empty by default, to the
 * inherited host fields.
 */
using VirtualInfrastructure;

namespace Vmomi.Fault
{
  public class VMotionLinkCapacityLow : VMotionInterfaceIssue
  {
    [FilteredAs("network")]
    public string Network
    {
      get
      {
        return mNetwork;
      }
    }

    protected string mNetwork = "";

    internal VMotionLinkCapacityLow()
    {
    }
  }
}
