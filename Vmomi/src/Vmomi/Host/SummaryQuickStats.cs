/*
 * A data type nested in Summary with four optional integer statistics: CPU usage, memory usage and
 * their distributed fairness values. Each is wrapped in IntOptional and read-only. QuickStatsArray
 * is its typed list wrapper.
 */
namespace Vmomi.Host
{
using VirtualInfrastructure;
public partial class Summary
{
  public class QuickStats : DynamicData
  {
    /// <summary>
    /// All four fields start null, so a reader must null-check before unwrapping. A null means no
    /// value was supplied, which differs from a wrapped zero.
    /// </summary>
    protected VirtualInfrastructure.IntOptional mOverallCpuUsage = null;
    protected VirtualInfrastructure.IntOptional mOverallMemoryUsage = null;
    protected VirtualInfrastructure.IntOptional mDistributedCpuFairness = null;
    protected VirtualInfrastructure.IntOptional mDistributedMemoryFairness = null;
    public static Vmomi.Host.Summary.QuickStats NewInstance()
    {
      return (Vmomi.Host.Summary.QuickStats)DataObject.New(typeof(Vmomi.Host.Summary.QuickStats));
    }
    [VirtualInfrastructure.FilteredAs("overallCpuUsage")]
    [VirtualInfrastructure.Optional]
    public VirtualInfrastructure.IntOptional OverallCpuUsage {
      get {
        return mOverallCpuUsage;
      }
    }
    [VirtualInfrastructure.FilteredAs("overallMemoryUsage")]
    [VirtualInfrastructure.Optional]
    public VirtualInfrastructure.IntOptional OverallMemoryUsage {
      get {
        return mOverallMemoryUsage;
      }
    }
    /// <summary>
    /// The attributes appear in a different order here than on the first two properties; C#
    /// attaches the same set either way.
    /// </summary>
    [VirtualInfrastructure.Optional]
    [VirtualInfrastructure.FilteredAs("distributedCpuFairness")]
    public VirtualInfrastructure.IntOptional DistributedCpuFairness {
      get {
        return mDistributedCpuFairness;
      }
    }
    [VirtualInfrastructure.Optional]
    [VirtualInfrastructure.FilteredAs("distributedMemoryFairness")]
    public VirtualInfrastructure.IntOptional DistributedMemoryFairness {
      get {
        return mDistributedMemoryFairness;
      }
    }
  }
  /// <summary>
  /// The indexer casts to QuickStats, and a stored element of another type throws
  /// InvalidCastException.
  /// </summary>
  public class QuickStatsArray : VirtualInfrastructure.ArrayObject
  {
    public Vmomi.Host.Summary.QuickStats this[int index] {
      get {
        return (Vmomi.Host.Summary.QuickStats)GetElement(index);
      }
    }
    public void Append(Vmomi.Host.Summary.QuickStats item) {
      base.Append(item);
    }
    public void Remove(Vmomi.Host.Summary.QuickStats item) {
      base.Remove(item);
    }
  }
}
}
