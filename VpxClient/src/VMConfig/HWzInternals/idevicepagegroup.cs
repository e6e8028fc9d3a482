/*
 * Declares a wizard page group for one device builder, with a display name, an option type, a
 * bitmap, an activation check and Rethread, which takes a page list and the pages after and
 * before. A separate init contract attaches the page manager and the builder.
 */
using System;

namespace VpxClient.VMConfig.HWzInternals
{
	interface IDevicePageGroup
	{
		VirtualDeviceBuilder DeviceBuilder
		{
			get;
		}

		String DisplayName
		{
			get;
			set;
		}

		Type DeviceOptionType
		{
			get;
			set;
		}

		System.Drawing.Image Bitmap
		{
			get;
			set;
		}

		bool OnBeforeActivate();

		void Rethread(TocWizard.PageList pageList, TocWizard.TocWzPage pageAfter, TocWizard.TocWzPage pageBefore);
	}

	interface IDevicePageGroupInit
	{
		void AttachPageManager(HWzPageManager manager);

		void AttachDeviceBuilder(VirtualDeviceBuilder builder);
	}
}
