/*
 * VMotionInterfaceIssue subtype that adds a read-only Network string, which defaults to empty.
 */
using VirtualInfrastructure;

namespace Vmomi.Fault
{
  public class VMotionLinkDown : VMotionInterfaceIssue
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

    internal VMotionLinkDown()
    {
    }
  }
}
