/*
 * Fault that reports a principal name (empty by default) and an Unresolved flag (false by
 * default). Both are read-only and backed by protected fields.
 */
using VirtualInfrastructure;

namespace Vmomi.Fault
{
  public class UserNotFound : VimFault
  {
    [FilteredAs("principal")]
    public string Principal
    {
      get
      {
        return mPrincipal;
      }
    }

    [FilteredAs("unresolved")]
    public bool Unresolved
    {
      get
      {
        return mUnresolved;
      }
    }

    protected string mPrincipal = "";
    protected bool mUnresolved = false;

    internal UserNotFound()
    {
    }
  }
}
