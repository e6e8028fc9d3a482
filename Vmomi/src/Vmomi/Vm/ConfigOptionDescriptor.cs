using VirtualInfrastructure;

namespace Vmomi.Vm
{
   /// <summary>Data object VirtualMachineConfigOptionDescriptor</summary>
   public class ConfigOptionDescriptor : Vmomi.DynamicData
   {
      /// <summary>
      /// Created through the shared DataObject factory.
      /// </summary>
      public static ConfigOptionDescriptor NewInstance()
      {
         return (ConfigOptionDescriptor)VirtualInfrastructure.DataObject.New(typeof(ConfigOptionDescriptor));
      }

      /// <summary>
      /// Key is required and defaults to an empty string rather than null.
      /// </summary>
      [FilteredAs("key")]
      public string Key
      {
         get { return mKey; }
         set { mKey = value; }
      }

      /// <summary>
      ///  <p>
      ///  Description of the support in the virtual machine configuration option. This
      ///  property may not be set.
      ///  </p>
      /// </summary>
      [FilteredAs("description")]
      [Optional]
      public string Description
      {
         get { return mDescription; }
         set { mDescription = value; }
      }

      /// <summary>
      ///  <p>
      ///  This property was never used and has been deprecated. It may be removed in
      ///  a future release.
      ///  </p>
      /// </summary>
      [FilteredAs("host")]
      [Optional]
      public Vmomi.HostSystemArray Host
      {
         get { return mHost; }
         set { mHost = value; }
      }

      protected string mKey = "";
      /// <summary>
      /// Description and Host default to null because both are optional.
      /// </summary>
      protected string mDescription = null;
      protected Vmomi.HostSystemArray mHost = null;

   }
}
