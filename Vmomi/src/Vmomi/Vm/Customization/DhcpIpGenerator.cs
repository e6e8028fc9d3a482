/*
 * A field-less IP generator subtype whose runtime type alone marks the choice; its array wrapper
 * casts elements on read.
 */
using System;

namespace Vmomi.Vm.Customization
{
   public class DhcpIpGenerator : Customization.IpGenerator
  {
public static DhcpIpGenerator NewInstance()
{ return (DhcpIpGenerator) VirtualInfrastructure.DataObject.New(typeof(DhcpIpGenerator)); }
  }
   public class DhcpIpGeneratorArray : VirtualInfrastructure.ArrayObject {
    public DhcpIpGenerator this[int index] {
      get {
        // A stored element of another type makes this cast throw InvalidCastException.
        return (DhcpIpGenerator)(GetElement(index));
      }
    }
    public  void Append( DhcpIpGenerator item) { Append((Object)item); }
    public  void Remove( DhcpIpGenerator item) { Remove((Object)item); }
  }


}
