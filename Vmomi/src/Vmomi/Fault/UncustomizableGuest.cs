/*
 * Customization fault that carries a read-only guest OS string. It is empty by default and can
 * only be written through the protected field.
 */
using VirtualInfrastructure;

namespace Vmomi.Fault
{
  public class UncustomizableGuest : CustomizationFault
  {
    [FilteredAs("uncustomizableGuestOS")]
    public string UncustomizableGuestOS
    {
      get
      {
        return mUncustomizableGuestOS;
      }
    }

    protected string mUncustomizableGuestOS = "";

    internal UncustomizableGuest()
    {
    }
  }
}
