using VirtualInfrastructure;
using Vmomi.Vm.Customization;

namespace Vmomi.Vm
{
   /// <summary>Data object VirtualMachineCloneSpec</summary>
   public class CloneSpec : Vmomi.DynamicData
   {
      /// <summary>
      /// Created through the shared DataObject factory.
      /// </summary>
      public static CloneSpec NewInstance()
      {
         return (CloneSpec)VirtualInfrastructure.DataObject.New(typeof(CloneSpec));
      }

      /// <summary>
      ///  <p>
      ///  Location for the new virtual machine.
      ///  </p>
      /// </summary>
      /// <see cref="mo.Datastore"/>
      /// <see cref="host.Pool"/>
      /// <see cref="host.System"/>
      [FilteredAs("location")]
      public RelocateSpec Location
      {
         get { return mLocation; }
         set { mLocation = value; }
      }

      /// <summary>
      ///  <p>
      ///  Specifies whether or not the new virtual machine should be marked as a template.
      ///  </p>
      /// </summary>
      [FilteredAs("template")]
      public bool Template
      {
         get { return mTemplate; }
         set { mTemplate = value; }
      }

      /// <summary>
      ///  <p>
      ///  Changes to the virtual machine configuration when cloning the virtual machine.
      ///  </p>
      /// </summary>
      /// <see cref="vm.ConfigSpec"/>
      [Optional]
      [FilteredAs("config")]
      public ConfigSpec Config
      {
         get { return mConfig; }
         set { mConfig = value; }
      }

      /// <summary>
      ///  <p>
      ///  Guest personalization data.
      ///  </p>
      /// </summary>
      /// <see cref="vm.customization.Specification"/>
      [FilteredAs("customization")]
      [Optional]
      public Vmomi.Vm.Customization.Specification Customization
      {
         get { return mCustomization; }
         set { mCustomization = value; }
      }

      /// <summary>
      ///  <p>
      ///  Whether or not the new virtual machine should be powered on.
      ///  </p>
      /// </summary>
      [FilteredAs("powerOn")]
      public bool PowerOn
      {
         get { return mPowerOn; }
         set { mPowerOn = value; }
      }

      /// <summary>
      /// Template and PowerOn default to false; Config and Customization may stay null.
      /// </summary>
      protected RelocateSpec mLocation = null;
      protected bool mTemplate = false;
      protected ConfigSpec mConfig = null;
      protected Vmomi.Vm.Customization.Specification mCustomization = null;
      protected bool mPowerOn = false;

   }
}
