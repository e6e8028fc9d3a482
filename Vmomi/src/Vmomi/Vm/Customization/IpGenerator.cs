/*
 * Base type for the IP generator variants in this namespace, with no fields of its own. Its array
 * class can list mixed subtypes, because each element is cast only to IpGenerator.
 */
using System;

namespace Vmomi.Vm.Customization
{
  public class IpGenerator : Vmomi.DynamicData
  {
public static IpGenerator NewInstance()
{ return (IpGenerator) VirtualInfrastructure.DataObject.New(typeof(IpGenerator)); }
  }
  public class IpGeneratorArray : VirtualInfrastructure.ArrayObject {
    public IpGenerator this[int index] {
      get {
        return (IpGenerator)(GetElement(index));
      }
    }
    public  void Append( IpGenerator item) { Append((Object)item); }
    public  void Remove( IpGenerator item) { Remove((Object)item); }
  }


}
