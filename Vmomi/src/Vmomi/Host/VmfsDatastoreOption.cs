/*
 * Data object for one VMFS datastore option, made of a layout Info and a VmfsDatastoreSpec, both
 * settable. Info is the base of a small hierarchy. SingleExtentInfo adds one block range,
 * AllExtentInfo extends it with nothing new, and MultipleExtentInfo adds an array of block ranges.
 * Info_ may hold any of these, so readers test its runtime type. Each data class is created
 * through its NewInstance, which calls DataObject.New with that type, and each has a typed
 * ArrayObject list beside it.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
  public class VmfsDatastoreOption : DynamicData
  {
    /// <summary>
    /// The cast throws InvalidCastException if DataObject.New returns an object of another type.
    /// </summary>
    public static VmfsDatastoreOption NewInstance()
    {
      return (VmfsDatastoreOption) DataObject.New(typeof(VmfsDatastoreOption));
    }

    public class Info : DynamicData
    {
      public static Info NewInstance()
      {
        return (Info) DataObject.New(typeof(Info));
      }

      [FilteredAs("layout")]
      public DiskPartitionInfo.Layout Layout
      {
        get
        {
          return mLayout;
        }
        set
        {
          mLayout = value;
        }
      }

      protected DiskPartitionInfo.Layout mLayout = null;
    }

    /// <summary>
    /// The indexer casts to Info, so stored SingleExtentInfo, AllExtentInfo and MultipleExtentInfo
    /// elements read back without error.
    /// </summary>
    public class InfoArray : VirtualInfrastructure.ArrayObject
    {
      public Info this[int index]
      {
        get
        {
          return (Info)GetElement(index);
        }
      }
      public void Append(Info item)
      {
        base.Append(item);
      }

      public void Remove(Info item)
      {
        base.Remove(item);
      }
    }

    public class SingleExtentInfo : Info
    {
      public static SingleExtentInfo NewInstance()
      {
        return (SingleExtentInfo) DataObject.New(typeof(SingleExtentInfo));
      }

      [FilteredAs("vmfsExtent")]
      public DiskPartitionInfo.BlockRange VmfsExtent
      {
        get
        {
          return mVmfsExtent;
        }
        set
        {
          mVmfsExtent = value;
        }
      }

      protected DiskPartitionInfo.BlockRange mVmfsExtent = null;
    }

    /// <summary>
    /// Reads succeed for AllExtentInfo elements too, since that type derives from SingleExtentInfo,
    /// but MultipleExtentInfo elements fail the cast.
    /// </summary>
    public class SingleExtentInfoArray : VirtualInfrastructure.ArrayObject
    {
      public SingleExtentInfo this[int index]
      {
        get
        {
          return (SingleExtentInfo)GetElement(index);
        }
      }
      public void Append(SingleExtentInfo item)
      {
        base.Append(item);
      }

      public void Remove(SingleExtentInfo item)
      {
        base.Remove(item);
      }
    }

    /// <summary>
    /// Adds no members. Code that tells the cases apart must test for AllExtentInfo before
    /// SingleExtentInfo, because an is-check for SingleExtentInfo also matches it.
    /// </summary>
    public class AllExtentInfo : SingleExtentInfo
    {
      public static AllExtentInfo NewInstance()
      {
        return (AllExtentInfo) DataObject.New(typeof(AllExtentInfo));
      }
    }

    public class AllExtentInfoArray : VirtualInfrastructure.ArrayObject
    {
      public AllExtentInfo this[int index]
      {
        get
        {
          return (AllExtentInfo)GetElement(index);
        }
      }
      public void Append(AllExtentInfo item)
      {
        base.Append(item);
      }

      public void Remove(AllExtentInfo item)
      {
        base.Remove(item);
      }
    }

    /// <summary>
    /// A sibling of SingleExtentInfo, not a subclass. Its VmfsExtent is a BlockRangeArray, and an
    /// is-check for SingleExtentInfo does not match it.
    /// </summary>
    public class MultipleExtentInfo : Info
    {
      public static MultipleExtentInfo NewInstance()
      {
        return (MultipleExtentInfo) DataObject.New(typeof(MultipleExtentInfo));
      }

      [FilteredAs("vmfsExtent")]
      public DiskPartitionInfo.BlockRangeArray VmfsExtent
      {
        get
        {
          return mVmfsExtent;
        }
        set
        {
          mVmfsExtent = value;
        }
      }

      protected DiskPartitionInfo.BlockRangeArray mVmfsExtent = null;
    }

    public class MultipleExtentInfoArray : VirtualInfrastructure.ArrayObject
    {
      public MultipleExtentInfo this[int index]
      {
        get
        {
          return (MultipleExtentInfo)GetElement(index);
        }
      }
      public void Append(MultipleExtentInfo item)
      {
        base.Append(item);
      }

      public void Remove(MultipleExtentInfo item)
      {
        base.Remove(item);
      }
    }

    /// <summary>
    /// The trailing underscore avoids a clash, since a member named Info would conflict with the
    /// nested Info class in the same type.
    /// </summary>
    [FilteredAs("info")]
    public Info Info_
    {
      get
      {
        return mInfo_;
      }
      set
      {
        mInfo_ = value;
      }
    }

    [FilteredAs("spec")]
    public VmfsDatastoreSpec Spec
    {
      get
      {
        return mSpec;
      }
      set
      {
        mSpec = value;
      }
    }

    /// <summary>
    /// Both fields start null and, unlike the fault classes, any caller can set them through the
    /// public setters.
    /// </summary>
    protected Info mInfo_ = null;
    protected VmfsDatastoreSpec mSpec = null;
  }
}
