/*
 * Defines a customization record that pairs an optional MAC address with the IP settings for one
 * adapter. It also defines a typed list wrapper for such records. Instances come from NewInstance,
 * which asks the shared data-object factory for this exact type and casts the result.
 */
using System;

namespace Vmomi.Vm.Customization
{
   public class AdapterMapping : Vmomi.DynamicData
  {
/// <summary>
/// The cast throws InvalidCastException if the factory returns an object of another type.
/// </summary>
public static AdapterMapping NewInstance()
{ return (AdapterMapping) VirtualInfrastructure.DataObject.New(typeof(AdapterMapping)); }
       [VirtualInfrastructure.FilteredAs("macAddress")  , VirtualInfrastructure.Optional]
       public string MacAddress {
         get{
           return mMacAddress;
         }
         set {
           mMacAddress = value;
         }
       }
       protected string mMacAddress = null;

       [VirtualInfrastructure.FilteredAs("adapter")  ]
       public Customization.IPSettings Adapter {
         get{
           return mAdapter;
         }
         set {
           mAdapter = value;
         }
       }
       protected Customization.IPSettings mAdapter = null;

    }
   public class AdapterMappingArray : VirtualInfrastructure.ArrayObject {
    public AdapterMapping this[int index] {
      get {
        return (AdapterMapping)(GetElement(index));
      }
    }
    public  void Append( AdapterMapping item) { Append((Object)item); }
    public  void Remove( AdapterMapping item) { Remove((Object)item); }
  }


}
