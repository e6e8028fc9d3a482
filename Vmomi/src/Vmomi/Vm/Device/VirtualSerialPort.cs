/*
 * Models a virtual serial port and the options for defining one, each with three backing kinds:
 * host file, host device and pipe. VirtualSerialPort carries a YieldOnPoll flag and nests the
 * three backing-info classes; only the pipe backing adds fields, an endpoint string and an
 * optional NoRxLoss flag. VirtualSerialPortOption mirrors this with get-only BoolOption and
 * ChoiceOption values, nests the matching backing options, and defines the EndPoint enum with an
 * OptionalValue wrapper and an array for it. Each data object class is made through its static
 * NewInstance and has a typed ArrayObject wrapper.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using Vmomi.Option;
using VirtualInfrastructure;

namespace Vmomi.Vm.Device {
/// <summary>
/// A virtual serial port.
/// </summary>
public class VirtualSerialPort
   :  VirtualDevice {
   public static VirtualSerialPort NewInstance() {
      return (VirtualSerialPort) DataObject.New(typeof(VirtualSerialPort));
   }

   /// <summary>
   /// Read-write on the device, while VirtualSerialPortOption exposes the same yieldOnPoll key as a
   /// get-only BoolOption.
   /// </summary>
   [FilteredAs("yieldOnPoll")] public bool YieldOnPoll {
      get { return mYieldOnPoll; }
      set { mYieldOnPoll = value; }
   }
   /// <summary>
   /// A plain bool starts false and can't express 'not given', unlike the BoolOptional NoRxLoss on
   /// the pipe backing.
   /// </summary>
   protected bool mYieldOnPoll = false;

/// <summary>
/// This class describes options to map serial port on host to a file.
/// </summary>
public class FileBackingInfo
   :  VirtualDevice.FileBackingInfo {
   /// <summary>
   /// Returns VirtualSerialPort.FileBackingInfo, distinct from the option-side
   /// VirtualSerialPortOption.FileBackingOption.
   /// </summary>
   public static VirtualSerialPort.FileBackingInfo NewInstance() {
      return (VirtualSerialPort.FileBackingInfo) DataObject.New(typeof(VirtualSerialPort.FileBackingInfo));
   }
}

[ArrayType(typeof(VirtualSerialPort.FileBackingInfo))]
public class FileBackingInfoArray : ArrayObject {
   new public VirtualSerialPort.FileBackingInfo this[int index] {
      get { return (VirtualSerialPort.FileBackingInfo) GetElement(index); }
   }
   public void Append(VirtualSerialPort.FileBackingInfo item) {
      Append((object) item);
   }
   public void Remove(VirtualSerialPort.FileBackingInfo item) {
      Remove((object) item);
   }
}

/// <summary>
/// This class describes options to map a serial port to a physical device.
/// </summary>
public class DeviceBackingInfo
   :  VirtualDevice.DeviceBackingInfo {
   public static VirtualSerialPort.DeviceBackingInfo NewInstance() {
      return (VirtualSerialPort.DeviceBackingInfo) DataObject.New(typeof(VirtualSerialPort.DeviceBackingInfo));
   }
}

[ArrayType(typeof(VirtualSerialPort.DeviceBackingInfo))]
public class DeviceBackingInfoArray : ArrayObject {
   new public VirtualSerialPort.DeviceBackingInfo this[int index] {
      get { return (VirtualSerialPort.DeviceBackingInfo) GetElement(index); }
   }
   public void Append(VirtualSerialPort.DeviceBackingInfo item) {
      Append((object) item);
   }
   public void Remove(VirtualSerialPort.DeviceBackingInfo item) {
      Remove((object) item);
   }
}

/// <summary>
/// This class describes options to map serial port to a pipe.
/// </summary>
public class PipeBackingInfo
   :  VirtualDevice.PipeBackingInfo {
   /// <summary>
   /// Returns the serial-port pipe backing, the only backing in this file that adds fields:
   /// Endpoint and NoRxLoss.
   /// </summary>
   public static VirtualSerialPort.PipeBackingInfo NewInstance() {
      return (VirtualSerialPort.PipeBackingInfo) DataObject.New(typeof(VirtualSerialPort.PipeBackingInfo));
   }

   /// <summary>
   /// Any string, null included, is accepted; it is a string, not the EndPoint enum that
   /// VirtualSerialPortOption defines.
   /// </summary>
   [FilteredAs("endpoint")] public string Endpoint {
      get { return mEndpoint; }
      set { mEndpoint = value; }
   }
   /// <summary>
   /// Initialized to an empty string rather than null.
   /// </summary>
   protected string mEndpoint = "";

   /// <summary>
   /// BoolOptional is a reference type, so this can be null as well as true or false; the Optional
   /// attribute marks it as allowed to be unset.
   /// </summary>
   [FilteredAs("noRxLoss")] [VirtualInfrastructure.Optional] public VirtualInfrastructure.BoolOptional NoRxLoss {
      get { return mNoRxLoss; }
      set { mNoRxLoss = value; }
   }
   /// <summary>
   /// Null until set, which keeps 'unset' apart from false.
   /// </summary>
   protected VirtualInfrastructure.BoolOptional mNoRxLoss = null;
}

[ArrayType(typeof(VirtualSerialPort.PipeBackingInfo))]
public class PipeBackingInfoArray : ArrayObject {
   new public VirtualSerialPort.PipeBackingInfo this[int index] {
      get { return (VirtualSerialPort.PipeBackingInfo) GetElement(index); }
   }
   public void Append(VirtualSerialPort.PipeBackingInfo item) {
      Append((object) item);
   }
   public void Remove(VirtualSerialPort.PipeBackingInfo item) {
      Remove((object) item);
   }
}
}

/// <summary>
/// A namespace-level array of ports; the backing arrays are nested inside VirtualSerialPort.
/// </summary>
[ArrayType(typeof(VirtualSerialPort))]
public class VirtualSerialPortArray : ArrayObject {
   new public VirtualSerialPort this[int index] {
      get { return (VirtualSerialPort) GetElement(index); }
   }
   public void Append(VirtualSerialPort item) {
      Append((object) item);
   }
   public void Remove(VirtualSerialPort item) {
      Remove((object) item);
   }
}
[ArrayType(typeof(VirtualSerialPortOption))]
public class VirtualSerialPortOptionArray : ArrayObject {
   new public VirtualSerialPortOption this[int index] {
      get { return (VirtualSerialPortOption) GetElement(index); }
   }
   public void Append(VirtualSerialPortOption item) {
      Append((object) item);
   }
   public void Remove(VirtualSerialPortOption item) {
      Remove((object) item);
   }
}

/// <summary>
/// This data object type describes the options of a VirtualSerialPort
/// device.
/// </summary>
public class VirtualSerialPortOption
   :  VirtualDeviceOption {
   public static VirtualSerialPortOption NewInstance() {
      return (VirtualSerialPortOption) DataObject.New(typeof(VirtualSerialPortOption));
   }

   /// <summary>
   /// Get-only, and null until the protected field is set, so check for null before reading its
   /// members.
   /// </summary>
   [FilteredAs("yieldOnPoll")] public Vmomi.Option.BoolOption YieldOnPoll {
      get { return mYieldOnPoll; }
   }
   protected Vmomi.Option.BoolOption mYieldOnPoll = null;
/// <summary>
/// This data type defines whether a remote PipeBackingInfo end should act as a
/// <c>client</c> or a <c>server</c>.
/// </summary>
   public enum EndPoint {
      /// <summary>
      /// Client comes first, so it is value 0 and default(EndPoint); a member inserted before
      /// Server would shift Server's value.
      /// </summary>
      Client,
      Server,
   }

   /// <summary>
   /// A reference-type wrapper over one EndPoint, letting a field hold a value or null; it mirrors
   /// HostPointingDeviceChoiceOptional in the pointing-device options.
   /// </summary>
   public class EndPointOptional
      :  OptionalValue {
      /// <summary>
      /// Internal, so outside the assembly instances come from the implicit conversion from
      /// EndPoint.
      /// </summary>
      internal EndPointOptional() {
      }
      private EndPointOptional(EndPoint val) : base(val) {
      }
      /// <summary>
      /// Unboxes the held value; a null wrapper throws NullReferenceException.
      /// </summary>
      public static implicit operator EndPoint(EndPointOptional obj) {
         return (EndPoint) obj.mValue;
      }
      /// <summary>
      /// Allocates a new wrapper per conversion, so assigning EndPoint.Server to an
      /// EndPointOptional variable needs no constructor call.
      /// </summary>
      public static implicit operator EndPointOptional(EndPoint val) {
         return new EndPointOptional(val);
      }
      /// <summary>
      /// The object cast makes the null test a reference check, so a null wrapper gives false here.
      /// Otherwise a wrapper holding Server is == EndPoint.Server and not == EndPoint.Client,
      /// because Object.Equals matches boxed enums by type and value.
      /// </summary>
      public static bool operator ==(EndPointOptional obj, EndPoint val) {
         return ((object) obj != null) && Object.Equals(obj.mValue, val);
      }
      /// <summary>
      /// Negates ==, so a null wrapper is != both Client and Server.
      /// </summary>
      public static bool operator !=(EndPointOptional obj, EndPoint val) {
         return !(obj == val);
      }
      /// <summary>
      /// Compares the held value with other directly, so Equals(EndPoint.Client) is true when
      /// Client is held.
      /// </summary>
      public override bool Equals(object other) {
         return Object.Equals(mValue, other);
      }
      /// <summary>
      /// Returns the held value's hash, the same as the bare enum's.
      /// </summary>
      public override int GetHashCode() {
         return mValue.GetHashCode();
      }
   }

   [ArrayType(typeof(EndPoint))]
   public class EndPointArray : ArrayObject {
      new public EndPoint this[int index] {
         // Elements are stored boxed; this unboxing cast throws if one can't be unboxed to
         // EndPoint.
         get { return (EndPoint) GetElement(index); }
      }
      public void Append(EndPoint item) {
         Append((object) item);
      }
      public void Remove(EndPoint item) {
         Remove((object) item);
      }
   }
/// <summary>
/// File backing options for VirtualSerialPort.
/// </summary>
public class FileBackingOption
   :  VirtualDeviceOption.FileBackingOption {
   /// <summary>
   /// Nested in VirtualSerialPortOption next to the EndPoint enum, so its full name is
   /// VirtualSerialPortOption.FileBackingOption.
   /// </summary>
   public static VirtualSerialPortOption.FileBackingOption NewInstance() {
      return (VirtualSerialPortOption.FileBackingOption) DataObject.New(typeof(VirtualSerialPortOption.FileBackingOption));
   }
}

[ArrayType(typeof(VirtualSerialPortOption.FileBackingOption))]
public class FileBackingOptionArray : ArrayObject {
   new public VirtualSerialPortOption.FileBackingOption this[int index] {
      get { return (VirtualSerialPortOption.FileBackingOption) GetElement(index); }
   }
   public void Append(VirtualSerialPortOption.FileBackingOption item) {
      Append((object) item);
   }
   public void Remove(VirtualSerialPortOption.FileBackingOption item) {
      Remove((object) item);
   }
}

/// <summary>
/// The options of a host-backed serial port.
/// </summary>
public class DeviceBackingOption
   :  VirtualDeviceOption.DeviceBackingOption {
   public static VirtualSerialPortOption.DeviceBackingOption NewInstance() {
      return (VirtualSerialPortOption.DeviceBackingOption) DataObject.New(typeof(VirtualSerialPortOption.DeviceBackingOption));
   }
}

[ArrayType(typeof(VirtualSerialPortOption.DeviceBackingOption))]
public class DeviceBackingOptionArray : ArrayObject {
   new public VirtualSerialPortOption.DeviceBackingOption this[int index] {
      get { return (VirtualSerialPortOption.DeviceBackingOption) GetElement(index); }
   }
   public void Append(VirtualSerialPortOption.DeviceBackingOption item) {
      Append((object) item);
   }
   public void Remove(VirtualSerialPortOption.DeviceBackingOption item) {
      Remove((object) item);
   }
}

/// <summary>
/// This class describes options to map serial port onto pipe.
/// </summary>
public class PipeBackingOption
   :  VirtualDeviceOption.PipeBackingOption {
   /// <summary>
   /// Returns the pipe backing option, which pairs with VirtualSerialPort.PipeBackingInfo field by
   /// field: Endpoint and NoRxLoss.
   /// </summary>
   public static VirtualSerialPortOption.PipeBackingOption NewInstance() {
      return (VirtualSerialPortOption.PipeBackingOption) DataObject.New(typeof(VirtualSerialPortOption.PipeBackingOption));
   }

   /// <summary>
   /// A get-only ChoiceOption, whereas the device side's PipeBackingInfo.Endpoint is a settable
   /// string.
   /// </summary>
   [FilteredAs("endpoint")] public Vmomi.Option.ChoiceOption Endpoint {
      get { return mEndpoint; }
   }
   /// <summary>
   /// Null until set through this protected field.
   /// </summary>
   protected Vmomi.Option.ChoiceOption mEndpoint = null;

   /// <summary>
   /// The option counterpart of PipeBackingInfo.NoRxLoss, exposed as a get-only BoolOption rather
   /// than a settable BoolOptional.
   /// </summary>
   [FilteredAs("noRxLoss")] public Vmomi.Option.BoolOption NoRxLoss {
      get { return mNoRxLoss; }
   }
   protected Vmomi.Option.BoolOption mNoRxLoss = null;
}

[ArrayType(typeof(VirtualSerialPortOption.PipeBackingOption))]
public class PipeBackingOptionArray : ArrayObject {
   /// <summary>
   /// A stored element of another type makes this cast throw InvalidCastException.
   /// </summary>
   new public VirtualSerialPortOption.PipeBackingOption this[int index] {
      get { return (VirtualSerialPortOption.PipeBackingOption) GetElement(index); }
   }
   public void Append(VirtualSerialPortOption.PipeBackingOption item) {
      Append((object) item);
   }
   /// <summary>
   /// Casting to object reaches the base Remove instead of calling this overload again.
   /// </summary>
   public void Remove(VirtualSerialPortOption.PipeBackingOption item) {
      Remove((object) item);
   }
}
}
}
