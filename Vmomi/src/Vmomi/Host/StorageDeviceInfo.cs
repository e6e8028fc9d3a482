/*
 * A read-only data object grouping host bus adapters, SCSI LUNs, SCSI topology and multipath data,
 * plus a software iSCSI flag. Every property has only a getter.
 */
namespace Vmomi.Host
{
    using VirtualInfrastructure;

public class StorageDeviceInfo : DynamicData
{
  /// <summary>
  /// The four reference fields start null and are marked Optional, so any of them may be absent.
  /// The two arrays are also tagged Linkable.
  /// </summary>
  protected Vmomi.Host.HostBusAdapterArray mHostBusAdapter = null;
  protected ScsiLunArray mScsiLun = null;
  protected Vmomi.Host.ScsiTopology mScsiTopology = null;
  protected Vmomi.Host.MultipathInfo mMultipathInfo = null;
  /// <summary>
  /// Unlike the others, this flag is not Optional and defaults to false, so a value never written
  /// reads the same as a disabled one.
  /// </summary>
  protected bool mSoftwareInternetScsiEnabled = false;
  public static Vmomi.Host.StorageDeviceInfo NewInstance()
  {
    return (Vmomi.Host.StorageDeviceInfo)DataObject.New(typeof(Vmomi.Host.StorageDeviceInfo));
  }
  [VirtualInfrastructure.Linkable]
  [VirtualInfrastructure.FilteredAs("hostBusAdapter")]
  [VirtualInfrastructure.Optional]
  public Vmomi.Host.HostBusAdapterArray HostBusAdapter {
    get {
      return mHostBusAdapter;
    }
  }
  [VirtualInfrastructure.Linkable]
  [VirtualInfrastructure.FilteredAs("scsiLun")]
  [VirtualInfrastructure.Optional]
  public ScsiLunArray ScsiLun {
    get {
      return mScsiLun;
    }
  }
  [VirtualInfrastructure.FilteredAs("scsiTopology")]
  [VirtualInfrastructure.Optional]
  public Vmomi.Host.ScsiTopology ScsiTopology {
    get {
      return mScsiTopology;
    }
  }
  [VirtualInfrastructure.FilteredAs("multipathInfo")]
  [VirtualInfrastructure.Optional]
  public Vmomi.Host.MultipathInfo MultipathInfo {
    get {
      return mMultipathInfo;
    }
  }
  [VirtualInfrastructure.FilteredAs("softwareInternetScsiEnabled")]
  public bool SoftwareInternetScsiEnabled {
    get {
      return mSoftwareInternetScsiEnabled;
    }
  }
}
}
