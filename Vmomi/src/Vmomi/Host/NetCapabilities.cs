/*
 * Flags that tell which network features the host supports, plus the list of NIC teaming policy
 * names it offers. The five bool flags are settable and start as false. NicTeamingPolicy is an
 * optional, read-only StringArray that starts as null.
 */
namespace Vmomi.Host {
  using VirtualInfrastructure;
  using Vmomi;
  using Vmomi.Vm;

  public class NetCapabilities : DynamicData {
    public static new NetCapabilities NewInstance() {
      return (NetCapabilities) VirtualInfrastructure.DataObject.New(typeof(NetCapabilities));
    }

    [FilteredAs("canSetPhysicalNicLinkSpeed")] 
    public bool CanSetPhysicalNicLinkSpeed {
      set { mCanSetPhysicalNicLinkSpeed = value; }
      get { return mCanSetPhysicalNicLinkSpeed; }
    }
    [FilteredAs("supportsNicTeaming")] 
    public bool SupportsNicTeaming {
      set { mSupportsNicTeaming = value; }
      get { return mSupportsNicTeaming; }
    }
    /// <summary>
    /// Read-only and [Optional], so it can be null even when SupportsNicTeaming is true; check it
    /// for null before indexing.
    /// </summary>
    [FilteredAs("nicTeamingPolicy")] 
    [Optional()] 
    public VirtualInfrastructure.StringArray NicTeamingPolicy {
      get { return mNicTeamingPolicy; }
    }
    [FilteredAs("supportsVlan")] 
    public bool SupportsVlan {
      set { mSupportsVlan = value; }
      get { return mSupportsVlan; }
    }
    [FilteredAs("usesServiceConsoleNic")] 
    public bool UsesServiceConsoleNic {
      set { mUsesServiceConsoleNic = value; }
      get { return mUsesServiceConsoleNic; }
    }
    [FilteredAs("supportsNetworkHints")] 
    public bool SupportsNetworkHints {
      set { mSupportsNetworkHints = value; }
      get { return mSupportsNetworkHints; }
    }
    /// <summary>
    /// A new instance reports no capability until the flags are set, because each bool starts as
    /// false.
    /// </summary>
    protected bool mCanSetPhysicalNicLinkSpeed = false;
    protected bool mSupportsNicTeaming = false;
    protected VirtualInfrastructure.StringArray mNicTeamingPolicy = null;
    protected bool mSupportsVlan = false;
    protected bool mUsesServiceConsoleNic = false;
    protected bool mSupportsNetworkHints = false;
  }
  /// <summary>
  /// Typed array of NetCapabilities over ArrayObject.
  /// </summary>
  public class NetCapabilitiesArray : ArrayObject {
    public new NetCapabilities this[int index] {
      get { return (NetCapabilities) GetElement(index); }
    }
    public void Append(NetCapabilities item) {
      base.Append((object) item);
    }
    public void Remove(NetCapabilities item) {
      base.Remove((object) item);
    }
  }
}
