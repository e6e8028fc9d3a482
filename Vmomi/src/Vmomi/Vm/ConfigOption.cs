using System;

using VirtualInfrastructure;
using Vmomi.Host;

namespace Vmomi.Vm
{
   /// <summary>Data object VirtualMachineConfigOption</summary>
   public class ConfigOption : Vmomi.DynamicData
   {
      /// <summary>
      /// Created through the shared DataObject factory.
      /// </summary>
      public static ConfigOption NewInstance()
      {
         return (ConfigOption)VirtualInfrastructure.DataObject.New(typeof(ConfigOption));
      }

      [FilteredAs("version")]
      public string Version
      {
         get { return mVersion; }
      }

      [FilteredAs("description")]
      public string Description
      {
         get { return mDescription; }
      }

      /// <summary>
      ///  <p>
      ///  List of supported guest operating systems.
      ///  </p>
      /// </summary>
      /// <remarks>
      ///  To limit the list of virtual machines to those that are supported on specific
      ///  hosts, use methods on the <code>ComputeResource</code> managed object.
      /// </remarks>
      /// <see cref="GuestId"/>
      [FilteredAs("guestOSDescriptor")]
      public Vmomi.Vm.GuestOsDescriptorArray GuestOSDescriptor
      {
         get { return mGuestOSDescriptor; }
      }

      /// <summary>
      ///  <p>
      ///  Default guest operating system for virtual machine (index into guestOSDescriptor
      ///  array), that is the default choice of guest OS to display to the user.
      ///  </p>
      /// </summary>
      [FilteredAs("guestOSDefaultIndex")]
      public int GuestOSDefaultIndex
      {
         get { return mGuestOSDefaultIndex; }
      }

      [FilteredAs("hardwareOptions")]
      public Vmomi.Vm.VirtualHardwareOption HardwareOptions
      {
         get { return mHardwareOptions; }
      }

      /// <summary>
      ///  <p>
      ///  Capabilities of the virtual machine
      ///  </p>
      /// </summary>
      [FilteredAs("capabilities")]
      public Vmomi.Vm.Capability Capabilities
      {
         get { return mCapabilities; }
      }

      [FilteredAs("datastore")]
      public Vmomi.Vm.DatastoreOption Datastore
      {
         get { return mDatastore; }
      }

      /// <summary>
      /// Optional; null when there are no default devices.
      /// </summary>
      [FilteredAs("defaultDevice")]
      [Optional]
      public Vmomi.Vm.Device.VirtualDeviceArray DefaultDevice
      {
         get { return mDefaultDevice; }
      }

      protected string mVersion = "";
      protected string mDescription = "";
      protected Vmomi.Vm.GuestOsDescriptorArray mGuestOSDescriptor = null;
      /// <summary>
      /// -1 means no default guest OS has been set, so it must not be used as an index before it is
      /// checked.
      /// </summary>
      protected int mGuestOSDefaultIndex = -1;
      protected Vmomi.Vm.VirtualHardwareOption mHardwareOptions = null;
      protected Vmomi.Vm.Capability mCapabilities = null;
      protected Vmomi.Vm.DatastoreOption mDatastore = null;
      protected Vmomi.Vm.Device.VirtualDeviceArray mDefaultDevice = null;

   }
}
