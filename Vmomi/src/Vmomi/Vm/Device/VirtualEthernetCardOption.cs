/*
 * Describes what a virtual network card may be set to, through read-only choice and bool options
 * that stay null until assigned. The MacTypes enum, and the LegacyNetworkDeviceName enum nested in
 * LegacyNetworkBackingOption, each have an Optional wrapper that converts to and from the bare
 * enum, plus a typed ArrayObject list. The backing options and the class itself are created by
 * NewInstance factories over DataObject.New.
 */
namespace Vmomi.Vm.Device {

using VirtualInfrastructure;

public class VirtualEthernetCardOption : VirtualDeviceOption {

   // CTORS
   public VirtualEthernetCardOption() {}
   
   public static new VirtualEthernetCardOption NewInstance () {
      return (VirtualEthernetCardOption)DataObject.New(typeof(VirtualEthernetCardOption));
   }

   // PROPERTIES
   [FilteredAs("supportedOUI")]
   public Vmomi.Option.ChoiceOption SupportedOUI {
      get { return this.mSupportedOUI; }
   }
   /// <summary>
   /// There is no setter here or on MacType and WakeOnLanEnabled, so all three are read-only to
   /// callers and may be null.
   /// </summary>
   protected Vmomi.Option.ChoiceOption mSupportedOUI = null;

   [FilteredAs("macType")]
   public Vmomi.Option.ChoiceOption MacType {
      get { return this.mMacType; }
   }
   protected Vmomi.Option.ChoiceOption mMacType = null;

   [FilteredAs("wakeOnLanEnabled")]
   public Vmomi.Option.BoolOption WakeOnLanEnabled {
      get { return this.mWakeOnLanEnabled; }
   }
   protected Vmomi.Option.BoolOption mWakeOnLanEnabled = null;

   // Enums
   public enum MacTypes {
      /// <summary>
      /// A nested type cannot share the name MacType with the property in the same class, hence the
      /// plural enum name. By declaration order Manual is 0, Generated 1 and Assigned 2.
      /// </summary>
      Manual,
      Generated,
      Assigned,
   }

   // Types
   public class MacTypesOptional : OptionalValue {
      public static implicit operator MacTypes (MacTypesOptional obj) {
         // A null wrapper throws on the field access here; check for null first, or use ==, which
         // treats null as unequal to every MacTypes value.
         return (MacTypes)obj.mValue;
      }
      public static implicit operator MacTypesOptional (MacTypes val) {
         return new MacTypesOptional(val);
      }

      /// <summary>
      /// For example, a wrapper made from MacTypes.Generated equals Generated but not Manual, and a
      /// null wrapper makes every == comparison false.
      /// </summary>
      public static bool operator == (MacTypesOptional obj, MacTypes val) {
         return obj != null && Equals(obj.mValue, val);
      }
      public static bool operator != (MacTypesOptional obj, MacTypes val) {
         return !(obj == val);
      }
      public override bool Equals (object other) {
         return Equals(this.mValue, other);
      }
      public override int GetHashCode () {
         return this.mValue.GetHashCode();
      }

      // this class may be instantiated internally only
      internal MacTypesOptional () : base() {}
      /// <summary>
      /// Only the implicit conversion from MacTypes reaches this constructor, so wrappers filled
      /// through it hold a MacTypes value.
      /// </summary>
      private MacTypesOptional (MacTypes val) : base(val) {}
   }
   public class MacTypesArray : ArrayObject {
      public new MacTypes this[int index] { 
         get { return (MacTypes)(GetElement(index)); } 
      }
      public void Append(MacTypes item) {
         // The object cast routes the call to the object-taking Append; calling Append(item) here
         // would pick this overload again and never return.
         this.Append((object)item);
      }
      public void Remove(MacTypes item) {
         this.Remove((object)item);
      }
   }

   /// <summary>
   /// Adds no settings to DeviceBackingOption; it is distinguished from LegacyNetworkBackingOption
   /// by type.
   /// </summary>
   public class NetworkBackingOption : VirtualDeviceOption.DeviceBackingOption {

      // CTORS
      public NetworkBackingOption () {}

      public static new NetworkBackingOption NewInstance () {
         return (NetworkBackingOption)DataObject.New(typeof(NetworkBackingOption));
      }
   }
   public class NetworkBackingOptionArray : ArrayObject {
      public new NetworkBackingOption this[int index] { 
         get { return (NetworkBackingOption)(GetElement(index)); } 
      }
      public void Append(NetworkBackingOption item) {
         base.Append(item);
      }
      public void Remove(NetworkBackingOption item) {
         base.Remove(item);
      }
   }

   public class LegacyNetworkBackingOption : VirtualDeviceOption.DeviceBackingOption {

      // CTORS
      public LegacyNetworkBackingOption () {}

      public static new LegacyNetworkBackingOption NewInstance () {
         return (LegacyNetworkBackingOption)DataObject.New(typeof(LegacyNetworkBackingOption));
      }

      /// <summary>
      /// Nested one level deeper than MacTypes, so outside code names it
      /// LegacyNetworkBackingOption.LegacyNetworkDeviceName. Bridged is 0, Nat 1 and Hostonly 2.
      /// </summary>
      public enum LegacyNetworkDeviceName {
         Bridged,
         Nat,
         Hostonly,
      }

      // Types

      public class LegacyNetworkDeviceNameOptional : OptionalValue {
         public static implicit operator LegacyNetworkDeviceName (LegacyNetworkDeviceNameOptional obj) {
            // As with MacTypesOptional, a null wrapper throws here rather than yielding a default
            // name.
            return (LegacyNetworkDeviceName)obj.mValue;
         }
         public static implicit operator LegacyNetworkDeviceNameOptional (LegacyNetworkDeviceName val) {
            return new LegacyNetworkDeviceNameOptional(val);
         }
 
         public static bool operator == (LegacyNetworkDeviceNameOptional obj, LegacyNetworkDeviceName val) {
            return obj != null && Equals(obj.mValue, val);
         }
         public static bool operator != (LegacyNetworkDeviceNameOptional obj, LegacyNetworkDeviceName val) {
            return !(obj == val);
         }
         public override bool Equals (object other) {
            return Equals(this.mValue, other);
         }
         public override int GetHashCode () {
            return this.mValue.GetHashCode();
         }
 
         // this class may be instantiated internally only
         internal LegacyNetworkDeviceNameOptional () : base() {}
         private LegacyNetworkDeviceNameOptional (LegacyNetworkDeviceName val) : base(val) {}
      }
      public class LegacyNetworkDeviceNameArray : ArrayObject {
         public new LegacyNetworkDeviceName this[int index] { 
            get { return (LegacyNetworkDeviceName)(GetElement(index)); } 
         }
         public void Append(LegacyNetworkDeviceName item) {
            // Boxes to object so the call reaches the object-taking Append instead of recursing
            // into this method.
            this.Append((object)item);
         }
         public void Remove(LegacyNetworkDeviceName item) {
            this.Remove((object)item);
         }
      }
   }
   public class LegacyNetworkBackingOptionArray : ArrayObject {
      public new LegacyNetworkBackingOption this[int index] { 
         get { return (LegacyNetworkBackingOption)(GetElement(index)); } 
      }
      public void Append(LegacyNetworkBackingOption item) {
         base.Append(item);
      }
      public void Remove(LegacyNetworkBackingOption item) {
         base.Remove(item);
      }
   }

}

public class VirtualEthernetCardOptionArray : ArrayObject {
   public new VirtualEthernetCardOption this[int index] { 
      get { return (VirtualEthernetCardOption)(GetElement(index)); } 
   }
   public void Append(VirtualEthernetCardOption item) {
      base.Append(item);
   }
   public void Remove(VirtualEthernetCardOption item) {
      base.Remove(item);
   }
}

}
