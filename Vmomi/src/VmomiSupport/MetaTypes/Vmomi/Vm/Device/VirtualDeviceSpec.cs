/*
 * Exposes property paths for a device change spec: operation and fileOperation as plain leaves,
 * and device as a VirtualDevice node. Each path is built by appending _Resolver and the wire name
 * to the current path.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi.Option;
using VmomiSupport;

namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
public class VirtualDeviceSpec : DynamicData {
   private static Type MirroredType =
      typeof(global::Vmomi.Vm.Device.VirtualDeviceSpec);

   internal VirtualDeviceSpec(Type pt, string pp)
      : base(pt, pp) {
   }

   public static new VirtualDeviceSpec PropertyPath {
      get { return new VirtualDeviceSpec(MirroredType, ""); }
   }

   public PropertyPath Operation_ {
      get {
         return new PropertyPath(_Provider, _Path + _Resolver + "operation");
      }
   }

   public PropertyPath FileOperation_ {
      get {
         return new PropertyPath(_Provider, _Path + _Resolver + "fileOperation");
      }
   }

   /// <summary>
   /// Typed as the base VirtualDevice, so only members declared there chain from this node, not
   /// those of subclasses such as VirtualDisk.
   /// </summary>
   public VirtualDevice Device {
      get {
         return new VirtualDevice(_Provider, _Path + _Resolver + "device");
      }
   }
}
}
