namespace VpxClient.VmTemplateOps
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using Vim	= Vmomi.VirtualMachine;
	using VpxClient.VMConfig;


	using EvteTo.CustomControls;
	using VpxClient.Common.Util;
	using VpxClient.Common;

	using VpxClient.Common.Localization;

	/// <summary>
	/// VmTemplateConvertToVmWizard is the dialog box that 
	/// converts a VM Template to a Virtual Machine
	/// </summary>
	public class VmTemplateConvertToVmWizard : NWz
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// cstor
		/// </summary>
		public VmTemplateConvertToVmWizard(Vim virtualMachineTemplate) : base (NWzModes.Deploy, virtualMachineTemplate)
		{
			InitializeComponent();

			// Init pages that are not initialized by base class
			mPageHostCluster	= new ConvertWizardHostClusterPage(this);
			// These two pages are created here because the base wizard does not create them for
			// this mode.
			mPageHostPin		= new ConvertWizardHostPinPage(this);

			Text = Resource.GetString("VmTemplateOps.VmTemplateConvertToVmWizard.ConvertTemplateToVM");

			// Find out which datacenter the source VM is in
			Vmomi.HostSystem host = Globals.Vmomi.InventoryData.HostFor[virtualMachineTemplate];
			// The template is turned into a VM where it already lives, so the source and target
			// datacenter are the same one, taken from the template's host.
			mInDatacenter = mOutDatacenter = Globals.Vmomi.InventoryData.DatacenterFor[host];
                        
			mPageSummary		= new CloneWizardSummaryPage(this);
		}

		/// <summary>
		/// Add needed pages
		/// </summary>
		public override void AddPages()
		{
			base.AddPages();

			// Converting keeps the template's name, location and disks, so the naming,
			// customization and datastore pages are skipped.
			mPages.SkipPage(mPageNameLoc);
			mPages.SkipPage(mPageCustomize);
			mPages.SkipPage(mPageCustInput);
			mPages.SkipPage(mPageDatastore);

			// Cleared after skipping so that nothing later reads a datastore choice from this
			// wizard.
			mPageDatastore = null;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Size = new System.Drawing.Size(700, 500);
		}
		#endregion
	}
}
