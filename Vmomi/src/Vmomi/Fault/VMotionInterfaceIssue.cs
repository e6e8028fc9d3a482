/*
 * Migration fault extended by the VMotion link, configuration, licensing and support faults.
 * AtSourceHost defaults to false and FailedHost to empty, and both are read-only.
 */
using VirtualInfrastructure;

namespace Vmomi.Fault
{
  public class VMotionInterfaceIssue : MigrationFault
  {
    [FilteredAs("atSourceHost")]
    public bool AtSourceHost
    {
      get
      {
        return mAtSourceHost;
      }
    }

    [FilteredAs("failedHost")]
    public string FailedHost
    {
      get
      {
        return mFailedHost;
      }
    }

    protected bool mAtSourceHost = false;
    protected string mFailedHost = "";

    internal VMotionInterfaceIssue()
    {
    }
  }
}
