/*
 * Describes a host diagnostic partition as a data object with string storage and diagnostic kinds,
 * a slot count and a disk partition id, plus nested request and result shapes. Two enums name the
 * kinds. Each enum has an Optional wrapper that converts implicitly to and from the bare value,
 * and an ArrayObject list that boxes values on the way in. The partition's own kind properties are
 * plain strings, so nothing here checks them against the enums. CreateSpec carries a new
 * partition's settings, CreateOption pairs kinds with a ScsiDisk, and CreateDescription joins a
 * layout and disk UUID with a CreateSpec.
 */
namespace Vmomi.Host {
   using System;

   public class DiagnosticPartition : DynamicData {

      /// <summary>
      /// Builds the object through DataObject.New with the type token and casts the result; the
      /// cast throws if New returns an object of an unrelated type.
      /// </summary>
      public static DiagnosticPartition NewInstance() {
         return (DiagnosticPartition) VirtualInfrastructure.DataObject.New(typeof(DiagnosticPartition));
      }
      /// <summary>
      /// Values for the StorageType_ property, which is itself typed as a string.
      /// </summary>
      public enum StorageType {
         DirectAttached,
         NetworkAttached
      }

      /// <summary>
      /// Wraps a StorageType in an OptionalValue, so the value can travel as a reference that may
      /// be null.
      /// </summary>
      public class StorageTypeOptional : VirtualInfrastructure.OptionalValue {
         public static implicit operator StorageType(StorageTypeOptional obj) {
            // Throws when obj is null, because mValue is read without a check; test the wrapper
            // against null first.
            return (StorageType) obj.mValue;
         }

         public static implicit operator StorageTypeOptional(StorageType val) {
            // Every conversion allocates a new wrapper, so converting the same value twice gives
            // two distinct objects.
            return new StorageTypeOptional(val);
         }

         public static bool operator == (StorageTypeOptional obj, StorageType val) {
            // Here obj != null binds to reference comparison, since null cannot convert to
            // StorageType, so it does not recurse into this operator; a null wrapper equals no
            // value.
            return obj != null && Object.Equals(obj.mValue, val);
         }

         public static bool operator != (StorageTypeOptional obj, StorageType val) {
            return !(obj == val);
         }

         public override bool Equals(Object other) {
            // Compares the wrapped value against other directly, not against other's wrapped
            // value; a bare StorageType matches when the values agree.
            return Object.Equals(mValue, other);
         }

         public override int GetHashCode() {
            // Dereferences mValue directly, so a wrapper whose mValue is null throws here.
            return mValue.GetHashCode();
         }

         internal StorageTypeOptional() {
         }

         /// <summary>
         /// Private, so the implicit conversion from StorageType is the only shown way to reach it.
         /// </summary>
         private StorageTypeOptional(StorageType val) : base(val) {
         }
      }

      public class StorageTypeArray : VirtualInfrastructure.ArrayObject {
         /// <summary>
         /// Unboxes the stored element back to StorageType; a null element makes this cast throw.
         /// </summary>
         public new StorageType this[int index] {
            get {
               return (StorageType) GetElement(index);
            }
         }

         public void Append(StorageType item) {
            // The cast to Object makes the typed overload inapplicable, so the call reaches the
            // base Append; without it the call would pick this method again and recurse forever.
            Append((Object) item);
         }

         public void Remove(StorageType item) {
            // Same Object cast as in Append, needed to reach the base Remove instead of this
            // method.
            Remove((Object) item);
         }
      }

      public enum DiagnosticType {
         SingleHost,
         MultiHost
      }

      /// <summary>
      /// The same optional-wrapper pattern as StorageTypeOptional, applied to DiagnosticType.
      /// </summary>
      public class DiagnosticTypeOptional : VirtualInfrastructure.OptionalValue {
         public static implicit operator DiagnosticType(DiagnosticTypeOptional obj) {
            return (DiagnosticType) obj.mValue;
         }

         public static implicit operator DiagnosticTypeOptional(DiagnosticType val) {
            return new DiagnosticTypeOptional(val);
         }

         public static bool operator == (DiagnosticTypeOptional obj, DiagnosticType val) {
            // A reference check, because null cannot convert to DiagnosticType; a null wrapper
            // equals no value.
            return obj != null && Object.Equals(obj.mValue, val);
         }

         public static bool operator != (DiagnosticTypeOptional obj, DiagnosticType val) {
            return !(obj == val);
         }

         public override bool Equals(Object other) {
            return Object.Equals(mValue, other);
         }

         public override int GetHashCode() {
            return mValue.GetHashCode();
         }

         internal DiagnosticTypeOptional() {
         }

         private DiagnosticTypeOptional(DiagnosticType val) : base(val) {
         }
      }

      public class DiagnosticTypeArray : VirtualInfrastructure.ArrayObject {
         public new DiagnosticType this[int index] {
            get {
               return (DiagnosticType) GetElement(index);
            }
         }

         public void Append(DiagnosticType item) {
            // The Object cast selects the base Append; Append(item) alone would resolve to this
            // overload and never return.
            Append((Object) item);
         }

         public void Remove(DiagnosticType item) {
            Remove((Object) item);
         }
      }

      /// <summary>
      /// The trailing underscore is needed because the class already declares a nested type named
      /// StorageType, and a member may not share that name; any string is accepted, unchecked
      /// against the enum.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("storageType")]
      public string StorageType_  {
         get {
            return mStorageType_;
         }
         set {
            mStorageType_ = value;
         }
      }

      /// <summary>
      /// The underscore avoids the clash with the nested DiagnosticType enum; the setter takes any
      /// string.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("diagnosticType")]
      public string DiagnosticType_  {
         get {
            return mDiagnosticType_;
         }
         set {
            mDiagnosticType_ = value;
         }
      }

      /// <summary>
      /// Starts at -1 until assigned; the setter accepts any int, negatives included.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("slots")]
      public int Slots  {
         get {
            return mSlots;
         }
         set {
            mSlots = value;
         }
      }

      [VirtualInfrastructure.FilteredAs("id")]
      public ScsiDisk.Partition Id  {
         get {
            return mId;
         }
         set {
            mId = value;
         }
      }

      /// <summary>
      /// The two kinds default to empty strings, not null; Slots defaults to -1 and Id to null.
      /// </summary>
      protected String mStorageType_ = "";
      protected String mDiagnosticType_ = "";
      protected int mSlots = -1;
      protected ScsiDisk.Partition mId = null;

      /// <summary>
      /// Option entry pairing storage and diagnostic kinds with a ScsiDisk; StorageType and Disk
      /// have getters only, so DiagnosticType is the one property that can be set.
      /// </summary>
      public class CreateOption : DynamicData {

         public static CreateOption NewInstance() {
            return (CreateOption) VirtualInfrastructure.DataObject.New(typeof(CreateOption));
         }

         /// <summary>
         /// No underscore is needed here, because CreateOption declares no nested type with that
         /// name; inside this class, StorageType names this property rather than the outer enum.
         /// </summary>
         [VirtualInfrastructure.FilteredAs("storageType")]
         public string StorageType  {
            get {
               return mStorageType;
            }
         }

         [VirtualInfrastructure.FilteredAs("diagnosticType")]
         public string DiagnosticType  {
            get {
               return mDiagnosticType;
            }
            set {
               mDiagnosticType = value;
            }
         }

         [VirtualInfrastructure.FilteredAs("disk")]
         public ScsiDisk Disk  {
            get {
               return mDisk;
            }
         }

         protected String mStorageType = "";
         protected String mDiagnosticType = "";
         protected ScsiDisk mDisk = null;
      }

      /// <summary>
      /// base.Append names ArrayObject's method explicitly, so no Object cast is needed to avoid
      /// recursion, unlike the enum lists above.
      /// </summary>
      public class CreateOptionArray : VirtualInfrastructure.ArrayObject {
         public new CreateOption this[int index] {
            get {
               return (CreateOption) GetElement(index);
            }
         }

         public void Append(CreateOption item) {
            base.Append(item);
         }

         public void Remove(CreateOption item) {
            base.Remove(item);
         }
      }

      /// <summary>
      /// Settings for creating a diagnostic partition: the two kinds, a partition id, a partition
      /// specification and an optional active flag; StorageType is the one property without a
      /// setter.
      /// </summary>
      public class CreateSpec : DynamicData {

         public static CreateSpec NewInstance() {
            return (CreateSpec) VirtualInfrastructure.DataObject.New(typeof(CreateSpec));
         }

         [VirtualInfrastructure.FilteredAs("storageType")]
         public string StorageType  {
            get {
               return mStorageType;
            }
         }

         [VirtualInfrastructure.FilteredAs("diagnosticType")]
         public string DiagnosticType  {
            get {
               return mDiagnosticType;
            }
            set {
               mDiagnosticType = value;
            }
         }

         [VirtualInfrastructure.FilteredAs("id")]
         public ScsiDisk.Partition Id  {
            get {
               return mId;
            }
            set {
               mId = value;
            }
         }

         /// <summary>
         /// Uses the DiskPartitionInfo.Specification type that VmfsDatastoreCreateSpec and
         /// VmfsDatastoreExtendSpec also use for their partitions.
         /// </summary>
         [VirtualInfrastructure.FilteredAs("partition")]
         public DiskPartitionInfo.Specification Partition  {
            get {
               return mPartition;
            }
            set {
               mPartition = value;
            }
         }

         /// <summary>
         /// Marked Optional and typed BoolOptional, so it can be null rather than true or false; it
         /// starts null.
         /// </summary>
         [VirtualInfrastructure.Optional]
         [VirtualInfrastructure.FilteredAs("active")]
         public VirtualInfrastructure.BoolOptional Active  {
            get {
               return mActive;
            }
            set {
               mActive = value;
            }
         }

         protected String mStorageType = "";
         protected String mDiagnosticType = "";
         protected ScsiDisk.Partition mId = null;
         protected DiskPartitionInfo.Specification mPartition = null;
         protected VirtualInfrastructure.BoolOptional mActive = null;
      }

      public class CreateSpecArray : VirtualInfrastructure.ArrayObject {
         public new CreateSpec this[int index] {
            get {
               return (CreateSpec) GetElement(index);
            }
         }

         public void Append(CreateSpec item) {
            base.Append(item);
         }

         public void Remove(CreateSpec item) {
            base.Remove(item);
         }
      }

      /// <summary>
      /// Pairs a disk partition layout and a disk UUID with a CreateSpec; all three are settable
      /// and start empty or null.
      /// </summary>
      public class CreateDescription : DynamicData {

         public static CreateDescription NewInstance() {
            return (CreateDescription) VirtualInfrastructure.DataObject.New(typeof(CreateDescription));
         }

         [VirtualInfrastructure.FilteredAs("layout")]
         public DiskPartitionInfo.Layout Layout  {
            get {
               return mLayout;
            }
            set {
               mLayout = value;
            }
         }

         [VirtualInfrastructure.FilteredAs("diskUuid")]
         public string DiskUuid  {
            get {
               return mDiskUuid;
            }
            set {
               mDiskUuid = value;
            }
         }

         [VirtualInfrastructure.FilteredAs("spec")]
         public CreateSpec Spec  {
            get {
               return mSpec;
            }
            set {
               mSpec = value;
            }
         }

         protected DiskPartitionInfo.Layout mLayout = null;
         protected String mDiskUuid = "";
         protected CreateSpec mSpec = null;
      }

      public class CreateDescriptionArray : VirtualInfrastructure.ArrayObject {
         public new CreateDescription this[int index] {
            get {
               return (CreateDescription) GetElement(index);
            }
         }

         public void Append(CreateDescription item) {
            base.Append(item);
         }

         public void Remove(CreateDescription item) {
            base.Remove(item);
         }
      }
   }
}
