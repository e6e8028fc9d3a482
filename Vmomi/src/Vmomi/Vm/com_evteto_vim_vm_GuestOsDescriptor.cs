/*
 * Declares a read-only data type that describes one guest operating system, plus enums for its
 * family and identifier, each with an Optional wrapper and a typed array. NewInstance builds
 * instances through DataObject.New. The fields are protected and exposed through getters only, so
 * they are filled in from inside the class hierarchy. The wrappers turn an enum value into an
 * object and back through implicit conversions, and the arrays cast each stored element back to
 * the enum on read. GuestOsDescriptorArray does the same for whole descriptors.
 */
using System;
using VirtualInfrastructure;
using VMDBINTERFACELib ;
using Vmomi.Fault ;
using Vmomi.Option ;
using Vmomi.Option ;
using Vmomi.Host ;
using Vmomi.Vm ;

namespace Vmomi.Vm
{
   /// <summary>
   /// Describes one supported guest operating system with its limits and recommended hardware.
   /// Every member is read-only.
   /// </summary>
   public class GuestOsDescriptor : DynamicData
   {
      /// <summary>
      /// Returns the object from DataObject.New cast to GuestOsDescriptor; the new modifier hides
      /// the base NewInstance, so calling it through this type gives the typed result.
      /// </summary>
      static public new GuestOsDescriptor NewInstance()
      {
         return (GuestOsDescriptor) DataObject.New(typeof(GuestOsDescriptor));
      }
      /// <summary>
      /// The enum order sets the numeric values; add new members only at the end so stored integers
      /// keep their meaning.
      /// </summary>
      public enum GuestOsFamily
      {
         WindowsGuest,
         LinuxGuest,
         NetwareGuest,
         SolarisGuest,
         OtherGuestFamily,
      }

      public class GuestOsFamilyOptional : OptionalValue
      {
         /// <summary>
         /// Unboxes the stored value through a cast, so converting a null wrapper throws
         /// NullReferenceException instead of yielding WindowsGuest, the zero value.
         /// </summary>
         static public implicit operator GuestOsFamily (GuestOsFamilyOptional obj)
         { return (GuestOsFamily) obj.mValue; }
         /// <summary>
         /// Callers outside the class reach the value constructor only through this conversion, so
         /// assigning a GuestOsFamily to a wrapper variable creates a new wrapper object.
         /// </summary>
         static public implicit operator GuestOsFamilyOptional (GuestOsFamily val)
         { return new GuestOsFamilyOptional(val); }

         /// <summary>
         /// The cast to object makes the null test a reference comparison rather than a call back
         /// into these operators. object.Equals then boxes val and compares it with the stored
         /// value, so a wrapper of LinuxGuest against LinuxGuest gives true.
         /// </summary>
         static public bool operator == (GuestOsFamilyOptional obj, GuestOsFamily val)
         { return obj != (object) null && object.Equals(obj.mValue, val); }
         static public bool operator != (GuestOsFamilyOptional obj, GuestOsFamily val)
         { return !(obj == val); }
         /// <summary>
         /// Delegates to object.Equals on the stored value, and GetHashCode below also reads that
         /// value, so a wrapper and the bare enum it holds agree on both.
         /// </summary>
         public override bool Equals(object other)
         { return object.Equals(mValue, other); }
         public override int GetHashCode()
         { return mValue.GetHashCode(); }

         /// <summary>
         /// Leaves the base in its default state; only code in this assembly can create such an
         /// empty wrapper.
         /// </summary>
         internal GuestOsFamilyOptional()
         {}
         GuestOsFamilyOptional (GuestOsFamily val) : base(val)
         {}
      }

      public class GuestOsFamilyArray : ArrayObject
      {
         /// <summary>
         /// Unboxes the element at index, so an element stored as another type throws
         /// InvalidCastException; there is no setter, so changes go through Append and Remove.
         /// </summary>
         new public GuestOsFamily this[int index]
         { get { return (GuestOsFamily) GetElement(index); } }
         public void Append (GuestOsFamily item)
         { base.Append(item); }
         public void Remove (GuestOsFamily item)
         { base.Remove(item); }
      }

      /// <summary>
      /// The members are numbered by position, so inserting one shifts every later value, and casts
      /// in the Optional and Array wrappers then read the wrong system.
      /// </summary>
      public enum GuestOsIdentifier
      {
         DosGuest,
         Win31Guest,
         Win95Guest,
         Win98Guest,
         WinMeGuest,
         WinNTGuest,
         Win2000ProGuest,
         Win2000ServGuest,
         Win2000AdvServGuest,
         WinXPHomeGuest,
         WinXPProGuest,
         WinXPPro64Guest,
         WinNetWebGuest,
         WinNetStandardGuest,
         WinNetEnterpriseGuest,
         WinNetBusinessGuest,
         WinNetStandard64Guest,
         WinNetEnterprise64Guest,
         WinVistaGuest,
         WinVista64Guest,
         FreebsdGuest,
         Freebsd64Guest,
         RedhatGuest,
         Rhel2Guest,
         Rhel3Guest,
         Rhel3_64Guest,
         Rhel4Guest,
         Rhel4_64Guest,
         SuseGuest,
         Suse64Guest,
         SlesGuest,
         Sles64Guest,
         Nld9Guest,
         OesGuest,
         SjdsGuest,
         MandrakeGuest,
         Mandrake64Guest,
         TurboLinuxGuest,
         UbuntuGuest,
         Ubuntu64Guest,
         Other24xLinuxGuest,
         Other26xLinuxGuest,
         OtherLinuxGuest,
         Other24xLinux64Guest,
         Other26xLinux64Guest,
         OtherLinux64Guest,
         Solaris6Guest,
         Solaris7Guest,
         Solaris8Guest,
         Solaris9Guest,
         Solaris10Guest,
         Solaris10_64Guest,
         Os2Guest,
         Netware4Guest,
         Netware5Guest,
         Netware6Guest,
         DarwinGuest,
         OtherGuest,
         OtherGuest64,
      }

      /// <summary>
      /// Works like GuestOsFamilyOptional: a null wrapper compares unequal to every identifier, and
      /// converting one back to the enum throws.
      /// </summary>
      public class GuestOsIdentifierOptional : OptionalValue
      {
         static public implicit operator GuestOsIdentifier (GuestOsIdentifierOptional obj)
         { return (GuestOsIdentifier) obj.mValue; }
         static public implicit operator GuestOsIdentifierOptional (GuestOsIdentifier val)
         { return new GuestOsIdentifierOptional(val); }

         static public bool operator == (GuestOsIdentifierOptional obj, GuestOsIdentifier val)
         { return obj != (object) null && object.Equals(obj.mValue, val); }
         static public bool operator != (GuestOsIdentifierOptional obj, GuestOsIdentifier val)
         { return !(obj == val); }
         public override bool Equals(object other)
         { return object.Equals(mValue, other); }
         public override int GetHashCode()
         { return mValue.GetHashCode(); }

         internal GuestOsIdentifierOptional()
         {}
         GuestOsIdentifierOptional (GuestOsIdentifier val) : base(val)
         {}
      }

      /// <summary>
      /// The typed Append and Remove accept only GuestOsIdentifier values, and the indexer casts
      /// each element back, so every element read must be of that enum type.
      /// </summary>
      public class GuestOsIdentifierArray : ArrayObject
      {
         new public GuestOsIdentifier this[int index]
         { get { return (GuestOsIdentifier) GetElement(index); } }
         public void Append (GuestOsIdentifier item)
         { base.Append(item); }
         public void Remove (GuestOsIdentifier item)
         { base.Remove(item); }
      }

      /// <summary>
      /// Non-optional strings start as "" and limits start at -1, so -1 marks a limit that was not
      /// filled in, not a real bound.
      /// </summary>
      protected string mId = "";
      protected string mFamily = "";
      protected string mFullName = "";
      /// <summary>
      /// The CPU ceiling. With the -1 default, a check such as count &lt;= SupportedMaxCPUs rejects
      /// every count (2 &lt;= -1 is false), so test for -1 first.
      /// </summary>
      protected int mSupportedMaxCPUs = -1;
      /// <summary>
      /// Together with the maximum this gives the allowed memory range; RecommendedMemMB is
      /// expected to fall between the two when all three are set.
      /// </summary>
      protected int mSupportedMinMemMB = -1;
      /// <summary>
      /// Megabytes, not bytes: converting to bytes needs long arithmetic, since 4096 * 1048576 =
      /// 4294967296 exceeds int.MaxValue.
      /// </summary>
      protected int mSupportedMaxMemMB = -1;
      /// <summary>
      /// Used as a memory size while still at its -1 default, this gives a negative amount, so test
      /// for -1 before sizing memory from it.
      /// </summary>
      protected int mRecommendedMemMB = -1;
      protected int mRecommendedColorDepth = -1;
      /// <summary>
      /// Holds controller types rather than instances; the recommended controllers are expected to
      /// come from this list.
      /// </summary>
      protected TypeArray mSupportedDiskControllerList = null;
      /// <summary>
      /// Optional, so null means no SCSI controller is recommended; RecommendedDiskController below
      /// is not optional.
      /// </summary>
      protected Type mRecommendedSCSIController = null;
      /// <summary>
      /// Not marked optional, unlike the SCSI controller above, yet it starts as null, so callers
      /// still need a null check.
      /// </summary>
      protected Type mRecommendedDiskController = null;
      protected int mSupportedNumDisks = -1;
      /// <summary>
      /// Also in megabytes: 8192 * 1048576 = 8589934592 bytes, which is beyond int range, so
      /// multiply as long.
      /// </summary>
      protected int mRecommendedDiskSizeMB = -1;
      /// <summary>
      /// Holds card types; null RecommendedEthernetCard means no card is recommended.
      /// </summary>
      protected TypeArray mSupportedEthernetCard = null;
      protected Type mRecommendedEthernetCard = null;
      /// <summary>
      /// A null BoolOptional means the descriptor gives no answer, which is different from false.
      /// </summary>
      protected BoolOptional mSupportsSlaveDisk = null;
      /// <summary>
      /// Optional and null by default; null here means no mask was given.
      /// </summary>
      protected CpuIdInfoArray mCpuFeatureMask = null;
      /// <summary>
      /// A plain bool that defaults to false and is not optional, so unlike SupportsSlaveDisk it
      /// cannot tell an unanswered value from false.
      /// </summary>
      protected bool mSupportsWakeOnLan = false;

         [FilteredAs("id")]
      public string Id
      {
         get
         {
            return mId;
         }
      }

         /// <summary>
         /// Family is a string rather than the GuestOsFamily enum, so it cannot be compared with an
         /// enum member through the wrapper operators.
         /// </summary>
         [FilteredAs("family")]
      public string Family
      {
         get
         {
            return mFamily;
         }
      }

         [FilteredAs("fullName")]
      public string FullName
      {
         get
         {
            return mFullName;
         }
      }

         [FilteredAs("supportedMaxCPUs")]
      public int SupportedMaxCPUs
      {
         get
         {
            return mSupportedMaxCPUs;
         }
      }

         [FilteredAs("supportedMinMemMB")]
      public int SupportedMinMemMB
      {
         get
         {
            return mSupportedMinMemMB;
         }
      }

         [FilteredAs("supportedMaxMemMB")]
      public int SupportedMaxMemMB
      {
         get
         {
            return mSupportedMaxMemMB;
         }
      }

         [FilteredAs("recommendedMemMB")]
      public int RecommendedMemMB
      {
         get
         {
            return mRecommendedMemMB;
         }
      }

         [FilteredAs("recommendedColorDepth")]
      public int RecommendedColorDepth
      {
         get
         {
            return mRecommendedColorDepth;
         }
      }

         [FilteredAs("supportedDiskControllerList")]
      public TypeArray SupportedDiskControllerList
      {
         get
         {
            return mSupportedDiskControllerList;
         }
      }

         [Optional]
         [FilteredAs("recommendedSCSIController")]
      public Type RecommendedSCSIController
      {
         get
         {
            return mRecommendedSCSIController;
         }
      }

         [FilteredAs("recommendedDiskController")]
      public Type RecommendedDiskController
      {
         get
         {
            return mRecommendedDiskController;
         }
      }

         [FilteredAs("supportedNumDisks")]
      public int SupportedNumDisks
      {
         get
         {
            return mSupportedNumDisks;
         }
      }

         [FilteredAs("recommendedDiskSizeMB")]
      public int RecommendedDiskSizeMB
      {
         get
         {
            return mRecommendedDiskSizeMB;
         }
      }

         [FilteredAs("supportedEthernetCard")]
      public TypeArray SupportedEthernetCard
      {
         get
         {
            return mSupportedEthernetCard;
         }
      }

         [Optional]
         [FilteredAs("recommendedEthernetCard")]
      public Type RecommendedEthernetCard
      {
         get
         {
            return mRecommendedEthernetCard;
         }
      }

         [Optional]
         [FilteredAs("supportsSlaveDisk")]
      public BoolOptional SupportsSlaveDisk
      {
         get
         {
            return mSupportsSlaveDisk;
         }
      }

         [Optional]
         [FilteredAs("cpuFeatureMask")]
      public CpuIdInfoArray CpuFeatureMask
      {
         get
         {
            return mCpuFeatureMask;
         }
      }

         [FilteredAs("supportsWakeOnLan")]
      public bool SupportsWakeOnLan
      {
         get
         {
            return mSupportsWakeOnLan;
         }
      }

   }

   /// <summary>
   /// A typed wrapper over ArrayObject: the indexer casts each stored element to GuestOsDescriptor,
   /// so an element of another type throws InvalidCastException when read.
   /// </summary>
   public class GuestOsDescriptorArray : ArrayObject
   {
      new public GuestOsDescriptor this[int index]
      {
         get
         {
            return (GuestOsDescriptor) GetElement(index);
         }
      }
      /// <summary>
      /// Append and Remove take only descriptors, which keeps the indexer's cast valid for elements
      /// added through this type.
      /// </summary>
      public void Append(GuestOsDescriptor item)
      { base.Append(item); }
      public void Remove(GuestOsDescriptor item)
      { base.Remove(item); }
   }
}
