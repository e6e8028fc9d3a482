/*
 * Host pinning page of the convert wizard. Validation first runs the inherited checks. If they
 * pass, HostValidator must also accept the wizard's host selection, or an error dialog with its
 * own host-selection message is shown and the page reports Invalid.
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
	internal class ConvertWizardHostPinPage : NWzHostPinPage
	{
		public ConvertWizardHostPinPage(TocWizard.TocWizard tocWizard)
			: base(tocWizard)
		{
			// The as cast leaves mWizard null when the wizard is not an NWz.
			mWizard = tocWizard as NWz;
		}

		public override TocWizard.TocWizard.PageValidationResult ValidateData()
		{
			// Any result other than OK from the base page is passed straight back, without the
			// host check.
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
                    string msg = Resource.GetString("VmTemplateOps.ConvertWizardHostPinPage.ValidSelection");
                    string caption = Resource.GetString("VmTemplateOps.ConvertWizardHostPinPage.HostSelection");
                    Dialogs.ShowError(msg, caption);
                    return TocWizard.TocWizard.PageValidationResult.Invalid;
                }
			}
			return result;
		}
	}
}
