/*
 * Read-only snapshot of a host's configuration, held as DynamicData. Host and Product carry no
 * Optional attribute, while every other property does and may read as null. Each property only
 * returns a protected field that starts null, so outside code can read these values but never
 * assign them.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
  public class ConfigInfo : DynamicData
  {
    /// <summary>
    /// Builds the object through DataObject.New with this type instead of a constructor. The cast
    /// throws InvalidCastException if New returns an object of another type.
    /// </summary>
    public static ConfigInfo NewInstance()
    {
      return (ConfigInfo) DataObject.New(typeof(ConfigInfo));
    }

    /// <summary>
    /// Not marked Optional, unlike most members here, yet its field still starts null until
    /// something assigns it.
    /// </summary>
    [FilteredAs("host")]
    public HostSystem Host
    {
      get
      {
        return mHost;
      }
    }

    [FilteredAs("product")]
    public AboutInfo Product
    {
      get
      {
        return mProduct;
      }
    }

    /// <summary>
    /// Attribute order differs between properties, with Optional sometimes before FilteredAs and
    /// sometimes after. C# attributes do not depend on order, so this changes nothing.
    /// </summary>
    [Optional]
    [FilteredAs("hyperThread")]
    public CpuSchedulerSystem.HyperThreadScheduleInfo HyperThread
    {
      get
      {
        return mHyperThread;
      }
    }

    [Optional]
    [FilteredAs("consoleReservation")]
    public MemoryManagerSystem.ServiceConsoleReservationInfo ConsoleReservation
    {
      get
      {
        return mConsoleReservation;
      }
    }

    [Optional]
    [FilteredAs("storageDevice")]
    public StorageDeviceInfo StorageDevice
    {
      get
      {
        return mStorageDevice;
      }
    }

    [FilteredAs("fileSystemVolume")]
    [Optional]
    public FileSystemVolumeInfo FileSystemVolume
    {
      get
      {
        return mFileSystemVolume;
      }
    }

    [Optional]
    [FilteredAs("network")]
    public NetworkInfo Network
    {
      get
      {
        return mNetwork;
      }
    }

    [Optional]
    [FilteredAs("vmotion")]
    public VMotionInfo Vmotion
    {
      get
      {
        return mVmotion;
      }
    }

    [FilteredAs("capabilities")]
    [Optional]
    public NetCapabilities Capabilities
    {
      get
      {
        return mCapabilities;
      }
    }

    [FilteredAs("offloadCapabilities")]
    [Optional]
    public NetOffloadCapabilities OffloadCapabilities
    {
      get
      {
        return mOffloadCapabilities;
      }
    }

    [FilteredAs("service")]
    [Optional]
    public ServiceInfo Service
    {
      get
      {
        return mService;
      }
    }

    [FilteredAs("firewall")]
    [Optional]
    public FirewallInfo Firewall
    {
      get
      {
        return mFirewall;
      }
    }

    [FilteredAs("autoStart")]
    [Optional]
    public AutoStartManager.Config AutoStart
    {
      get
      {
        return mAutoStart;
      }
    }

    [Optional]
    [FilteredAs("activeDiagnosticPartition")]
    public DiagnosticPartition ActiveDiagnosticPartition
    {
      get
      {
        return mActiveDiagnosticPartition;
      }
    }

    /// <summary>
    /// Option and OptionDef hold ArrayObject-based lists from Vmomi.Option. When unset they are
    /// null, not empty lists.
    /// </summary>
    [Optional]
    [FilteredAs("option")]
    public Vmomi.Option.OptionValueArray Option
    {
      get
      {
        return mOption;
      }
    }

    [Optional]
    [FilteredAs("optionDef")]
    public Vmomi.Option.OptionDefArray OptionDef
    {
      get
      {
        return mOptionDef;
      }
    }

    /// <summary>
    /// Unlike the string fields in the fault classes, this one defaults to null rather than an
    /// empty string, so check it for null before use.
    /// </summary>
    [FilteredAs("datastorePrincipal")]
    [Optional]
    public string DatastorePrincipal
    {
      get
      {
        return mDatastorePrincipal;
      }
    }

    [FilteredAs("systemResources")]
    [Optional]
    public SystemResourceInfo SystemResources
    {
      get
      {
        return mSystemResources;
      }
    }

    /// <summary>
    /// The properties have no setters and these fields are protected, so only this type or a
    /// subclass can fill them. Every field starts null.
    /// </summary>
    protected HostSystem mHost = null;
    protected AboutInfo mProduct = null;
    protected CpuSchedulerSystem.HyperThreadScheduleInfo mHyperThread = null;
    protected MemoryManagerSystem.ServiceConsoleReservationInfo mConsoleReservation = null;
    protected StorageDeviceInfo mStorageDevice = null;
    protected FileSystemVolumeInfo mFileSystemVolume = null;
    protected NetworkInfo mNetwork = null;
    protected VMotionInfo mVmotion = null;
    protected NetCapabilities mCapabilities = null;
    protected NetOffloadCapabilities mOffloadCapabilities = null;
    protected ServiceInfo mService = null;
    protected FirewallInfo mFirewall = null;
    protected AutoStartManager.Config mAutoStart = null;
    protected DiagnosticPartition mActiveDiagnosticPartition = null;
    protected Vmomi.Option.OptionValueArray mOption = null;
    protected Vmomi.Option.OptionDefArray mOptionDef = null;
    protected string mDatastorePrincipal = null;
    protected SystemResourceInfo mSystemResources = null;
  }
}
