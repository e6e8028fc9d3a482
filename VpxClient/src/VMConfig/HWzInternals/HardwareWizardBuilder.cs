/*
 * Builds the add-hardware wizard from the device options of the virtual machine being edited. One
 * shared context holds the editor's VM, device bus managers, target, options and privileges. Each
 * device type that can be added gets one page group. Every group's device builder gets the context
 * and is initialized before the group is added to the wizard.
 */
using System;
using System.Collections;

using Vmomi.Vm.Device;
using Vmomi.Host;
using VirtualInfrastructure;

namespace VpxClient.VMConfig.HWzInternals
{
	class HardwareWizardBuilder
	{
		public HardwareWizardBuilder()
		{
		}

        public static HWz CreateHardwareWizard(ConfigEditor parent,
            DatastoreBrowser datastoreBrowser)
		{
			// make an HWz
            HWz hwz = new HWz();

			// collect parameters

			// get current VM's binding
            VirtualDeviceOptionArray optionsCread;
            // When the editor has no options, an empty array is used, so the loop adds no page
            // groups and an empty wizard is returned.
            if (null != parent.Options) {
                optionsCread = parent.Options.HardwareOptions.VirtualDeviceOption;
            } else {
                optionsCread = new VirtualDeviceOptionArray();
            }

			// This single context object is passed to every device builder below. All device types
			// therefore share the same VM state and the same next-device key value.
			VirtualContext context = new VirtualContext(
				parent.VM, datastoreBrowser, parent.OutSpec, parent.mBmgrSCSI,
				parent.mBmgrIDE, parent.Target, optionsCread, parent.Options,
				parent.Privileges,
				parent.LimitChecker.IsDeviceAllowed(typeof(VirtualSCSIControllerOption)),
				parent.mNextNewDeviceKey);

			// make list
			Hashtable typeTaken = new Hashtable(16);

			// Deduplication by exact type happens first, but distinct ethernet option subclasses
			// have distinct types. This flag keeps every ethernet variant after the first one out
			// of the wizard.
			bool ethernetTaken = false;
			// foreach option type...
			foreach (object item in optionsCread)
			{
				VirtualDeviceOption option = item as VirtualDeviceOption;
				if (null == option)
					continue;

				DevicePageGroup group;

				// check a device type double is not added
				Type t = option.GetType();
				if (true == typeTaken.ContainsKey(t))
					continue;
				else
					typeTaken.Add(t, true);

				// limit exactly one ethernet
				if ((option is VirtualEthernetCardOption) && (true == ethernetTaken))
					continue;

				// Create a pagegroup?
				group = DevicePageGroupBuilder.CreatePageGroup(option, hwz);
				// The flag is set even when CreatePageGroup returns null. A failed first ethernet
				// option still blocks later ethernet variants.
				if ((option is VirtualEthernetCardOption))
					ethernetTaken = true;

                if (null != group)
                {

                    // Attach the wizard context
                    group.DeviceBuilder.AttachContext(context);
                    // AttachContext must come before Initialize, because the builder is
                    // initialized against the attached context.
                    group.DeviceBuilder.Initialize();

                    hwz.AddPageGroup(group);
                }
			}

			return hwz;
		}
	}
}
