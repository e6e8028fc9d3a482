/*
 * Defines the client-side data types for four virtual devices (sound card, USB controller, video
 * card and vmxnet network card), each with an option descriptor and a typed array wrapper. Every
 * non-array type is created through a static NewInstance that passes its own Type to
 * DataObject.New and casts the result back. Every array wrapper keeps storage in the untyped
 * ArrayObject base and narrows the indexer, Append and Remove to one element type. Only the video
 * card pair carries a field of its own, a video RAM size in KB. All other device types add nothing
 * beyond their base type and their identity.
 */
#pragma warning disable 109

using System.Xml.Serialization;
using VirtualInfrastructure;
using VI = VirtualInfrastructure;

namespace Vmomi.Vm.Device
{
   /// <summary>
   /// Adds no data to VirtualDevice. It exists so a sound card has its own type, with its own
   /// nested backing-info type and array.
   /// </summary>
   public class VirtualSoundCard : VirtualDevice
   {
      /// <summary>
      /// The new modifier hides the inherited static method, so a call written as
      /// VirtualSoundCard.NewInstance() binds to this one at compile time. It requests this exact
      /// type from DataObject.New, so if a different object came back, the cast would throw
      /// InvalidCastException rather than return null.
      /// </summary>
      public static new VirtualSoundCard NewInstance()
      {
         return ((VirtualSoundCard) DataObject.New(typeof (VirtualSoundCard)));
      }
      #region Fields and (Auto-)Properties
      #endregion Fields and (Auto-)Properties
#pragma warning disable 109 // Needed for array covariance
#pragma warning restore 109 // Needed for array covariance
#pragma warning disable 109 // Needed for array covariance
#pragma warning restore 109 // Needed for array covariance


      /// <summary>
      /// Kept public and parameterless so the type can be constructed without arguments. The other
      /// device types in this file get the same constructor implicitly.
      /// </summary>
      public VirtualSoundCard() {}

      /// <summary>
      /// The new modifier hides the inherited nested name VirtualDevice.DeviceBackingInfo. Through
      /// VirtualSoundCard the name now means this subtype, which still converts to the base backing
      /// type.
      /// </summary>
      public new class DeviceBackingInfo : VirtualDevice.DeviceBackingInfo
      {
         public static new DeviceBackingInfo NewInstance()
         {
            return ((DeviceBackingInfo) DataObject.New(typeof (DeviceBackingInfo)));
         }
         #region Fields and (Auto-)Properties
         #endregion Fields and (Auto-)Properties
   #pragma warning disable 109 // Needed for array covariance
   #pragma warning restore 109 // Needed for array covariance
   #pragma warning disable 109 // Needed for array covariance
   #pragma warning restore 109 // Needed for array covariance

   
         public DeviceBackingInfo() {}
      }

      public class DeviceBackingInfoArray : VirtualInfrastructure.ArrayObject
      {
         /// <summary>
         /// The cast lets a null element through as null. An element of any other type throws
         /// InvalidCastException when read, not when it was stored.
         /// </summary>
         public new Vmomi.Vm.Device.VirtualSoundCard.DeviceBackingInfo this[int index] {get{return ((Vmomi.Vm.Device.VirtualSoundCard.DeviceBackingInfo) GetElement(index));}}
         #region Methods
         /// <summary>
         /// Narrows the parameter to the sound card backing type and leaves storage to the
         /// ArrayObject base.
         /// </summary>
         public void Append(Vmomi.Vm.Device.VirtualSoundCard.DeviceBackingInfo item)
         {
            base.Append(item);
         }
         /// <summary>
         /// Passes the item to the base removal unchanged. Matching and behaviour for an absent
         /// item are decided there.
         /// </summary>
         public void Remove(Vmomi.Vm.Device.VirtualSoundCard.DeviceBackingInfo item)
         {
            base.Remove(item);
         }
         #endregion Methods
      }
   }
   public class VirtualSoundCardArray : VirtualInfrastructure.ArrayObject
   {
      /// <summary>
      /// Same casting rule as the nested array: null passes through, and a mismatched element
      /// throws on read.
      /// </summary>
      public new Vmomi.Vm.Device.VirtualSoundCard this[int index] {get{return ((Vmomi.Vm.Device.VirtualSoundCard) GetElement(index));}}
      #region Methods
      public void Append(Vmomi.Vm.Device.VirtualSoundCard item)
      {
         base.Append(item);
      }
      public void Remove(Vmomi.Vm.Device.VirtualSoundCard item)
      {
         base.Remove(item);
      }
      #endregion Methods
   }

   /// <summary>
   /// Option descriptor matching VirtualSoundCard. It derives from VirtualDeviceOption and adds no
   /// fields.
   /// </summary>
   public class VirtualSoundCardOption : VirtualDeviceOption
   {
      public static new VirtualSoundCardOption NewInstance()
      {
         return ((VirtualSoundCardOption) DataObject.New(typeof (VirtualSoundCardOption)));
      }
      #region Fields and (Auto-)Properties
      #endregion Fields and (Auto-)Properties
#pragma warning disable 109 // Needed for array covariance
#pragma warning restore 109 // Needed for array covariance
#pragma warning disable 109 // Needed for array covariance
#pragma warning restore 109 // Needed for array covariance


      public VirtualSoundCardOption() {}

      /// <summary>
      /// Hides VirtualDeviceOption.DeviceBackingOption by name in the same way the backing-info
      /// type above hides its base.
      /// </summary>
      public new class DeviceBackingOption : VirtualDeviceOption.DeviceBackingOption
      {
         public static new DeviceBackingOption NewInstance()
         {
            return ((DeviceBackingOption) DataObject.New(typeof (DeviceBackingOption)));
         }
         #region Fields and (Auto-)Properties
         #endregion Fields and (Auto-)Properties
   #pragma warning disable 109 // Needed for array covariance
   #pragma warning restore 109 // Needed for array covariance
   #pragma warning disable 109 // Needed for array covariance
   #pragma warning restore 109 // Needed for array covariance

   
         public DeviceBackingOption() {}
      }

      public class DeviceBackingOptionArray : VirtualInfrastructure.ArrayObject
      {
         /// <summary>
         /// Casts each stored element to the sound card backing option, so a mismatched element
         /// fails only when it is read.
         /// </summary>
         public new Vmomi.Vm.Device.VirtualSoundCardOption.DeviceBackingOption this[int index] {get{return ((Vmomi.Vm.Device.VirtualSoundCardOption.DeviceBackingOption) GetElement(index));}}
         #region Methods
         public void Append(Vmomi.Vm.Device.VirtualSoundCardOption.DeviceBackingOption item)
         {
            base.Append(item);
         }
         public void Remove(Vmomi.Vm.Device.VirtualSoundCardOption.DeviceBackingOption item)
         {
            base.Remove(item);
         }
         #endregion Methods
      }
   }
   public class VirtualSoundCardOptionArray : VirtualInfrastructure.ArrayObject
   {
      public new Vmomi.Vm.Device.VirtualSoundCardOption this[int index] {get{return ((Vmomi.Vm.Device.VirtualSoundCardOption) GetElement(index));}}
      #region Methods
      public void Append(Vmomi.Vm.Device.VirtualSoundCardOption item)
      {
         base.Append(item);
      }
      public void Remove(Vmomi.Vm.Device.VirtualSoundCardOption item)
      {
         base.Remove(item);
      }
      #endregion Methods
   }

   /// <summary>
   /// Declares no constructor, so C# supplies a public parameterless one. Besides NewInstance it
   /// adds nothing to VirtualDevice.
   /// </summary>
   public class VirtualUSB : VirtualDevice
   {
      public static new VirtualUSB NewInstance()
      {
         return ((VirtualUSB) DataObject.New(typeof (VirtualUSB)));
      }
      #region Fields and (Auto-)Properties
      #endregion Fields and (Auto-)Properties
   }
   public class VirtualUSBArray : VirtualInfrastructure.ArrayObject
   {
      public new Vmomi.Vm.Device.VirtualUSB this[int index] {get{return ((Vmomi.Vm.Device.VirtualUSB) GetElement(index));}}
      #region Methods
      public void Append(Vmomi.Vm.Device.VirtualUSB item)
      {
         base.Append(item);
      }
      public void Remove(Vmomi.Vm.Device.VirtualUSB item)
      {
         base.Remove(item);
      }
      #endregion Methods
   }

   /// <summary>
   /// Option counterpart of VirtualUSB. Like it, it has no members besides NewInstance.
   /// </summary>
   public class VirtualUSBOption : VirtualDeviceOption
   {
      public static new VirtualUSBOption NewInstance()
      {
         return ((VirtualUSBOption) DataObject.New(typeof (VirtualUSBOption)));
      }
      #region Fields and (Auto-)Properties
      #endregion Fields and (Auto-)Properties
   }
   public class VirtualUSBOptionArray : VirtualInfrastructure.ArrayObject
   {
      public new Vmomi.Vm.Device.VirtualUSBOption this[int index] {get{return ((Vmomi.Vm.Device.VirtualUSBOption) GetElement(index));}}
      #region Methods
      public void Append(Vmomi.Vm.Device.VirtualUSBOption item)
      {
         base.Append(item);
      }
      public void Remove(Vmomi.Vm.Device.VirtualUSBOption item)
      {
         base.Remove(item);
      }
      #endregion Methods
   }

   /// <summary>
   /// The only device type here with its own data: an optional video RAM size.
   /// </summary>
   public class VirtualVideoCard : VirtualDevice
   {
      public static new VirtualVideoCard NewInstance()
      {
         return ((VirtualVideoCard) DataObject.New(typeof (VirtualVideoCard)));
      }
      #region Fields and (Auto-)Properties

      /// <summary>
      /// Get and set go straight to the protected field with no range check, so any value,
      /// including null, is stored as given.
      /// </summary>
      [VI.FilteredAs("videoRamSizeInKB")][VI.Optional]
      public VI.LongOptional VideoRamSizeInKB {get{return mVideoRamSizeInKB;} set{mVideoRamSizeInKB = value;}}

      #region Option
      #endregion Option

      /// <summary>
      /// Starts as null, so the getter returns null until a size is assigned.
      /// </summary>
      protected VI.LongOptional mVideoRamSizeInKB = null;
      #endregion Fields and (Auto-)Properties
#pragma warning disable 109 // Needed for array covariance
#pragma warning restore 109 // Needed for array covariance
#pragma warning disable 109 // Needed for array covariance
#pragma warning restore 109 // Needed for array covariance


      public VirtualVideoCard() {}
   }
   public class VirtualVideoCardArray : VirtualInfrastructure.ArrayObject
   {
      public new Vmomi.Vm.Device.VirtualVideoCard this[int index] {get{return ((Vmomi.Vm.Device.VirtualVideoCard) GetElement(index));}}
      #region Methods
      public void Append(Vmomi.Vm.Device.VirtualVideoCard item)
      {
         base.Append(item);
      }
      public void Remove(Vmomi.Vm.Device.VirtualVideoCard item)
      {
         base.Remove(item);
      }
      #endregion Methods
   }

   /// <summary>
   /// Describes the allowed video RAM size for a video card as a LongOption rather than a single
   /// value.
   /// </summary>
   public class VirtualVideoCardOption : VirtualDeviceOption
   {
      public static new VirtualVideoCardOption NewInstance()
      {
         return ((VirtualVideoCardOption) DataObject.New(typeof (VirtualVideoCardOption)));
      }
      #region Fields and (Auto-)Properties

      /// <summary>
      /// Read-only here: it has no setter, so only code inside this class or a subclass can change
      /// the value, by writing the protected field.
      /// </summary>
      [VI.Optional][VI.FilteredAs("videoRamSizeInKB")]
      public Vmomi.Option.LongOption VideoRamSizeInKB {get{return mVideoRamSizeInKB;}}

      /// <summary>
      /// Starts null, so VideoRamSizeInKB returns null on a new instance until a subclass assigns
      /// it.
      /// </summary>
      protected Vmomi.Option.LongOption mVideoRamSizeInKB = null;
      #endregion Fields and (Auto-)Properties
#pragma warning disable 109 // Needed for array covariance
#pragma warning restore 109 // Needed for array covariance
#pragma warning disable 109 // Needed for array covariance
#pragma warning restore 109 // Needed for array covariance


      public VirtualVideoCardOption() {}
   }
   public class VirtualVideoCardOptionArray : VirtualInfrastructure.ArrayObject
   {
      public new Vmomi.Vm.Device.VirtualVideoCardOption this[int index] {get{return ((Vmomi.Vm.Device.VirtualVideoCardOption) GetElement(index));}}
      #region Methods
      public void Append(Vmomi.Vm.Device.VirtualVideoCardOption item)
      {
         base.Append(item);
      }
      public void Remove(Vmomi.Vm.Device.VirtualVideoCardOption item)
      {
         base.Remove(item);
      }
      #endregion Methods
   }

   /// <summary>
   /// Derives from VirtualEthernetCard rather than VirtualDevice, so every field of the Ethernet
   /// card base applies, and it adds none of its own.
   /// </summary>
   public class VirtualVmxnet : VirtualEthernetCard
   {
      public static new VirtualVmxnet NewInstance()
      {
         return ((VirtualVmxnet) DataObject.New(typeof (VirtualVmxnet)));
      }
      #region Fields and (Auto-)Properties
      #endregion Fields and (Auto-)Properties
   }
   public class VirtualVmxnetArray : VirtualInfrastructure.ArrayObject
   {
      public new Vmomi.Vm.Device.VirtualVmxnet this[int index] {get{return ((Vmomi.Vm.Device.VirtualVmxnet) GetElement(index));}}
      #region Methods
      public void Append(Vmomi.Vm.Device.VirtualVmxnet item)
      {
         base.Append(item);
      }
      public void Remove(Vmomi.Vm.Device.VirtualVmxnet item)
      {
         base.Remove(item);
      }
      #endregion Methods
   }

   /// <summary>
   /// Derives from VirtualEthernetCardOption, mirroring VirtualVmxnet, and adds no fields.
   /// </summary>
   public class VirtualVmxnetOption : VirtualEthernetCardOption
   {
      public static new VirtualVmxnetOption NewInstance()
      {
         return ((VirtualVmxnetOption) DataObject.New(typeof (VirtualVmxnetOption)));
      }
      #region Fields and (Auto-)Properties
      #endregion Fields and (Auto-)Properties
   }
   public class VirtualVmxnetOptionArray : VirtualInfrastructure.ArrayObject
   {
      /// <summary>
      /// Casts on read. Like every array wrapper here, it does no type check when an element is
      /// stored.
      /// </summary>
      public new Vmomi.Vm.Device.VirtualVmxnetOption this[int index] {get{return ((Vmomi.Vm.Device.VirtualVmxnetOption) GetElement(index));}}
      #region Methods
      public void Append(Vmomi.Vm.Device.VirtualVmxnetOption item)
      {
         base.Append(item);
      }
      public void Remove(Vmomi.Vm.Device.VirtualVmxnetOption item)
      {
         base.Remove(item);
      }
      #endregion Methods
   }
}
