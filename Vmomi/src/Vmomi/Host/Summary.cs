/*
 * Summary of one host: references to the host object, hardware, runtime and config sub-summaries,
 * quick statistics, an overall status, a reboot flag and custom field values. The class is
 * partial. Its nested HardwareSummary, ConfigSummary and QuickStats types and their arrays are
 * declared in further partial declarations of Summary. SummaryArray is the typed ArrayObject
 * wrapper for Summary.
 */
namespace Vmomi.Host
{
    using VirtualInfrastructure;

public partial class Summary : DynamicData
{
  protected HostSystem mHost = null;
  protected Vmomi.Host.Summary.HardwareSummary mHardware = null;
  protected Vmomi.Host.RuntimeInfo mRuntime = null;
  protected Vmomi.Host.Summary.ConfigSummary mConfig = null;
  /// <summary>
  /// The field and property keep the trailing underscore because a member named QuickStats would
  /// clash with the nested type of that name.
  /// </summary>
  protected Vmomi.Host.Summary.QuickStats mQuickStats_ = null;
  /// <summary>
  /// Starts at Gray. OverallStatus is the only property here with a setter, so callers can change
  /// the status but nothing else.
  /// </summary>
  protected ManagedEntity.Status mOverallStatus = ManagedEntity.Status.Gray;
  protected bool mRebootRequired = false;
  protected CustomFieldsManager.ValueArray mCustomValue = null;
  public static Vmomi.Host.Summary NewInstance()
  {
    return (Vmomi.Host.Summary)DataObject.New(typeof(Vmomi.Host.Summary));
  }
  [VirtualInfrastructure.FilteredAs("host")]
  [VirtualInfrastructure.Optional]
  public HostSystem Host {
    get {
      return mHost;
    }
  }
  [VirtualInfrastructure.FilteredAs("hardware")]
  [VirtualInfrastructure.Optional]
  public Vmomi.Host.Summary.HardwareSummary Hardware {
    get {
      return mHardware;
    }
  }
  [VirtualInfrastructure.Optional]
  [VirtualInfrastructure.FilteredAs("runtime")]
  public Vmomi.Host.RuntimeInfo Runtime {
    get {
      return mRuntime;
    }
  }
  /// <summary>
  /// Config and QuickStats_ are not tagged Optional, yet both still start null.
  /// </summary>
  [VirtualInfrastructure.FilteredAs("config")]
  public Vmomi.Host.Summary.ConfigSummary Config {
    get {
      return mConfig;
    }
  }
  [VirtualInfrastructure.FilteredAs("quickStats")]
  public Vmomi.Host.Summary.QuickStats QuickStats_ {
    get {
      return mQuickStats_;
    }
  }
  [VirtualInfrastructure.FilteredAs("overallStatus")]
  public ManagedEntity.Status OverallStatus
  {
    get {
      return mOverallStatus;
    }
    set {
      mOverallStatus = value;
    }
  }
  [VirtualInfrastructure.FilteredAs("rebootRequired")]
  public bool RebootRequired {
    get {
      return mRebootRequired;
    }
  }
  [VirtualInfrastructure.Optional]
  [VirtualInfrastructure.FilteredAs("customValue")]
  public CustomFieldsManager.ValueArray CustomValue {
    get {
      return mCustomValue;
    }
  }
}
/// <summary>
/// A typed wrapper over ArrayObject. The indexer casts each element to Summary, and a stored
/// element of another type throws InvalidCastException.
/// </summary>
public class SummaryArray : VirtualInfrastructure.ArrayObject
{
  public Vmomi.Host.Summary this[int index] {
    get {
      return (Vmomi.Host.Summary)GetElement(index);
    }
  }
  public void Append(Vmomi.Host.Summary item) {
    base.Append(item);
  }
  public void Remove(Vmomi.Host.Summary item) {
    base.Remove(item);
  }
}
}
