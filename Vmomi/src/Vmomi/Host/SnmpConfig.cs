/*
 * A data object for SNMP agent settings with five optional members, all starting null. The three
 * BoolOptional flags have setters so a caller can fill them in, while the StartupScript and
 * ConfigFile strings are read-only here.
 */
namespace Vmomi.Host
{
    using VirtualInfrastructure;

public class SnmpConfig : DynamicData
{
  /// <summary>
  /// A null here means no value was set, which is distinct from a wrapped false.
  /// </summary>
  protected VirtualInfrastructure.BoolOptional mAutoStartMasterSnmpAgentEnabled = null;
  protected string mStartupScript = null;
  protected string mConfigFile = null;
  protected VirtualInfrastructure.BoolOptional mEvtetoSubagentEnabled = null;
  protected VirtualInfrastructure.BoolOptional mEvtetoTrapsEnabled = null;
  /// <summary>
  /// Returns whatever DataObject.New builds for this type, cast to SnmpConfig; an object of another
  /// type would throw InvalidCastException.
  /// </summary>
  public static Vmomi.Host.SnmpConfig NewInstance()
  {
    return (Vmomi.Host.SnmpConfig)DataObject.New(typeof(Vmomi.Host.SnmpConfig));
  }
  [VirtualInfrastructure.FilteredAs("autoStartMasterSnmpAgentEnabled")]
  [VirtualInfrastructure.Optional]
  public VirtualInfrastructure.BoolOptional AutoStartMasterSnmpAgentEnabled
  {
    get {
      return mAutoStartMasterSnmpAgentEnabled;
    }
    set {
      mAutoStartMasterSnmpAgentEnabled = value;
    }
  }
  /// <summary>
  /// There is no setter, so the only way to change this is to write the protected field from a
  /// subclass.
  /// </summary>
  [VirtualInfrastructure.FilteredAs("startupScript")]
  [VirtualInfrastructure.Optional]
  public string StartupScript {
    get {
      return mStartupScript;
    }
  }
  [VirtualInfrastructure.FilteredAs("configFile")]
  [VirtualInfrastructure.Optional]
  public string ConfigFile {
    get {
      return mConfigFile;
    }
  }
  [VirtualInfrastructure.FilteredAs("evtetoSubagentEnabled")]
  [VirtualInfrastructure.Optional]
  public VirtualInfrastructure.BoolOptional EvtetoSubagentEnabled
  {
    get {
      return mEvtetoSubagentEnabled;
    }
    set {
      mEvtetoSubagentEnabled = value;
    }
  }
  [VirtualInfrastructure.FilteredAs("evtetoTrapsEnabled")]
  [VirtualInfrastructure.Optional]
  public VirtualInfrastructure.BoolOptional EvtetoTrapsEnabled
  {
    get {
      return mEvtetoTrapsEnabled;
    }
    set {
      mEvtetoTrapsEnabled = value;
    }
  }
}
}
