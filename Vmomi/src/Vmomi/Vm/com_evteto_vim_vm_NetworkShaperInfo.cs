/*
 * Holds four optional, settable network shaping values as a DynamicData record: an enabled flag
 * and three LongOptional numbers, each exposed under the lower-camel name in its FilteredAs
 * attribute. NetworkShaperInfoArray gives typed indexing, Append and Remove over an ArrayObject.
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
   public class NetworkShaperInfo : DynamicData
   {
      static public new NetworkShaperInfo NewInstance()
      {
         // The cast assumes DataObject.New returns an instance of the requested type.
         return (NetworkShaperInfo) DataObject.New(typeof(NetworkShaperInfo));
      }

      /// <summary>
      /// Every field starts null, which with [Optional] leaves the value unset until a setter
      /// assigns one; assigning null unsets it again.
      /// </summary>
      protected BoolOptional mEnabled = null;
      protected LongOptional mPeakBps = null;
      protected LongOptional mAverageBps = null;
      protected LongOptional mBurstSize = null;

         [Optional]
         [FilteredAs("enabled")]
      public BoolOptional Enabled
      {
         get
         {
            return mEnabled;
         }
	 set
	 {
	    mEnabled = value;
	 }
      }

         [Optional]
         [FilteredAs("peakBps")]
      public LongOptional PeakBps
      {
         get
         {
            return mPeakBps;
         }
	 set
	 {
	    mPeakBps = value;
	 }
      }

         [Optional]
         [FilteredAs("averageBps")]
      public LongOptional AverageBps
      {
         get
         {
            return mAverageBps;
         }
	 set
	 {
	    mAverageBps = value;
	 }
      }

         [Optional]
         [FilteredAs("burstSize")]
      public LongOptional BurstSize
      {
         get
         {
            return mBurstSize;
         }
	 set
	 {
	    mBurstSize = value;
	 }
      }

   }

   public class NetworkShaperInfoArray : ArrayObject
   {
      new public NetworkShaperInfo this[int index]
      {
         get
         {
            // The cast fails if the element is not a NetworkShaperInfo.
            return (NetworkShaperInfo) GetElement(index);
         }
      }
      public void Append(NetworkShaperInfo item)
      { base.Append(item); }
      public void Remove(NetworkShaperInfo item)
      { base.Remove(item); }
   }
}
