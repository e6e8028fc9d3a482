/*
 * A TargetTransport subtype carrying two read-only 64-bit world wide name values.
 */
namespace Vmomi.Host
{
    using VirtualInfrastructure;

public class FibreChannelTargetTransport : TargetTransport
{
  /// <summary>
  /// Both fields start at -1 and have no setter, so nothing shown here changes them after
  /// construction.
  /// </summary>
  protected long mPortWorldWideName = -1;
  protected long mNodeWorldWideName = -1;
  /// <summary>
  /// The new modifier hides the base factory, so TargetTransport.NewInstance still returns a plain
  /// TargetTransport.
  /// </summary>
  public static new Vmomi.Host.FibreChannelTargetTransport NewInstance()
  {
    return (Vmomi.Host.FibreChannelTargetTransport)DataObject.New(typeof(Vmomi.Host.FibreChannelTargetTransport));
  }
  [VirtualInfrastructure.FilteredAs("portWorldWideName")]
  public long PortWorldWideName {
    get {
      return mPortWorldWideName;
    }
  }
  [VirtualInfrastructure.FilteredAs("nodeWorldWideName")]
  public long NodeWorldWideName {
    get {
      return mNodeWorldWideName;
    }
  }
}
}
