/*
 * Models a virtual parallel port and the options for defining one, each backed either by a host
 * file or by a host parallel device. VirtualParallelPort nests FileBackingInfo and
 * DeviceBackingInfo, while VirtualParallelPortOption nests FileBackingOption and
 * DeviceBackingOption, so similar short names live in two outer classes and are written with their
 * outer type. Each of the six data object classes is created through its static NewInstance, which
 * casts what DataObject.New returns. Each also has an ArrayObject wrapper that casts elements back
 * to it on read.
 */
using System.ComponentModel;
using Vmomi.Option;
using VirtualInfrastructure;

namespace Vmomi.Vm.Device {
/// <summary>
/// A virtual parallel port.
/// </summary>
public class VirtualParallelPort
   :  VirtualDevice {
   /// <summary>
   /// Creates only the port; its backing objects come from the nested classes' own NewInstance
   /// calls.
   /// </summary>
   public static VirtualParallelPort NewInstance() {
      return (VirtualParallelPort) DataObject.New(typeof(VirtualParallelPort));
   }

/// <summary>
/// This class describes parameters to map VirtualParallelPort to a local file.
/// </summary>
public class FileBackingInfo
   :  VirtualDevice.FileBackingInfo {
   /// <summary>
   /// Returns the port-specific VirtualParallelPort.FileBackingInfo rather than the base
   /// VirtualDevice.FileBackingInfo, so callers need no further cast.
   /// </summary>
   public static VirtualParallelPort.FileBackingInfo NewInstance() {
      return (VirtualParallelPort.FileBackingInfo) DataObject.New(typeof(VirtualParallelPort.FileBackingInfo));
   }
}

/// <summary>
/// Because it is nested in VirtualParallelPort, outside code names it
/// VirtualParallelPort.FileBackingInfoArray.
/// </summary>
[ArrayType(typeof(VirtualParallelPort.FileBackingInfo))]
public class FileBackingInfoArray : ArrayObject {
   new public VirtualParallelPort.FileBackingInfo this[int index] {
      get { return (VirtualParallelPort.FileBackingInfo) GetElement(index); }
   }
   public void Append(VirtualParallelPort.FileBackingInfo item) {
      Append((object) item);
   }
   public void Remove(VirtualParallelPort.FileBackingInfo item) {
      Remove((object) item);
   }
}

/// <summary>
/// This class describes parameters to map VirtualParallelPort to a host Parallel device.
/// </summary>
public class DeviceBackingInfo
   :  VirtualDevice.DeviceBackingInfo {
   public static VirtualParallelPort.DeviceBackingInfo NewInstance() {
      return (VirtualParallelPort.DeviceBackingInfo) DataObject.New(typeof(VirtualParallelPort.DeviceBackingInfo));
   }
}

[ArrayType(typeof(VirtualParallelPort.DeviceBackingInfo))]
public class DeviceBackingInfoArray : ArrayObject {
   new public VirtualParallelPort.DeviceBackingInfo this[int index] {
      // A stored element that is not a VirtualParallelPort.DeviceBackingInfo makes this cast throw
      // InvalidCastException.
      get { return (VirtualParallelPort.DeviceBackingInfo) GetElement(index); }
   }
   public void Append(VirtualParallelPort.DeviceBackingInfo item) {
      Append((object) item);
   }
   public void Remove(VirtualParallelPort.DeviceBackingInfo item) {
      Remove((object) item);
   }
}
}

/// <summary>
/// Declared at namespace level, outside VirtualParallelPort, unlike the backing arrays nested in
/// it.
/// </summary>
[ArrayType(typeof(VirtualParallelPort))]
public class VirtualParallelPortArray : ArrayObject {
   new public VirtualParallelPort this[int index] {
      get { return (VirtualParallelPort) GetElement(index); }
   }
   public void Append(VirtualParallelPort item) {
      Append((object) item);
   }
   public void Remove(VirtualParallelPort item) {
      Remove((object) item);
   }
}

/// <summary>
/// This class describes available options to define a VirtualParallelPort.
/// </summary>
public class VirtualParallelPortOption
   :  VirtualDeviceOption {
   public static VirtualParallelPortOption NewInstance() {
      return (VirtualParallelPortOption) DataObject.New(typeof(VirtualParallelPortOption));
   }

/// <summary>
/// Options to back parallel port by a file.
/// </summary>
public class FileBackingOption
   :  VirtualDeviceOption.FileBackingOption {
   /// <summary>
   /// Returns VirtualParallelPortOption.FileBackingOption, a different type from the device-side
   /// VirtualParallelPort.FileBackingInfo.
   /// </summary>
   public static VirtualParallelPortOption.FileBackingOption NewInstance() {
      return (VirtualParallelPortOption.FileBackingOption) DataObject.New(typeof(VirtualParallelPortOption.FileBackingOption));
   }
}

/// <summary>
/// Nested in VirtualParallelPortOption, so its full name is
/// VirtualParallelPortOption.FileBackingOptionArray, separate from
/// VirtualParallelPort.FileBackingInfoArray.
/// </summary>
[ArrayType(typeof(VirtualParallelPortOption.FileBackingOption))]
public class FileBackingOptionArray : ArrayObject {
   new public VirtualParallelPortOption.FileBackingOption this[int index] {
      get { return (VirtualParallelPortOption.FileBackingOption) GetElement(index); }
   }
   /// <summary>
   /// Casting to object routes the call to the base Append; without it this overload would call
   /// itself endlessly.
   /// </summary>
   public void Append(VirtualParallelPortOption.FileBackingOption item) {
      Append((object) item);
   }
   public void Remove(VirtualParallelPortOption.FileBackingOption item) {
      Remove((object) item);
   }
}

/// <summary>
/// Options to back a parallel port by a host parallel port device.
/// </summary>
public class DeviceBackingOption
   :  VirtualDeviceOption.DeviceBackingOption {
   public static VirtualParallelPortOption.DeviceBackingOption NewInstance() {
      return (VirtualParallelPortOption.DeviceBackingOption) DataObject.New(typeof(VirtualParallelPortOption.DeviceBackingOption));
   }
}

[ArrayType(typeof(VirtualParallelPortOption.DeviceBackingOption))]
public class DeviceBackingOptionArray : ArrayObject {
   new public VirtualParallelPortOption.DeviceBackingOption this[int index] {
      get { return (VirtualParallelPortOption.DeviceBackingOption) GetElement(index); }
   }
   public void Append(VirtualParallelPortOption.DeviceBackingOption item) {
      Append((object) item);
   }
   public void Remove(VirtualParallelPortOption.DeviceBackingOption item) {
      Remove((object) item);
   }
}
}

/// <summary>
/// Its element type is the option class, not the port device.
/// </summary>
[ArrayType(typeof(VirtualParallelPortOption))]
public class VirtualParallelPortOptionArray : ArrayObject {
   new public VirtualParallelPortOption this[int index] {
      get { return (VirtualParallelPortOption) GetElement(index); }
   }
   public void Append(VirtualParallelPortOption item) {
      Append((object) item);
   }
   /// <summary>
   /// Uses the same object cast as Append, so removal reaches the base class instead of recursing.
   /// </summary>
   public void Remove(VirtualParallelPortOption item) {
      Remove((object) item);
   }
}
}
