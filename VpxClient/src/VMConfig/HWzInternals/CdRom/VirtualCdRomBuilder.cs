/*
 * Turns the choices made on the CD-ROM wizard pages into a new virtual CD-ROM device, with its
 * backing and connect info, on top of BusDeviceBuilder. Initialize reads the CD-ROM device options
 * once and keeps whichever of the five backing options they offer. From those it enables the
 * choices in the switch objects the pages bind to: backing kind, drive location and access mode,
 * plus an exclusive-access flag. Changing the location offers the access modes again, and changing
 * the mode enables or clears exclusive access. When the base builder asks for the backing, the
 * current choices select one of five backing info types.
 */
using System;
using System.Collections;
using VpxClient.Common;
using VpxClient.Common.ControlBinding;
using Vmomi;
using Vmomi.Vm;
using Vmomi.Vm.Device;

namespace VpxClient.VMConfig.HWzInternals.CdRom
{
   /// <summary>
   /// Builds the spec of a new CD/DVD drive from the choices of the CD-ROM pages: a physical drive
   /// (on the client or on the host, passed through or emulated) or an ISO image, and the IDE or
   /// SCSI node it sits on.
   /// </summary>
   internal class VirtualCdRomBuilder : BusDeviceBuilder
   {
      /// <summary>
      /// None is the starting choice and is never added as a state, so BuildBackingInfo asserts if
      /// it is still chosen.
      /// </summary>
      public enum BackingOptions
      {
         None,
         DiskDrive,
         FileImage,
      }

      public enum DeviceLocations
      {
         /// <summary>
         /// Unknown is the starting choice until Initialize picks Client or Host.
         /// </summary>
         Unknown = -1,

         /// <summary>
         /// Client stands for the remote backing options and Host for the local ones.
         /// </summary>
         Client = 2,
         Host   = 4,
      }

      public enum DeviceAccessModes
      {
         /// <summary>
         /// Unknown is the starting choice until a location is chosen.
         /// </summary>
         Unknown = -1,

         /// <summary>
         /// DirectAccess maps to the passthrough backings and AtapiEmulation to the ATAPI backings,
         /// at either location.
         /// </summary>
         DirectAccess = 1,
         AtapiEmulation = 2,
      }

      private VirtualCdromOption mVirtualCdromOption;
      private VirtualCdromOption.IsoBackingOption mIsoBackingOption;
      private VirtualCdromOption.PassthroughBackingOption mPassthroughBackingOption;
      private VirtualCdromOption.AtapiBackingOption mAtapiBackingOption;
      private VirtualCdromOption.RemotePassthroughBackingOption mRemotePassthroughBackingOption;
      private VirtualCdromOption.RemoteAtapiBackingOption mRemoteAtapiBackingOption;

      /// <summary>
      /// Starts at None; the user picks a drive or an image on the connection page.
      /// </summary>
      private IEnumImpl mBackingOptionSwitch = new IEnumImpl( (int)BackingOptions.None );
      /// <summary>
      /// Starts at Unknown; Initialize sets it to Client or Host and then calls UpdateAccessModes
      /// itself.
      /// </summary>
      private IEnumImpl mDeviceLocationSwitch = new IEnumImpl( (int)DeviceLocations.Unknown );
      private IEnumImpl mDeviceAccessModeSwitch = new IEnumImpl( (int)DeviceAccessModes.Unknown );
      /// <summary>
      /// UpdateExclusiveAccess disables and clears this whenever the mode is not direct access.
      /// </summary>
      private IBooleanImpl mExclusiveAccessSwitch = new IBooleanImpl( false );

      /// <summary>
      /// Both lists hold drive names as strings; DriveName reads the selection of the list that
      /// matches the current location.
      /// </summary>
      private SimpleSingleSelection mHostCdromDrives = new SimpleSingleSelection( typeof(string) );
      private SimpleSingleSelection mClientCdromDrives = new SimpleSingleSelection( typeof(string) );
      /// <summary>
      /// Passed unchanged into the ISO backing's FileName.
      /// </summary>
      private string mIsoImageFile = "";

      public VirtualCdRomBuilder()
      {
      }

      /// <summary>
      /// ScanBackingOptions must run first, because the enabled state of each choice depends on
      /// which backing options it found.
      /// </summary>
      public override void Initialize()
      {
         base.Initialize();
         ScanBackingOptions();

         // The casts to object make each test a plain reference comparison that bypasses any
         // overloaded == operator. Example: finding only an ATAPI option and a remote passthrough
         // option gives local = true and remote = true.
         bool local = ( null != (object) mPassthroughBackingOption || null != (object) mAtapiBackingOption );
         bool remote = ( null != (object) mRemotePassthroughBackingOption || null != (object) mRemoteAtapiBackingOption );

         // A disk drive is offered when any drive backing exists at either location.
         mBackingOptionSwitch.AddState( (int)BackingOptions.DiskDrive, local || remote );
         mBackingOptionSwitch.AddState( (int)BackingOptions.FileImage, null != (object) mIsoBackingOption );
         mBackingOptionSwitch.ChoiceChanged += new EventHandler( OnBackingOptionChanged );

         mDeviceLocationSwitch.AddState( (int)DeviceLocations.Client, remote );
         mDeviceLocationSwitch.AddState( (int)DeviceLocations.Host, local );
         mDeviceLocationSwitch.ChoiceChanged += new EventHandler( OnDeviceLocationChanged );

         // Both modes start disabled; UpdateAccessModes enables the ones the chosen location
         // supports.
         mDeviceAccessModeSwitch.AddState( (int)DeviceAccessModes.DirectAccess, false );
         mDeviceAccessModeSwitch.AddState( (int)DeviceAccessModes.AtapiEmulation, false );
         mDeviceAccessModeSwitch.ChoiceChanged += new EventHandler( OnDeviceAccessModeChanged );

         // Defaults to a client drive whenever a remote backing is supported, and to a host drive
         // otherwise.
         DeviceLocation = remote ? DeviceLocations.Client : DeviceLocations.Host;
         // Called directly so the access modes match the location just chosen, whether or not
         // setting the location raises ChoiceChanged.
         UpdateAccessModes();

         BuildCdromDrives();
      }

      /// <summary>
      /// Any of the backing options can stay null when the CD-ROM options do not offer it. With
      /// one option per controller type, the buses supported are those the options name.
      /// </summary>
      private void ScanBackingOptions()
      {
         // When several option entries come back, mVirtualCdromOption keeps the last one and the
         // backing options below come from it alone, while the bus flags collect every controller
         // type seen.
         foreach( VirtualCdromOption item in
                  VirtualContext.GetDeviceOptions( typeof( VirtualCdromOption )))
         {
            mVirtualCdromOption = item;
            // An option without a controller type marks no bus.
            if( null != item.ControllerType )
            {
               if( typeof( VirtualIDEController ).IsAssignableFrom( item.ControllerType ))
               {
                  mIdeSupported = true;
               }
               else if( typeof( VirtualSCSIController ).IsAssignableFrom( item.ControllerType ))
               {
                  mScsiSupported = true;
               }
            }
         }
         VpxDebug.Assert( null != mVirtualCdromOption );

         // Each as cast leaves the field null unless the backing option found is of that type.
         mIsoBackingOption = FindBackingOption( mVirtualCdromOption,
            typeof( VirtualCdromOption.IsoBackingOption ))
            as VirtualCdromOption.IsoBackingOption;
         mPassthroughBackingOption = FindBackingOption( mVirtualCdromOption,
            typeof( VirtualCdromOption.PassthroughBackingOption ))
            as VirtualCdromOption.PassthroughBackingOption;
         mAtapiBackingOption = FindBackingOption( mVirtualCdromOption,
            typeof( VirtualCdromOption.AtapiBackingOption ))
            as VirtualCdromOption.AtapiBackingOption;
         mRemotePassthroughBackingOption = FindBackingOption( mVirtualCdromOption,
            typeof( VirtualCdromOption.RemotePassthroughBackingOption ))
            as VirtualCdromOption.RemotePassthroughBackingOption;
         mRemoteAtapiBackingOption = FindBackingOption( mVirtualCdromOption,
            typeof( VirtualCdromOption.RemoteAtapiBackingOption ))
            as VirtualCdromOption.RemoteAtapiBackingOption;

         // A CD-ROM goes on IDE unless only SCSI is offered.
         if( mIdeSupported )
         {
            // When neither bus is supported, Bus keeps the base builder's value.
            Bus = Buses.IDE;
         }
         else if( mScsiSupported )
         {
            Bus = Buses.SCSI;
         }
      }

      private void BuildCdromDrives()
      {
         foreach( CdromInfo item in GetDeviceInfos( typeof( CdromInfo )))
         {
            mHostCdromDrives.Add( item.Name );
         }
      }

      public BackingOptions BackingOption
      {
         get
         {
            return (BackingOptions) mBackingOptionSwitch.GetChoice();
         }

         set
         {
            mBackingOptionSwitch.SetChoice( (int) value );
         }
      }

      public IEnum BackingOptionSwitch
      {
         get
         {
            return mBackingOptionSwitch;
         }
      }

      public DeviceLocations DeviceLocation
      {
         get
         {
            return (DeviceLocations) mDeviceLocationSwitch.GetChoice();
         }

         set
         {
            mDeviceLocationSwitch.SetChoice( (int) value );
         }
      }

      public IEnum DeviceLocationSwitch
      {
         get
         {
            return mDeviceLocationSwitch;
         }
      }

      public DeviceAccessModes DeviceAccess
      {
         get
         {
            return (DeviceAccessModes) mDeviceAccessModeSwitch.GetChoice();
         }

         set
         {
            mDeviceAccessModeSwitch.SetChoice( (int) value );
         }
      }

      public IEnum DeviceAccessModeSwitch
      {
         get
         {
            return mDeviceAccessModeSwitch;
         }
      }

      /// <summary>
      /// Exclusive use of the drive; offered only with direct access.
      /// </summary>
      public bool ExclusiveAccess
      {
         get
         {
            return mExclusiveAccessSwitch.State;
         }

         set
         {
            mExclusiveAccessSwitch.State = value;
         }
      }

      public IBoolean ExclusiveAccessSwitch
      {
         get
         {
            return mExclusiveAccessSwitch;
         }
      }

      public ISingleSelection HostCdromDrives
      {
         get
         {
            return mHostCdromDrives;
         }
      }

      public ISingleSelection ClientCdromDrives
      {
         get
         {
            return mClientCdromDrives;
         }
      }

      /// <summary>
      /// The drive selected for the current location, or null.
      /// </summary>
      public string DriveName
      {
         get
         {
            object drive = null;
            // While the location is still Unknown, neither branch matches and the result is null.
            if( DeviceLocations.Client == DeviceLocation )
            {
               drive = mClientCdromDrives.SelectedItem;
            }
            else if( DeviceLocations.Host == DeviceLocation )
            {
               drive = mHostCdromDrives.SelectedItem;
            }
            return null == drive ? null : drive.ToString();
         }
      }

      public string IsoImageFile
      {
         get
         {
            return mIsoImageFile;
         }

         set
         {
            mIsoImageFile = value;
         }
      }

      /// <summary>
      /// Offers the access modes the location supports. The current mode stays when it is still
      /// offered; otherwise emulation is chosen if offered, else direct access.
      /// </summary>
      private void UpdateAccessModes()
      {
         bool direct;
         bool atapi;
         // Any location other than Client, Unknown included, is treated as the host here.
         if( DeviceLocations.Client == DeviceLocation )
         {
            direct = null != (object) mRemotePassthroughBackingOption;
            atapi = null != (object) mRemoteAtapiBackingOption;
         }
         else
         {
            direct = null != (object) mPassthroughBackingOption;
            atapi = null != (object) mAtapiBackingOption;
         }
         mDeviceAccessModeSwitch.SetEnabled( (int)DeviceAccessModes.DirectAccess, direct );
         mDeviceAccessModeSwitch.SetEnabled( (int)DeviceAccessModes.AtapiEmulation, atapi );

         DeviceAccessModes mode = DeviceAccess;
         // Example: at the host, with the mode Unknown and both options present, neither test
         // holds, so emulation is chosen. Moving to a client that offers only remote passthrough
         // then disables emulation and sets the mode to DirectAccess. When neither mode is
         // offered, the mode stays as it was.
         if( !( DeviceAccessModes.DirectAccess == mode && direct ) &&
             !( DeviceAccessModes.AtapiEmulation == mode && atapi ))
         {
            if( atapi )
            {
               DeviceAccess = DeviceAccessModes.AtapiEmulation;
            }
            else if( direct )
            {
               DeviceAccess = DeviceAccessModes.DirectAccess;
            }
         }
         // Called directly because DeviceAccess may not have changed, and exclusive access must
         // still follow the mode.
         UpdateExclusiveAccess();
      }

      private void UpdateExclusiveAccess()
      {
         bool enabled = ( DeviceAccessModes.DirectAccess == DeviceAccess );
         mExclusiveAccessSwitch.Enabled = enabled;
         if( !enabled )
         {
            // The state is cleared, not only disabled, so ExclusiveAccess reads false whenever the
            // mode is not direct access.
            mExclusiveAccessSwitch.State = false;
         }
      }

      // base overrides ...
      protected override VirtualDevice.BackingInfo BuildBackingInfo()
      {
         if( BackingOptions.DiskDrive == BackingOption )
         {
            return BuildDriveBackingInfo();
         }
         else if( BackingOptions.FileImage == BackingOption )
         {
            VirtualCdrom.IsoBackingInfo ibi = VirtualCdrom.IsoBackingInfo.NewInstance();
            ibi.FileName = IsoImageFile;
            return ibi;
         }

         // Reached when the choice is still None; the result is then a null backing.
         VpxDebug.Assert( false );
         return null;
      }

      private VirtualDevice.BackingInfo BuildDriveBackingInfo()
      {
         // A missing selection becomes an empty device name rather than null.
         string drive = DriveName;
         if( null == drive )
         {
            drive = string.Empty;
         }

         if( DeviceLocations.Client == DeviceLocation )
         {
            if( DeviceAccessModes.DirectAccess == DeviceAccess )
            {
               VirtualCdrom.RemotePassthroughBackingInfo rpbi =
                  VirtualCdrom.RemotePassthroughBackingInfo.NewInstance();
               rpbi.DeviceName = drive;
               rpbi.Exclusive = ExclusiveAccess;
               return rpbi;
            }
            // Any mode other than DirectAccess, Unknown included, builds an ATAPI backing; the
            // host branch below does the same.
            VirtualCdrom.RemoteAtapiBackingInfo rabi =
               VirtualCdrom.RemoteAtapiBackingInfo.NewInstance();
            rabi.DeviceName = drive;
            return rabi;
         }
         else if( DeviceLocations.Host == DeviceLocation )
         {
            if( DeviceAccessModes.DirectAccess == DeviceAccess )
            {
               VirtualCdrom.PassthroughBackingInfo pbi =
                  VirtualCdrom.PassthroughBackingInfo.NewInstance();
               pbi.DeviceName = drive;
               pbi.Exclusive = ExclusiveAccess;
               return pbi;
            }
            VirtualCdrom.AtapiBackingInfo abi = VirtualCdrom.AtapiBackingInfo.NewInstance();
            abi.DeviceName = drive;
            return abi;
         }

         // Only an Unknown location reaches this point.
         VpxDebug.Assert( false );
         return null;
      }

      protected override VirtualDevice BuildDevice()
      {
         VirtualCdrom cdrom = VirtualCdrom.NewInstance();
         AssignDeviceKey( cdrom );
         return cdrom;
      }

      protected override VirtualDevice.ConnectInfo BuildConnectInfo()
      {
         // The connect info comes from the last CD-ROM option kept by ScanBackingOptions; the cast
         // selects the base overload that takes a VirtualDeviceOption.
         return BuildConnectInfo( (VirtualDeviceOption) this.mVirtualCdromOption );
      }

      // Events ...
      private void OnBackingOptionChanged( object sender, EventArgs e )
      {
         // A backing change is only passed on to listeners through the base class; location and
         // mode changes are handled inside this builder instead.
         FireBackingOptionChanged();
      }

      private void OnDeviceLocationChanged( object sender, EventArgs e )
      {
         UpdateAccessModes();
      }

      private void OnDeviceAccessModeChanged( object sender, EventArgs e )
      {
         UpdateExclusiveAccess();
      }
   }
}
