/*
 * Models a virtual network card with three settable fields, each marked Optional and null until
 * set. Two nested backing-info classes describe what the card is attached to: one exposes a
 * read-only Network, the other adds nothing to DeviceBackingInfo. Instances come from NewInstance
 * factories that pass their own type to DataObject.New, and each class has a typed ArrayObject
 * list.
 */
namespace Vmomi.Vm.Device {

using VirtualInfrastructure;

public class VirtualEthernetCard : VirtualDevice {

   // CTORS
   public VirtualEthernetCard() {}

   public static new VirtualEthernetCard NewInstance () {
      return (VirtualEthernetCard)DataObject.New(typeof(VirtualEthernetCard));
   }

   // PROPERTIES
   [FilteredAs("addressType")]
   [Optional]
   public string AddressType {
      get { return this.mAddressType; }
      set { this.mAddressType = value; }
   }
   protected string mAddressType = null;

   [Optional]
   [FilteredAs("macAddress")]
   public string MacAddress {
      get { return this.mMacAddress; }
      // Stored as given; the setter changes nothing in the string.
      set { this.mMacAddress = value; }
   }
   protected string mMacAddress = null;

   [FilteredAs("wakeOnLanEnabled")]
   [Optional]
   public BoolOptional WakeOnLanEnabled {
      get { return this.mWakeOnLanEnabled; }
      set { this.mWakeOnLanEnabled = value; }
   }
   /// <summary>
   /// BoolOptional instead of bool leaves room for null, which stays distinct from an explicit
   /// false.
   /// </summary>
   protected BoolOptional mWakeOnLanEnabled = null;

   public class NetworkBackingInfo : DeviceBackingInfo {

      // CTORS
      public NetworkBackingInfo () {}

      public static new NetworkBackingInfo NewInstance () {
         return (NetworkBackingInfo)DataObject.New(typeof(NetworkBackingInfo));
      }

      // PROPERTIES
      // Read-only properties
      [FilteredAs("network")]
      [Optional]
      public Network Network { 
         get {return this.mNetwork; }
      }
      /// <summary>
      /// There is no setter, so Network stays null unless the field is assigned from within this
      /// class or a subclass; Optional marks it as allowed to be absent.
      /// </summary>
      protected Network mNetwork = null;
   }
   public class NetworkBackingInfoArray : ArrayObject {
      public new NetworkBackingInfo this[int index] { 
         get { return (NetworkBackingInfo)(GetElement(index)); } 
      }
      public void Append(NetworkBackingInfo item) {
         base.Append(item);
      }
      public void Remove(NetworkBackingInfo item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// Has no members of its own, so it is told apart from NetworkBackingInfo only by its runtime
   /// type.
   /// </summary>
   public class LegacyNetworkBackingInfo : DeviceBackingInfo {

      // CTORS
      public LegacyNetworkBackingInfo () {}

      public static new LegacyNetworkBackingInfo NewInstance () {
         return (LegacyNetworkBackingInfo)DataObject.New(typeof(LegacyNetworkBackingInfo));
      }
   }
   public class LegacyNetworkBackingInfoArray : ArrayObject {
      public new LegacyNetworkBackingInfo this[int index] { 
         get { return (LegacyNetworkBackingInfo)(GetElement(index)); } 
      }
      public void Append(LegacyNetworkBackingInfo item) {
         base.Append(item);
      }
      public void Remove(LegacyNetworkBackingInfo item) {
         base.Remove(item);
      }
   }

}

public class VirtualEthernetCardArray : ArrayObject {
   public new VirtualEthernetCard this[int index] { 
      get { return (VirtualEthernetCard)(GetElement(index)); } 
   }
   public void Append(VirtualEthernetCard item) {
      base.Append(item);
   }
   public void Remove(VirtualEthernetCard item) {
      base.Remove(item);
   }
}

}
