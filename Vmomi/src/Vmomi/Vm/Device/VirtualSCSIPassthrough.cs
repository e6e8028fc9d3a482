/*
 * Declares a SCSI passthrough device with a host-device backing, and its option object with the
 * matching backing option. None of these classes adds fields, so each is just a distinct type made
 * by its NewInstance. Typed ArrayObject wrappers cover the device, its backing, the option and the
 * backing option.
 */
using System.ComponentModel;
using Vmomi.Option;
using VirtualInfrastructure;

namespace Vmomi.Vm.Device {
/// <summary>
/// A SCSI passthrough device.
/// </summary>
public class VirtualSCSIPassthrough
   :  VirtualDevice {
   public static VirtualSCSIPassthrough NewInstance() {
      return (VirtualSCSIPassthrough) DataObject.New(typeof(VirtualSCSIPassthrough));
   }

/// <summary>
/// Backing information a SCSI passthrough device
/// </summary>
public class DeviceBackingInfo
   :  VirtualDevice.DeviceBackingInfo {
   /// <summary>
   /// Adds no members, so its type alone sets it apart from VirtualDevice.DeviceBackingInfo.
   /// </summary>
   public static VirtualSCSIPassthrough.DeviceBackingInfo NewInstance() {
      return (VirtualSCSIPassthrough.DeviceBackingInfo) DataObject.New(typeof(VirtualSCSIPassthrough.DeviceBackingInfo));
   }
}

[ArrayType(typeof(VirtualSCSIPassthrough.DeviceBackingInfo))]
public class DeviceBackingInfoArray : ArrayObject {
   new public VirtualSCSIPassthrough.DeviceBackingInfo this[int index] {
      get { return (VirtualSCSIPassthrough.DeviceBackingInfo) GetElement(index); }
   }
   public void Append(VirtualSCSIPassthrough.DeviceBackingInfo item) {
      Append((object) item);
   }
   public void Remove(VirtualSCSIPassthrough.DeviceBackingInfo item) {
      Remove((object) item);
   }
}
}

/// <summary>
/// A namespace-level array of devices; the backing array is nested inside VirtualSCSIPassthrough as
/// VirtualSCSIPassthrough.DeviceBackingInfoArray.
/// </summary>
[ArrayType(typeof(VirtualSCSIPassthrough))]
public class VirtualSCSIPassthroughArray : ArrayObject {
   new public VirtualSCSIPassthrough this[int index] {
      get { return (VirtualSCSIPassthrough) GetElement(index); }
   }
   public void Append(VirtualSCSIPassthrough item) {
      Append((object) item);
   }
   public void Remove(VirtualSCSIPassthrough item) {
      Remove((object) item);
   }
}
/// <summary>
/// Names VirtualSCSIPassthroughOption before its declaration below, which C# allows.
/// </summary>
[ArrayType(typeof(VirtualSCSIPassthroughOption))]
public class VirtualSCSIPassthroughOptionArray : ArrayObject {
   new public VirtualSCSIPassthroughOption this[int index] {
      get { return (VirtualSCSIPassthroughOption) GetElement(index); }
   }
   public void Append(VirtualSCSIPassthroughOption item) {
      Append((object) item);
   }
   public void Remove(VirtualSCSIPassthroughOption item) {
      Remove((object) item);
   }
}

/// <summary>
/// This data object type describes the options of
/// VirtualSCSIPassthrough.
/// </summary>
public class VirtualSCSIPassthroughOption
   :  VirtualDeviceOption {
   public static VirtualSCSIPassthroughOption NewInstance() {
      return (VirtualSCSIPassthroughOption) DataObject.New(typeof(VirtualSCSIPassthroughOption));
   }

/// <summary>
/// This data object type describes the options of
/// VirtualSCSIPassthrough.DeviceBackingInfo.
/// </summary>
public class DeviceBackingOption
   :  VirtualDeviceOption.DeviceBackingOption {
   /// <summary>
   /// Nested in VirtualSCSIPassthroughOption, so this factory is reached as
   /// VirtualSCSIPassthroughOption.DeviceBackingOption.NewInstance.
   /// </summary>
   public static VirtualSCSIPassthroughOption.DeviceBackingOption NewInstance() {
      return (VirtualSCSIPassthroughOption.DeviceBackingOption) DataObject.New(typeof(VirtualSCSIPassthroughOption.DeviceBackingOption));
   }
}

[ArrayType(typeof(VirtualSCSIPassthroughOption.DeviceBackingOption))]
public class DeviceBackingOptionArray : ArrayObject {
   new public VirtualSCSIPassthroughOption.DeviceBackingOption this[int index] {
      // A stored element of another type makes this cast throw InvalidCastException.
      get { return (VirtualSCSIPassthroughOption.DeviceBackingOption) GetElement(index); }
   }
   public void Append(VirtualSCSIPassthroughOption.DeviceBackingOption item) {
      // The object cast sends the call to the base Append; without it the method would call itself
      // until the stack overflows.
      Append((object) item);
   }
   public void Remove(VirtualSCSIPassthroughOption.DeviceBackingOption item) {
      // Uses the same cast as Append, reaching the base Remove.
      Remove((object) item);
   }
}
}
}
