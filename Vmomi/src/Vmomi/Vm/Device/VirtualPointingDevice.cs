/*
 * Models a virtual mouse, its backing by a host pointing device, and the option object describing
 * that backing. The device-side backing stores the host device as a plain settable string. The
 * option-side DeviceBackingOption exposes a get-only ChoiceOption and nests the
 * HostPointingDeviceChoice enum, together with an OptionalValue wrapper and an array for it. The
 * wrapper converts implicitly to and from the enum and compares against a bare enum through the
 * value held in its base.
 */
using System;
using System.ComponentModel;
using Vmomi.Option;
using VirtualInfrastructure;

namespace Vmomi.Vm.Device {
/// <summary>
/// A virtual mouse.
/// </summary>
public class VirtualPointingDevice
   :  VirtualDevice {
   public static VirtualPointingDevice NewInstance() {
      return (VirtualPointingDevice) DataObject.New(typeof(VirtualPointingDevice));
   }

/// <summary>
/// This class describes parameters to map VirtualPointingDevice to a physical
/// host mouse.
/// </summary>
public class DeviceBackingInfo
   :  VirtualDevice.DeviceBackingInfo {
   public static VirtualPointingDevice.DeviceBackingInfo NewInstance() {
      return (VirtualPointingDevice.DeviceBackingInfo) DataObject.New(typeof(VirtualPointingDevice.DeviceBackingInfo));
   }

   /// <summary>
   /// This is a read-write string, unlike the option-side HostPointingDevice, which is a get-only
   /// ChoiceOption.
   /// </summary>
   [FilteredAs("hostPointingDevice")] public string HostPointingDevice {
      get { return mHostPointingDevice; }
      set { mHostPointingDevice = value; }
   }
   /// <summary>
   /// Starts as an empty string rather than null; the setter does not check its input, so null can
   /// still be stored.
   /// </summary>
   protected string mHostPointingDevice = "";
}

[ArrayType(typeof(VirtualPointingDevice.DeviceBackingInfo))]
public class DeviceBackingInfoArray : ArrayObject {
   new public VirtualPointingDevice.DeviceBackingInfo this[int index] {
      get { return (VirtualPointingDevice.DeviceBackingInfo) GetElement(index); }
   }
   public void Append(VirtualPointingDevice.DeviceBackingInfo item) {
      Append((object) item);
   }
   public void Remove(VirtualPointingDevice.DeviceBackingInfo item) {
      Remove((object) item);
   }
}
}

[ArrayType(typeof(VirtualPointingDevice))]
public class VirtualPointingDeviceArray : ArrayObject {
   new public VirtualPointingDevice this[int index] {
      get { return (VirtualPointingDevice) GetElement(index); }
   }
   public void Append(VirtualPointingDevice item) {
      Append((object) item);
   }
   public void Remove(VirtualPointingDevice item) {
      Remove((object) item);
   }
}
[ArrayType(typeof(VirtualPointingDeviceOption))]
public class VirtualPointingDeviceOptionArray : ArrayObject {
   new public VirtualPointingDeviceOption this[int index] {
      get { return (VirtualPointingDeviceOption) GetElement(index); }
   }
   public void Append(VirtualPointingDeviceOption item) {
      Append((object) item);
   }
   public void Remove(VirtualPointingDeviceOption item) {
      Remove((object) item);
   }
}

/// <summary>
/// This class describes available options to define a VirtualPointingDevice.
/// </summary>
public class VirtualPointingDeviceOption
   :  VirtualDeviceOption {
   public static VirtualPointingDeviceOption NewInstance() {
      return (VirtualPointingDeviceOption) DataObject.New(typeof(VirtualPointingDeviceOption));
   }

/// <summary>
/// This class describes options to back VirtualPointingDevice to host mouse.
/// </summary>
public class DeviceBackingOption
   :  VirtualDeviceOption.DeviceBackingOption {
   public static VirtualPointingDeviceOption.DeviceBackingOption NewInstance() {
      return (VirtualPointingDeviceOption.DeviceBackingOption) DataObject.New(typeof(VirtualPointingDeviceOption.DeviceBackingOption));
   }

   /// <summary>
   /// Get-only, and null until set through the protected field below.
   /// </summary>
   [FilteredAs("hostPointingDevice")] public Vmomi.Option.ChoiceOption HostPointingDevice {
      get { return mHostPointingDevice; }
   }
   protected Vmomi.Option.ChoiceOption mHostPointingDevice = null;
/// <summary>
/// Kinds of host pointing devices.
/// </summary>
   public enum HostPointingDeviceChoice {
      /// <summary>
      /// Because Autodetect comes first it has value 0, so default(HostPointingDeviceChoice) is
      /// Autodetect; inserting a member ahead of any entry renumbers the entries after it.
      /// </summary>
      Autodetect,
      IntellimouseExplorer,
      IntellimousePs2,
      LogitechMouseman,
      Microsoft_serial,
      MouseSystems,
      MousemanSerial,
      Ps2,
   }

   /// <summary>
   /// A reference type over one HostPointingDeviceChoice, so a field of this type can hold a choice
   /// or null.
   /// </summary>
   public class HostPointingDeviceChoiceOptional
      :  OptionalValue {
      /// <summary>
      /// Internal, so code outside this assembly obtains instances through the implicit conversion
      /// from the enum.
      /// </summary>
      internal HostPointingDeviceChoiceOptional() {
      }
      private HostPointingDeviceChoiceOptional(HostPointingDeviceChoice val) : base(val) {
      }
      /// <summary>
      /// Unboxes the held value; a null wrapper throws NullReferenceException here, so check for
      /// null first.
      /// </summary>
      public static implicit operator HostPointingDeviceChoice(HostPointingDeviceChoiceOptional obj) {
         return (HostPointingDeviceChoice) obj.mValue;
      }
      public static implicit operator HostPointingDeviceChoiceOptional(HostPointingDeviceChoice val) {
         return new HostPointingDeviceChoiceOptional(val);
      }
      /// <summary>
      /// The object cast makes the null test a plain reference check, so a null wrapper equals no
      /// choice. Otherwise Object.Equals matches boxed enums by type and value: for example, a
      /// wrapper holding Ps2 gives true for Ps2 and false for Autodetect.
      /// </summary>
      public static bool operator ==(HostPointingDeviceChoiceOptional obj, HostPointingDeviceChoice val) {
         return ((object) obj != null) && Object.Equals(obj.mValue, val);
      }
      /// <summary>
      /// Negates ==, so a null wrapper is != every choice.
      /// </summary>
      public static bool operator !=(HostPointingDeviceChoiceOptional obj, HostPointingDeviceChoice val) {
         return !(obj == val);
      }
      /// <summary>
      /// Compares the held value itself with other, so Equals(HostPointingDeviceChoice.Ps2) is true
      /// on a wrapper holding Ps2.
      /// </summary>
      public override bool Equals(object other) {
         return Object.Equals(mValue, other);
      }
      /// <summary>
      /// Hashes the held value, giving the same hash as the bare enum it is Equals to.
      /// </summary>
      public override int GetHashCode() {
         return mValue.GetHashCode();
      }
   }

   [ArrayType(typeof(HostPointingDeviceChoice))]
   public class HostPointingDeviceChoiceArray : ArrayObject {
      /// <summary>
      /// Elements are stored boxed; this unboxing cast throws if an element can't be unboxed to
      /// HostPointingDeviceChoice.
      /// </summary>
      new public HostPointingDeviceChoice this[int index] {
         get { return (HostPointingDeviceChoice) GetElement(index); }
      }
      public void Append(HostPointingDeviceChoice item) {
         Append((object) item);
      }
      public void Remove(HostPointingDeviceChoice item) {
         Remove((object) item);
      }
   }

}

[ArrayType(typeof(VirtualPointingDeviceOption.DeviceBackingOption))]
public class DeviceBackingOptionArray : ArrayObject {
   new public VirtualPointingDeviceOption.DeviceBackingOption this[int index] {
      get { return (VirtualPointingDeviceOption.DeviceBackingOption) GetElement(index); }
   }
   public void Append(VirtualPointingDeviceOption.DeviceBackingOption item) {
      Append((object) item);
   }
   public void Remove(VirtualPointingDeviceOption.DeviceBackingOption item) {
      Remove((object) item);
   }
}
}
}
