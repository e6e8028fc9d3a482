/*
 * Describes the settings a virtual disk may take. VirtualDiskOption holds the capacity option, and
 * its nested backing-option classes hold the choices for each disk format: sparse, flat, raw disk
 * and raw disk mapping. Each option class is built by a static NewInstance that passes its own
 * type to DataObject.New and casts the result back. Values sit behind getter-only properties over
 * protected fields, so they read null, or false for the bools, until something assigns them. The
 * two mode enums each get an Optional wrapper and a typed ArrayObject list, and each option class
 * gets a typed list.
 */
namespace Vmomi.Vm.Device {

using VirtualInfrastructure;

public class VirtualDiskOption : VirtualDeviceOption {

   // CTORS
   public VirtualDiskOption() {}


   // Factory methods
   public static VirtualDiskOption NewInstance() {
      // The type passed in decides what is created, so each derived option class below declares
      // its own NewInstance with new and casts to its own type.
      return (VirtualDiskOption)DataObject.New(typeof(VirtualDiskOption));
   }

   // PROPERTIES
   // Read-only properties
   [FilteredAs("capacityInKB")]
   public Vmomi.Option.LongOption CapacityInKB { 
      get {return this.mCapacityInKB; }
   }
   /// <summary>
   /// There is no setter and this class never assigns the field, so readers of CapacityInKB must
   /// expect null.
   /// </summary>
   protected Vmomi.Option.LongOption mCapacityInKB = null;

   // Enums

   public enum CompatibilityMode {
      /// <summary>
      /// Members are numbered from 0 in declaration order, so VirtualMode is 0 and PhysicalMode is
      /// 1.
      /// </summary>
      VirtualMode,
      PhysicalMode,
   }

   /// <summary>
   /// The Optional and Array types below cast stored values back to this enum, where Persistent is
   /// 0 and Append is 5. Inserting or reordering members changes which name a stored number turns
   /// back into.
   /// </summary>
   public enum DiskMode {
      Persistent,
      Nonpersistent,
      Undoable,
      Independent_persistent,
      Independent_nonpersistent,
      Append,
   }

   // Types

   public class CompatibilityModeOptional : OptionalValue {
      /// <summary>
      /// Unwraps by casting the held value, so a null wrapper throws on the field access; test with
      /// == or against null first.
      /// </summary>
      public static implicit operator CompatibilityMode (CompatibilityModeOptional obj) {
         return (CompatibilityMode)obj.mValue;
      }
      /// <summary>
      /// This conversion is the only public way to get a filled wrapper, because the constructor
      /// taking a value is private.
      /// </summary>
      public static implicit operator CompatibilityModeOptional (CompatibilityMode val) {
         return new CompatibilityModeOptional(val);
      }

      /// <summary>
      /// A null wrapper is unequal to every mode, so null == CompatibilityMode.VirtualMode is false
      /// and != is true. Otherwise object.Equals compares the held value with the boxed mode.
      /// </summary>
      public static bool operator == (CompatibilityModeOptional obj, CompatibilityMode val) {
         return obj != null && Equals(obj.mValue, val);
      }
      public static bool operator != (CompatibilityModeOptional obj, CompatibilityMode val) {
         return !(obj == val);
      }
      /// <summary>
      /// Compares the held value with the argument as given, so it is true for a bare
      /// CompatibilityMode of the same value.
      /// </summary>
      public override bool Equals (object other) {
         return Equals(this.mValue, other);
      }
      /// <summary>
      /// Hashes the held value, so a wrapper and the bare enum it holds give the same hash, in line
      /// with Equals above.
      /// </summary>
      public override int GetHashCode () {
         return this.mValue.GetHashCode();
      }

      // this class may be instantiated internally only
      internal CompatibilityModeOptional () : base() {}
      private CompatibilityModeOptional (CompatibilityMode val) : base(val) {}
   }
   public class CompatibilityModeArray : ArrayObject {
      public new CompatibilityMode this[int index] { 
         // Hides the base indexer with a typed one; an element that cannot be unboxed to
         // CompatibilityMode makes the cast throw InvalidCastException.
         get { return (CompatibilityMode)(GetElement(index)); } 
      }
      public void Append(CompatibilityMode item) {
         // The object cast steers overload resolution to the object-taking Append. Without it the
         // call would pick this same overload again and recurse until the stack overflows.
         this.Append((object)item);
      }
      public void Remove(CompatibilityMode item) {
         this.Remove((object)item);
      }
   }

   /// <summary>
   /// Same wrapper shape as CompatibilityModeOptional, over DiskMode: null compares unequal to
   /// every mode, and the implicit conversion is the public way to build one.
   /// </summary>
   public class DiskModeOptional : OptionalValue {
      public static implicit operator DiskMode (DiskModeOptional obj) {
         return (DiskMode)obj.mValue;
      }
      public static implicit operator DiskModeOptional (DiskMode val) {
         return new DiskModeOptional(val);
      }

      public static bool operator == (DiskModeOptional obj, DiskMode val) {
         return obj != null && Equals(obj.mValue, val);
      }
      public static bool operator != (DiskModeOptional obj, DiskMode val) {
         return !(obj == val);
      }
      public override bool Equals (object other) {
         return Equals(this.mValue, other);
      }
      public override int GetHashCode () {
         return this.mValue.GetHashCode();
      }

      // this class may be instantiated internally only
      internal DiskModeOptional () : base() {}
      private DiskModeOptional (DiskMode val) : base(val) {}
   }
   public class DiskModeArray : ArrayObject {
      public new DiskMode this[int index] { 
         get { return (DiskMode)(GetElement(index)); } 
      }
      public void Append(DiskMode item) {
         // Boxes through object for the same reason as CompatibilityModeArray.Append: passing the
         // enum directly would resolve back to this method.
         this.Append((object)item);
      }
      public void Remove(DiskMode item) {
         this.Remove((object)item);
      }
   }

   /// <summary>
   /// Unlike the other file-backed formats below, the disk mode choice here is named DiskModes
   /// (filtered as diskModes), so code handling several formats cannot read one shared property
   /// name.
   /// </summary>
   public class SparseVer1BackingOption : VirtualDeviceOption.FileBackingOption {

      // CTORS
      public SparseVer1BackingOption () {}

      public static new SparseVer1BackingOption NewInstance () {
         // A static factory is bound by the class named at the call, so
         // SparseVer1BackingOption.NewInstance() must be called by name to get this type.
         return (SparseVer1BackingOption)DataObject.New(typeof(SparseVer1BackingOption));
      }

      // PROPERTIES
      // Read-only properties
      [FilteredAs("diskModes")]
      public Vmomi.Option.ChoiceOption DiskModes { 
         get {return this.mDiskModes; }
      }
      protected Vmomi.Option.ChoiceOption mDiskModes = null;

      [FilteredAs("split")]
      public Vmomi.Option.BoolOption Split { 
         get {return this.mSplit; }
      }
      protected Vmomi.Option.BoolOption mSplit = null;

      [FilteredAs("writeThrough")]
      public Vmomi.Option.BoolOption WriteThrough { 
         get {return this.mWriteThrough; }
      }
      protected Vmomi.Option.BoolOption mWriteThrough = null;

      [FilteredAs("growable")]
      public bool Growable { 
         get {return this.mGrowable; }
      }
      /// <summary>
      /// A plain bool has no unset state, unlike the option fields, so it reads false until
      /// assigned.
      /// </summary>
      protected bool mGrowable = false;

   }
   public class SparseVer1BackingOptionArray : ArrayObject {
      public new SparseVer1BackingOption this[int index] { 
         get { return (SparseVer1BackingOption)(GetElement(index)); } 
      }
      public void Append(SparseVer1BackingOption item) {
         base.Append(item);
      }
      public void Remove(SparseVer1BackingOption item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Carries the same four settings as SparseVer1BackingOption, except that the disk mode choice
   /// is the singular DiskMode.
   /// </summary>
   public class SparseVer2BackingOption : VirtualDeviceOption.FileBackingOption {

      // CTORS
      public SparseVer2BackingOption () {}

      public static new SparseVer2BackingOption NewInstance () {
         return (SparseVer2BackingOption)DataObject.New(typeof(SparseVer2BackingOption));
      }

      // PROPERTIES
      // Read-only properties
      [FilteredAs("diskMode")]
      public Vmomi.Option.ChoiceOption DiskMode { 
         get {return this.mDiskMode; }
      }
      /// <summary>
      /// Inside this nested class the simple name DiskMode resolves to this property, so the enum
      /// of that name must be written VirtualDiskOption.DiskMode here.
      /// </summary>
      protected Vmomi.Option.ChoiceOption mDiskMode = null;

      [FilteredAs("split")]
      public Vmomi.Option.BoolOption Split { 
         get {return this.mSplit; }
      }
      protected Vmomi.Option.BoolOption mSplit = null;

      [FilteredAs("writeThrough")]
      public Vmomi.Option.BoolOption WriteThrough { 
         get {return this.mWriteThrough; }
      }
      protected Vmomi.Option.BoolOption mWriteThrough = null;

      [FilteredAs("growable")]
      public bool Growable { 
         get {return this.mGrowable; }
      }
      protected bool mGrowable = false;

   }
   public class SparseVer2BackingOptionArray : ArrayObject {
      public new SparseVer2BackingOption this[int index] { 
         get { return (SparseVer2BackingOption)(GetElement(index)); } 
      }
      public void Append(SparseVer2BackingOption item) {
         base.Append(item);
      }
      public void Remove(SparseVer2BackingOption item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Exposes the same four settings under the same names as SparseVer2BackingOption, so the same
   /// property-over-enum name hiding applies.
   /// </summary>
   public class FlatVer1BackingOption : VirtualDeviceOption.FileBackingOption {

      // CTORS
      public FlatVer1BackingOption () {}

      public static new FlatVer1BackingOption NewInstance () {
         return (FlatVer1BackingOption)DataObject.New(typeof(FlatVer1BackingOption));
      }

      // PROPERTIES
      // Read-only properties
      [FilteredAs("diskMode")]
      public Vmomi.Option.ChoiceOption DiskMode { 
         get {return this.mDiskMode; }
      }
      protected Vmomi.Option.ChoiceOption mDiskMode = null;

      [FilteredAs("split")]
      public Vmomi.Option.BoolOption Split { 
         get {return this.mSplit; }
      }
      protected Vmomi.Option.BoolOption mSplit = null;

      [FilteredAs("writeThrough")]
      public Vmomi.Option.BoolOption WriteThrough { 
         get {return this.mWriteThrough; }
      }
      protected Vmomi.Option.BoolOption mWriteThrough = null;

      [FilteredAs("growable")]
      public bool Growable { 
         get {return this.mGrowable; }
      }
      protected bool mGrowable = false;

   }
   public class FlatVer1BackingOptionArray : ArrayObject {
      public new FlatVer1BackingOption this[int index] { 
         get { return (FlatVer1BackingOption)(GetElement(index)); } 
      }
      public void Append(FlatVer1BackingOption item) {
         base.Append(item);
      }
      public void Remove(FlatVer1BackingOption item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Identical in shape to FlatVer1BackingOption; the two are told apart only by runtime type.
   /// </summary>
   public class FlatVer2BackingOption : VirtualDeviceOption.FileBackingOption {

      // CTORS
      public FlatVer2BackingOption () {}

      public static new FlatVer2BackingOption NewInstance () {
         return (FlatVer2BackingOption)DataObject.New(typeof(FlatVer2BackingOption));
      }

      // PROPERTIES
      // Read-only properties
      [FilteredAs("diskMode")]
      public Vmomi.Option.ChoiceOption DiskMode { 
         get {return this.mDiskMode; }
      }
      protected Vmomi.Option.ChoiceOption mDiskMode = null;

      [FilteredAs("split")]
      public Vmomi.Option.BoolOption Split { 
         get {return this.mSplit; }
      }
      protected Vmomi.Option.BoolOption mSplit = null;

      [FilteredAs("writeThrough")]
      public Vmomi.Option.BoolOption WriteThrough { 
         get {return this.mWriteThrough; }
      }
      protected Vmomi.Option.BoolOption mWriteThrough = null;

      [FilteredAs("growable")]
      public bool Growable { 
         get {return this.mGrowable; }
      }
      protected bool mGrowable = false;

   }
   public class FlatVer2BackingOptionArray : ArrayObject {
      public new FlatVer2BackingOption this[int index] { 
         get { return (FlatVer2BackingOption)(GetElement(index)); } 
      }
      public void Append(FlatVer2BackingOption item) {
         base.Append(item);
      }
      public void Remove(FlatVer2BackingOption item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Derives from DeviceBackingOption rather than FileBackingOption, and its only own setting is
   /// the choice of descriptor file name extensions.
   /// </summary>
   public class RawDiskVer2BackingOption : VirtualDeviceOption.DeviceBackingOption {

      // CTORS
      public RawDiskVer2BackingOption () {}

      public static new RawDiskVer2BackingOption NewInstance () {
         return (RawDiskVer2BackingOption)DataObject.New(typeof(RawDiskVer2BackingOption));
      }

      // PROPERTIES
      // Read-only properties
      [FilteredAs("descriptorFileNameExtensions")]
      public Vmomi.Option.ChoiceOption DescriptorFileNameExtensions { 
         get {return this.mDescriptorFileNameExtensions; }
      }
      protected Vmomi.Option.ChoiceOption mDescriptorFileNameExtensions = null;

   }
   public class RawDiskVer2BackingOptionArray : ArrayObject {
      public new RawDiskVer2BackingOption this[int index] { 
         get { return (RawDiskVer2BackingOption)(GetElement(index)); } 
      }
      public void Append(RawDiskVer2BackingOption item) {
         base.Append(item);
      }
      public void Remove(RawDiskVer2BackingOption item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Adds no members; it differs from its base only in runtime type and inherits
   /// DescriptorFileNameExtensions.
   /// </summary>
   public class PartitionedRawDiskVer2BackingOption : RawDiskVer2BackingOption {

      // CTORS
      public PartitionedRawDiskVer2BackingOption () {}

      /// <summary>
      /// Needed because the inherited factory passes typeof(RawDiskVer2BackingOption) and would
      /// return the base type.
      /// </summary>
      public static new PartitionedRawDiskVer2BackingOption NewInstance () {
         return (PartitionedRawDiskVer2BackingOption)DataObject.New(typeof(PartitionedRawDiskVer2BackingOption));
      }
   }
   public class PartitionedRawDiskVer2BackingOptionArray : ArrayObject {
      public new PartitionedRawDiskVer2BackingOption this[int index] { 
         get { return (PartitionedRawDiskVer2BackingOption)(GetElement(index)); } 
      }
      public void Append(PartitionedRawDiskVer2BackingOption item) {
         base.Append(item);
      }
      public void Remove(PartitionedRawDiskVer2BackingOption item) {
         base.Remove(item);
      }
   }

   public class RawDiskMappingVer1BackingOption : VirtualDeviceOption.DeviceBackingOption {

      // CTORS
      public RawDiskMappingVer1BackingOption () {}

      public static new RawDiskMappingVer1BackingOption NewInstance () {
         return (RawDiskMappingVer1BackingOption)DataObject.New(typeof(RawDiskMappingVer1BackingOption));
      }

      // PROPERTIES
      // Read-only properties
      [Optional]
      [FilteredAs("descriptorFileNameExtensions")]
      public Vmomi.Option.ChoiceOption DescriptorFileNameExtensions { 
         get {return this.mDescriptorFileNameExtensions; }
      }
      /// <summary>
      /// This property is marked Optional here but not on RawDiskVer2BackingOption, so a null value
      /// is allowed for this backing.
      /// </summary>
      protected Vmomi.Option.ChoiceOption mDescriptorFileNameExtensions = null;

      [FilteredAs("compatibilityMode")]
      public Vmomi.Option.ChoiceOption CompatibilityMode { 
         get {return this.mCompatibilityMode; }
      }
      /// <summary>
      /// Inside this class the property names CompatibilityMode and DiskMode hide both enums, so
      /// use VirtualDiskOption.CompatibilityMode and VirtualDiskOption.DiskMode for the enum types.
      /// </summary>
      protected Vmomi.Option.ChoiceOption mCompatibilityMode = null;

      [FilteredAs("diskMode")]
      public Vmomi.Option.ChoiceOption DiskMode { 
         get {return this.mDiskMode; }
      }
      protected Vmomi.Option.ChoiceOption mDiskMode = null;

   }
   public class RawDiskMappingVer1BackingOptionArray : ArrayObject {
      public new RawDiskMappingVer1BackingOption this[int index] { 
         get { return (RawDiskMappingVer1BackingOption)(GetElement(index)); } 
      }
      public void Append(RawDiskMappingVer1BackingOption item) {
         base.Append(item);
      }
      public void Remove(RawDiskMappingVer1BackingOption item) {
         base.Remove(item);
      }
   }
}

/// <summary>
/// Declared at namespace level beside VirtualDiskOption, not nested in it. Its Append and Remove
/// call base so they don't resolve to these typed overloads again.
/// </summary>
public class VirtualDiskOptionArray : ArrayObject {
   public new VirtualDiskOption this[int index] { 
      get { return (VirtualDiskOption)(GetElement(index)); } 
   }
   public void Append(VirtualDiskOption item) {
      base.Append(item);
   }
   public void Remove(VirtualDiskOption item) {
      base.Remove(item);
   }
}

}
