/*
 * Builds property-path nodes for ethernet cards and their network backing info, plus a keyed
 * container that addresses one card in a device list. Field getters append _Resolver and the wire
 * name to the current path, while the container appends QK of the card's Key instead.
 */
using System;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
public class VirtualEthernetCard : VirtualDevice {
   public class NetworkBackingInfo : DeviceBackingInfo {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualEthernetCard.NetworkBackingInfo);

      internal NetworkBackingInfo(Type pt, string pp)
         : base(pt, pp) {
      }

      public static new NetworkBackingInfo PropertyPath {
         get { return new NetworkBackingInfo(MirroredType, ""); }
      }

      /// <summary>
      /// A Network node, so the chain can continue into the network's own members.
      /// </summary>
      public Network Network {
         get {
            return new Network(_Provider, _Path + _Resolver + "network");
         }
      }
   }

   /// <summary>
   /// Adds no members. Only its mirrored root type differs from the device backing base it inherits
   /// from.
   /// </summary>
   public class LegacyNetworkBackingInfo : DeviceBackingInfo {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualEthernetCard.LegacyNetworkBackingInfo);

      internal LegacyNetworkBackingInfo(Type pt, string pp)
         : base(pt, pp) {
      }

      public static new LegacyNetworkBackingInfo PropertyPath {
         get { return new LegacyNetworkBackingInfo(MirroredType, ""); }
      }
   }

   private static Type MirroredType =
      typeof(global::Vmomi.Vm.Device.VirtualEthernetCard);

   internal VirtualEthernetCard(Type pt, string pp)
      : base(pt, pp) {
   }

   public static new VirtualEthernetCard PropertyPath {
      get { return new VirtualEthernetCard(MirroredType, ""); }
   }

   public PropertyPath AddressType {
      get {
         return new PropertyPath(_Provider, _Path + _Resolver + "addressType");
      }
   }

   /// <summary>
   /// Plain leaves, unlike the matching option members in VirtualEthernetCardOption, which return
   /// typed option nodes.
   /// </summary>
   public PropertyPath MacAddress {
      get {
         return new PropertyPath(_Provider, _Path + _Resolver + "macAddress");
      }
   }

   public PropertyPath WakeOnLanEnabled {
      get {
         return new PropertyPath(_Provider, _Path + _Resolver + "wakeOnLanEnabled");
      }
   }
}

public class VirtualEthernetCardArray : PropertyContainer {
   internal VirtualEthernetCardArray(Type pt, string pp)
      : base(pt, pp) {
   }

   /// <summary>
   /// Follows the same rule as the disk container: QK(key.Key) is appended with no _Resolver, and a
   /// null key fails when Key is read.
   /// </summary>
   public VirtualEthernetCard this[global::Vmomi.Vm.Device.VirtualEthernetCard key] {
      get {
         return new VirtualEthernetCard(_Provider, _Path + QK(key.Key));
      }
   }
}
}
