/*
 * Describes a virtual CD-ROM device and five kinds of backing for it as data objects: an ISO file
 * backing, local and remote passthrough backings, and local and remote ATAPI backings. Each
 * backing derives from one of three VirtualDevice backing bases and has its own NewInstance
 * factory and typed ArrayObject wrapper, as VirtualCdrom itself does. Only the two passthrough
 * backings add a member, an Exclusive flag with getter and setter. Factories cast the result of
 * DataObject.New to the requested type and array wrappers cast elements back on read, so a
 * mismatched type surfaces as InvalidCastException.
 */
using System.ComponentModel;
using System.Linq;
using VirtualInfrastructure;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace Vmomi.Vm.Device
{
   /// <summary>
   ///  VirtualCdrom
   /// </summary>
   public class VirtualCdrom : VirtualDevice
   {
      /// <summary>
      /// Create an instance of the data object VirtualCdrom.
      /// </summary>
      public new static VirtualCdrom NewInstance()
      {
         // VirtualCdrom declares no fields of its own; hiding the base factory with new static
         // only changes the static return type to VirtualCdrom.
         return (Vmomi.Vm.Device.VirtualCdrom) VirtualInfrastructure.DataObject.New(typeof(Vmomi.Vm.Device.VirtualCdrom));
      }
      /// <summary>
      /// Declares no members beyond FileBackingInfo, so all its state lives in the base and only
      /// its type distinguishes it.
      /// </summary>
      public class IsoBackingInfo : VirtualDevice.FileBackingInfo
      {
         /// <summary>
         /// Create an instance of the data object VirtualCdrom.IsoBackingInfo.
         /// </summary>
         public new static Vmomi.Vm.Device.VirtualCdrom.IsoBackingInfo NewInstance()
         {
            return (Vmomi.Vm.Device.VirtualCdrom.IsoBackingInfo) VirtualInfrastructure.DataObject.New(typeof(Vmomi.Vm.Device.VirtualCdrom.IsoBackingInfo));
         }
      }
      /// <summary>
      /// Nested inside VirtualCdrom, so it is named VirtualCdrom.IsoBackingInfoArray from outside;
      /// the indexer casts each element to IsoBackingInfo.
      /// </summary>
      public class IsoBackingInfoArray : VirtualInfrastructure.ArrayObject
      {
         public new Vmomi.Vm.Device.VirtualCdrom.IsoBackingInfo this[int index]
         {
            get
            {
               return (Vmomi.Vm.Device.VirtualCdrom.IsoBackingInfo) this.GetElement(index);
            }
         }
         public void Append(Vmomi.Vm.Device.VirtualCdrom.IsoBackingInfo item)
         {
            base.Append((object) item);
         }
         public void Remove(Vmomi.Vm.Device.VirtualCdrom.IsoBackingInfo item)
         {
            base.Remove((object) item);
         }
      }
      /// <summary>
      /// Exclusive is declared here and again on RemotePassthroughBackingInfo because the two
      /// derive from different bases, so code handling both must read each type's own property, as
      /// no shared type exposes it; here it starts false.
      /// </summary>
      public class PassthroughBackingInfo : VirtualDevice.DeviceBackingInfo
      {
         /// <summary>
         /// Create an instance of the data object VirtualCdrom.PassthroughBackingInfo.
         /// </summary>
         public new static Vmomi.Vm.Device.VirtualCdrom.PassthroughBackingInfo NewInstance()
         {
            return (Vmomi.Vm.Device.VirtualCdrom.PassthroughBackingInfo) VirtualInfrastructure.DataObject.New(typeof(Vmomi.Vm.Device.VirtualCdrom.PassthroughBackingInfo));
         }
         protected bool mExclusive = default(bool);
         [FilteredAs("exclusive")]
         public bool Exclusive 
         {
            get
            {
               return this.mExclusive;
            }
            set
            {
               this.mExclusive = value;
            }
         }
      }
      /// <summary>
      /// The typed Append parameter accepts only the local passthrough type, so a remote
      /// passthrough backing needs its own array below.
      /// </summary>
      public class PassthroughBackingInfoArray : VirtualInfrastructure.ArrayObject
      {
         public new Vmomi.Vm.Device.VirtualCdrom.PassthroughBackingInfo this[int index]
         {
            get
            {
               return (Vmomi.Vm.Device.VirtualCdrom.PassthroughBackingInfo) this.GetElement(index);
            }
         }
         public void Append(Vmomi.Vm.Device.VirtualCdrom.PassthroughBackingInfo item)
         {
            base.Append((object) item);
         }
         public void Remove(Vmomi.Vm.Device.VirtualCdrom.PassthroughBackingInfo item)
         {
            base.Remove((object) item);
         }
      }
      /// <summary>
      /// Derives from RemoteDeviceBackingInfo rather than DeviceBackingInfo, which is what
      /// separates it from the local passthrough backing; its Exclusive flag also starts false.
      /// </summary>
      public class RemotePassthroughBackingInfo : VirtualDevice.RemoteDeviceBackingInfo
      {
         /// <summary>
         /// Create an instance of the data object VirtualCdrom.RemotePassthroughBackingInfo.
         /// </summary>
         public new static Vmomi.Vm.Device.VirtualCdrom.RemotePassthroughBackingInfo NewInstance()
         {
            return (Vmomi.Vm.Device.VirtualCdrom.RemotePassthroughBackingInfo) VirtualInfrastructure.DataObject.New(typeof(Vmomi.Vm.Device.VirtualCdrom.RemotePassthroughBackingInfo));
         }
         protected bool mExclusive = default(bool);
         [FilteredAs("exclusive")]
         public bool Exclusive 
         {
            get
            {
               return this.mExclusive;
            }
            set
            {
               this.mExclusive = value;
            }
         }
      }
      /// <summary>
      /// Casts each element to RemotePassthroughBackingInfo on read, throwing InvalidCastException
      /// for the local passthrough type even though both carry Exclusive.
      /// </summary>
      public class RemotePassthroughBackingInfoArray : VirtualInfrastructure.ArrayObject
      {
         public new Vmomi.Vm.Device.VirtualCdrom.RemotePassthroughBackingInfo this[int index]
         {
            get
            {
               return (Vmomi.Vm.Device.VirtualCdrom.RemotePassthroughBackingInfo) this.GetElement(index);
            }
         }
         public void Append(Vmomi.Vm.Device.VirtualCdrom.RemotePassthroughBackingInfo item)
         {
            base.Append((object) item);
         }
         public void Remove(Vmomi.Vm.Device.VirtualCdrom.RemotePassthroughBackingInfo item)
         {
            base.Remove((object) item);
         }
      }
      /// <summary>
      /// Adds nothing to DeviceBackingInfo, so unlike the passthrough backing it has no Exclusive
      /// flag.
      /// </summary>
      public class AtapiBackingInfo : VirtualDevice.DeviceBackingInfo
      {
         /// <summary>
         /// Create an instance of the data object VirtualCdrom.AtapiBackingInfo.
         /// </summary>
         public new static Vmomi.Vm.Device.VirtualCdrom.AtapiBackingInfo NewInstance()
         {
            return (Vmomi.Vm.Device.VirtualCdrom.AtapiBackingInfo) VirtualInfrastructure.DataObject.New(typeof(Vmomi.Vm.Device.VirtualCdrom.AtapiBackingInfo));
         }
      }
      /// <summary>
      /// Typed wrapper for ATAPI backings; Remove forwards the item to ArrayObject as object.
      /// </summary>
      public class AtapiBackingInfoArray : VirtualInfrastructure.ArrayObject
      {
         public new Vmomi.Vm.Device.VirtualCdrom.AtapiBackingInfo this[int index]
         {
            get
            {
               return (Vmomi.Vm.Device.VirtualCdrom.AtapiBackingInfo) this.GetElement(index);
            }
         }
         public void Append(Vmomi.Vm.Device.VirtualCdrom.AtapiBackingInfo item)
         {
            base.Append((object) item);
         }
         public void Remove(Vmomi.Vm.Device.VirtualCdrom.AtapiBackingInfo item)
         {
            base.Remove((object) item);
         }
      }
      /// <summary>
      /// Adds nothing to RemoteDeviceBackingInfo; its type alone sets it apart from the remote
      /// passthrough backing.
      /// </summary>
      public class RemoteAtapiBackingInfo : VirtualDevice.RemoteDeviceBackingInfo
      {
         /// <summary>
         /// Create an instance of the data object VirtualCdrom.RemoteAtapiBackingInfo.
         /// </summary>
         public new static Vmomi.Vm.Device.VirtualCdrom.RemoteAtapiBackingInfo NewInstance()
         {
            return (Vmomi.Vm.Device.VirtualCdrom.RemoteAtapiBackingInfo) VirtualInfrastructure.DataObject.New(typeof(Vmomi.Vm.Device.VirtualCdrom.RemoteAtapiBackingInfo));
         }
      }
      /// <summary>
      /// Typed wrapper for remote ATAPI backings, casting each element on read.
      /// </summary>
      public class RemoteAtapiBackingInfoArray : VirtualInfrastructure.ArrayObject
      {
         public new Vmomi.Vm.Device.VirtualCdrom.RemoteAtapiBackingInfo this[int index]
         {
            get
            {
               return (Vmomi.Vm.Device.VirtualCdrom.RemoteAtapiBackingInfo) this.GetElement(index);
            }
         }
         public void Append(Vmomi.Vm.Device.VirtualCdrom.RemoteAtapiBackingInfo item)
         {
            base.Append((object) item);
         }
         public void Remove(Vmomi.Vm.Device.VirtualCdrom.RemoteAtapiBackingInfo item)
         {
            base.Remove((object) item);
         }
      }
   }
   /// <summary>
   /// Holds whole VirtualCdrom devices; through a plain ArrayObject reference the hidden untyped
   /// indexer is used instead of this typed one.
   /// </summary>
   public class VirtualCdromArray : VirtualInfrastructure.ArrayObject
   {
      public new VirtualCdrom this[int index]
      {
         get
         {
            return (VirtualCdrom) this.GetElement(index);
         }
      }
      public void Append(VirtualCdrom item)
      {
         base.Append((object) item);
      }
      public void Remove(VirtualCdrom item)
      {
         base.Remove((object) item);
      }
   }
}
