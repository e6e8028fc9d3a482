/*
 * A tree node for system resource settings: a key, an optional settable ResourceConfigSpec, and
 * optional children of the same type read through Child.
 */
namespace Vmomi.Host
{
    using VirtualInfrastructure;

public class SystemResourceInfo : DynamicData
{
  protected string mKey = "";
  protected ResourceConfigSpec mConfig = null;
  /// <summary>
  /// Child is null for a leaf, so walking the tree means recursing through each
  /// SystemResourceInfoArray element and stopping at null.
  /// </summary>
  protected Vmomi.Host.SystemResourceInfoArray mChild = null;
  public static Vmomi.Host.SystemResourceInfo NewInstance()
  {
    return (Vmomi.Host.SystemResourceInfo)DataObject.New(typeof(Vmomi.Host.SystemResourceInfo));
  }
  [VirtualInfrastructure.FilteredAs("key")]
  public string Key {
    get {
      return mKey;
    }
  }
  [VirtualInfrastructure.FilteredAs("config")]
  [VirtualInfrastructure.Optional]
  public ResourceConfigSpec Config
  {
    get {
      return mConfig;
    }
    set {
      mConfig = value;
    }
  }
  [VirtualInfrastructure.FilteredAs("child")]
  [VirtualInfrastructure.Optional]
  public Vmomi.Host.SystemResourceInfoArray Child {
    get {
      return mChild;
    }
  }
}
}
