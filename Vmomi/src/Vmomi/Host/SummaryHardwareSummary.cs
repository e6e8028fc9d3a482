/*
 * A data type nested in Summary that holds read-only hardware facts: vendor, model, uuid, memory
 * size, CPU model and speed, and counts of CPU packages, cores, threads, NICs and HBAs. None of
 * them is marked Optional. Strings start empty and numbers start at -1. HardwareSummaryArray wraps
 * a list of them.
 */
namespace Vmomi.Host
{
using System;
using VirtualInfrastructure;
public partial class Summary
{
  public class HardwareSummary : DynamicData
  {
    protected string mVendor = "";
    protected string mModel = "";
    protected string mUuid = "";
    /// <summary>
    /// Because no setter exists, a fresh instance returns -1 from every numeric getter, including
    /// MemorySize.
    /// </summary>
    protected long mMemorySize = -1;
    protected string mCpuModel = "";
    /// <summary>
    /// CpuMhz is Int32, like the NIC and HBA counts, while MemorySize uses long so it can hold
    /// values above 2147483647.
    /// </summary>
    protected Int32 mCpuMhz = -1;
    /// <summary>
    /// The three CPU counts are Int16, so they hold at most 32767, whereas the NIC and HBA counts
    /// are Int32 and reach 2147483647.
    /// </summary>
    protected Int16 mNumCpuPkgs = -1;
    protected Int16 mNumCpuCores = -1;
    protected Int16 mNumCpuThreads = -1;
    protected Int32 mNumNics = -1;
    protected Int32 mNumHBAs = -1;
    public static Vmomi.Host.Summary.HardwareSummary NewInstance()
    {
      return (Vmomi.Host.Summary.HardwareSummary)DataObject.New(typeof(Vmomi.Host.Summary.HardwareSummary));
    }
    [VirtualInfrastructure.FilteredAs("vendor")]
    public string Vendor {
      get {
        return mVendor;
      }
    }
    [VirtualInfrastructure.FilteredAs("model")]
    public string Model {
      get {
        return mModel;
      }
    }
    [VirtualInfrastructure.FilteredAs("uuid")]
    public string Uuid {
      get {
        return mUuid;
      }
    }
    [VirtualInfrastructure.FilteredAs("memorySize")]
    public long MemorySize {
      get {
        return mMemorySize;
      }
    }
    [VirtualInfrastructure.FilteredAs("cpuModel")]
    public string CpuModel {
      get {
        return mCpuModel;
      }
    }
    [VirtualInfrastructure.FilteredAs("cpuMhz")]
    public Int32 CpuMhz {
      get {
        return mCpuMhz;
      }
    }
    [VirtualInfrastructure.FilteredAs("numCpuPkgs")]
    public Int16 NumCpuPkgs {
      get {
        return mNumCpuPkgs;
      }
    }
    [VirtualInfrastructure.FilteredAs("numCpuCores")]
    public Int16 NumCpuCores {
      get {
        return mNumCpuCores;
      }
    }
    [VirtualInfrastructure.FilteredAs("numCpuThreads")]
    public Int16 NumCpuThreads {
      get {
        return mNumCpuThreads;
      }
    }
    [VirtualInfrastructure.FilteredAs("numNics")]
    public Int32 NumNics {
      get {
        return mNumNics;
      }
    }
    [VirtualInfrastructure.FilteredAs("numHBAs")]
    public Int32 NumHBAs {
      get {
        return mNumHBAs;
      }
    }
  }
  /// <summary>
  /// A typed ArrayObject wrapper whose indexer casts each element to HardwareSummary.
  /// </summary>
  public class HardwareSummaryArray : VirtualInfrastructure.ArrayObject
  {
    public Vmomi.Host.Summary.HardwareSummary this[int index] {
      get {
        return (Vmomi.Host.Summary.HardwareSummary)GetElement(index);
      }
    }
    public void Append(Vmomi.Host.Summary.HardwareSummary item) {
      base.Append(item);
    }
    public void Remove(Vmomi.Host.Summary.HardwareSummary item) {
      base.Remove(item);
    }
  }
}
}
