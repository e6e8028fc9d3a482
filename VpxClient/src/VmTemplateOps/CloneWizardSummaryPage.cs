/*
 * Summary page for the clone wizard, which reuses the base summary page but hides its control for
 * powering on the virtual machine.
 */
using System.Windows.Forms;

using EvteTo.CustomControls;


using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.InventoryData;
using VpxClient.Common.Util;
using VpxClient.TocWizard;
using VpxClient.VMConfig;


namespace VpxClient.VmTemplateOps
{
	internal class CloneWizardSummaryPage : VpxClient.VMConfig.NWzSummaryPage
	{
		public CloneWizardSummaryPage(TocWizard.TocWizard myBoss) :
			base(myBoss)
		{
			// we should not power on the VM.
			mPowerOnVM.Visible = false;
		}
	}
}
