using VpxClient.Common;
using VpxClient.Common.Localization;

namespace VpxClient.VMConfig.HWzInternals.HardDisk
{
	/// <summary>
	/// Writes the summary lines of a virtual disk being added: the kind of disk and what was chosen
	/// for it (capacity, existing file, or LUN and compatibility mode), the datastore when one was
	/// chosen, and the virtual device node.
	/// </summary>
	internal class VirtualDiskSummaryBuilder : DeviceSummaryBuilder
	{
		public override void BuildDeviceSummary()
		{
			if (!CheckValid())
			{
				// Nothing to do.
				return;
			}

			VirtualDiskBuilder builder = DeviceBuilder as VirtualDiskBuilder;
			VpxDebug.Assert(null != builder);
			if (null == builder)
			{
				return;
			}

			switch (builder.CreateDiskOption)
			{
				case VirtualDiskBuilder.CreateDiskOptions.CreateDisk:
					SummaryWriter.AddLocalizedItem2("HWz.VirtualDiskTypePage.TocEntry",
						"VMConfig.RPDisk.NewDisk");
					SummaryWriter.AddLocalizedItem("HWz.VirtualDiskCapacityPage.TocEntry",
						builder.CapacityString);
					AppendDatastoreSummary(builder);
					break;

				case VirtualDiskBuilder.CreateDiskOptions.ReuseDisk:
					string path = builder.VmDiskInfoPath;
					if (null == path)
					{
						path = Resource.GetString("Common.Rules.NullParen");
					}
					SummaryWriter.AddLocalizedItem("HWz.VirtualDiskSelectExistingPage.TocEntry",
						path);
					break;

				case VirtualDiskBuilder.CreateDiskOptions.MappedLun:
					SummaryWriter.AddLocalizedItem2("HWz.VirtualDiskTypePage.TocEntry",
						"VMConfig.HPVirtualDisk.RawDiskMapping");
					object lun = builder.TargetLunInfos.SelectedItem;
					if (null == lun)
					{
						lun = Resource.GetString("Common.Rules.NullParen");
					}
					SummaryWriter.AddLocalizedItem("HWz.VirtualDiskTargetLunPage.TocEntry",
						lun.ToString());
					AppendDatastoreSummary(builder);
					SummaryWriter.AddLocalizedItem("HWz.VirtualDiskCompatibilityPage.TocEntry",
						builder.CompatibilityMode.ToString());
					break;

				default:
					// No kind of disk chosen yet.
					VpxDebug.Assert(false, "Unknown disk option");
					break;
			}

			// Virtual device node entry.
			object node = builder.SelectedVirtualNode;
			if (null == node)
			{
				node = Resource.GetString("Common.Rules.NullParen");
			}
			SummaryWriter.AddLocalizedItem("HWz.BusDevice.SummaryVirtualNode",
				node.ToString());
		}

		/// <summary>
		/// A disk kept with the virtual machine has no datastore of its own, and no line.
		/// </summary>
		private void AppendDatastoreSummary(VirtualDiskBuilder builder)
		{
			string name = builder.DatastoreName;
			if (null != name && string.Empty != name)
			{
				SummaryWriter.AddLocalizedItem("HWz.VirtualDiskDatastorePage.TocEntry", name);
			}
		}
	}
}
