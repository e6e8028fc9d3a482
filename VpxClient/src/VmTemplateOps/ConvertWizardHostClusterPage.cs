/*
 * Host or cluster page of the convert wizard. It keeps the inherited page and adds one more check
 * to validation. Once the base page accepts the input, HostValidator must also accept the wizard's
 * host selection; if it does not, an error dialog with a host-or-cluster message is shown and the
 * page reports Invalid.
 */
using System.Windows.Forms;

using VirtualInfrastructure;
using VpxClient.Common;
using VpxClient.Common.Util;
using VpxClient.Common.Localization;

using VpxClient.Common.InventoryData;
using EvteTo.CustomControls;
using System.Resources;
using VpxClient.TocWizard;
using VpxClient.VMConfig;


namespace VpxClient.VmTemplateOps
{
	internal class ConvertWizardHostClusterPage : NWzHostClusterPage
	{
		public ConvertWizardHostClusterPage(TocWizard.TocWizard tocWizard) :
			base(tocWizard)
		{
			// mWizard is null if the wizard passed in is not an NWz.
			mWizard = tocWizard as NWz;
		}

		public override TocWizard.TocWizard.PageValidationResult ValidateData() 
		{
			// The base result is returned unchanged unless it is OK, and only then does the host
			// check run.
			TocWizard.TocWizard.PageValidationResult result = base.ValidateData();

			if (result == TocWizard.TocWizard.PageValidationResult.OK)
			{
				bool hostValidationResult = VpxClient.VMConfig.HostValidator.ValidateHostSelection(mWizard);
                if (hostValidationResult == true)
                {
                    return TocWizard.TocWizard.PageValidationResult.OK;
                }
                else 
                {
                    string msg = Resource.GetString("VmTemplateOps.ConvertWizardHostClusterPage.HostOrClusterValidSelection");
                    string caption = Resource.GetString("VmTemplateOps.ConvertWizardHostClusterPage.HostOrClusterSelection");
                    Dialogs.ShowError(msg, caption);
                    return TocWizard.TocWizard.PageValidationResult.Invalid;
                }


            }
			
			return result;
		}

	}
}
