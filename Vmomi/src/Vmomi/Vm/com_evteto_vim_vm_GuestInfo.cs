/*
 * Describes a guest system as a DynamicData record whose properties all have only getters: tools
 * status and version, guest identity strings, host name and address, lists of NicInfo and DiskInfo
 * records, one ScreenInfo and a guest state string. Values live in protected fields that start as
 * null, -1, false or empty and can only be assigned through those fields. The nested enums
 * ToolsStatus and GuestState each get a nullable wrapper and a typed array, and each nested record
 * type has a matching typed ArrayObject.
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
   public class GuestInfo : DynamicData
   {
      static public new GuestInfo NewInstance()
      {
         // Same factory pattern as the nested types: the cast assumes DataObject.New returns the
         // requested type.
         return (GuestInfo) DataObject.New(typeof(GuestInfo));
      }
      public enum ToolsStatus
      {
         ToolsNotInstalled,
         ToolsNotRunning,
         ToolsOld,
         ToolsOk,
      }

      public class ToolsStatusOptional : OptionalValue
      {
         /// <summary>
         /// Throws on a null wrapper, since obj.mValue is read without a check.
         /// </summary>
         static public implicit operator ToolsStatus (ToolsStatusOptional obj)
         { return (ToolsStatus) obj.mValue; }
         static public implicit operator ToolsStatusOptional (ToolsStatus val)
         { return new ToolsStatusOptional(val); }

         /// <summary>
         /// The reference test through (object) avoids re-entering this overload; a null wrapper
         /// equals no status, e.g. null == ToolsOk is false and null != ToolsOk is true.
         /// </summary>
         static public bool operator == (ToolsStatusOptional obj, ToolsStatus val)
         { return obj != (object) null && object.Equals(obj.mValue, val); }
         static public bool operator != (ToolsStatusOptional obj, ToolsStatus val)
         { return !(obj == val); }
         /// <summary>
         /// Compares the stored value with other directly, so a boxed ToolsStatus holding the same
         /// member matches.
         /// </summary>
         public override bool Equals(object other)
         { return object.Equals(mValue, other); }
         public override int GetHashCode()
         { return mValue.GetHashCode(); }

         internal ToolsStatusOptional()
         {}
         /// <summary>
         /// Only reachable through the implicit conversion from ToolsStatus.
         /// </summary>
         ToolsStatusOptional (ToolsStatus val) : base(val)
         {}
      }

      public class ToolsStatusArray : ArrayObject
      {
         /// <summary>
         /// new hides the base indexer; the cast requires each stored element to be a ToolsStatus.
         /// </summary>
         new public ToolsStatus this[int index]
         { get { return (ToolsStatus) GetElement(index); } }
         public void Append (ToolsStatus item)
         { base.Append(item); }
         public void Remove (ToolsStatus item)
         { base.Remove(item); }
      }

      public class DiskInfo : DynamicData
      {
         static public new DiskInfo NewInstance()
         {
            return (DiskInfo) DataObject.New(typeof(DiskInfo));
         }

         /// <summary>
         /// DiskPath has no setter and is filled only through this field, while Capacity and
         /// FreeSpace are settable; null in the LongOptional fields leaves the value absent.
         /// </summary>
         protected string mDiskPath = null;
         protected LongOptional mCapacity = null;
         protected LongOptional mFreeSpace = null;

         [Optional]
         [FilteredAs("diskPath")]
         public string DiskPath
         {
            get
            {
               return mDiskPath;
            }
         }

         [Optional]
         [FilteredAs("capacity")]
         public LongOptional Capacity
         {
            get
            {
               return mCapacity;
            }
	    set
	    {
	       mCapacity = value;
	    }
         }

         [Optional]
         [FilteredAs("freeSpace")]
         public LongOptional FreeSpace
         {
            get
            {
               return mFreeSpace;
            }
	    set
	    {
	       mFreeSpace = value;
	    }
         }

      }

      public class DiskInfoArray : ArrayObject
      {
         /// <summary>
         /// Casts each element back to DiskInfo; an element of another type fails the cast.
         /// </summary>
         new public DiskInfo this[int index]
         {
            get
            {
               return (DiskInfo) GetElement(index);
            }
         }
         public void Append(DiskInfo item)
         { base.Append(item); }
         public void Remove(DiskInfo item)
         { base.Remove(item); }
      }

      public class NicInfo : DynamicData
      {
         static public new NicInfo NewInstance()
         {
            return (NicInfo) DataObject.New(typeof(NicInfo));
         }

         protected string mNetwork = null;
         /// <summary>
         /// Holds a list of addresses, unlike GuestInfo.IpAddress, which is a single string under
         /// the same filter name.
         /// </summary>
         protected StringArray mIpAddress = null;
         protected string mMacAddress = null;
         /// <summary>
         /// Connected and DeviceConfigId lack [Optional], so they default to false and -1 rather
         /// than null until assigned.
         /// </summary>
         protected bool mConnected = false;
         protected int mDeviceConfigId = -1;

         [Optional]
         [FilteredAs("network")]
         public string Network
         {
            get
            {
               return mNetwork;
            }
         }

         [Optional]
         [FilteredAs("ipAddress")]
         public StringArray IpAddress
         {
            get
            {
               return mIpAddress;
            }
         }

         [Optional]
         [FilteredAs("macAddress")]
         public string MacAddress
         {
            get
            {
               return mMacAddress;
            }
	    // MacAddress and Connected are the only settable NicInfo properties; Network, IpAddress
	    // and DeviceConfigId are read-only.
	    set
	    {
	       mMacAddress = value;
	    }
         }

         [FilteredAs("connected")]
         public bool Connected
         {
            get
            {
               return mConnected;
            }
	    set
	    {
	       mConnected = value;
	    }
         }

         [FilteredAs("deviceConfigId")]
         public int DeviceConfigId
         {
            get
            {
               return mDeviceConfigId;
            }
         }

      }

      public class NicInfoArray : ArrayObject
      {
         /// <summary>
         /// Typed view over ArrayObject; the cast requires every element to be a NicInfo.
         /// </summary>
         new public NicInfo this[int index]
         {
            get
            {
               return (NicInfo) GetElement(index);
            }
         }
         public void Append(NicInfo item)
         { base.Append(item); }
         public void Remove(NicInfo item)
         { base.Remove(item); }
      }

      public class ScreenInfo : DynamicData
      {
         static public new ScreenInfo NewInstance()
         {
            return (ScreenInfo) DataObject.New(typeof(ScreenInfo));
         }

         /// <summary>
         /// Width and Height are plain ints without [Optional] and without setters; -1 stays in
         /// place until a value is stored in the field.
         /// </summary>
         protected int mWidth = -1;
         protected int mHeight = -1;

         [FilteredAs("width")]
         public int Width
         {
            get
            {
               return mWidth;
            }
         }

         [FilteredAs("height")]
         public int Height
         {
            get
            {
               return mHeight;
            }
         }

      }

      public class ScreenInfoArray : ArrayObject
      {
         new public ScreenInfo this[int index]
         {
            get
            {
               // Casts each element back to ScreenInfo; GuestInfo itself holds only a single
               // ScreenInfo, not this array.
               return (ScreenInfo) GetElement(index);
            }
         }
         public void Append(ScreenInfo item)
         { base.Append(item); }
         public void Remove(ScreenInfo item)
         { base.Remove(item); }
      }

      /// <summary>
      /// A second enum with the same wrapper and array pattern; the GuestState_ property holds a
      /// string, not this enum.
      /// </summary>
      public enum GuestState
      {
         Running,
         ShuttingDown,
         Resetting,
         Standby,
         NotRunning,
         Unknown,
      }

      public class GuestStateOptional : OptionalValue
      {
         static public implicit operator GuestState (GuestStateOptional obj)
         { return (GuestState) obj.mValue; }
         static public implicit operator GuestStateOptional (GuestState val)
         { return new GuestStateOptional(val); }

         /// <summary>
         /// Same null handling as ToolsStatusOptional: a null wrapper matches no GuestState, so !=
         /// is true for it.
         /// </summary>
         static public bool operator == (GuestStateOptional obj, GuestState val)
         { return obj != (object) null && object.Equals(obj.mValue, val); }
         static public bool operator != (GuestStateOptional obj, GuestState val)
         { return !(obj == val); }
         public override bool Equals(object other)
         { return object.Equals(mValue, other); }
         public override int GetHashCode()
         { return mValue.GetHashCode(); }

         internal GuestStateOptional()
         {}
         GuestStateOptional (GuestState val) : base(val)
         {}
      }

      public class GuestStateArray : ArrayObject
      {
         new public GuestState this[int index]
         { get { return (GuestState) GetElement(index); } }
         public void Append (GuestState item)
         { base.Append(item); }
         public void Remove (GuestState item)
         { base.Remove(item); }
      }

      /// <summary>
      /// The property's trailing underscore is needed because C# does not allow a member to share
      /// its name with the nested ToolsStatus type; null leaves the status absent.
      /// </summary>
      protected ToolsStatusOptional mToolsStatus_ = null;
      protected string mToolsVersion = null;
      protected string mGuestId = null;
      protected string mGuestFamily = null;
      protected string mGuestFullName = null;
      protected string mHostName = null;
      protected string mIpAddress = null;
      /// <summary>
      /// Net and Disk are typed arrays of the nested records, while Screen holds one ScreenInfo.
      /// </summary>
      protected NicInfoArray mNet = null;
      protected DiskInfoArray mDisk = null;
      protected ScreenInfo mScreen = null;
      /// <summary>
      /// Starts as an empty string rather than null, matching the property's lack of [Optional];
      /// the underscore avoids clashing with the nested GuestState enum.
      /// </summary>
      protected string mGuestState_ = "";

         [Optional]
         [FilteredAs("toolsStatus")]
      public ToolsStatusOptional ToolsStatus_
      {
         get
         {
            return mToolsStatus_;
         }
      }

         [Optional]
         [FilteredAs("toolsVersion")]
      public string ToolsVersion
      {
         get
         {
            return mToolsVersion;
         }
      }

         [Optional]
         [FilteredAs("guestId")]
      public string GuestId
      {
         get
         {
            return mGuestId;
         }
      }

         [Optional]
         [FilteredAs("guestFamily")]
      public string GuestFamily
      {
         get
         {
            return mGuestFamily;
         }
      }

         [Optional]
         [FilteredAs("guestFullName")]
      public string GuestFullName
      {
         get
         {
            return mGuestFullName;
         }
      }

         [Optional]
         [FilteredAs("hostName")]
      public string HostName
      {
         get
         {
            return mHostName;
         }
      }

         [Optional]
         [FilteredAs("ipAddress")]
      public string IpAddress
      {
         get
         {
            return mIpAddress;
         }
      }

         [Optional]
         [FilteredAs("net")]
      public NicInfoArray Net
      {
         get
         {
            return mNet;
         }
      }

         [Optional]
         [FilteredAs("disk")]
      public DiskInfoArray Disk
      {
         get
         {
            return mDisk;
         }
      }

         [Optional]
         [FilteredAs("screen")]
      public ScreenInfo Screen
      {
         get
         {
            return mScreen;
         }
      }

         /// <summary>
         /// The only GuestInfo property without [Optional], so callers always get a string here,
         /// empty if never assigned.
         /// </summary>
         [FilteredAs("guestState")]
      public string GuestState_
      {
         get
         {
            return mGuestState_;
         }
      }

   }

   public class GuestInfoArray : ArrayObject
   {
      /// <summary>
      /// Casts each element back to GuestInfo; an element of another type fails the cast.
      /// </summary>
      new public GuestInfo this[int index]
      {
         get
         {
            return (GuestInfo) GetElement(index);
         }
      }
      /// <summary>
      /// Typed overloads that forward to ArrayObject's own Append and Remove.
      /// </summary>
      public void Append(GuestInfo item)
      { base.Append(item); }
      public void Remove(GuestInfo item)
      { base.Remove(item); }
   }
}
