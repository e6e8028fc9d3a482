/*
 * Declares a data type that holds one switch name and is created through NewInstance, plus a typed
 * array of such objects.
 */
using VirtualInfrastructure;
using VMDBINTERFACELib ;
using Vmomi.Fault ;
using Vmomi.Option ;
using Vmomi.Option ;
using Vmomi.Host ;
using Vmomi.Vm ;

namespace Vmomi.Vm
{
   /// <summary>
   /// Names a legacy network switch; the name starts as "" because it is required and has no
   /// setter.
   /// </summary>
   public class LegacyNetworkSwitchInfo : DynamicData
   {
      /// <summary>
      /// Casts the result of DataObject.New, so the object comes from that factory rather than from
      /// a constructor.
      /// </summary>
      static public new LegacyNetworkSwitchInfo NewInstance()
      {
         return (LegacyNetworkSwitchInfo) DataObject.New(typeof(LegacyNetworkSwitchInfo));
      }

      protected string mName = "";

         [FilteredAs("name")]
      public string Name
      {
         get
         {
            return mName;
         }
      }

   }

   public class LegacyNetworkSwitchInfoArray : ArrayObject
   {
      /// <summary>
      /// Casts each stored element to LegacyNetworkSwitchInfo; an element of another type throws
      /// InvalidCastException on read.
      /// </summary>
      new public LegacyNetworkSwitchInfo this[int index]
      {
         get
         {
            return (LegacyNetworkSwitchInfo) GetElement(index);
         }
      }
      public void Append(LegacyNetworkSwitchInfo item)
      { base.Append(item); }
      public void Remove(LegacyNetworkSwitchInfo item)
      { base.Remove(item); }
   }
}
