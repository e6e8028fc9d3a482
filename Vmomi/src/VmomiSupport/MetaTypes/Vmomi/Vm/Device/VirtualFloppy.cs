/*
 * Builds property-path nodes for floppy devices and their image, device and remote device backing
 * info, plus a keyed container that addresses one floppy in a device list. None of these classes
 * adds a member. Each one only roots a chain at its own mirrored type and inherits every getter
 * from its base.
 */
using System;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
public class VirtualFloppy : VirtualDevice {
   public class ImageBackingInfo : FileBackingInfo {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualFloppy.ImageBackingInfo);

      internal ImageBackingInfo(Type pt, string pp)
         : base(pt, pp) {
      }

      public static new ImageBackingInfo PropertyPath {
         get { return new ImageBackingInfo(MirroredType, ""); }
      }
   }

   /// <summary>
   /// The base is written as VirtualDevice.DeviceBackingInfo because, inside VirtualFloppy, the
   /// bare name refers to this nested class, which hides the inherited type of the same name.
   /// </summary>
   public class DeviceBackingInfo : VirtualDevice.DeviceBackingInfo {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualFloppy.DeviceBackingInfo);

      internal DeviceBackingInfo(Type pt, string pp)
         : base(pt, pp) {
      }

      public static new DeviceBackingInfo PropertyPath {
         get { return new DeviceBackingInfo(MirroredType, ""); }
      }
   }

   /// <summary>
   /// Qualified for the same reason: the bare name RemoteDeviceBackingInfo would mean this nested
   /// class itself.
   /// </summary>
   public class RemoteDeviceBackingInfo : VirtualDevice.RemoteDeviceBackingInfo {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualFloppy.RemoteDeviceBackingInfo);

      internal RemoteDeviceBackingInfo(Type pt, string pp)
         : base(pt, pp) {
      }

      public static new RemoteDeviceBackingInfo PropertyPath {
         get { return new RemoteDeviceBackingInfo(MirroredType, ""); }
      }
   }

   private static Type MirroredType =
      typeof(global::Vmomi.Vm.Device.VirtualFloppy);

   internal VirtualFloppy(Type pt, string pp)
      : base(pt, pp) {
   }

   public static new VirtualFloppy PropertyPath {
      get { return new VirtualFloppy(MirroredType, ""); }
   }
}

public class VirtualFloppyArray : PropertyContainer {
   internal VirtualFloppyArray(Type pt, string pp)
      : base(pt, pp) {
   }

   /// <summary>
   /// Builds the element node from QK(key.Key) with no _Resolver between, and a null key fails when
   /// Key is read.
   /// </summary>
   public VirtualFloppy this[global::Vmomi.Vm.Device.VirtualFloppy key] {
      get {
         return new VirtualFloppy(_Provider, _Path + QK(key.Key));
      }
   }
}
}
