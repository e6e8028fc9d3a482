/*
 * InvalidVmConfig fault that exposes the unsupported guest OS as a read-only string, empty by
 * default.
 */
using VirtualInfrastructure;

namespace Vmomi.Fault
{
  public class UnsupportedGuest : InvalidVmConfig
  {
    [FilteredAs("unsupportedGuestOS")]
    public string UnsupportedGuestOS
    {
      get
      {
        return mUnsupportedGuestOS;
      }
    }

    protected string mUnsupportedGuestOS = "";

    internal UnsupportedGuest()
    {
    }
  }
}
