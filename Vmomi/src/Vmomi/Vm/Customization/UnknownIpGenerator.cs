/*
 * A field-less IP generator subtype, so only its runtime type conveys meaning; the array wrapper
 * gives typed access.
 */
using System;

namespace Vmomi.Vm.Customization
{
   public class UnknownIpGenerator : Customization.IpGenerator
  {
public static UnknownIpGenerator NewInstance()
{ return (UnknownIpGenerator) VirtualInfrastructure.DataObject.New(typeof(UnknownIpGenerator)); }
  }
   public class UnknownIpGeneratorArray : VirtualInfrastructure.ArrayObject {
    public UnknownIpGenerator this[int index] {
      get {
        // The cast throws InvalidCastException if the element is another IpGenerator subtype.
        return (UnknownIpGenerator)(GetElement(index));
      }
    }
    public  void Append( UnknownIpGenerator item) { Append((Object)item); }
    public  void Remove( UnknownIpGenerator item) { Remove((Object)item); }
  }


}
