/*
 * Describes storage multipathing as a list of logical units, each holding its paths and a
 * path-selection policy. A LogicalUnit links to a ScsiLun and owns a PathArray. Each Path links
 * back to its LogicalUnit and to its HostBusAdapter, so the two types refer to each other. Policy
 * is the only property here with a setter; keys, ids, path state and the links are read-only.
 * FixedLogicalUnitPolicy extends the base policy with a preferred path. The PathState enum and its
 * Optional wrapper sit next to a Path.PathState that is held as a string.
 */
namespace Vmomi.Host {
  using VirtualInfrastructure;
  using Vmomi;
  using Vmomi.Vm;

  public class MultipathInfo : DynamicData {
    public static new MultipathInfo NewInstance() {
      return (MultipathInfo) VirtualInfrastructure.DataObject.New(typeof(MultipathInfo));
    }

    /// <summary>
    /// Five named states; Path.PathState is a plain string, not this enum.
    /// </summary>
    public enum PathState {
      Standby,
      Active,
      Disabled,
      Dead,
      Unknown
    }
    /// <summary>
    /// Wraps a PathState in OptionalValue; converting a null wrapper to PathState throws, while ==
    /// with a null wrapper gives false.
    /// </summary>
    public class PathStateOptional : OptionalValue {
      internal PathStateOptional() {
      }
      private PathStateOptional(PathState val) : base((System.ValueType) val) {
      }
      public  static implicit operator PathState(PathStateOptional obj) {
        return (PathState) obj.mValue;
      }
      public  static implicit operator PathStateOptional(PathState val) {
        return new PathStateOptional(val);
      }
      public static bool operator==(PathStateOptional obj, PathState val) {
        return (object) obj != null && object.Equals(obj.mValue, val);
      }
      public static bool operator!=(PathStateOptional obj, PathState val) {
        return !(obj == val);
      }
      /// <summary>
      /// Compares the wrapped state with other, so the result is true against the matching plain
      /// PathState.
      /// </summary>
      public override bool Equals(object other) {
        return object.Equals(mValue, other);
      }
      public override int GetHashCode() {
        return mValue.GetHashCode();
      }
    }
    /// <summary>
    /// Boxes states on Append and Remove and unboxes them in the indexer.
    /// </summary>
    public class PathStateArray : ArrayObject {

      public new PathState this[int index] {
        get { return (PathState) GetElement(index); }
      }
      public void Append(PathState item) {
        base.Append((object) item);
      }
      public void Remove(PathState item) {
        base.Remove((object) item);
      }
    }
    /// <summary>
    /// Base policy: a single required string, starting as "".
    /// </summary>
    public class LogicalUnitPolicy : DynamicData {
      public static new LogicalUnitPolicy NewInstance() {
        return (LogicalUnitPolicy) VirtualInfrastructure.DataObject.New(typeof(LogicalUnitPolicy));
      }

      [FilteredAs("policy")] 
      public string Policy {
        set { mPolicy = value; }
        get { return mPolicy; }
      }
      protected string mPolicy = "";
    }
    public class LogicalUnitPolicyArray : ArrayObject {

      public new LogicalUnitPolicy this[int index] {
        get { return (LogicalUnitPolicy) GetElement(index); }
      }
      public void Append(LogicalUnitPolicy item) {
        base.Append((object) item);
      }
      public void Remove(LogicalUnitPolicy item) {
        base.Remove((object) item);
      }
    }
    /// <summary>
    /// Subclass that adds Prefer, a required string starting as ""; it can be stored in
    /// LogicalUnit.Policy because it derives from LogicalUnitPolicy.
    /// </summary>
    public class FixedLogicalUnitPolicy : LogicalUnitPolicy {
      public static new FixedLogicalUnitPolicy NewInstance() {
        return (FixedLogicalUnitPolicy) VirtualInfrastructure.DataObject.New(typeof(FixedLogicalUnitPolicy));
      }

      [FilteredAs("prefer")] 
      public string Prefer {
        set { mPrefer = value; }
        get { return mPrefer; }
      }
      protected string mPrefer = "";
    }
    public class FixedLogicalUnitPolicyArray : ArrayObject {

      public new FixedLogicalUnitPolicy this[int index] {
        get { return (FixedLogicalUnitPolicy) GetElement(index); }
      }
      public void Append(FixedLogicalUnitPolicy item) {
        base.Append((object) item);
      }
      public void Remove(FixedLogicalUnitPolicy item) {
        base.Remove((object) item);
      }
    }
    /// <summary>
    /// Key and Id start as "" and are read-only; Lun and Path start as null.
    /// </summary>
    public class LogicalUnit : DynamicData {
      public static new LogicalUnit NewInstance() {
        return (LogicalUnit) VirtualInfrastructure.DataObject.New(typeof(LogicalUnit));
      }

      [FilteredAs("key")] 
      public string Key {
        get { return mKey; }
      }
      [FilteredAs("id")] 
      public string Id {
        get { return mId; }
      }
      [FilteredAs("lun")] 
      [Link()] 
      public ScsiLun Lun {
        get { return mLun; }
      }
      /// <summary>
      /// The paths of this unit; each Path's Lun points back at the unit that holds it.
      /// </summary>
      [FilteredAs("path")] 
      public PathArray Path {
        get { return mPath; }
      }
      /// <summary>
      /// The only settable member of LogicalUnit, typed as the base policy so a
      /// FixedLogicalUnitPolicy also fits.
      /// </summary>
      [FilteredAs("policy")] 
      public LogicalUnitPolicy Policy {
        set { mPolicy = value; }
        get { return mPolicy; }
      }
      protected string mKey = "";
      protected string mId = "";
      protected ScsiLun mLun = null;
      protected PathArray mPath = null;
      protected LogicalUnitPolicy mPolicy = null;
    }
    public class LogicalUnitArray : ArrayObject {

      public new LogicalUnit this[int index] {
        get { return (LogicalUnit) GetElement(index); }
      }
      public void Append(LogicalUnit item) {
        base.Append((object) item);
      }
      public void Remove(LogicalUnit item) {
        base.Remove((object) item);
      }
    }
    /// <summary>
    /// One path to a logical unit: key, name and state strings, links to its adapter and unit, and
    /// an optional transport.
    /// </summary>
    public class Path : DynamicData {
      public static new Path NewInstance() {
        return (Path) VirtualInfrastructure.DataObject.New(typeof(Path));
      }

      [FilteredAs("key")] 
      public string Key {
        get { return mKey; }
      }
      [FilteredAs("name")] 
      public string Name {
        get { return mName; }
      }
      /// <summary>
      /// A string, so a caller comparing it with the PathState enum has to convert it.
      /// </summary>
      [FilteredAs("pathState")] 
      public string PathState {
        get { return mPathState; }
      }
      [FilteredAs("adapter")] 
      [Link()] 
      public HostBusAdapter Adapter {
        get { return mAdapter; }
      }
      /// <summary>
      /// Marked [Link] like Adapter, and points at the LogicalUnit that lists this path.
      /// </summary>
      [FilteredAs("lun")] 
      [Link()] 
      public LogicalUnit Lun {
        get { return mLun; }
      }
      /// <summary>
      /// The only [Optional] member of Path; it stays null when no transport is given.
      /// </summary>
      [FilteredAs("transport")] 
      [Optional()] 
      public TargetTransport Transport {
        get { return mTransport; }
      }
      protected string mKey = "";
      protected string mName = "";
      protected string mPathState = "";
      protected HostBusAdapter mAdapter = null;
      protected LogicalUnit mLun = null;
      protected TargetTransport mTransport = null;
    }
    public class PathArray : ArrayObject {

      public new Path this[int index] {
        get { return (Path) GetElement(index); }
      }
      public void Append(Path item) {
        base.Append((object) item);
      }
      public void Remove(Path item) {
        base.Remove((object) item);
      }
    }

    /// <summary>
    /// Top-level list of units, marked [Linkable]; it is optional and starts as null, so check it
    /// for null before walking it.
    /// </summary>
    [FilteredAs("lun")] 
    [Optional()] 
    [Linkable()] 
    public LogicalUnitArray Lun {
      get { return mLun; }
    }
    protected LogicalUnitArray mLun = null;
  }
  /// <summary>
  /// Typed array of MultipathInfo over ArrayObject.
  /// </summary>
  public class MultipathInfoArray : ArrayObject {
    public new MultipathInfo this[int index] {
      get { return (MultipathInfo) GetElement(index); }
    }
    public void Append(MultipathInfo item) {
      base.Append((object) item);
    }
    public void Remove(MultipathInfo item) {
      base.Remove((object) item);
    }
  }
}
