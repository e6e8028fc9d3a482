/*
 * Data for one mount: an optional settable path and a read-only access-mode string. The nested
 * AccessMode enum lists ReadWrite and ReadOnly. AccessModeOptional wraps one enum value inside an
 * OptionalValue, and AccessModeArray holds a list of them.
 */
namespace Vmomi.Host {
  using VirtualInfrastructure;
  using Vmomi;
  using Vmomi.Vm;

  public class MountInfo : DynamicData {
    public static new MountInfo NewInstance() {
      return (MountInfo) VirtualInfrastructure.DataObject.New(typeof(MountInfo));
    }

    [FilteredAs("path")] 
    [Optional()] 
    public string Path {
      set { mPath = value; }
      get { return mPath; }
    }
    /// <summary>
    /// The mode is stored as a string, starts as "", and has no setter.
    /// </summary>
    [FilteredAs("accessMode")] 
    public string AccessMode_ {
      get { return mAccessMode_; }
    }
    protected string mPath = null;
    protected string mAccessMode_ = "";
    public enum AccessMode {
      ReadWrite,
      ReadOnly
    }
    /// <summary>
    /// Boxes an AccessMode into OptionalValue's mValue, so a mode can be left unset as a null
    /// reference.
    /// </summary>
    public class AccessModeOptional : OptionalValue {
      internal AccessModeOptional() {
      }
      private AccessModeOptional(AccessMode val) : base((System.ValueType) val) {
      }
      /// <summary>
      /// Reads mValue from obj, so converting a null wrapper throws NullReferenceException.
      /// </summary>
      public  static implicit operator AccessMode(AccessModeOptional obj) {
        return (AccessMode) obj.mValue;
      }
      public  static implicit operator AccessModeOptional(AccessMode val) {
        return new AccessModeOptional(val);
      }
      /// <summary>
      /// A null wrapper compares unequal to every mode instead of throwing; for example, null ==
      /// ReadOnly gives false.
      /// </summary>
      public static bool operator==(AccessModeOptional obj, AccessMode val) {
        return (object) obj != null && object.Equals(obj.mValue, val);
      }
      public static bool operator!=(AccessModeOptional obj, AccessMode val) {
        return !(obj == val);
      }
      /// <summary>
      /// Compares the wrapped enum with other, so Equals(AccessMode.ReadWrite) is true when
      /// ReadWrite is wrapped.
      /// </summary>
      public override bool Equals(object other) {
        return object.Equals(mValue, other);
      }
      public override int GetHashCode() {
        return mValue.GetHashCode();
      }
    }
    /// <summary>
    /// Enum values are boxed on Append and Remove and unboxed by the indexer.
    /// </summary>
    public class AccessModeArray : ArrayObject {

      public new AccessMode this[int index] {
        get { return (AccessMode) GetElement(index); }
      }
      public void Append(AccessMode item) {
        base.Append((object) item);
      }
      public void Remove(AccessMode item) {
        base.Remove((object) item);
      }
    }
  }
  /// <summary>
  /// Typed array of MountInfo over ArrayObject.
  /// </summary>
  public class MountInfoArray : ArrayObject {
    public new MountInfo this[int index] {
      get { return (MountInfo) GetElement(index); }
    }
    public void Append(MountInfo item) {
      base.Append((object) item);
    }
    public void Remove(MountInfo item) {
      base.Remove((object) item);
    }
  }
}
