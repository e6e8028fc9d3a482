/*
 * Path node for a VM device access fault, derived from the component access fault. It adds three
 * leaf paths: "device", "backing" and "connected". Each is formed by appending _Resolver and the
 * name to the current _Path.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Fault {
   public class CannotAccessVmDevice : CannotAccessVmComponent {
      public static CannotAccessVmDevice PropertyPath {
         get { return new CannotAccessVmDevice(MirroredType, ""); }
      }
      private static Type MirroredType = typeof(global::Vmomi.Fault.CannotAccessVmDevice);
      internal CannotAccessVmDevice(Type pt, string pp) : base(pt, pp) { }
      /// <summary>
      /// Each of these three getters allocates a new leaf on every read; nothing is stored on this
      /// node.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Device {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "device"); }
      }
      public VirtualInfrastructure.PropertyPath Backing {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "backing"); }
      }
      public VirtualInfrastructure.PropertyPath Connected {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "connected"); }
      }
   }
}
