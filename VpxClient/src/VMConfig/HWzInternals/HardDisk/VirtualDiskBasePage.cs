/*
 * Base wizard page for virtual disk steps: it sets a fixed page context ID and exposes the
 * inherited device builder as a VirtualDiskBuilder.
 */
namespace VpxClient.VMConfig.HWzInternals.HardDisk
{
	#region Using directives.
	#endregion

	internal class VirtualDiskBasePage : HWzBasePage
	{
		public VirtualDiskBasePage()
		{
			mPageContextID = 1161;
		}

		protected VirtualDiskBuilder DiskBuilder
		{
			get {
				// The asserts run before the cast, so a missing or wrongly typed builder is
				// reported here.
				VpxDebug.Assert(null !=  GetDeviceBuilder());
				VpxDebug.Assert(GetDeviceBuilder() is VirtualDiskBuilder);
				return (VirtualDiskBuilder) GetDeviceBuilder();
			}
		}
	}
}
