using VirtualInfrastructure;

namespace Vmomi
{
   /// <summary>
   /// This data-object type describes the capabilities of the VC server.
   /// </summary>
   public class Capability : DynamicData
   {
      /// <summary>
      /// Returns a dynamic instance of Capability
      /// </summary>
      /// <returns>dynamic instance of Capability</returns>
      public static new Capability NewInstance()
      {
         // The cast relies on DataObject.New producing the requested type.
         return (Capability) DataObject.New(typeof(Capability));
      }

      [FilteredAs("provisioningSupported")]
      public bool ProvisioningSupported
      {
         get
         {
            return mProvisioningSupported;
         }
      }
      /// <summary>
      /// Both flags default to false, so an unfilled object reports that neither capability is
      /// present.
      /// </summary>
      protected bool mProvisioningSupported = false;

      [FilteredAs("multiHostSupported")]
      public bool MultiHostSupported
      {
         get
         {
            return mMultiHostSupported;
         }
      }
      protected bool mMultiHostSupported = false;

   }   /// end class Capability 

}   /// end namespace Vmomi
