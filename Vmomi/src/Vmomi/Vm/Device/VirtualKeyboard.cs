/*
 * Declares the virtual keyboard device and its option object as DataObject types with no members
 * beyond NewInstance, each paired with an ArrayObject wrapper that casts elements back on read.
 */
using System.ComponentModel;
using Vmomi.Option;
using VirtualInfrastructure;

namespace Vmomi.Vm.Device {
/// <summary>
/// A virtual keyboard.
/// </summary>
public class VirtualKeyboard
   :  VirtualDevice {
   public static VirtualKeyboard NewInstance() {
      return (VirtualKeyboard) DataObject.New(typeof(VirtualKeyboard));
   }
}

[ArrayType(typeof(VirtualKeyboard))]
public class VirtualKeyboardArray : ArrayObject {
   new public VirtualKeyboard this[int index] {
      get { return (VirtualKeyboard) GetElement(index); }
   }
   public void Append(VirtualKeyboard item) {
      Append((object) item);
   }
   /// <summary>
   /// Casting to object sends the call to the base Remove; without the cast this method would call
   /// itself.
   /// </summary>
   public void Remove(VirtualKeyboard item) {
      Remove((object) item);
   }
}

/// <summary>
/// The option class for virtual keyboard.
/// </summary>
public class VirtualKeyboardOption
   :  VirtualDeviceOption {
   public static VirtualKeyboardOption NewInstance() {
      return (VirtualKeyboardOption) DataObject.New(typeof(VirtualKeyboardOption));
   }
}

[ArrayType(typeof(VirtualKeyboardOption))]
public class VirtualKeyboardOptionArray : ArrayObject {
   /// <summary>
   /// A stored element that is not a VirtualKeyboardOption makes this cast throw
   /// InvalidCastException.
   /// </summary>
   new public VirtualKeyboardOption this[int index] {
      get { return (VirtualKeyboardOption) GetElement(index); }
   }
   public void Append(VirtualKeyboardOption item) {
      Append((object) item);
   }
   public void Remove(VirtualKeyboardOption item) {
      Remove((object) item);
   }
}
}
