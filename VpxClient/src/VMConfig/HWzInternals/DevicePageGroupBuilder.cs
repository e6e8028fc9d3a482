/*
 * Builds one wizard page group for a device option type. It pairs a device builder with a page
 * manager, links both to a new group, and labels the group with the option type's display name and
 * icon.
 */
using Vmomi.Vm.Device;

namespace VpxClient.VMConfig.HWzInternals
{
    class DevicePageGroupBuilder
	{
		public DevicePageGroupBuilder()
		{
		}

        /// <summary>
        /// Returns null if no device builder or no page manager exists for the option, so callers
        /// must check for null. The order matters: the page manager gets the device builder before
        /// the group gets either one.
        /// </summary>
        public static DevicePageGroup CreatePageGroup(VirtualDeviceOption option,
            VpxClient.TocWizard.TocWizard wizard)
		{
			// make
			VirtualDeviceBuilder devbuilder = VirtualDeviceBuilders.CreateBuilder(option);
			if (null == devbuilder)  {
				return null; // cannot make
			}

			// A null result here means this option type has no page manager. That covers every
			// option type not handled in the factory's type checks.
			HWzPageManager pagemgr = HWzPageManagerFactory.CreatePageManager(wizard, option);
			if (null == pagemgr) {
				return null;
			}

			// associate
			pagemgr.AttachDeviceBuilder(devbuilder);

			// make page group
			VpxClient.VMConfig.HWzInternals.DevicePageGroup group = 
				new VpxClient.VMConfig.HWzInternals.DevicePageGroup();

			// associate
			group.AttachDeviceBuilder(devbuilder);
			group.AttachPageManager(pagemgr);

			// add
			group.DeviceOptionType = option.GetType();
            group.DisplayName = VirtualDevicePresentation.LookupDisplayName(option.GetType());
            group.Bitmap = VirtualDevicePresentation.GetDeviceIcon(option.GetType());
			return group;
		}
	}
}
