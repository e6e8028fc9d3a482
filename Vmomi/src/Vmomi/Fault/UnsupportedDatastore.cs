/*
 * Configuration fault with an optional Datastore reference, which stays null unless a subclass
 * assigns the protected field.
 */
using VirtualInfrastructure;

namespace Vmomi.Fault
{
  public class UnsupportedDatastore : VmConfigFault
  {
    [FilteredAs("datastore")]
    [Optional]
    public Datastore Datastore
    {
      get
      {
        return mDatastore;
      }
    }

    protected Datastore mDatastore = null;

    internal UnsupportedDatastore()
    {
    }
  }
}
