/*
 * A settable data object that pairs an enabled flag with an optional NIC key string.
 */
namespace Vmomi.Host
{
    using VirtualInfrastructure;

public class VMotionConfig : DynamicData
{
  /// <summary>
  /// The key starts null and the flag false, so an untouched instance reads as disabled with no
  /// key.
  /// </summary>
  protected string mVmotionNicKey = null;
  protected bool mEnabled = false;
  public static Vmomi.Host.VMotionConfig NewInstance()
  {
    return (Vmomi.Host.VMotionConfig)DataObject.New(typeof(Vmomi.Host.VMotionConfig));
  }
  [VirtualInfrastructure.Optional]
  [VirtualInfrastructure.FilteredAs("vmotionNicKey")]
  public string VmotionNicKey
  {
    get {
      return mVmotionNicKey;
    }
    set {
      mVmotionNicKey = value;
    }
  }
  [VirtualInfrastructure.FilteredAs("enabled")]
  public bool Enabled
  {
    get {
      return mEnabled;
    }
    set {
      mEnabled = value;
    }
  }
}
}
