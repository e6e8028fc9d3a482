using VirtualInfrastructure;

namespace Vmomi.Vm
{
   /// <summary>Data object AffinityInfo</summary>
   public class AffinityInfo : Vmomi.DynamicData
   {
      /// <summary>
      /// Created through the shared DataObject factory.
      /// </summary>
      public static AffinityInfo NewInstance()
      {
         return (AffinityInfo)VirtualInfrastructure.DataObject.New(typeof(AffinityInfo));
      }

      /// <summary>
      ///  <p>
      ///  Virtual machine processor placement affinity scheduling parameters can indicate
      ///  particular physical processors on which a virtual process prefers to be based.
      ///  This property returns the physical processor numbers.
      ///  </p>
      /// </summary>
      [FilteredAs("affinitySet")]
      [Optional]
      public VirtualInfrastructure.IntArray AffinitySet
      {
         get { return mAffinitySet; }
         set { mAffinitySet = value; }
      }

      /// <summary>
      /// Null means no affinity set was given; an empty array is a different value from null.
      /// </summary>
      protected VirtualInfrastructure.IntArray mAffinitySet = null;

   }
}
