/*
 * Models a virtual device as a data record: an integer key, a read-only description, a backing
 * object, connection settings, and an optional controller key and unit number. The backing is
 * typed as the BackingInfo base, so one property can carry a file, host device, remote device or
 * pipe backing, each a nested subclass with its own name field. Each nested type has a NewInstance
 * factory that goes through the shared data-object factory and a typed array wrapper for lists of
 * it.
 */
using System;

namespace Vmomi.Vm.Device
{
   public class VirtualDevice : Vmomi.DynamicData
  {
public static VirtualDevice NewInstance()
{ return (VirtualDevice) VirtualInfrastructure.DataObject.New(typeof(VirtualDevice)); }
       [VirtualInfrastructure.FilteredAs("key")  ]
       public int Key {
         get{
           return mKey;
         }
         set {
           mKey = value;
         }
       }
       /// <summary>
       /// Starts at -1 until a key is assigned.
       /// </summary>
       protected int mKey = -1;

       [VirtualInfrastructure.Optional]
       [VirtualInfrastructure.FilteredAs("deviceInfo")  ]
       public Vmomi.Description DeviceInfo {
         get{
           return mDeviceInfo;
         }
       }
       protected Vmomi.Description mDeviceInfo = null;

       /// <summary>
       /// Empty base for the backing variants; assign an instance of a subclass to Backing to
       /// choose a kind of backing.
       /// </summary>
       public class BackingInfo : Vmomi.DynamicData
  {
public static VirtualDevice.BackingInfo NewInstance()
{ return (VirtualDevice.BackingInfo) VirtualInfrastructure.DataObject.New(typeof(VirtualDevice.BackingInfo)); }
  }
   /// <summary>
   /// Nested inside VirtualDevice, so outside code refers to VirtualDevice.BackingInfoArray;
   /// elements of any BackingInfo subclass pass the indexer's cast.
   /// </summary>
   public class BackingInfoArray : VirtualInfrastructure.ArrayObject {
    public BackingInfo this[int index] {
      get {
        return (BackingInfo)(GetElement(index));
      }
    }
    public  void Append( BackingInfo item) { Append((Object)item); }
    public  void Remove( BackingInfo item) { Remove((Object)item); }
  }


       [VirtualInfrastructure.Optional]
       [VirtualInfrastructure.FilteredAs("backing")  ]
       public BackingInfo Backing {
         get{
           return mBacking;
         }
         set {
           mBacking = value;
         }
       }
       protected BackingInfo mBacking = null;

       public class FileBackingInfo : Device.VirtualDevice.BackingInfo
  {
public static VirtualDevice.FileBackingInfo NewInstance()
{ return (VirtualDevice.FileBackingInfo) VirtualInfrastructure.DataObject.New(typeof(VirtualDevice.FileBackingInfo)); }
       [VirtualInfrastructure.FilteredAs("fileName")  ]
       public string FileName {
         get{
           return mFileName;
         }
         set {
           mFileName = value;
         }
       }
       /// <summary>
       /// Required, so it starts as an empty string rather than null.
       /// </summary>
       protected string mFileName = "";

       [VirtualInfrastructure.FilteredAs("datastore")  , VirtualInfrastructure.Optional]
       public Vmomi.Datastore Datastore {
         get{
           return mDatastore;
         }
       }
       protected Vmomi.Datastore mDatastore = null;

    }
   public class FileBackingInfoArray : VirtualInfrastructure.ArrayObject {
    public FileBackingInfo this[int index] {
      get {
        return (FileBackingInfo)(GetElement(index));
      }
    }
    public  void Append( FileBackingInfo item) { Append((Object)item); }
    public  void Remove( FileBackingInfo item) { Remove((Object)item); }
  }


       /// <summary>
       /// Names a host device for the backing. It has the same DeviceName shape as
       /// RemoteDeviceBackingInfo, so only the runtime type tells the two apart.
       /// </summary>
       public class DeviceBackingInfo : Device.VirtualDevice.BackingInfo
  {
public static VirtualDevice.DeviceBackingInfo NewInstance()
{ return (VirtualDevice.DeviceBackingInfo) VirtualInfrastructure.DataObject.New(typeof(VirtualDevice.DeviceBackingInfo)); }
       [VirtualInfrastructure.FilteredAs("deviceName")  ]
       public string DeviceName {
         get{
           return mDeviceName;
         }
         set {
           mDeviceName = value;
         }
       }
       protected string mDeviceName = "";

    }
   public class DeviceBackingInfoArray : VirtualInfrastructure.ArrayObject {
    public DeviceBackingInfo this[int index] {
      get {
        return (DeviceBackingInfo)(GetElement(index));
      }
    }
    public  void Append( DeviceBackingInfo item) { Append((Object)item); }
    public  void Remove( DeviceBackingInfo item) { Remove((Object)item); }
  }


       public class RemoteDeviceBackingInfo : Device.VirtualDevice.BackingInfo
  {
public static VirtualDevice.RemoteDeviceBackingInfo NewInstance()
{ return (VirtualDevice.RemoteDeviceBackingInfo) VirtualInfrastructure.DataObject.New(typeof(VirtualDevice.RemoteDeviceBackingInfo)); }
       [VirtualInfrastructure.FilteredAs("deviceName")  ]
       public string DeviceName {
         get{
           return mDeviceName;
         }
         set {
           mDeviceName = value;
         }
       }
       protected string mDeviceName = "";

    }
   public class RemoteDeviceBackingInfoArray : VirtualInfrastructure.ArrayObject {
    public RemoteDeviceBackingInfo this[int index] {
      get {
        return (RemoteDeviceBackingInfo)(GetElement(index));
      }
    }
    public  void Append( RemoteDeviceBackingInfo item) { Append((Object)item); }
    public  void Remove( RemoteDeviceBackingInfo item) { Remove((Object)item); }
  }


       /// <summary>
       /// Names the pipe that backs the device.
       /// </summary>
       public class PipeBackingInfo : Device.VirtualDevice.BackingInfo
  {
public static VirtualDevice.PipeBackingInfo NewInstance()
{ return (VirtualDevice.PipeBackingInfo) VirtualInfrastructure.DataObject.New(typeof(VirtualDevice.PipeBackingInfo)); }
       [VirtualInfrastructure.FilteredAs("pipeName")  ]
       public string PipeName {
         get{
           return mPipeName;
         }
         set {
           mPipeName = value;
         }
       }
       protected string mPipeName = "";

    }
   public class PipeBackingInfoArray : VirtualInfrastructure.ArrayObject {
    public PipeBackingInfo this[int index] {
      get {
        return (PipeBackingInfo)(GetElement(index));
      }
    }
    public  void Append( PipeBackingInfo item) { Append((Object)item); }
    public  void Remove( PipeBackingInfo item) { Remove((Object)item); }
  }


       [VirtualInfrastructure.FilteredAs("connectable")  , VirtualInfrastructure.Optional]
       public VirtualDevice.ConnectInfo Connectable {
         get{
           return mConnectable;
         }
         set {
           mConnectable = value;
         }
       }
       protected VirtualDevice.ConnectInfo mConnectable = null;

       [VirtualInfrastructure.Optional]
       [VirtualInfrastructure.FilteredAs("controllerKey")  ]
       public VirtualInfrastructure.IntOptional ControllerKey {
         get{
           return mControllerKey;
         }
         set {
           mControllerKey = value;
         }
       }
       protected VirtualInfrastructure.IntOptional mControllerKey = null;

       [VirtualInfrastructure.Optional]
       [VirtualInfrastructure.FilteredAs("unitNumber")  ]
       public VirtualInfrastructure.IntOptional UnitNumber {
         get{
           return mUnitNumber;
         }
         set {
           mUnitNumber = value;
         }
       }
       protected VirtualInfrastructure.IntOptional mUnitNumber = null;


       /// <summary>
       /// Holds three independent flags, and its field initializers set all three to false.
       /// </summary>
       public class ConnectInfo : Vmomi.DynamicData
  {
public static VirtualDevice.ConnectInfo NewInstance()
{ return (VirtualDevice.ConnectInfo) VirtualInfrastructure.DataObject.New(typeof(VirtualDevice.ConnectInfo)); }
       [VirtualInfrastructure.FilteredAs("startConnected")  ]
       public bool StartConnected {
         get{
           return mStartConnected;
         }
         set {
           mStartConnected = value;
         }
       }
       protected bool mStartConnected = false;

       [VirtualInfrastructure.FilteredAs("allowGuestControl")  ]
       public bool AllowGuestControl {
         get{
           return mAllowGuestControl;
         }
         set {
           mAllowGuestControl = value;
         }
       }
       protected bool mAllowGuestControl = false;

       [VirtualInfrastructure.FilteredAs("connected")  ]
       public bool Connected {
         get{
           return mConnected;
         }
         set {
           mConnected = value;
         }
       }
       protected bool mConnected = false;

    }
   public class ConnectInfoArray : VirtualInfrastructure.ArrayObject {
    public ConnectInfo this[int index] {
      get {
        return (ConnectInfo)(GetElement(index));
      }
    }
    public  void Append( ConnectInfo item) { Append((Object)item); }
    public  void Remove( ConnectInfo item) { Remove((Object)item); }
  }


  }
   /// <summary>
   /// Elements are cast to VirtualDevice on read, so instances of subclasses also pass.
   /// </summary>
   public class VirtualDeviceArray : VirtualInfrastructure.ArrayObject {
    public VirtualDevice this[int index] {
      get {
        return (VirtualDevice)(GetElement(index));
      }
    }
    /// <summary>
    /// The cast to Object binds the call to the base list method instead of this overload.
    /// </summary>
    public  void Append( VirtualDevice item) { Append((Object)item); }
    public  void Remove( VirtualDevice item) { Remove((Object)item); }
  }


}
