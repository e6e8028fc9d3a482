using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.VMMigration;
using VpxClient.TocWizard;
using VpxClient.TaskScheduler;
using VpxClient.Common;
using VmomiSupport.MetaTypes;
using Vmomi;
using Vmomi.Action;
using Vmomi.Vm.Customization;
using static VpxClient.Common.Globals;

namespace VpxClient.ImageCustomization
{
	/// <summary>
	/// Wizard for creating master copies of host images
	/// </summary>
	public class WzCustomize : SchedulableTocWizard, IVirtualMachineValidator
	{
		#region Instance variables

        // wizard pages
        private MigrationWizardSrcVM mPageVM;
		private WzCustomizeSelectOS     mPageSelectOS;
		private WzCustomizeNameOrg      mPageNameOrg;
		private WzCustomizeCpuName      mPageCpuName;
		private WzCustomizeAdminPassword mPageAdminPassword;
		private WzCustomizeTimezone      mPageTimeZone;
		private WzCustomizeNetwork       mPageNetwork;
		private WzCustomizeDomain        mPageDomain;
		private WzCustomizeNetworkCustom mPageNetworkCustom;
		private WzCustomizeLinuxDNS      mPageLinuxDNS;
		private WzCustomizeOptions       mPageOptions;
		private WzCustomizeProductLicense mPageLicense;
		private WzCustomizeRunOnce       mRunOnce;
		private WzCustomizeSaveSpec      mPageSave;
		private WzCustomizeCustomSysprep mPageCustomSysprep;
		private TocSummaryPage          mPageSummary;

		// Guest os type
        private GuestOSType mGuestOS;

        // Guest os string
        private string mGuestOSStr = "";

		// Customization spec
		private CustomizationSpecItem mSpecItem; 

		/// integrated saving flag
		private bool mAskToSave;

		#endregion
		#region Properties

		public bool AskToSave
		{
			get
			{
				return mAskToSave;
			}

			set
			{
				mAskToSave = value;
			}
		}

		public bool Save
		{
			get
			{
				return mPageSave.Save;
			}
		}

		#endregion

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Constructor

		/// <summary>
		/// Initialize the super class, components, pages, step list and toc.
		/// This method adds the display settings.
		/// </summary>
		/// <param name="specItem">Use this customization spec item</param>
		public WzCustomize(CustomizationSpecItem specItem)
		{
			InitializeComponent();

            // Set dialog display params appropriately
            Common.Util.Dialogs.SetDialogDisplayParams(this);

			// Initialize the parameters
			mSpecItem = specItem;
			// The setter also calls SetGuestOS from Info.Type, so the guest OS and the title are
			// set before the pages are built. A null specItem throws here.
			SpecItem = specItem;

			mAskToSave = false;

			// Make the window title
			string wzName = Resource.GetString("ImageCustomization.WzCustomize.WizardName");
			// mGuestOSStr is still empty at this point, so this title is replaced by the one
			// SetGuestOS has already set.
			wzName = String.Format(wzName, EvteTo.Version.ProductName, mGuestOSStr + " ");

			this.Text = wzName;

			// we need to create all the pages, evenif they have validity
			// expressions. The reason is that we do it only at wizard ctor
			// i.e we configure the wizard in the beggining without knowing
			// whether it will be used in creation mode or edit mode. For edit
			// mode, we display only one page specific for deploy, and a
			// summary page.  For create mode we ignore this specific page
			// and display everything else (as long as the expressions are
			// valid)
			mPageVM = new MigrationWizardSrcVM(
										this,
                                        Resource.GetString("VMMigration.MigrationWizardSrcVM.SubtitleCustomize"));
			mPageSelectOS = new WzCustomizeSelectOS(this);
			mPageCustomSysprep = new WzCustomizeCustomSysprep(this);
			mPageNameOrg = new WzCustomizeNameOrg(this);
			mPageCpuName = new WzCustomizeCpuName(this);
			mPageLicense = new WzCustomizeProductLicense(this);
			mPageAdminPassword = new WzCustomizeAdminPassword(this);
			mPageTimeZone = new WzCustomizeTimezone(this);
			mPageNetwork = new WzCustomizeNetwork(this);
			mPageNetworkCustom = new WzCustomizeNetworkCustom(this);
			mPageDomain = new WzCustomizeDomain(this);
			mPageLinuxDNS = new WzCustomizeLinuxDNS(this);
			mPageOptions = new WzCustomizeOptions(this);
			mRunOnce = new WzCustomizeRunOnce(this);
			mPageSave = new WzCustomizeSaveSpec(this);


			string sumTitle = Resource.GetString("ImageCustomization.WzCustomize.SummaryTitle");
			string sumSubTitle = Resource.GetString("ImageCustomization.WzCustomize.SummarySubtitle");

			mPageSummary = new TocSummaryPage(this, sumTitle, sumSubTitle);

			mTocWidth = 180;
			// The VM page asks this wizard which VMs to list; see Validate.
			mPageVM.VirtualMachineValidator = this;

			mWzContextHelpID = 1109;
		}
		#endregion

		#region Implementation of WzBaseWizard
		/// <summary>
		/// Override the AddPages method to add the pages for each guest os type.
		/// </summary>
		public override void AddPages()
		{
			if (this.mGuestOS == GuestOSType.none)
			{
				#region All the wizard pages will be displayed

				if (IsScheduling)
				{
					mPages.AddPage(mPageVM);
				}
				// OS Selection (Linux, Windows)
				mPages.AddPage(mPageSelectOS);

				// Computer Name and Org Info
				mPages.AddPage(mPageNameOrg);

				// Computer Name and Org Info
				mPageCpuName.SetGuestOS(this.mGuestOS);
				mPages.AddPage(mPageCpuName);

				// License
				mPages.AddPage(mPageLicense);

				// Administrator Password
				mPages.AddPage(mPageAdminPassword);

				// Timezone
				mPages.AddPage(mPageTimeZone);

				// RunOnce
				mPages.AddPage(mRunOnce);

				// Custome Sysprep
				mPages.AddPage(mPageCustomSysprep);

				// Network
				mPages.AddPage(mPageNetwork);
				// Network Custom
				mPages.AddPage(mPageNetworkCustom);

				// Linux DNS
				mPages.AddPage(mPageLinuxDNS);

				// Domain
				mPages.AddPage(mPageDomain);

				// Options
				mPageOptions.SetGuestOS(this.mGuestOS);
				mPages.AddPage(mPageOptions);

				// Save Spec
				mPages.AddPage(mPageSave);

				// Summary
				mPages.AddPage(mPageSummary);
				#endregion
			}
			else
			{
				// select only the relevant pages
                if (mGuestOS == GuestOSType.Linux)
				{
					foreach (TocWzPage page in GetPagesForLinux(true, true))
					{
						mPages.AddPage(page);
					}
				}
                else if (mGuestOS == GuestOSType.Windows ||
                        mGuestOS == GuestOSType.UnsupportedWindows)
				{
					foreach (TocWzPage page in GetPagesForWin(UseCustomSysprep, true, true))
					{
						mPages.AddPage(page);
					}
				} else {
					// Only Windows, UnsupportedWindows and Linux reach here, because none is
					// handled above; SetGuestOS never produces any other value.
					VpxDebug.Assert(false, "Should not get here");
				}
			}

			// once we select only relavant pages we must initialize 
			// the imager again.
			mPages.Initialize();

			// once we select only relavant pages we must
			// set the current page to the first page.

			Rethread(mPageSelectOS);
		}
		#endregion

		#region Properties
		public Specification SpecData
		{
			get
            {
                return mSpecItem.Spec;
            }
			set
			{
				// The setter creates an item when there is none, but the getter throws when
				// mSpecItem is null.
				if (mSpecItem == null)
				{
					mSpecItem = new CustomizationSpecItem();
				}
				mSpecItem.Spec = value;
			}
		}

		public bool UseCustomSysprep
		{
			get
			{
				return SpecData != null 
                    && SpecData.Identity != null 
                    && SpecData.Identity.GetType() == typeof(SysprepText);
			}
		}


		public CustomizationSpecInfo SpecInfo
		{
			get
			{
				return this.mSpecItem.Info;
			}
		}

		public CustomizationSpecItem SpecItem
		{
            get
            {
                return mSpecItem;
            }
			set
			{
				mSpecItem = value;
				SetGuestOS(value.Info.Type);
			}
		}

		public GuestOSType GuestOS
		{
			get
			{
				return mGuestOS;
			}
		}

		#endregion

		public void SetGuestOS(string os)
		{
			// Both guest ids and P2V display names are matched case-insensitively. Any unknown
			// string falls through to Linux, so a new Windows id must be added here or it will get
			// the Linux pages. The empty string and "none" mean not chosen yet.
			switch (os.ToLower())
			{
				// unsupported:
				case "win31":
				case "win95":
				case "win98":
				case "winme":
				case "winnt":
				case "nt4":
				case "winxphome":
					mGuestOS = GuestOSType.UnsupportedWindows;
					break;

				// supported:
				case "windows 2000 pro": // for P2V
				case "win2000pro": 
				case "win2000":
				case "windows 2000 server":
				case "win2000serv":
				case "win2000advserv":
				case "windows xp pro":
				case "winxppro":
				case "windows 2003 server":
				case "winnetweb":
				case "winnetstandard":
				case "winnetenterprise":
				case "windows": // for P2V
					mGuestOS = GuestOSType.Windows;
					break;

				case "":
				case "none":
					mGuestOS = GuestOSType.none;
					break;

				default: // assume linux
					mGuestOS = GuestOSType.Linux;
					break;
			}

			// The title is rebuilt from the raw string passed in. For example, "winxppro" gives a
			// title with "winxppro " in it, not a friendly name.
			mGuestOSStr = os;
		
			// NOTE: perhaps should move to Finish() method
			// Make the window title
			string wzName = Resource.GetString("ImageCustomization.WzCustomize.WizardName");
			wzName = String.Format(wzName, EvteTo.Version.ProductName, os + " ");

			// Start description
			string sDescription = Resource.GetString("ImageCustomization.WzCustomize.StartCaption");
			// These captions are formatted but never assigned anywhere in this method.
			sDescription = String.Format(sDescription, wzName);

			// Start subcaption
			string sSubCaption = Resource.GetString("ImageCustomization.WzCustomize.StartSubCaption");
			sSubCaption = String.Format(sSubCaption, wzName);

			// End description
			string eDescription = Resource.GetString("ImageCustomization.WzCustomize.EndCaption");
			eDescription = String.Format(eDescription, wzName); 

			this.Text = wzName;
		}

		#region Methods
		/// <summary>
		///	Set up page-to-page parity by resetting the thread and then rebuilding
		///  it.
		/// </summary>
		public void Rethread(TocWzPage target)
		{
			// Only a change on the OS page, the network page or a null target can alter which
			// pages follow, so only then is the thread rebuilt; any other target just refreshes
			// the table of contents.
			if (target == mPageSelectOS ||
				(target == null) ||
				target == mPageNetwork)
			{
				// Anything other than Linux, including none and UnsupportedWindows, is threaded as
				// Windows. A non-typical network setting adds the custom network page, and
				// mAskToSave adds the save page.
				RethreadPages(mGuestOS != GuestOSType.Linux, 
							  UseCustomSysprep,
							  !mPageNetwork.TypicalSettings(),
							  mAskToSave);
			}
			RepopulateToc(); 
		}

		public bool IsWindows()
		{
			return mGuestOS == GuestOSType.Windows;
		}

		#endregion

		#region Misc overrides

		#region Task scheduling overrides
		
		/// <summary>
		/// Set the managed entity 
		/// </summary>
		protected override void SetTaskManagedEntity()
		{
			this.mManagedEntity = mPageVM.SourceVM;
		}

		protected override void SetTaskAction()
		{
			MethodActionArgument arg = new MethodActionArgument(); 
			this.mMethodAction = new MethodAction();
			this.mMethodAction.Name = VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Customize;
			this.mMethodAction.Argument = new MethodActionArgumentArray();

			arg.Value = SpecData;
			mMethodAction.Argument.Append(arg);
		}

		/// <summary> Set wizard state from data from scheduled task spec
		/// </summary>
		protected override void InitFromScheduledTaskSpec()
		{
			// The base call fills mManagedEntity and mMethodAction, which both get read below.
			base.InitFromScheduledTaskSpec();

			mPageVM.SourceVM = mManagedEntity as VirtualMachine;

			// get the span data from the method action arguments
			this.SpecData = mMethodAction.Argument[0].Value as Specification;

			if (SpecData != null)
			{
				// in schedule mode there is no need to look ad the current guest
				// os.
				mPageSelectOS.SuppressInitialization = true;
				if (SpecData.Options is WinOptions)
				{
					mPageSelectOS.GuestOS = "Windows";
					mGuestOS = GuestOSType.Windows;
				}
				else if (SpecData.Options is LinuxOptions)
				{
					mPageSelectOS.GuestOS = "Linux";
					mGuestOS = GuestOSType.Linux;
				}
				else
				{
					VpxDebug.Assert(false, "Invalid option specified for customization");
				}
			}

			// no need to see SPEC NAME to select OS in Custimization wz
			// especially by CreateVM wz
			mPageSelectOS.HideCustomizationSpec = true;

            // SpecData may be null here, as guarded above.
            Sysprep sysprep = SpecData != null ? SpecData.Identity as Sysprep : null;
            if (sysprep != null)
            {
                if (sysprep.GuiUnattended != null 
                    && sysprep.GuiUnattended.Password != null)
                {
                    // Stored passwords are marked not plain text, so the pages do not treat them
                    // as typed text.
                    sysprep.GuiUnattended.Password.PlainText = false;
                }
                if (sysprep.Identification != null
                    && sysprep.Identification.DomainAdminPassword != null)
                {
                    sysprep.Identification.DomainAdminPassword.PlainText = false;
                }
			}

			// these nic settings may be set if
			// schedule comes into edit spec page
			if (SpecData != null)
			{
				this.mPageNetwork.NicSettings = SpecData.NicSettingMap;
				this.mPageLinuxDNS.GlobalIPSettings = SpecData.GlobalIPSettings;
			}
		}

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WzCustomize));
			this.pnlHeading.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// picWatermark
			// 
			this.picWatermark.Location = ((System.Drawing.Point)(resources.GetObject("picWatermark.Location")));
			this.picWatermark.Name = "picWatermark";
			// 
			// tocTOC
			// 
			this.tocTOC.Location = ((System.Drawing.Point)(resources.GetObject("tocTOC.Location")));
			this.tocTOC.Name = "tocTOC";
			this.tocTOC.Size = ((System.Drawing.Size)(resources.GetObject("tocTOC.Size")));
			// 
			// pnlHeading
			// 
			this.pnlHeading.Name = "pnlHeading";
			this.pnlHeading.Size = ((System.Drawing.Size)(resources.GetObject("pnlHeading.Size")));
			// 
			// lblTitle
			// 
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = ((System.Drawing.Size)(resources.GetObject("lblTitle.Size")));
			// 
			// lblSubtitle
			// 
			this.lblSubtitle.Name = "lblSubtitle";
			this.lblSubtitle.Size = ((System.Drawing.Size)(resources.GetObject("lblSubtitle.Size")));
			// 
			// mGrayText
			// 
			this.mGrayText.Location = ((System.Drawing.Point)(resources.GetObject("mGrayText.Location")));
			this.mGrayText.Name = "mGrayText";
			this.mGrayText.Text = resources.GetString("mGrayText.Text");
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = ((System.Drawing.Point)(resources.GetObject("pnlButtons.Location")));
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = ((System.Drawing.Size)(resources.GetObject("pnlButtons.Size")));
			// 
			// btnBack
			// 
			this.btnBack.Location = ((System.Drawing.Point)(resources.GetObject("btnBack.Location")));
			this.btnBack.Name = "btnBack";
			// 
			// btnNext
			// 
			this.btnNext.Location = ((System.Drawing.Point)(resources.GetObject("btnNext.Location")));
			this.btnNext.Name = "btnNext";
			this.btnNext.Click += new System.EventHandler(this.mWzView_WzNextClicked);
			// 
			// BtnCancel
			// 
			this.BtnCancel.Location = ((System.Drawing.Point)(resources.GetObject("BtnCancel.Location")));
			this.BtnCancel.Name = "BtnCancel";
			// 
			// pnlPage
			// 
			this.pnlPage.Location = ((System.Drawing.Point)(resources.GetObject("pnlPage.Location")));
			this.pnlPage.Name = "pnlPage";
			this.pnlPage.Size = ((System.Drawing.Size)(resources.GetObject("pnlPage.Size")));
			// 
			// WzCustomize
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.BtnCancel;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "WzCustomize";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.pnlHeading.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void mWzView_WzNextClicked(object sender, EventArgs e)
		{
		}

		private void RethreadPages(bool win, bool customSysprep, 
			bool customNetwork, bool saveSpec)
		{
			// Reset all of the pages
			ArrayList pages = new ArrayList();
			this.mPages.ResetThread();

			// if in schedule mode and customization spec is not set
			// then it is allowed to choose vm in the first page...
			if(IsScheduling && (SpecData.Options == null))
			{
				pages.Add(mPageVM);
			}


			// OS Selection (Linux, Windows)
			if (this.mPages.IsReachable(mPageSelectOS))
			{
				pages.Add(mPageSelectOS);

			}
			if (win)
			{
				// Custom Sysprep
				pages.AddRange(GetPagesForWin(customSysprep, customNetwork, saveSpec));
			}
			else
			{
				pages.AddRange(GetPagesForLinux(customNetwork, saveSpec));
			}
		
			mPageCpuName.SetGuestOS(mGuestOS);
			mPageOptions.SetGuestOS(mGuestOS);
				
			// Assumes the list is never empty; the summary page is always appended, so the list
			// holds at least one page.
			TocWzPage prevPage = pages[0] as TocWzPage;
			if (this.mPages.FirstPage != prevPage)
			{
				this.mPages.InjectFront(prevPage);
			}
			// The head is removed before the loop so it is not chained after itself.
			pages.Remove(prevPage);
				  
			foreach (TocWzPage page in pages)
			{
				this.mPages.Rethread(prevPage, page);
				prevPage = page;
			}
			// Ends the thread at the last page, normally the summary, so no page added earlier and
			// left out this time stays reachable.
			this.mPages.RethreadEndAt(prevPage);
		}

		/// <summary>
		/// This method returns the array for the pages which will be added to the 
		/// wizard as being the Windows GuestOS.  
		/// </summary>
		private ICollection GetPagesForWin(
									   bool customSysprep, 
									   bool customNetwork, 
									   bool saveSpec)
		{
			ArrayList pages = new ArrayList();
			// Custom Sysprep
			if (customSysprep)
			{
				pages.Add(mPageCustomSysprep);
			}	
			else
			{
				// Computer Name and Org Info
				pages.Add(mPageNameOrg);

				// Computer Name and Org Info
				pages.Add(mPageCpuName);

				// License
				pages.Add(mPageLicense);

				// Administrator Password
				pages.Add(mPageAdminPassword);

				// Timezone
				pages.Add(mPageTimeZone);

				// RunOnce
				pages.Add(mRunOnce);
			}

			// Network
			pages.Add(mPageNetwork);

			// Network Custom
			if (customNetwork)
			{
				pages.Add(mPageNetworkCustom);
			}

			// Domain, Org, and Workgroup
			if (!customSysprep)
			{
				pages.Add(mPageDomain);
			}

			// Options
			pages.Add(mPageOptions);

			// Save Spec
			if (saveSpec)
			{
				pages.Add(mPageSave);
			}

			// Schedule
			if (IsScheduling)
			{
				if (this.mPages.IsReachable(mPageSchedule))
				{
					pages.Add(mPageSchedule);
				}
			}

			// Summary
			pages.Add(mPageSummary);

			return pages;
		}

		/// <summary>
		/// This method returns the array for the pages which will be added to the 
		/// wizard as being the Linux GuestOS.  
		/// </summary>
		private ICollection GetPagesForLinux(bool customNetwork, bool saveSpec)
		{
			ArrayList pages = new ArrayList();

			// Computer Name and Org Info
			pages.Add(mPageCpuName);

			// Network
			pages.Add(mPageNetwork);
				
			// Network Custom
			if (customNetwork)
			{
				pages.Add(mPageNetworkCustom);
			}

			// Linux DNS
			pages.Add(mPageLinuxDNS);

			// Save Spec
			if (saveSpec)
			{
				pages.Add(mPageSave);
			}

			// Schedule
			if (IsScheduling)
			{
				if (this.mPages.IsReachable(mPageSchedule))
				{
					pages.Add(mPageSchedule);
				}
			}

			// Summary
			pages.Add(mPageSummary);

			return pages;
		}
		#endregion

		#region IVirtualMachineValidator Members

		public bool Validate(VirtualMachine virtualMachine)
		{
			if (virtualMachine == null)
			{
				return false;
			}
			// need at least Read Privilege in order to display VM in lists
			bool canReadVm = HasPrivilegesForEntity(virtualMachine);
			// Template vms should be not listed under Virtual Machines in VM Customization Wizard
			bool isTemplate =  VpxClient.Common.Globals.Vmomi.InventoryData.IsVirtualMachineTemplate(virtualMachine);
			// VMs the user cannot read, and templates, are left out of the list.
			return canReadVm && !isTemplate;
		}

		#endregion
	}
}
