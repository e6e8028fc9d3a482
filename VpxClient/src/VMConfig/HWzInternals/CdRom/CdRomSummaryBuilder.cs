using System;
using System.Windows.Forms;

using VpxClient.Common;
using VpxClient.Common.Localization;

namespace VpxClient.VMConfig.HWzInternals.CdRom
{
	/// <summary>
	/// Summary description for CdRomSummaryBuilder.
	/// </summary>
	internal class CdRomSummaryBuilder : DeviceSummaryBuilder
	{
		public CdRomSummaryBuilder()
		{
		}

		/// <summary>
		/// Build the summary from the device.
		/// </summary>
		public override void BuildDeviceSummary()
		{
			// Without both writer and device builder, nothing is written and nothing is asserted.
			if (!CheckValid())
			{
				// Nothing to do.
				return;
			}

			// Requires the attached builder to be a VirtualCdRomBuilder; the result is used
			// without a null check.
			VirtualCdRomBuilder builder = DeviceBuilder as VirtualCdRomBuilder;

			if (VirtualCdRomBuilder.BackingOptions.DiskDrive == builder.BackingOption)
			{
				// Use Physical selected.
				SummaryWriter.AddLocalizedItem2("HWz.Cdrom.SummaryConnection",
					"HWz.Cdrom.SummaryUsePhysical");

				// Manage the specific attributes to this selection.

				// Wording on the type of physical drive.
				string location = "";
				// An unknown location asserts but still writes the location item, with an empty
				// second argument.
				if (VirtualCdRomBuilder.DeviceLocations.Client == builder.DeviceLocation)
				{
					location = "HWz.Cdrom.SummaryLocationClient";
				}
				else if (VirtualCdRomBuilder.DeviceLocations.Host == builder.DeviceLocation)
				{
					location = "HWz.Cdrom.SummaryLocationHost";
				}
				else
				{
					VpxDebug.Assert(false, "Unknown location");
				}
				SummaryWriter.AddLocalizedItem2("HWz.Cdrom.SummaryLocation",
					location);

				// The drive letter itself.
				object drive = string.Empty;
				// An unknown location leaves drive as an empty string, which is still written; a
				// null SelectedItem skips the line.
				if (VirtualCdRomBuilder.DeviceLocations.Client == builder.DeviceLocation)
				{
					drive = builder.ClientCdromDrives.SelectedItem;
				}
				else if (VirtualCdRomBuilder.DeviceLocations.Host == builder.DeviceLocation)
				{
					drive = builder.HostCdromDrives.SelectedItem;
				}
				else
				{
					VpxDebug.Assert(false);
				}

				// If drive was selected, write it.
				if (null != drive)
				{
					SummaryWriter.AddLocalizedItem("HWz.Cdrom.SummaryDrive", drive.ToString());
				}

				// Passthrough or ATAPI emulation.
				string accessMode = "";
				// An unknown mode asserts and still writes the item with an empty argument.
				switch (builder.DeviceAccess)
				{
					case (VirtualCdRomBuilder.DeviceAccessModes.DirectAccess):
						accessMode = "HWz.Cdrom.SummaryDirectAccess";
						break;

					case (VirtualCdRomBuilder.DeviceAccessModes.AtapiEmulation):
						accessMode = "HWz.Cdrom.SummaryAtapiEmulatoin";
						break;

					default:
						VpxDebug.Assert(false);
						break;
				}
				SummaryWriter.AddLocalizedItem2("HWz.Cdrom.SummaryDriveAccess",
					accessMode);

				// Add check for connection at power-on for remote only.
				if (VirtualCdRomBuilder.DeviceLocations.Client != builder.DeviceLocation)
				{
					AppendConnectableSummary();
				}

				// When checked add the exclusive access option: yes/no.
				if (builder.ExclusiveAccessSwitch.Enabled)
				{
					// Gated on the switch being enabled, not on its value; the value is written
					// lowercased.
					SummaryWriter.AddLocalizedItem2("HWz.Cdrom.SummaryExclusiveAccess",
						builder.ExclusiveAccess.ToString().ToLower());
				}

			}
			else if (VirtualCdRomBuilder.BackingOptions.FileImage == builder.BackingOption)
			{
				// Use local ISO image selected.
				SummaryWriter.AddLocalizedItem2("HWz.Cdrom.SummaryConnection",
					"HWz.Cdrom.SummaryUseIsoImage");

				// Add the file selection.
				object filename = builder.IsoImageFile;
				// A null path shows the NullParen text; an empty one is written as is.
				if (null == filename)
				{
					filename = Resource.GetString("Common.Rules.NullParen");
				}
				SummaryWriter.AddLocalizedItem("HWz.Cdrom.SummaryIsoImageFile",
					filename.ToString());

				// Add check - always remote here.
				AppendConnectableSummary();
			}
			else
			{
				// Unknown device backing option selected.
				VpxDebug.Assert(false, "Unknown device backing option");
			}

			// Virtual device node entry.
			object node = builder.SelectedVirtualNode;
			// Written for every backing option, including an unknown one.
			if (null == node)
			{
				node = Resource.GetString("Common.Rules.NullParen");
			}
			SummaryWriter.AddLocalizedItem("HWz.BusDevice.SummaryVirtualNode",
				node.ToString());
		}
	}
}
