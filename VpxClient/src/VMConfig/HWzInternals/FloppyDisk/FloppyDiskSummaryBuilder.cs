/*
 * Writes the floppy lines of the wizard's final summary from the state of a VirtualFloppyBuilder.
 * It first requires base validation to pass and the attached builder to be a floppy builder, and
 * writes nothing otherwise. It then branches on the backing option. A physical drive adds its
 * location and, for a host drive, the selected drive name. An existing or blank image adds the
 * image file path. Connection settings are appended in every branch except a client-side drive.
 */
using System;
using VpxClient.VMConfig.HWzInternals;

namespace VpxClient.VMConfig.HWzInternals.FloppyDisk
{
	/// <summary>
	/// Summary for the floppy device, used on the last page of the wizard.
	/// </summary>
	internal class FloppyDiskSummaryBuilder : DeviceSummaryBuilder
	{
		public FloppyDiskSummaryBuilder()
		{}

		public override void BuildDeviceSummary( )
		{
			VpxDebug.Assert( CheckValid( ) );

			// With assertions inactive, an invalid setup simply produces no summary lines.
			if ( ! CheckValid( ) )
			{
				return;
			}

			// Cannot be null here, because CheckValid has already confirmed the builder's type.
			VirtualFloppyBuilder floppyBuilder = DeviceBuilder as VirtualFloppyBuilder;

			string deviceNameKey = "HWz.Floppy.SummaryMedia";
			string backingNameKey = "HWz.Floppy.SummaryImageFile";

			VpxDebug.Assert( null != deviceNameKey );
			switch( floppyBuilder.BackingOption )
			{
				case VirtualFloppyBuilder.BackingOptions.DiskDrive:
				{                    
                    SummaryWriter.AddLocalizedItem2( deviceNameKey, "HWz.Floppy.SummaryPhysicalDrive" );
                    string floppyDrive = string.Empty;
                    // Client adds only the location line, Host adds the location plus the selected
                    // drive, and an Unknown location adds neither.
                    if (VirtualFloppyBuilder.DeviceLocations.Client == floppyBuilder.DeviceLocation)
                    {
                        SummaryWriter.AddSummaryItem(VpxClient.Common.Localization.Resource.GetString("FloppyDisk.FloppyDiskSummaryBuilder.DeviceLocation"),
                                                     VpxClient.Common.Localization.Resource.GetString("FloppyDisk.FloppyDiskSummaryBuilder.Client"));
                    }
                    else if (VirtualFloppyBuilder.DeviceLocations.Host == floppyBuilder.DeviceLocation)
                    {
                        // Formatting through "{0}" turns a missing selection into an empty string
                        // rather than throwing.
                        floppyDrive = String.Format("{0}", floppyBuilder.GetHostFloppyDrives().SelectedItem);
                        SummaryWriter.AddSummaryItem(VpxClient.Common.Localization.Resource.GetString("FloppyDisk.FloppyDiskSummaryBuilder.DeviceLocation"), 
                                                    VpxClient.Common.Localization.Resource.GetString("FloppyDisk.FloppyDiskSummaryBuilder.Host"));
                        SummaryWriter.AddLocalizedItem( "HWz.Floppy.SummarySelectedDrive", floppyDrive );
                    }
                    
                    // Host and Unknown locations get connection settings; a client drive does not.
                    if (VirtualFloppyBuilder.DeviceLocations.Client != floppyBuilder.DeviceLocation)
                    {
                        AppendConnectableSummary( );
                    }

                    break;
				}
				
				case VirtualFloppyBuilder.BackingOptions.FileImage:
				{                    
                    SummaryWriter.AddLocalizedItem2( deviceNameKey, "HWz.Floppy.SummaryExisitngFloppyImage" );
                    SummaryWriter.AddLocalizedItem( backingNameKey, floppyBuilder.BackingFile );
                    AppendConnectableSummary( );
					break;
				}

				case VirtualFloppyBuilder.BackingOptions.BlankImage:
				{                    
                    SummaryWriter.AddLocalizedItem2( deviceNameKey, "HWz.Floppy.SummaryBlankFloppyImage" );
                    // Shows BackingFile as entered; the ".flp" extension check is applied only
                    // later, when the builder makes the image backing info.
                    SummaryWriter.AddLocalizedItem( backingNameKey, floppyBuilder.BackingFile );
                    AppendConnectableSummary( );
					break;
				}

				default:
				{		
					// Reached for BackingOptions.None, which writes only the nothing-selected
					// state, i.e. no lines.
					VpxDebug.Assert( false );
					break;
				}
			}
		}

		protected override bool CheckValid( )
		{
			// Both the base checks and the floppy builder type must hold for BuildDeviceSummary to
			// write anything.
			if ( ! base.CheckValid( ) || ! ( DeviceBuilder is VirtualFloppyBuilder ) )
			{
				return false;
			}
	
			return true;
		}
	}
}
