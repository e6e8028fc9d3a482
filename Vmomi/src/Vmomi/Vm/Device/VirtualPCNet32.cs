/*
 * Adds a PCNet32 Ethernet card device and its option object on top of the generic Ethernet card
 * types, each with a typed ArrayObject wrapper; the option carries one read-only flag.
 */
using System.ComponentModel;
using Vmomi.Option;
using VirtualInfrastructure;

namespace Vmomi.Vm.Device {
/// <summary>
/// PCNet32 Ethernet card.
/// </summary>
public class VirtualPCNet32
   :  VirtualEthernetCard {
   public static VirtualPCNet32 NewInstance() {
      return (VirtualPCNet32) DataObject.New(typeof(VirtualPCNet32));
   }
}

[ArrayType(typeof(VirtualPCNet32))]
public class VirtualPCNet32Array : ArrayObject {
   new public VirtualPCNet32 this[int index] {
      get { return (VirtualPCNet32) GetElement(index); }
   }
   public void Append(VirtualPCNet32 item) {
      Append((object) item);
   }
   public void Remove(VirtualPCNet32 item) {
      Remove((object) item);
   }
}

/// <summary>
/// Names VirtualPCNet32Option before its declaration below, which C# allows because type order in a
/// namespace does not matter.
/// </summary>
[ArrayType(typeof(VirtualPCNet32Option))]
public class VirtualPCNet32OptionArray : ArrayObject {
   new public VirtualPCNet32Option this[int index] {
      get { return (VirtualPCNet32Option) GetElement(index); }
   }
   public void Append(VirtualPCNet32Option item) {
      Append((object) item);
   }
   public void Remove(VirtualPCNet32Option item) {
      Remove((object) item);
   }
}

/// <summary>
/// This option class describes the PCNet32 Ethernet card.
/// </summary>
public class VirtualPCNet32Option
   :  VirtualEthernetCardOption {
   public static VirtualPCNet32Option NewInstance() {
      return (VirtualPCNet32Option) DataObject.New(typeof(VirtualPCNet32Option));
   }

   /// <summary>
   /// There is no setter, so outside code only reads this flag; it stays false unless something
   /// with access to the protected field changes it.
   /// </summary>
   [FilteredAs("supportsMorphing")] public bool SupportsMorphing {
      get { return mSupportsMorphing; }
   }
   protected bool mSupportsMorphing = false;
}
}
