/*
 * Holds two string lists, DnsSuffixList and DnsServerList, both marked Optional and null until
 * assigned; Specification refers to one instance through its GlobalIPSettings property.
 */
using System.Runtime.InteropServices;
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class GlobalIPSettings : DynamicData
   {
      public static GlobalIPSettings NewInstance()
      {
         return (GlobalIPSettings)DataObject.New(typeof(GlobalIPSettings));
      }

      /// <summary>
      /// Null is the starting state, so reading before any assignment gives null, not an empty
      /// list.
      /// </summary>
      protected VirtualInfrastructure.StringArray mDnsSuffixList = null;
      [VirtualInfrastructure.FilteredAs("dnsSuffixList")]
      [VirtualInfrastructure.Optional]
      public VirtualInfrastructure.StringArray DnsSuffixList
      {
         get
         {
            return mDnsSuffixList;
         }

         set
         {
            mDnsSuffixList = value;
         }
      }

      /// <summary>
      /// Follows the same Optional, null-by-default pattern as DnsSuffixList; the two lists are set
      /// independently.
      /// </summary>
      protected VirtualInfrastructure.StringArray mDnsServerList = null;
      [VirtualInfrastructure.FilteredAs("dnsServerList")]
      [VirtualInfrastructure.Optional]
      public VirtualInfrastructure.StringArray DnsServerList
      {
         get
         {
            return mDnsServerList;
         }

         set
         {
            mDnsServerList = value;
         }
      }
   }
}
