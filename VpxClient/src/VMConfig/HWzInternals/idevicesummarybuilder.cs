/*
 * A summary builder receives an ISummaryWriter and a VirtualDeviceBuilder and exposes
 * BuildDeviceSummary. The writer accepts caption and text pairs, either as plain strings or as
 * names to localize.
 */
namespace VpxClient.VMConfig.HWzInternals
{
	interface IDeviceSummaryBuilder
	{
		void AttachSummaryWriter(ISummaryWriter builder);

		void AttachDeviceBuilder(VirtualDeviceBuilder builder);

		void BuildDeviceSummary();
	}

	interface ISummaryWriter
	{
		void AddSummaryItem(string caption, string text);

		void AddLocalizedItem(string caption_name, string text);

		void AddLocalizedItem2(string caption_name, string text_name);
	}
}
