/*
 * Copies the base page manager's page lists into ArrayList snapshots. Each GetPages or
 * GetPageThread call enumerates the base sequence once, so the caller gets a list fixed at call
 * time that can be enumerated repeatedly and indexed.
 */
using System.Collections;

using Vm = Vmomi.Vm;
using VpxClient.VMConfig.HWzInternals.HardDisk;



using VirtualInfrastructure;
using VpxClient.TocWizard;
using System.Windows.Forms;
using VpxClient.Common.Localization;

namespace VpxClient.VMConfig.HWzInternals
{
	internal class VirtualDiskWizardLoopManager : VirtualDiskWizardPageManager
	{
		public VirtualDiskWizardLoopManager(TocWizard.TocWizard myBoss) : base (myBoss)
		{}

        /// <summary>
        /// Creates an ArrayList from an Enumerable (convenience method to allow List stuff be returned)
        /// </summary>
        private ArrayList ArrayFromEnumerable(IEnumerable coll)
        {
            ArrayList list = new ArrayList();
            // Copies in enumeration order; an empty sequence gives an empty list, never null.
            foreach (object i in coll)
            {
                list.Add(i);
            }
            return list;
        }

        public override IEnumerable GetPages()
        {
            return ArrayFromEnumerable(base.GetPages());
        }

        public override IEnumerable GetPageThread()
        {
            // The snapshot does not follow later changes to the base page thread, so callers must
            // call again to see them.
            return ArrayFromEnumerable(base.GetPageThread());
        }
	}

}
