/*
 * Builds a virtual parallel port device for a virtual machine configuration and lets the user
 * choose between a host port and an output file as its backing. Initialize reads the parallel port
 * option from VirtualContext, enables only the backing choices that option offers, and fills the
 * port list from the host's parallel device infos. It must run before the device is built, because
 * BuildBackingInfo and BuildConnectInfo read the state it sets up. CanBuildDevice compares the
 * existing port count with the SIO controller's limit.
 */
using System;

using VpxClient.Common.ControlBinding;

namespace VpxClient.VMConfig.HWzInternals.ParallelPort
{
   /// <summary>
   /// build a virtual parallel port (LPT#) device
   /// </summary>
   internal class VirtualParallelPortBuilder : VirtualDeviceBuilder
   {
      #region constructors
      public VirtualParallelPortBuilder() : base()
      {
         mBackingOptionSwitch.ChoiceChanged += new EventHandler( OnBackingOptionSwitchChanged );
      }
      #endregion

      #region data
      /// <summary>
      /// Set by Initialize and used by BuildConnectInfo; it stays null until Initialize has run.
      /// </summary>
      Vmomi.Vm.Device.VirtualParallelPortOption mParallelPortOption;
      Vmomi.Vm.Device.VirtualParallelPortOption.DeviceBackingOption mDeviceBackingOption;
      Vmomi.Vm.Device.VirtualParallelPortOption.FileBackingOption mFileBackingOption;

      public enum BackingOptions
      {
         None,
         Port,
         File
      }
      /// <summary>
      /// Holds the current backing choice as an int; it starts at None until Initialize sets it to
      /// Port.
      /// </summary>
      IEnumImpl mBackingOptionSwitch = new IEnumImpl((int) BackingOptions.None);
      /// <summary>
      /// Holds host port names as strings; BuildPortSelection fills it.
      /// </summary>
      SimpleSingleSelection mPortSelection = new SimpleSingleSelection(typeof(String));

      string mBackingFile = "";
      #endregion

      #region virtuals
      /// <summary>
      /// Allows another port only while the existing count is below the SIO controller's
      /// NumParallelPorts.Max, so with 1 port and a max of 3 it returns true, and with 3 ports it
      /// returns false.
      /// </summary>
      public override Boolean CanBuildDevice()
      {
         // check SIO controller available slots
         System.Collections.ICollection SIOControllerOptions = VirtualContext.GetDeviceOptions(typeof(Vmomi.Vm.Device.VirtualSIOControllerOption));
         VpxDebug.Assert(1 == SIOControllerOptions.Count);

         Vmomi.Vm.Device.VirtualSIOControllerOption SIOControllerOption = null;
         // Only one option is expected; if there are several, the last one wins.
         foreach (Vmomi.Vm.Device.VirtualSIOControllerOption o in SIOControllerOptions)
         {
            SIOControllerOption = o;
         }

         VpxDebug.Assert(null != SIOControllerOption);
         // With no SIO option there is no limit to check, so building is allowed.
         if (null == SIOControllerOption)
         {
            // bail early
            return true;
         }

         Vmomi.Option.IntOption numParallelPortsOption = SIOControllerOption.NumParallelPorts;
         // With no port count option the limit is unknown, so building is allowed.
         if (null == numParallelPortsOption)
         {
            return true;
         }

         int nParallelPorts = VirtualContext.GetDeviceCount(typeof(Vmomi.Vm.Device.VirtualParallelPort));
         int maxParallelPorts = numParallelPortsOption.Max;
         return ( nParallelPorts < maxParallelPorts );         
      }

      public override void Initialize()
      {
         System.Collections.ICollection parallelPortOptions = VirtualContext.GetDeviceOptions(typeof(Vmomi.Vm.Device.VirtualParallelPortOption));
         VpxDebug.Assert(1 == parallelPortOptions.Count);

         // Keeps the last option found, which is the only one when the assert holds.
         foreach (Vmomi.Vm.Device.VirtualParallelPortOption o in parallelPortOptions)
         {
            mParallelPortOption = o;
         }

         mDeviceBackingOption = FindBackingOption(mParallelPortOption, typeof(Vmomi.Vm.Device.VirtualParallelPortOption.DeviceBackingOption)) as Vmomi.Vm.Device.VirtualParallelPortOption.DeviceBackingOption;
         mFileBackingOption = FindBackingOption(mParallelPortOption, typeof(Vmomi.Vm.Device.VirtualParallelPortOption.FileBackingOption)) as Vmomi.Vm.Device.VirtualParallelPortOption.FileBackingOption;

         // Each state is enabled only when the parallel port option offers the matching backing
         // type.
         mBackingOptionSwitch.AddState((int)BackingOptions.File, (null != mFileBackingOption));
         mBackingOptionSwitch.AddState((int)BackingOptions.Port, (null != mDeviceBackingOption));

         // default selection
         mBackingOptionSwitch.SetChoice((int)BackingOptions.Port);

         // Must come after the backing states are set up, since it only fills the port list and
         // sets no choice.
         BuildPortSelection();
      }
      #endregion

      #region state management
      public BackingOptions BackingOption
      {
         get
         {
            return (BackingOptions)mBackingOptionSwitch.GetChoice();
         }

         set
         {
            // Acts only when the value changes, so setting the current choice again does nothing.
            if (value != BackingOption)
            {
               mBackingOptionSwitch.SetChoice((int)value);
               FireBackingOptionChanged();
            }
         }
      }

      public IEnum BackingOptionSwitch
      {
         get
         {
            return mBackingOptionSwitch;
         }
      }

      /// <summary>
      /// Relays a change made through the exposed switch to the builder's own change notification.
      /// </summary>
      private void OnBackingOptionSwitchChanged( Object sender, EventArgs e )
      {
         FireBackingOptionChanged();
      }

      public ISingleSelection GetPortSelection()       
      {
         VpxDebug.Assert(null != mPortSelection);
         return mPortSelection;
      }

      private void BuildPortSelection()
      {
         // The result is cast to a collection; entries that are not ParallelInfo are skipped.
         Object devicesInfo = GetDeviceInfos(typeof(Vmomi.Vm.ParallelInfo));
         VpxDebug.Assert(null != devicesInfo);
         if (null != devicesInfo)
         {
            foreach (Object o in (System.Collections.ICollection)devicesInfo)
            {
               VpxDebug.Assert(o is Vmomi.Vm.ParallelInfo);
               if (o is Vmomi.Vm.ParallelInfo)
               {
                  mPortSelection.Add( (o as Vmomi.Vm.ParallelInfo).Name );
               }
            }
         }
      }
      #endregion

      #region backingFile management
      public String BackingFile
      {
         get
         {
            return mBackingFile;
         }

         set
         {
            mBackingFile = value;
         }
      }

      /// <summary>
      /// Rejects only an empty string; it does not check that the file exists.
      /// </summary>
      public Boolean HasValidBackingFile()
      {
         return ( String.Empty != mBackingFile );
      }
      #endregion

      #region device creation
      protected override Vmomi.Vm.Device.VirtualDevice BuildDevice()
      {
         Vmomi.Vm.Device.VirtualParallelPort device = Vmomi.Vm.Device.VirtualParallelPort.NewInstance();

         // The key comes from the shared context, so the new device does not reuse a key already
         // in the configuration.
         VirtualContext.AssignDeviceKey(device);

         return device;
      }

      protected override Vmomi.Vm.Device.VirtualDevice.BackingInfo BuildBackingInfo()
      {
         Vmomi.Vm.Device.VirtualDevice.BackingInfo backingInfo;
         switch (BackingOption)
         {
            case BackingOptions.Port:
               {
                  Vmomi.Vm.Device.VirtualParallelPort.DeviceBackingInfo bi = Vmomi.Vm.Device.VirtualParallelPort.DeviceBackingInfo.NewInstance();
                  
                  Object portName = GetPortSelection().SelectedItem;
                  // With no port selected, DeviceName is left unset.
                  if ( null != portName )
                  {
                     bi.DeviceName = portName.ToString();
                  }

                  backingInfo = bi;
                  break;
               }

            case BackingOptions.File:
               {
                  Vmomi.Vm.Device.VirtualParallelPort.FileBackingInfo bi = Vmomi.Vm.Device.VirtualParallelPort.FileBackingInfo.NewInstance();
                  // The path is passed on as stored, with no check, so callers can test
                  // HasValidBackingFile first.
                  bi.FileName = mBackingFile;

                  backingInfo = bi;
                  break;
               }

            default:
               // A choice of None has no backing, so the result is null.
               VpxDebug.Assert(false);
               backingInfo = null;
               break;
         }

         return backingInfo;     
      }

      protected override Vmomi.Vm.Device.VirtualDevice.ConnectInfo BuildConnectInfo()
      {
         // Relies on Initialize having set mParallelPortOption.
         return BuildConnectInfo((Vmomi.Vm.Device.VirtualDeviceOption)mParallelPortOption);
      }
      #endregion
   }
}
