/*
 * A TargetTransport subtype holding an iSCSI name, an alias and an optional list of address
 * strings, all exposed read-only.
 */
namespace Vmomi.Host
{
    using VirtualInfrastructure;

public class InternetScsiTargetTransport : TargetTransport
{
  /// <summary>
  /// Both strings start empty rather than null, but the optional address list starts null, so
  /// readers must check Address for null before indexing it.
  /// </summary>
  protected string mIScsiName = "";
  protected string mIScsiAlias = "";
  protected VirtualInfrastructure.StringArray mAddress = null;
  public static new Vmomi.Host.InternetScsiTargetTransport NewInstance()
  {
    return (Vmomi.Host.InternetScsiTargetTransport)DataObject.New(typeof(Vmomi.Host.InternetScsiTargetTransport));
  }
  [VirtualInfrastructure.FilteredAs("iScsiName")]
  public string IScsiName {
    get {
      return mIScsiName;
    }
  }
  [VirtualInfrastructure.FilteredAs("iScsiAlias")]
  public string IScsiAlias {
    get {
      return mIScsiAlias;
    }
  }
  [VirtualInfrastructure.Optional]
  [VirtualInfrastructure.FilteredAs("address")]
  public VirtualInfrastructure.StringArray Address {
    get {
      return mAddress;
    }
  }
}
}
