/*
 * Collects the user's floppy choices and turns them into a floppy device with matching backing.
 * Initialize reads the floppy device option from the VM context and records which image,
 * host-device and remote-device backings it offers. It enables the backing choices from these,
 * with the physical drive as the default. It picks the client location when remote backing exists
 * and the host location otherwise, and lists the host floppy drives by name. At build time the
 * backing info and device spec branch on BackingOption and DeviceLocation. Changing the backing
 * option clears the entered file and raises BackingOptionChanged.
 */
using System;
using System.Collections;
using VpxClient.Common;
using VpxClient.Common.ControlBinding;
using VMDBLib;
using Vmomi;
using Vmomi.Vm;
using Vmomi.Vm.Device;
using Vmomi.Option;
using Vmomi.Host;

namespace VpxClient.VMConfig.HWzInternals.FloppyDisk
{
   internal class VirtualFloppyBuilder : VirtualDeviceBuilder
   {
      /// <summary>
      /// Values are stored as ints in mBackingOptionSwitch; None is the only value with no
      /// backing-info branch.
      /// </summary>
      public enum BackingOptions
      {
         None,
         DiskDrive,
         FileImage,
         BlankImage,
      }  

      /// <summary>
      /// Each backing field stays null when the floppy option does not offer that backing, and
      /// Initialize enables choices from that.
      /// </summary>
      private VirtualFloppyOption.ImageBackingOption mImageBackingOption;
      private VirtualFloppyOption.DeviceBackingOption mDeviceBackingOption;
      private VirtualFloppyOption.RemoteDeviceBackingOption mRemoteDeviceBackingOption;          
      private VirtualFloppyOption mVirtualFloppyOption;          

      private IEnumImpl mBackingOptionSwitch = new IEnumImpl( 0 );

      private SimpleSingleSelection mHostFloppyDrives = new SimpleSingleSelection( typeof(string) );
      private SimpleSingleSelection mClientFloppyDrives = new SimpleSingleSelection( typeof(string) );
      /// <summary>
      /// Cleared whenever the switch's choice changes, through OnBackingOptionChanged.
      /// </summary>
      private string mBackingFile = "";

      /// <summary>
      /// Values are stored as ints in mDeviceLocationSwitch, whose constructor receives Unknown.
      /// </summary>
      public enum DeviceLocations  
      {
         Unknown = -1,
      
         Client = 2,   
         Host   = 4,
      }

      private IEnumImpl mDeviceLocationSwitch = new IEnumImpl(
                                                              (int)DeviceLocations.Unknown );

      // helper class

      private class DiskDriveItem
      {
          public DiskDriveItem( string displayName )
          {
              VpxDebug.Assert( null != displayName );
              VpxDebug.Assert( string.Empty != displayName );
              if( null != displayName )
                  mDisplayName = displayName;
              else
                  mDisplayName = VpxClient.Common.Localization.Resource.GetString("Common.Rules.NullParen");
          }

          public override string ToString()
          {
              // Falls back to the localized null placeholder when no name is held.
              if( null != mDisplayName )
                  return mDisplayName;

              return VpxClient.Common.Localization.Resource.GetString("Common.Rules.NullParen");
          }

          private string mDisplayName = "";
          private object mDescriptor = "";
      }

      public VirtualFloppyBuilder()       
      {         
      }

      public override void Initialize()      
      {            
         base.Initialize();            
         // ScanBackingOptions must run before AddState, because the availability flags read the
         // backing fields it fills.
         ScanBackingOptions();            
         // Casting to object forces a plain reference null test; both image choices depend on the
         // same image backing option.
         mBackingOptionSwitch.AddState((int)BackingOptions.DiskDrive, ( null != (object) mDeviceBackingOption)); 
         mBackingOptionSwitch.AddState((int)BackingOptions.FileImage, ( null != (object) mImageBackingOption));
         mBackingOptionSwitch.AddState((int)BackingOptions.BlankImage, (null != (object)mImageBackingOption));
         mBackingOptionSwitch.SetChoice((int)BackingOptions.DiskDrive);//default to Disk Drive 
         // Subscribing after the default SetChoice keeps that initial choice from reaching
         // OnBackingOptionChanged.
         mBackingOptionSwitch.ChoiceChanged += 
            new EventHandler( OnBackingOptionChanged );            
         if (null != (object)this.mRemoteDeviceBackingOption )
         {
             DeviceLocation = DeviceLocations.Client;
         }
         else
         {
             DeviceLocation = DeviceLocations.Host;
         }
         mDeviceLocationSwitch.AddState(
                                        (int)DeviceLocations.Client,
                                        ( null != (object) mRemoteDeviceBackingOption ) ); 
            
         BuildDiskDrives();
      }

      public override bool CanBuildDevice( )
      {
         // Expects exactly one SIO controller option; the loop keeps the last one found.
         ICollection sioControllerOptions = 
            VirtualContext.GetDeviceOptions( 
               typeof( VirtualSIOControllerOption ));

         VpxDebug.Assert( 1 == sioControllerOptions.Count );

         VirtualSIOControllerOption sioControllerOption = null;

         foreach ( VirtualSIOControllerOption item in sioControllerOptions )
         {
            sioControllerOption = item;
         }

         VpxDebug.Assert( null != sioControllerOption );

         if( null == sioControllerOption )
         {
            // A missing controller option or a missing floppy limit does not block adding a
            // floppy.
            return true;
         }

         IntOption  maxFdOption = 
            sioControllerOption.NumFloppyDrives;

         if( null == maxFdOption )
         {
            return true;
         }

         int floppyCount = 
            VirtualContext.GetDeviceCount( 
               typeof( VirtualFloppy ));

         int maxFloppyAllowed = maxFdOption.Max;

         // Example: with a Max of 2 and 2 floppies already present, 2 < 2 is false and the wizard
         // page group will not activate.
         return (floppyCount < maxFloppyAllowed);
      }

      private void ScanBackingOptions( )
      {         
         VpxDebug.Assert( 1 == 
            VirtualContext.GetDeviceOptions( 
               typeof( VirtualFloppyOption )).Count );

         // Expects exactly one floppy option; the loop keeps the last one, and the casts below
         // yield null for any backing type it lacks.
         foreach ( VirtualFloppyOption item in 
                   VirtualContext.GetDeviceOptions(
                      typeof( VirtualFloppyOption )))
         {  
            mVirtualFloppyOption = item;
         }         

         mImageBackingOption = 
            FindBackingOption( 
               mVirtualFloppyOption,  
               typeof( VirtualFloppyOption.ImageBackingOption ))
            as VirtualFloppyOption.ImageBackingOption;

         mDeviceBackingOption = 
            FindBackingOption( 
               mVirtualFloppyOption, 
               typeof( VirtualFloppyOption.DeviceBackingOption ))
            as VirtualFloppyOption.DeviceBackingOption;

        mRemoteDeviceBackingOption = 
            FindBackingOption( 
               mVirtualFloppyOption, 
               typeof( VirtualFloppyOption.RemoteDeviceBackingOption ))
            as VirtualFloppyOption.RemoteDeviceBackingOption;  
      }

      public BackingOptions BackingOption
      {
         get
         {
            return (BackingOptions) mBackingOptionSwitch.GetChoice( );
         }   

         set
         {
            // Setting the same value again does nothing, so listeners hear only of real changes.
            if ( (int) value != mBackingOptionSwitch.GetChoice( ) )
            {
                mBackingOptionSwitch.SetChoice( (int) value );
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

      private void BuildDiskDrives( )
      {
          VpxDebug.Assert( null != mHostFloppyDrives );

          // Only drive names are added, so the host selection holds strings matching its declared
          // item type.
          foreach( FloppyInfo item in
              GetDeviceInfos( typeof( FloppyInfo ) ) )
          {
              mHostFloppyDrives.Add( item.Name );
          }
      }

      public ISingleSelection GetHostFloppyDrives( )
      {
         return mHostFloppyDrives;
      }

      public ISingleSelection GetClientFloppyDrives( )
      {
         return mClientFloppyDrives;
      }

      public string BackingFile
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

      public DeviceLocations DeviceLocation
      {
         get
         {
            // Reads the switch's current int choice back as a DeviceLocations value.
            return (DeviceLocations) DeviceLocationSwitch.GetChoice();
         }
      
         set          
         {
            DeviceLocationSwitch.SetChoice((int)value);
         }
      }

      public IEnum DeviceLocationSwitch
      {
         get
         {
            return mDeviceLocationSwitch;
         }
      }

      // base overrides ...
      protected override VirtualDevice.BackingInfo BuildBackingInfo( )
      {
         if ( BackingOptions.DiskDrive == BackingOption )
         {
            // Returns null for BackingOptions.None.
            return BuildDeviceBackingInfo();
         }
         else if ( 
            BackingOptions.FileImage == BackingOption || 
            BackingOptions.BlankImage == BackingOption )
         {
            return BuildImageBackingInfo();
         }

         VpxDebug.Assert( false );
         return null;
      }

      private VirtualDevice.BackingInfo BuildDeviceBackingInfo()
      {
        if (DeviceLocations.Host == DeviceLocation)
        {
            VirtualFloppy.DeviceBackingInfo dbi =
                VirtualFloppy.DeviceBackingInfo.NewInstance();

            // Requires a host drive to be selected, since ToString is called on the selected item.
            dbi.DeviceName = mHostFloppyDrives.SelectedItem.ToString();

            return dbi;
        }
        else if (DeviceLocations.Client == DeviceLocation)
        {
            // Client drives get a remote backing with no device name set here.
            VirtualFloppy.RemoteDeviceBackingInfo rdbi =
                VirtualFloppy.RemoteDeviceBackingInfo.NewInstance();

            return rdbi;
        }

        VpxDebug.Assert(false);

        return null;
      }

      private VirtualFloppy.ImageBackingInfo BuildImageBackingInfo()
      {
         VirtualFloppy.ImageBackingInfo ibi = 
            VirtualFloppy.ImageBackingInfo.NewInstance();

         // Only a blank image, which is newly created, gets the ".flp" extension check; an
         // existing image keeps its path exactly as entered.
         if ( BackingOptions.BlankImage == BackingOption )
         {
            ibi.FileName = ConfigHelpers.EnsureHasExtension( 
               BackingFile, ".flp" );
         }
         else
         {
            ibi.FileName = BackingFile;
         }

         return ibi;
      }

      protected override VirtualDeviceSpec CreateDeviceSpec( )
      {
         VirtualDeviceSpec deviceSpec = base.CreateDeviceSpec();
         
         if ( BackingOptions.BlankImage == BackingOption )
         {
            // A blank image asks for the file to be created, an existing image sets no file
            // operation, and a physical drive leaves the base spec unchanged.
            deviceSpec.FileOperation_ = 
               (VirtualDeviceSpec.FileOperationOptional) 
               VirtualDeviceSpec.FileOperation.Create;  
         }
         else if ( BackingOptions.FileImage == BackingOption )
         {
            deviceSpec.FileOperation_ = null;
         }            

         return deviceSpec;
      }

      protected override VirtualDevice BuildDevice()
      {
         VirtualFloppy floppy = VirtualFloppy.NewInstance();
         // The device gets its key before it is returned for the base class to combine with
         // backing and connect info.
         AssignDeviceKey( floppy );
         return floppy; 
      }
            
      protected override VirtualDevice.ConnectInfo BuildConnectInfo()
      {    
         // Uses the floppy option read in ScanBackingOptions, so Initialize must have run first.
         return BuildConnectInfo( (VirtualDeviceOption)  this.mVirtualFloppyOption );
      }

      // Events ...		
		private void OnBackingOptionChanged( object sender, EventArgs e )
		{
         // A path entered for one image choice is dropped when the choice changes, so the summary
         // and the backing info start from an empty file name.
         mBackingFile = string.Empty;
		   FireBackingOptionChanged();
		}
   }
}
