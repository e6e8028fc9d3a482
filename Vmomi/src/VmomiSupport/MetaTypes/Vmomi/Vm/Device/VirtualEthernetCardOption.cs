/*
 * Builds property-path nodes for ethernet card option data. VirtualEthernetCardOption inherits
 * every VirtualDeviceOption getter and adds supportedOUI and macType as ChoiceOption nodes and
 * wakeOnLanEnabled as a BoolOption node. Its two nested backing option classes add no members and
 * only root chains at their own mirrored types.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi.Option;
using VmomiSupport;

namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
public class VirtualEthernetCardOption : VirtualDeviceOption {
   /// <summary>
   /// The unqualified DeviceBackingOption resolves to the nested type inherited from
   /// VirtualDeviceOption.
   /// </summary>
   public class NetworkBackingOption : DeviceBackingOption {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualEthernetCardOption.NetworkBackingOption);

      internal NetworkBackingOption(Type pt, string pp)
         : base(pt, pp) {
      }

      public static new NetworkBackingOption PropertyPath {
         get { return new NetworkBackingOption(MirroredType, ""); }
      }
   }

   public class LegacyNetworkBackingOption : DeviceBackingOption {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualEthernetCardOption.LegacyNetworkBackingOption);

      internal LegacyNetworkBackingOption(Type pt, string pp)
         : base(pt, pp) {
      }

      public static new LegacyNetworkBackingOption PropertyPath {
         get { return new LegacyNetworkBackingOption(MirroredType, ""); }
      }
   }

   private static Type MirroredType =
      typeof(global::Vmomi.Vm.Device.VirtualEthernetCardOption);

   internal VirtualEthernetCardOption(Type pt, string pp)
      : base(pt, pp) {
   }

   public static new VirtualEthernetCardOption PropertyPath {
      get { return new VirtualEthernetCardOption(MirroredType, ""); }
   }

   public ChoiceOption SupportedOUI {
      get {
         return new ChoiceOption(_Provider, _Path + _Resolver + "supportedOUI");
      }
   }

   public ChoiceOption MacType {
      get {
         return new ChoiceOption(_Provider, _Path + _Resolver + "macType");
      }
   }

   /// <summary>
   /// A BoolOption node, so callers can continue into the option's own members. The matching field
   /// on VirtualEthernetCard is a plain PropertyPath leaf.
   /// </summary>
   public BoolOption WakeOnLanEnabled {
      get {
         return new BoolOption(_Provider, _Path + _Resolver + "wakeOnLanEnabled");
      }
   }
}
}
