/*
 * Defines the option data object for a virtual floppy drive and the three kinds of backing option
 * it nests: image file, host device and remote device. Each option class is built by a static
 * NewInstance that calls DataObject.New with its own type and casts the result. Each also has an
 * ArrayObject wrapper with a typed indexer, Append and Remove.
 */
using System.ComponentModel;
using Vmomi.Option;
using VirtualInfrastructure;

namespace Vmomi.Vm.Device {
/// <summary>
/// Floppy drive option.
/// </summary>
public class VirtualFloppyOption : VirtualDeviceOption {
   /// <summary>
   /// The cast throws InvalidCastException if DataObject.New returns an object of another type.
   /// </summary>
   public static VirtualFloppyOption NewInstance() {
      return (VirtualFloppyOption) DataObject.New(typeof(VirtualFloppyOption));
   }

/// <summary>
/// This data object type describes the options to back FloppyImageBacking
/// device.
/// </summary>
public class ImageBackingOption
   :  VirtualDeviceOption.FileBackingOption {
   public static VirtualFloppyOption.ImageBackingOption NewInstance() {
      return (VirtualFloppyOption.ImageBackingOption) DataObject.New(typeof(VirtualFloppyOption.ImageBackingOption));
   }
}

[ArrayType(typeof(VirtualFloppyOption.ImageBackingOption))]
public class ImageBackingOptionArray : ArrayObject {
   /// <summary>
   /// Hides the base indexer with a get-only typed one; a stored element of another type makes this
   /// cast throw InvalidCastException.
   /// </summary>
   new public VirtualFloppyOption.ImageBackingOption this[int index] {
      get { return (VirtualFloppyOption.ImageBackingOption) GetElement(index); }
   }
   /// <summary>
   /// The cast to object binds the call to the base class's object overload; without it the call
   /// would select this method again and recurse until the stack overflows.
   /// </summary>
   public void Append(VirtualFloppyOption.ImageBackingOption item) {
      Append((object) item);
   }
   /// <summary>
   /// Uses the same object cast as Append, so this reaches the base Remove instead of calling
   /// itself.
   /// </summary>
   public void Remove(VirtualFloppyOption.ImageBackingOption item) {
      Remove((object) item);
   }
}

/// <summary>
/// This data object type describes the options to back floppy device from
/// host floppy drive.
/// </summary>
public class DeviceBackingOption
   :  VirtualDeviceOption.DeviceBackingOption {
   public static VirtualFloppyOption.DeviceBackingOption NewInstance() {
      return (VirtualFloppyOption.DeviceBackingOption) DataObject.New(typeof(VirtualFloppyOption.DeviceBackingOption));
   }
}

[ArrayType(typeof(VirtualFloppyOption.DeviceBackingOption))]
public class DeviceBackingOptionArray : ArrayObject {
   new public VirtualFloppyOption.DeviceBackingOption this[int index] {
      get { return (VirtualFloppyOption.DeviceBackingOption) GetElement(index); }
   }
   public void Append(VirtualFloppyOption.DeviceBackingOption item) {
      Append((object) item);
   }
   public void Remove(VirtualFloppyOption.DeviceBackingOption item) {
      Remove((object) item);
   }
}

/// <summary>
/// Its base is qualified with VirtualDeviceOption because inside VirtualFloppyOption the bare name
/// RemoteDeviceBackingOption means this nested class, which cannot be its own base.
/// </summary>
public class RemoteDeviceBackingOption
   :  VirtualDeviceOption.RemoteDeviceBackingOption {
   public static VirtualFloppyOption.RemoteDeviceBackingOption NewInstance() {
      return (VirtualFloppyOption.RemoteDeviceBackingOption) DataObject.New(typeof(VirtualFloppyOption.RemoteDeviceBackingOption));
   }
}

[ArrayType(typeof(VirtualFloppyOption.RemoteDeviceBackingOption))]
public class RemoteDeviceBackingOptionArray : ArrayObject {
   new public VirtualFloppyOption.RemoteDeviceBackingOption this[int index] {
      get { return (VirtualFloppyOption.RemoteDeviceBackingOption) GetElement(index); }
   }
   public void Append(VirtualFloppyOption.RemoteDeviceBackingOption item) {
      Append((object) item);
   }
   public void Remove(VirtualFloppyOption.RemoteDeviceBackingOption item) {
      Remove((object) item);
   }
}
}

[ArrayType(typeof(VirtualFloppyOption))]
public class VirtualFloppyOptionArray : ArrayObject {
   new public VirtualFloppyOption this[int index] {
      get { return (VirtualFloppyOption) GetElement(index); }
   }
   public void Append(VirtualFloppyOption item) {
      Append((object) item);
   }
   public void Remove(VirtualFloppyOption item) {
      Remove((object) item);
   }
}
}
