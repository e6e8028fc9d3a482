/*
 * An IP generator subtype holding a single required address string, with a typed list wrapper.
 */
using System;

namespace Vmomi.Vm.Customization
{
   public class FixedIp : Customization.IpGenerator
  {
public static FixedIp NewInstance()
{ return (FixedIp) VirtualInfrastructure.DataObject.New(typeof(FixedIp)); }
       [VirtualInfrastructure.FilteredAs("ipAddress")  ]
       public string IpAddress {
         get{
           return mIpAddress;
         }
         set {
           mIpAddress = value;
         }
       }
  /// <summary>
  /// Starts as an empty string rather than null, unlike the Optional-marked fields in these files,
  /// which start null.
  /// </summary>
  protected string mIpAddress = "";

  }
   public class FixedIpArray : VirtualInfrastructure.ArrayObject {
    public FixedIp this[int index] {
      get {
        return (FixedIp)(GetElement(index));
      }
    }
    public  void Append( FixedIp item) { Append((Object)item); }
    public  void Remove( FixedIp item) { Remove((Object)item); }
  }


}
