/*
 * Groups one adapter's IP configuration: an IP generator object that selects how the address is
 * obtained, a subnet mask, gateway and DNS server lists, a DNS domain, two WINS server strings and
 * a NetBIOS mode. The NetBIOS mode uses a nested wrapper class, so an unset value can be null
 * while a set value still converts to and from the plain enum. Every field except the generator is
 * marked Optional, and all of them start null.
 */
using System;

namespace Vmomi.Vm.Customization
{
   public class IPSettings : Vmomi.DynamicData
  {
public static IPSettings NewInstance()
{ return (IPSettings) VirtualInfrastructure.DataObject.New(typeof(IPSettings)); }

       [VirtualInfrastructure.FilteredAs("ip")  ]
       public Customization.IpGenerator Ip {
         get{
           return mIp;
         }
         set {
           mIp = value;
         }
       }
       protected Customization.IpGenerator mIp = null;

       [VirtualInfrastructure.FilteredAs("subnetMask")  , VirtualInfrastructure.Optional]
       public string SubnetMask {
         get{
           return mSubnetMask;
         }
         set {
           mSubnetMask = value;
         }
       }
       protected string mSubnetMask = null;

       [VirtualInfrastructure.FilteredAs("gateway")  , VirtualInfrastructure.Optional]
       public VirtualInfrastructure.StringArray Gateway {
         get{
           return mGateway;
         }
         set {
           mGateway = value;
         }
       }
       protected VirtualInfrastructure.StringArray mGateway = null;

       [VirtualInfrastructure.FilteredAs("dnsServerList")  , VirtualInfrastructure.Optional]
       public VirtualInfrastructure.StringArray DnsServerList {
         get{
           return mDnsServerList;
         }
         set {
           mDnsServerList = value;
         }
       }
       protected VirtualInfrastructure.StringArray mDnsServerList = null;

       [VirtualInfrastructure.FilteredAs("dnsDomain")  , VirtualInfrastructure.Optional]
       public string DnsDomain {
         get{
           return mDnsDomain;
         }
         set {
           mDnsDomain = value;
         }
       }
       protected string mDnsDomain = null;

       [VirtualInfrastructure.FilteredAs("primaryWINS")  , VirtualInfrastructure.Optional]
       public string PrimaryWINS {
         get{
           return mPrimaryWINS;
         }
         set {
           mPrimaryWINS = value;
         }
       }
       protected string mPrimaryWINS = null;

       [VirtualInfrastructure.FilteredAs("secondaryWINS")  , VirtualInfrastructure.Optional]
       public string SecondaryWINS {
         get{
           return mSecondaryWINS;
         }
         set {
           mSecondaryWINS = value;
         }
       }
       protected string mSecondaryWINS = null;

       /// <summary>
       /// Wraps a NetBIOSMode so the property can be null when no mode is set. The implicit
       /// operators let callers assign and read the enum directly; for example, NetBIOS =
       /// NetBIOSMode.DisableNetBIOS builds a new wrapper through the private constructor.
       /// </summary>
       public class NetBIOSModeOptional : VirtualInfrastructure.OptionalValue {
         public static implicit operator NetBIOSMode (NetBIOSModeOptional obj) 
         {return (NetBIOSMode)obj.mValue; }
         public static implicit operator NetBIOSModeOptional (NetBIOSMode val)
         { return new NetBIOSModeOptional(val); }
         public static bool operator == (NetBIOSModeOptional obj, NetBIOSMode val)
         { return (obj != null && object.Equals(obj.mValue, val)); }
         public static bool operator != (NetBIOSModeOptional obj, NetBIOSMode val)
         { return !(obj == val); }
         public override bool Equals(object other)
              { return object.Equals(mValue, other); }
         public override int GetHashCode() { return mValue.GetHashCode(); }
   
         /// <summary>
         /// Internal, so code outside this assembly can get a wrapper only through the implicit
         /// conversion from NetBIOSMode.
         /// </summary>
         internal NetBIOSModeOptional() {}
         private NetBIOSModeOptional(NetBIOSMode val) : base(val) {}
       }


       public class NetBIOSModeArray : VirtualInfrastructure.ArrayObject {
         public NetBIOSMode this[int index] {
           get {
             return (NetBIOSMode)(GetElement(index));
           }
         }
         /// <summary>
         /// Same cast-to-Object pattern as the other array wrappers; here the cast also boxes the
         /// enum value.
         /// </summary>
         public  void Append( NetBIOSMode item) { Append((Object)item); }
         public  void Remove( NetBIOSMode item) { Remove((Object)item); }
       }

       /// <summary>
       /// Explicit values 0 to 2, so casting the int 1 yields EnableNetBIOS, while an int such as 5
       /// casts without error to an unnamed value.
       /// </summary>
       public enum NetBIOSMode{
         EnableNetBIOSViaDhcp= 0,
         EnableNetBIOS= 1,
         DisableNetBIOS= 2
       }


       [VirtualInfrastructure.FilteredAs("netBIOS")  , VirtualInfrastructure.Optional]
       public NetBIOSModeOptional NetBIOS {
         get{
           return mNetBIOS;
         }
         set {
           mNetBIOS = value;
         }
       }
       /// <summary>
       /// Null means no NetBIOS mode has been chosen.
       /// </summary>
       protected NetBIOSModeOptional mNetBIOS = null;


  }

   public class IPSettingsArray : VirtualInfrastructure.ArrayObject {
    public IPSettings this[int index] {
      get {
        return (IPSettings)(GetElement(index));
      }
    }
    public  void Append( IPSettings item) { Append((Object)item); }
    public  void Remove( IPSettings item) { Remove((Object)item); }
  }


}
