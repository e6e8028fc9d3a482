/*
 * Models a virtual floppy drive and its backing-info kinds: an image file, a device and a remote
 * device. The floppy class adds nothing to VirtualDevice beyond its factory. Each backing class
 * only re-declares NewInstance so that DataObject.New creates that exact type, and each has a
 * typed ArrayObject list.
 */
namespace Vmomi.Vm.Device {

using VirtualInfrastructure;


public class VirtualFloppy : VirtualDevice {

   // CTORS
   public VirtualFloppy() {}

   // Factory methods
   public static new VirtualFloppy NewInstance() {
      return (VirtualFloppy)DataObject.New(typeof(VirtualFloppy));
   }

   /// <summary>
   /// Derives from FileBackingInfo and adds no members, so all its data comes from the base class.
   /// </summary>
   public class ImageBackingInfo : FileBackingInfo {

      // CTORS
      public ImageBackingInfo () {}

      public static new ImageBackingInfo NewInstance () {
         return (ImageBackingInfo)DataObject.New(typeof(ImageBackingInfo));
      }
   }
   public class ImageBackingInfoArray : ArrayObject {
      public new ImageBackingInfo this[int index] { 
         get { return (ImageBackingInfo)(GetElement(index)); } 
      }
      public void Append(ImageBackingInfo item) {
         base.Append(item);
      }
      public void Remove(ImageBackingInfo item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Shares its simple name with the inherited VirtualDevice.DeviceBackingInfo and hides it within
   /// VirtualFloppy. The base clause must therefore be qualified, since an unqualified name there
   /// would mean this class itself.
   /// </summary>
   public class DeviceBackingInfo : VirtualDevice.DeviceBackingInfo {

      // CTORS
      public DeviceBackingInfo () {}

      public static new DeviceBackingInfo NewInstance () {
         return (DeviceBackingInfo)DataObject.New(typeof(DeviceBackingInfo));
      }
   }
   public class DeviceBackingInfoArray : ArrayObject {
      public new DeviceBackingInfo this[int index] { 
         get { return (DeviceBackingInfo)(GetElement(index)); } 
      }
      public void Append(DeviceBackingInfo item) {
         base.Append(item);
      }
      public void Remove(DeviceBackingInfo item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// The same hiding applies here: within VirtualFloppy, RemoteDeviceBackingInfo refers to this
   /// subclass, not the VirtualDevice one.
   /// </summary>
   public class RemoteDeviceBackingInfo : VirtualDevice.RemoteDeviceBackingInfo {

      // CTORS
      public RemoteDeviceBackingInfo () {}

      public static new RemoteDeviceBackingInfo NewInstance () {
         return (RemoteDeviceBackingInfo)DataObject.New(typeof(RemoteDeviceBackingInfo));
      }
   }
   public class RemoteDeviceBackingInfoArray : ArrayObject {
      public new RemoteDeviceBackingInfo this[int index] { 
         get { return (RemoteDeviceBackingInfo)(GetElement(index)); } 
      }
      public void Append(RemoteDeviceBackingInfo item) {
         base.Append(item);
      }
      public void Remove(RemoteDeviceBackingInfo item) {
         base.Remove(item);
      }
   }
}

/// <summary>
/// Typed list at namespace level; the indexer throws InvalidCastException for an element that is
/// not a VirtualFloppy.
/// </summary>
public class VirtualFloppyArray : ArrayObject {
   public new VirtualFloppy this[int index] { 
      get { return (VirtualFloppy)(GetElement(index)); } 
   }
   public void Append(VirtualFloppy item) {
      base.Append(item);
   }
   public void Remove(VirtualFloppy item) {
      base.Remove(item);
   }
}

}
