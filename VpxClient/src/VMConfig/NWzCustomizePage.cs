/*
 * Lets the user pick how the cloned VM's guest is customized: no customization, an existing
 * server-side customization spec, or a new spec built in a customization wizard. The choice ends
 * up in mNWz.OutCloneSpec.Customization. OnLoad runs Initialize first, which fetches the spec
 * manager, checks privileges and guest resources, and sets mSpecGuestType. FillSpecList and
 * ValidateDataHelper both depend on that state. The radio buttons and the list selection decide
 * whether Next is enabled. ValidateDataHelper fills the clone spec, rejects incompatible specs,
 * and tells the wizard whether to skip the following input page.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using VmomiSupport;

using VirtualInfrastructure;
using Vmomi;
using Vmomi.Fault;
using VpxClient.Common;
using VpxClient.Common.Util;
using VpxClient.Common.Localization;

using VpxClient.TocWizard;

using VpxClient.ImageCustomization;

using Customization = Vmomi.Vm.Customization;
using Specification = Vmomi.Vm.Customization.Specification;
using Vm = Vmomi.Vm;

namespace VpxClient.VMConfig
{
    /// <summary>
    /// Wizard page for the guest customization step; it writes its result straight into the owning
    /// wizard's clone spec rather than returning it.
    /// </summary>
    public class NWzCustomizePage : VpxClient.TocWizard.TocWzPage
    {
        /// <summary>
        /// Typed copy of the base class wizard reference, so OriginalVM, OutCloneSpec, NextEnabled
        /// and SkipCustomizationInputPage can be reached without casting.
        /// </summary>
        NWz mNWz;
        private System.Windows.Forms.RadioButton mNoCustBtn;
        private System.Windows.Forms.RadioButton mUseSpecBtn;
        private System.Windows.Forms.RadioButton mNewSpecBtn;
        private System.Windows.Forms.ListView mSpecList;
        private System.Windows.Forms.ColumnHeader mNameClm;
        private System.Windows.Forms.ColumnHeader mTypeClm;
        private System.Windows.Forms.ColumnHeader mDescriptionClm;
        private System.Windows.Forms.ColumnHeader mDateColm;
        private System.Windows.Forms.CheckBox mEditSpec;
        /// <summary>
        /// Either "Windows" or "Linux", set only by CheckCustomizationResources; it stays null when
        /// the customize privilege check fails, because that check is then never run.
        /// </summary>
        private String mSpecGuestType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label mLabelError;
        /// <summary>
        /// Assigned in Initialize, so it is null until OnLoad has run.
        /// </summary>
        private CustomizationSpecManager mSpecMgr;
        /// <summary>
        /// Prepended to resource keys for this page's error messages.
        /// </summary>
        private string ResourcePrefix = "NWz.NWzCustomizePage.";
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The cast throws InvalidCastException if the wizard passed in is not an NWz.
        /// </summary>
        public NWzCustomizePage(VpxClient.TocWizard.TocWizard wizard)
            :base(wizard)
        {
            // 
            //  Required for Windows Form Designer support
            // 
            InitializeComponent();
            
            // Create an equivalent NWz reference so we don't keep having to 
            // typecast all of of our mWizard entries.
            mNWz = (NWz)wizard;

            mTitle = Resource.GetString("NWz.NWzCustomizePage.Title");
            mSubtitle = Resource.GetString("NWz.NWzCustomizePage.SubTitle");
            mTocEntry = Resource.GetString("NWz.NWzCustomizePage.Toc");
            mPageContextID = 1143;

            return;
        }

        /// <summary>
        /// Resources are checked only when the customize privilege is held. Without the privilege,
        /// CheckResources is never called, and no resource warning appears.
        /// </summary>
        private void Initialize()
        {
            ServiceInstanceContent content = Globals.Vmomi.ServiceContent;
            mSpecMgr = content.CustomizationSpecManager;

            mLabelError.Visible = false;
            // Defaults to no customization on every load; EnableControls relies on this to hide
            // the list when the other options are disabled.
            mNoCustBtn.Checked = true;

            bool isSupported = CheckCustomizePrivilege();
            if (isSupported) {
                isSupported = CheckCustomizationResources();
            }

            // Ties both spec options and the edit checkbox to a single flag, so a failed privilege
            // or resource check disables them together.
            mUseSpecBtn.Enabled = mNewSpecBtn.Enabled = mEditSpec.Visible = isSupported;

            // Read access to specs is checked on the inventory root, not on the VM; without it
            // only the use-existing option is turned off, while creating a new spec stays
            // possible.
            if (!CheckReadCustSpecsPrivilege()) {
                mUseSpecBtn.Enabled = false;
            }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            // Must run before FillSpecList, which needs mSpecMgr and mSpecGuestType set here.
            Initialize();

            if (CheckReadCustSpecsPrivilege())
            {
                FillSpecList();
            }

            EnableControls();
            
            base.OnLoad (e);
        }

        /// <summary>
        /// Maps the VM's guest id to a spec type by prefix only. Any id starting with "win" gives
        /// "Windows", and every other id gives "Linux". Any exception from CheckResources is turned
        /// into a visible warning and a false result.
        /// </summary>
        private bool CheckCustomizationResources() {
            Vm.ConfigInfo vcfg = mNWz.OriginalVM.GetConfig();
            string guestOS = vcfg.GuestId;
            mSpecGuestType = (guestOS.StartsWith("win")) ? "Windows" : "Linux";
                
            try {
                mSpecMgr.CheckResources(guestOS);
                return true;
            }
            catch (Exception ex) {
                ShowCheckResourcesError(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns true when there is no wizard or source VM, so the customization options are not
        /// disabled for that reason.
        /// </summary>
        private bool CheckCustomizePrivilege() {
            if (mNWz != null && mNWz.OriginalVM != null) {
                PrivilegeId privId = VmomiSupport.PrivilegeIds.VirtualMachine.Provisioning.Customize;
                return Helper.CheckPrivilegeOnEntity(mNWz.OriginalVM, privId);
            }

            return true;
        }

        private bool CheckReadCustSpecsPrivilege() {
            VpxClient.Common.InventoryData.InventoryTreeNode root = Globals.Vmomi.InventoryData.Root;
            ManagedEntity privObj = (ManagedEntity)root.ManagedObject;

            PrivilegeId privId = VmomiSupport.PrivilegeIds.VirtualMachine.Provisioning.ReadCustSpecs;
            return Helper.CheckPrivilegeOnEntity(privObj, privId);
        }

        /// <summary>
        /// Places the warning over the spec list's area. This is harmless because the list is
        /// hidden unless the use-existing option is checked, and that option is disabled after a
        /// failed check.
        /// </summary>
        private void ShowCheckResourcesError(Exception ex) {
            mLabelError.Text = String.Format(Resource.GetString("VMConfig.NWzCustomizePage.WarningEX"), ex.Message);
            // position the message error to take the complete width of the spec list
            mLabelError.Width = mSpecList.Width;
            mLabelError.Top = mSpecList.Top;
            mLabelError.Left = mSpecList.Left;
            mLabelError.Visible = true;
        }

        /// <summary>
        /// Adds one summary row showing which option was chosen.
        /// </summary>
        public override void AddSummaryItems(System.Windows.Forms.ListView list)
        {
            ListViewItem lvi = new ListViewItem(Resource.GetString("NWz.Summary.Customize"));
            if (mNewSpecBtn.Checked)
                lvi.SubItems.Add(Resource.GetString("NWz.Summary.CustomizeCreateSpec"));
            else if (mNoCustBtn.Checked)
                lvi.SubItems.Add(Resource.GetString("NWz.Summary.CustomizeNone"));
            else if (mUseSpecBtn.Checked)
            {
                // Assumes a selected row; Next is enabled on the use-existing option only when the
                // list has a selection.
                CustomizationSpecInfo info = (CustomizationSpecInfo) mSpecList.SelectedItems[0].Tag;
                lvi.SubItems.Add(info.Name);
            }
            list.Items.Add(lvi);
        }

        /// <summary>
        /// Rebuilds the list from every spec on the server, keeping only those whose type equals
        /// mSpecGuestType. Each row's Tag holds its CustomizationSpecInfo for later lookup by name.
        /// On error, rows already added before the failure stay in the list.
        /// </summary>
        public void FillSpecList() {
            try {
                mSpecList.Items.Clear();
                CustomizationSpecInfoArray list = mSpecMgr.GetInfo();

                foreach (CustomizationSpecInfo info in list) {
                    if (info.Type == mSpecGuestType) {
                        ListViewItem lvi = mSpecList.Items.Add(info.Name);
                        lvi.SubItems.Add(info.Type);
                        lvi.SubItems.Add(info.Description);
                        lvi.SubItems.Add(info.LastUpdateTime.ToString());
                        lvi.Tag = info;
                    }
                }
            }
            catch (Exception ex) {
                Helper.ConsumeException(ex);
                Dialogs.ShowError(Resource.GetString(ResourcePrefix + "ErrorReadingSpec"), mTitle);
            }
        }
        /// <summary>
        /// Starts from Invalid, and any exception from the helper is shown to the user and also
        /// yields Invalid, so the wizard cannot move on after a failure.
        /// </summary>
        public override TocWizard.TocWizard.PageValidationResult ValidateData()
        {
            TocWizard.TocWizard.PageValidationResult result = TocWizard.TocWizard.PageValidationResult.Invalid;

            try {
                result = ValidateDataHelper();
            }
            catch (Exception e)
            {
                Dialogs.ShowException(e, mTitle);
                result = TocWizard.TocWizard.PageValidationResult.Invalid;
            }

            return result;
        }

        public TocWizard.TocWizard.PageValidationResult ValidateDataHelper()
        {
            // Counted once up front; it sizes a new spec's NIC settings and is compared with a
            // chosen spec's NIC map below.
            int numNics = Utilities.CountNics(mNWz.OriginalVM);

            if (mUseSpecBtn.Checked)
            {
                // Get the selected customization spec.
                CustomizationSpecInfo info = (CustomizationSpecInfo) mSpecList.SelectedItems[0].Tag;
                // The list only holds summary info; the full spec is fetched by name from the
                // server here.
                CustomizationSpecItem item = mSpecMgr.Get(info.Name);

                // A spec lacking a public key must be re-entered. DisplayPublicKeyError returning
                // false cancels the page; returning true forces the edit wizard and a later
                // overwrite.
                bool hasPublicKey = Utilities.CheckPublicKey(mSpecMgr, item);
                
                bool needUpdatePassword = false;
                if (!hasPublicKey)
                {
                    if (!Utilities.DisplayPublicKeyError()) { 
                        return TocWizard.TocWizard.PageValidationResult.Invalid;
                    }
                    needUpdatePassword = true;
                }

                if (mEditSpec.Checked || needUpdatePassword)
                {
                    // Run the customization spec wizard in edit spec mode.
                    ImageCustomization.WzCustomize customizeSpecWizard = new ImageCustomization.WzCustomize(item);
                    customizeSpecWizard.Owner = (Form)mNWz;
                    // In this branch the edit wizard never offers to save; the server copy is
                    // written only when the password had to be updated.
                    customizeSpecWizard.AskToSave = false;
                    // Cancelling the edit wizard keeps the user on this page.
                    if (!customizeSpecWizard.Run(mNWz))
                    {
                        return TocWizard.TocWizard.PageValidationResult.Invalid;
                    }
                    
                    if (needUpdatePassword) {
                        try {
                            // On ConcurrentAccess the user is asked whether to force the write.
                            // Answering Yes clears ChangeVersion and overwrites again; answering
                            // No leaves the server copy as it was, while the clone still uses the
                            // edited spec. Errors from the second attempt reach ValidateData.
                            mSpecMgr.Overwrite(item);
                        } catch (ConcurrentAccess ex) {
                            Helper.ConsumeException(ex);
                            if (Dialogs.ShowWarning(Resource.GetString("ImageCustomization.CustomizationSpecificationManager.OverwriteWarning"),
                                Resource.GetString("ImageCustomization.CustomizationSpecificationManager.ErrorCaption"),
                                MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                item.Info.ChangeVersion = null;
                                mSpecMgr.Overwrite(item);
                            }
                        }
                    }
                }

                // The spec from the fetched item, including any edits, becomes the clone's
                // customization.
                mNWz.OutCloneSpec.Customization = item.Spec;
            }
            else if (mNewSpecBtn.Checked)
            {
                // Create an empty spec object.
                Specification spec = new Specification();
                // Seeds a blank spec for the guest type with numNics NIC entries, so a new spec
                // always passes the NIC count check below.
                Utilities.InitializeSpecification(spec, mSpecGuestType, false, numNics);

                // Create an empty info object.
                CustomizationSpecInfo info = new CustomizationSpecInfo();
                // Left empty here; the customization wizard is where the user supplies the name
                // and description.
                info.Name = "";
                info.Description = "";
                info.Type = mSpecGuestType;

                // Create an empty item object.
                CustomizationSpecItem newItem = new CustomizationSpecItem();
                newItem.Info = info;
                newItem.Spec = spec;

                // Create a customization wizard in create spec mode
                // and run it.
                ImageCustomization.WzCustomize customizeSpecWizard = new ImageCustomization.WzCustomize(newItem);
                customizeSpecWizard.Owner = (Form)mNWz;
                customizeSpecWizard.AskToSave = true;
                customizeSpecWizard.SetGuestOS(mSpecGuestType);
                if (customizeSpecWizard.Run(mNWz))
                {
                    // The clone spec is set before any save, so an exception from Create reaches
                    // ValidateData and makes the page Invalid.
                    mNWz.OutCloneSpec.Customization = spec;
                }
                else
                {
                    return TocWizard.TocWizard.PageValidationResult.Invalid;
                }

                if (customizeSpecWizard.Save)
                {
                    mSpecMgr.Create(newItem);
                }
            }
            else
            {
                // No customization: the null value makes skip stay true below.
                mNWz.OutCloneSpec.Customization = null;
            }

            // Compare the guest information from the customizaiton spec against
            // the vm to be cloned.  If they don't match, the page after this one (NIC settings)
            // must be skipped.
            // This ensures that the user sees NIC settings only when the NIC count and protocol
            // information of the customization spec and the VM match.
            // Any mismatch would also generate a relevant message in the particular page
            // where users can make up for mismatches by manually entering appropriate settings.
            bool skip = true;
            // skip starts true and is cleared only when the spec leaves the computer name or some
            // NIC's IP to be entered later.
            if (null != mNWz.OutCloneSpec.Customization)
            {
                ServiceInstanceContent content = Globals.Vmomi.ServiceContent;
                Specification specObj = mNWz.OutCloneSpec.Customization;

                // The following implementation of skipping nic page depends on:
                // 0. Customization Spec does contain identity (UnkownIpGenerator and UnknownNameGenerator)
                // 1. Customization Spec object does (not) contain NicSettingMap when user chooses the
                // (no) Customization Spec
                // 2. Customization Spec object does (not) contain NicSettingMap when user chooses
                // the (no) specific Customization Spec

                if (null != specObj)
                {
                    Vm.ConfigInfo vcfg = mNWz.OriginalVM.GetConfig();
                    Customization.Options options = specObj.Options;
                    // Exact type match, so a subclass of WinOptions would not be checked here.
                    if (options.GetType() == typeof(Customization.WinOptions))
                    {
                        Customization.WinOptions winOptions = (Customization.WinOptions)(options);
                        // DeleteAccounts is accepted only when the VM's guest id starts with
                        // "win2000"; otherwise an error is shown and the page stays Invalid.
                        if (winOptions.DeleteAccounts && !vcfg.GuestId.StartsWith("win2000"))
                        {
                            String errorMsg =
                                Resource.GetString(ResourcePrefix + "IncompatibleOptionSetting");

                            Dialogs.ShowError(errorMsg, mTitle);
                            return TocWizard.TocWizard.PageValidationResult.Invalid;
                        }
                    }

                    Customization.NameGenerator nameGen = null;
                    // Only LinuxPrep and Sysprep identities supply a name generator; any other
                    // identity type leaves nameGen null, so it cannot clear skip.
                    if (specObj.Identity.GetType() == typeof(Customization.LinuxPrep))
                    {
                        Customization.LinuxPrep linuxPrepObj =
                            (Customization.LinuxPrep)specObj.Identity;
                        nameGen = linuxPrepObj.HostName;
                    }
                    else if (specObj.Identity.GetType() == typeof(Customization.Sysprep))
                    {
                        Customization.Sysprep winPrepObj =
                            (Customization.Sysprep)specObj.Identity;
                        nameGen = winPrepObj.UserData.ComputerName;
                    }

                    if (null != nameGen)
                    {
                        if (nameGen.GetType() == typeof(Customization.UnknownNameGenerator))
                        {
                            skip = false;
                        }
                    }

                    // For example, a spec with 1 NIC entry and a VM with 2 NICs shows the message
                    // with 1 and 2 and returns Invalid before SkipCustomizationInputPage is
                    // called.
                    if (specObj.NicSettingMap.Count != numNics)
                    {
                        String errorMsg =
                            Resource.GetString(ResourcePrefix + "IncompatibleNicSetting");

                        Dialogs.ShowError(String.Format(errorMsg,
                            specObj.NicSettingMap.Count, numNics), mTitle);
                        return TocWizard.TocWizard.PageValidationResult.Invalid;
                    }

                    // Null entries in the NIC map are ignored; any one entry with an
                    // UnknownIpGenerator is enough to show the input page.
                    for (int i = 0; i < specObj.NicSettingMap.Count; ++i)
                    {
                        if (null != specObj.NicSettingMap[i])
                        {
                            if (specObj.NicSettingMap[i].Adapter.Ip.GetType() ==
                                typeof(Customization.UnknownIpGenerator))
                            {
                                skip = false;
                            }
                        }
                    }
                }
            }

            // Called on every successful path, including no customization, so the skip state from
            // an earlier visit is always replaced.
            mNWz.SkipCustomizationInputPage(skip);

            return TocWizard.TocWizard.PageValidationResult.OK;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the designer container is disposed here; the child controls are left to the
            // base class.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NWzCustomizePage));
            this.mNoCustBtn = new System.Windows.Forms.RadioButton();
            this.mUseSpecBtn = new System.Windows.Forms.RadioButton();
            this.mNewSpecBtn = new System.Windows.Forms.RadioButton();
            this.mSpecList = new System.Windows.Forms.ListView();
            this.mNameClm = new System.Windows.Forms.ColumnHeader();
            this.mTypeClm = new System.Windows.Forms.ColumnHeader();
            this.mDescriptionClm = new System.Windows.Forms.ColumnHeader();
            this.mDateColm = new System.Windows.Forms.ColumnHeader();
            this.mEditSpec = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mLabelError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mNoCustBtn
            // 
            this.mNoCustBtn.AccessibleDescription = resources.GetString("mNoCustBtn.AccessibleDescription");
            this.mNoCustBtn.AccessibleName = resources.GetString("mNoCustBtn.AccessibleName");
            this.mNoCustBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNoCustBtn.Anchor")));
            this.mNoCustBtn.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mNoCustBtn.Appearance")));
            this.mNoCustBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mNoCustBtn.BackgroundImage")));
            this.mNoCustBtn.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNoCustBtn.CheckAlign")));
            this.mNoCustBtn.Checked = true;
            this.mNoCustBtn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNoCustBtn.Dock")));
            this.mNoCustBtn.Enabled = ((bool)(resources.GetObject("mNoCustBtn.Enabled")));
            this.mNoCustBtn.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mNoCustBtn.FlatStyle")));
            this.mNoCustBtn.Font = ((System.Drawing.Font)(resources.GetObject("mNoCustBtn.Font")));
            this.mNoCustBtn.Image = ((System.Drawing.Image)(resources.GetObject("mNoCustBtn.Image")));
            this.mNoCustBtn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNoCustBtn.ImageAlign")));
            this.mNoCustBtn.ImageIndex = ((int)(resources.GetObject("mNoCustBtn.ImageIndex")));
            this.mNoCustBtn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNoCustBtn.ImeMode")));
            this.mNoCustBtn.Location = ((System.Drawing.Point)(resources.GetObject("mNoCustBtn.Location")));
            this.mNoCustBtn.Name = "mNoCustBtn";
            this.mNoCustBtn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNoCustBtn.RightToLeft")));
            this.mNoCustBtn.Size = ((System.Drawing.Size)(resources.GetObject("mNoCustBtn.Size")));
            this.mNoCustBtn.TabIndex = ((int)(resources.GetObject("mNoCustBtn.TabIndex")));
            this.mNoCustBtn.TabStop = true;
            this.mNoCustBtn.Text = resources.GetString("mNoCustBtn.Text");
            this.mNoCustBtn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNoCustBtn.TextAlign")));
            this.mNoCustBtn.Visible = ((bool)(resources.GetObject("mNoCustBtn.Visible")));
            this.mNoCustBtn.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // mUseSpecBtn
            // 
            this.mUseSpecBtn.AccessibleDescription = resources.GetString("mUseSpecBtn.AccessibleDescription");
            this.mUseSpecBtn.AccessibleName = resources.GetString("mUseSpecBtn.AccessibleName");
            this.mUseSpecBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUseSpecBtn.Anchor")));
            this.mUseSpecBtn.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mUseSpecBtn.Appearance")));
            this.mUseSpecBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mUseSpecBtn.BackgroundImage")));
            this.mUseSpecBtn.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUseSpecBtn.CheckAlign")));
            this.mUseSpecBtn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUseSpecBtn.Dock")));
            this.mUseSpecBtn.Enabled = ((bool)(resources.GetObject("mUseSpecBtn.Enabled")));
            this.mUseSpecBtn.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mUseSpecBtn.FlatStyle")));
            this.mUseSpecBtn.Font = ((System.Drawing.Font)(resources.GetObject("mUseSpecBtn.Font")));
            this.mUseSpecBtn.Image = ((System.Drawing.Image)(resources.GetObject("mUseSpecBtn.Image")));
            this.mUseSpecBtn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUseSpecBtn.ImageAlign")));
            this.mUseSpecBtn.ImageIndex = ((int)(resources.GetObject("mUseSpecBtn.ImageIndex")));
            this.mUseSpecBtn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUseSpecBtn.ImeMode")));
            this.mUseSpecBtn.Location = ((System.Drawing.Point)(resources.GetObject("mUseSpecBtn.Location")));
            this.mUseSpecBtn.Name = "mUseSpecBtn";
            this.mUseSpecBtn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUseSpecBtn.RightToLeft")));
            this.mUseSpecBtn.Size = ((System.Drawing.Size)(resources.GetObject("mUseSpecBtn.Size")));
            this.mUseSpecBtn.TabIndex = ((int)(resources.GetObject("mUseSpecBtn.TabIndex")));
            this.mUseSpecBtn.Text = resources.GetString("mUseSpecBtn.Text");
            this.mUseSpecBtn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUseSpecBtn.TextAlign")));
            this.mUseSpecBtn.Visible = ((bool)(resources.GetObject("mUseSpecBtn.Visible")));
            this.mUseSpecBtn.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // mNewSpecBtn
            // 
            this.mNewSpecBtn.AccessibleDescription = resources.GetString("mNewSpecBtn.AccessibleDescription");
            this.mNewSpecBtn.AccessibleName = resources.GetString("mNewSpecBtn.AccessibleName");
            this.mNewSpecBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNewSpecBtn.Anchor")));
            this.mNewSpecBtn.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mNewSpecBtn.Appearance")));
            this.mNewSpecBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mNewSpecBtn.BackgroundImage")));
            this.mNewSpecBtn.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNewSpecBtn.CheckAlign")));
            this.mNewSpecBtn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNewSpecBtn.Dock")));
            this.mNewSpecBtn.Enabled = ((bool)(resources.GetObject("mNewSpecBtn.Enabled")));
            this.mNewSpecBtn.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mNewSpecBtn.FlatStyle")));
            this.mNewSpecBtn.Font = ((System.Drawing.Font)(resources.GetObject("mNewSpecBtn.Font")));
            this.mNewSpecBtn.Image = ((System.Drawing.Image)(resources.GetObject("mNewSpecBtn.Image")));
            this.mNewSpecBtn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNewSpecBtn.ImageAlign")));
            this.mNewSpecBtn.ImageIndex = ((int)(resources.GetObject("mNewSpecBtn.ImageIndex")));
            this.mNewSpecBtn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNewSpecBtn.ImeMode")));
            this.mNewSpecBtn.Location = ((System.Drawing.Point)(resources.GetObject("mNewSpecBtn.Location")));
            this.mNewSpecBtn.Name = "mNewSpecBtn";
            this.mNewSpecBtn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNewSpecBtn.RightToLeft")));
            this.mNewSpecBtn.Size = ((System.Drawing.Size)(resources.GetObject("mNewSpecBtn.Size")));
            this.mNewSpecBtn.TabIndex = ((int)(resources.GetObject("mNewSpecBtn.TabIndex")));
            this.mNewSpecBtn.Text = resources.GetString("mNewSpecBtn.Text");
            this.mNewSpecBtn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNewSpecBtn.TextAlign")));
            this.mNewSpecBtn.Visible = ((bool)(resources.GetObject("mNewSpecBtn.Visible")));
            this.mNewSpecBtn.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // mSpecList
            // 
            this.mSpecList.AccessibleDescription = resources.GetString("mSpecList.AccessibleDescription");
            this.mSpecList.AccessibleName = resources.GetString("mSpecList.AccessibleName");
            this.mSpecList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mSpecList.Alignment")));
            this.mSpecList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSpecList.Anchor")));
            this.mSpecList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mSpecList.BackgroundImage")));
            this.mSpecList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                    this.mNameClm,
                                                    this.mTypeClm,
                                                    this.mDescriptionClm,
                                                    this.mDateColm});
            this.mSpecList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSpecList.Dock")));
            this.mSpecList.Enabled = ((bool)(resources.GetObject("mSpecList.Enabled")));
            this.mSpecList.Font = ((System.Drawing.Font)(resources.GetObject("mSpecList.Font")));
            this.mSpecList.FullRowSelect = true;
            this.mSpecList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSpecList.ImeMode")));
            this.mSpecList.LabelWrap = ((bool)(resources.GetObject("mSpecList.LabelWrap")));
            this.mSpecList.Location = ((System.Drawing.Point)(resources.GetObject("mSpecList.Location")));
            this.mSpecList.Name = "mSpecList";
            this.mSpecList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSpecList.RightToLeft")));
            this.mSpecList.Size = ((System.Drawing.Size)(resources.GetObject("mSpecList.Size")));
            this.mSpecList.TabIndex = ((int)(resources.GetObject("mSpecList.TabIndex")));
            this.mSpecList.Text = resources.GetString("mSpecList.Text");
            this.mSpecList.View = System.Windows.Forms.View.Details;
            this.mSpecList.Visible = ((bool)(resources.GetObject("mSpecList.Visible")));
            this.mSpecList.SelectedIndexChanged += new System.EventHandler(this.mSpecList_SelectedIndexChanged);
            // 
            // mNameClm
            // 
            this.mNameClm.Text = resources.GetString("mNameClm.Text");
            this.mNameClm.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mNameClm.TextAlign")));
            this.mNameClm.Width = ((int)(resources.GetObject("mNameClm.Width")));
            // 
            // mTypeClm
            // 
            this.mTypeClm.Text = resources.GetString("mTypeClm.Text");
            this.mTypeClm.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTypeClm.TextAlign")));
            this.mTypeClm.Width = ((int)(resources.GetObject("mTypeClm.Width")));
            // 
            // mDescriptionClm
            // 
            this.mDescriptionClm.Text = resources.GetString("mDescriptionClm.Text");
            this.mDescriptionClm.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mDescriptionClm.TextAlign")));
            this.mDescriptionClm.Width = ((int)(resources.GetObject("mDescriptionClm.Width")));
            // 
            // mDateColm
            // 
            this.mDateColm.Text = resources.GetString("mDateColm.Text");
            this.mDateColm.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mDateColm.TextAlign")));
            this.mDateColm.Width = ((int)(resources.GetObject("mDateColm.Width")));
            // 
            // mEditSpec
            // 
            this.mEditSpec.AccessibleDescription = resources.GetString("mEditSpec.AccessibleDescription");
            this.mEditSpec.AccessibleName = resources.GetString("mEditSpec.AccessibleName");
            this.mEditSpec.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mEditSpec.Anchor")));
            this.mEditSpec.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mEditSpec.Appearance")));
            this.mEditSpec.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mEditSpec.BackgroundImage")));
            this.mEditSpec.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEditSpec.CheckAlign")));
            this.mEditSpec.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mEditSpec.Dock")));
            this.mEditSpec.Enabled = ((bool)(resources.GetObject("mEditSpec.Enabled")));
            this.mEditSpec.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mEditSpec.FlatStyle")));
            this.mEditSpec.Font = ((System.Drawing.Font)(resources.GetObject("mEditSpec.Font")));
            this.mEditSpec.Image = ((System.Drawing.Image)(resources.GetObject("mEditSpec.Image")));
            this.mEditSpec.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEditSpec.ImageAlign")));
            this.mEditSpec.ImageIndex = ((int)(resources.GetObject("mEditSpec.ImageIndex")));
            this.mEditSpec.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mEditSpec.ImeMode")));
            this.mEditSpec.Location = ((System.Drawing.Point)(resources.GetObject("mEditSpec.Location")));
            this.mEditSpec.Name = "mEditSpec";
            this.mEditSpec.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mEditSpec.RightToLeft")));
            this.mEditSpec.Size = ((System.Drawing.Size)(resources.GetObject("mEditSpec.Size")));
            this.mEditSpec.TabIndex = ((int)(resources.GetObject("mEditSpec.TabIndex")));
            this.mEditSpec.Text = resources.GetString("mEditSpec.Text");
            this.mEditSpec.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEditSpec.TextAlign")));
            this.mEditSpec.Visible = ((bool)(resources.GetObject("mEditSpec.Visible")));
            // 
            // label1
            // 
            this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
            this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
            this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
            this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
            this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
            this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
            this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
            this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
            this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
            this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
            this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
            this.label1.Name = "label1";
            this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
            this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
            this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
            this.label1.Text = resources.GetString("label1.Text");
            this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
            this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
            // 
            // mLabelError
            // 
            this.mLabelError.AccessibleDescription = resources.GetString("mLabelError.AccessibleDescription");
            this.mLabelError.AccessibleName = resources.GetString("mLabelError.AccessibleName");
            this.mLabelError.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelError.Anchor")));
            this.mLabelError.AutoSize = ((bool)(resources.GetObject("mLabelError.AutoSize")));
            this.mLabelError.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelError.Dock")));
            this.mLabelError.Enabled = ((bool)(resources.GetObject("mLabelError.Enabled")));
            this.mLabelError.Font = ((System.Drawing.Font)(resources.GetObject("mLabelError.Font")));
            this.mLabelError.Image = ((System.Drawing.Image)(resources.GetObject("mLabelError.Image")));
            this.mLabelError.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelError.ImageAlign")));
            this.mLabelError.ImageIndex = ((int)(resources.GetObject("mLabelError.ImageIndex")));
            this.mLabelError.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelError.ImeMode")));
            this.mLabelError.Location = ((System.Drawing.Point)(resources.GetObject("mLabelError.Location")));
            this.mLabelError.Name = "mLabelError";
            this.mLabelError.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelError.RightToLeft")));
            this.mLabelError.Size = ((System.Drawing.Size)(resources.GetObject("mLabelError.Size")));
            this.mLabelError.TabIndex = ((int)(resources.GetObject("mLabelError.TabIndex")));
            this.mLabelError.Text = resources.GetString("mLabelError.Text");
            this.mLabelError.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelError.TextAlign")));
            this.mLabelError.Visible = ((bool)(resources.GetObject("mLabelError.Visible")));
            // 
            // NWzCustomizePage
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.mLabelError);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mEditSpec);
            this.Controls.Add(this.mNewSpecBtn);
            this.Controls.Add(this.mUseSpecBtn);
            this.Controls.Add(this.mNoCustBtn);
            this.Controls.Add(this.mSpecList);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "NWzCustomizePage";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);
        }
        #endregion

        #region Control Event Handling
        /// <summary>
        /// The spec list and edit checkbox appear only for the use-existing option. There, Next
        /// follows the list selection; for the other two options Next is always enabled.
        /// </summary>
        private void EnableControls() {
            if (mUseSpecBtn.Checked) {
                mSpecList.Visible = true;
                mEditSpec.Visible = true;
                // Reuses the selection handler to set Next; the handler ignores its arguments, so
                // nulls are fine.
                mSpecList_SelectedIndexChanged(null, null);
            }
            else {
                mSpecList.Visible = false;
                mEditSpec.Visible = false;
                mNWz.NextEnabled = true;
            }
        }

        /// <summary>
        /// Shared by all three radio buttons; it fires for both the button being unchecked and the
        /// one being checked, so EnableControls runs twice per switch with the same end state.
        /// </summary>
        private void CheckedChanged(object sender, System.EventArgs e) {
            EnableControls();
        }

        private void mSpecList_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Despite its name, this holds the number of selected rows, not an index.
            int selectedIndex = mSpecList.SelectedIndices.Count;
            if (selectedIndex > 0) {
                mNWz.NextEnabled = true;
            } else {
                mNWz.NextEnabled = false;
            }
        }
        #endregion

        /// <summary>
        /// Hands focus to the wizard through FocusNext each time the page becomes active.
        /// </summary>
        public override void OnActivate()
        {
            mWizard.FocusNext();
        }

    }
}
