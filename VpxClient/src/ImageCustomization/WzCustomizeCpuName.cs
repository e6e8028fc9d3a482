/*
 * Edits how a guest's computer name will be generated, as a page of the customization wizard.
 * SetGuestOS picks the Linux or Windows identity type, and the page then reads from and writes to
 * that identity on the shared spec held by the WzCustomize wizard. OnActivate loads the stored
 * generator into one of four radio choices plus their text boxes. The Checked and TextChanged
 * handlers keep the wizard's Next button in step with the input. ValidateData checks the input and
 * builds a new generator, and AddSummaryItems reports the current control state as list rows.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VpxClient.TocWizard;
using EvteTo.CustomControls;
using System.Text.RegularExpressions;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.ImageCustomization;

namespace VpxClient.ImageCustomization {
    /// <summary>
    /// Wizard page that reads the guest's computer-name generator (and, on Linux, the domain) from
    /// the spec's identity, lets the user change it, and writes it back when the page validates.
    /// </summary>
    public class WzCustomizeCpuName : VpxClient.TocWizard.TocWzPage {
        /// <summary>
        /// Domain entry, shown only for Linux guests; ValidateData trims it in place and stores it
        /// as LinuxPrep.Domain.
        /// </summary>
        private System.Windows.Forms.TextBox mTxtDomain;
        /// <summary>
        /// Set only by SetGuestOS; while it is false the page treats the identity as Sysprep.
        /// </summary>
        private bool mIsLinux;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// One text box serves both the fixed-name and the suffix modes; which generator it becomes
        /// depends on mSuffixName.
        /// </summary>
        private EvteTo.CustomControls.ValidatingTextBox mTxtName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton mPromptUser;
        private System.Windows.Forms.RadioButton mUseVmName;
        /// <summary>
        /// The suffix checkbox has no event handler, so toggling it never changes the Next button.
        /// </summary>
        private System.Windows.Forms.CheckBox mSuffixName;
        private System.Windows.Forms.RadioButton mEnterName;
        /// <summary>
        /// This radio button is not wired to CheckedChanged. Selecting it reaches that handler only
        /// through the sibling button that gets unchecked.
        /// </summary>
        private System.Windows.Forms.RadioButton mUseCustomGenerator;
        private System.Windows.Forms.TextBox mCustomArg;
        private System.Windows.Forms.GroupBox mLabelDomain;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Every page string is looked up under this prefix plus a key, such as "Title" or
        /// "BlankNameError".
        /// </summary>
        private string ResourcePrefix = "ImageCustomization.WzCustomizeCpuName.";

        //---------------------------------------------------------------------
        public WzCustomizeCpuName(VpxClient.TocWizard.TocWizard wizard)
            : base(wizard) {

            // Must run before any other step, because everything after it reads or writes the
            // controls it creates.
            InitializeComponent();

            // Looked up in the resources on each construction; the table-of-contents entry reuses
            // the title text.
            mTitle = Resource.GetString(ResourcePrefix + "Title");
            mSubtitle = Resource.GetString(ResourcePrefix + "SubTitle");
            mTocEntry = mTitle;

            mPageContextID = 1112;
        }

        //---------------------------------------------------------------------
        public override void OnActivate() {
            // Next is turned off first, so any path below that does not turn it back on leaves it
            // off. That includes an unmatched generator type and the catch block.
            mWizard.NextEnabled = false;
            // The cast is outside the try, so a host wizard of another type throws out of
            // OnActivate instead of showing the error dialog.
            WzCustomize wzCustomize = (WzCustomize)mWizard;

            // A prompt-later name cannot be answered while a scheduled task runs, so that choice
            // is greyed out here.
            mPromptUser.Enabled = !wzCustomize.IsScheduling; // Cannot customize interactively during scheduling

            try {
                Vmomi.Vm.Customization.NameGenerator nameGenerator = null;

                if (mIsLinux) {
                    // mIsLinux decides which identity type is cast to. SetGuestOS must run before
                    // this page activates, or the cast throws and the error dialog appears.
                    Vmomi.Vm.Customization.LinuxPrep linuxSpec = (Vmomi.Vm.Customization.LinuxPrep)wzCustomize.SpecData.Identity;
                    // Only the Linux path loads the domain. On Windows the box is hidden and keeps
                    // whatever text it had.
                    mTxtDomain.Text = linuxSpec.Domain;
                    nameGenerator = linuxSpec.HostName;
                } else {
                    Vmomi.Vm.Customization.Sysprep sysprepSpec = (Vmomi.Vm.Customization.Sysprep)wzCustomize.SpecData.Identity;
                    // Windows identities keep the generator under UserData instead of on the
                    // identity itself.
                    nameGenerator = sysprepSpec.UserData.ComputerName;
                }

                // Clear every choice first, because the controls keep their state from an earlier
                // activation and only one branch below sets a new one.
                mEnterName.Checked = false;
                mUseVmName.Checked = false;
                mPromptUser.Checked = false;
                mSuffixName.Checked = false;
                mUseCustomGenerator.Checked = false;

                // Types are compared exactly, so a subclass of these generators matches no branch.
                // Then no radio button is checked and Next stays disabled. A null generator throws
                // here and ends up in the catch below, which shows the read error.
                if (nameGenerator.GetType() == typeof(Vmomi.Vm.Customization.FixedName)) {
                    mEnterName.Checked = true;
                    mTxtName.Text = ((Vmomi.Vm.Customization.FixedName)nameGenerator).Name;
                    // Setting Checked and Text above already raised the handlers, but this later
                    // assignment wins. It looks only at the trimmed name, so "  " leaves Next
                    // disabled.
                    mWizard.NextEnabled = (mTxtName.Text.Trim().Length != 0);
                    mTxtName.Focus();
                } else if (nameGenerator.GetType() == typeof(Vmomi.Vm.Customization.UnknownNameGenerator)) {
                    // While scheduling, the option is disabled, so it stays unchecked and Next
                    // stays off until the user picks another option.
                    mPromptUser.Checked = mPromptUser.Enabled;
                    mWizard.NextEnabled = mPromptUser.Enabled;
                } else if (nameGenerator.GetType() == typeof(Vmomi.Vm.Customization.PrefixNameGenerator)) {
                    mEnterName.Checked = true;
                    mSuffixName.Checked = true;
                    // The stored base goes into the same name box, with the suffix checkbox
                    // ticked.
                    mTxtName.Text = ((Vmomi.Vm.Customization.PrefixNameGenerator)nameGenerator).Base;
                    // Next is enabled here without looking at the base text or the domain.
                    mWizard.NextEnabled = true;
                } else if (nameGenerator.GetType() == typeof(Vmomi.Vm.Customization.VirtualMachineNameGenerator)) {
                    // Checking the radio raises CheckedChanged, and its handler decides whether
                    // Next is enabled. That check also requires a non-blank domain on Linux.
                    mUseVmName.Checked = true;
                } else if (nameGenerator.GetType() == typeof(Vmomi.Vm.Customization.CustomNameGenerator)) {
                    mUseCustomGenerator.Checked = true;
                    // The argument is shown exactly as stored.
                    mCustomArg.Text = ((Vmomi.Vm.Customization.CustomNameGenerator)nameGenerator).Argument;
                    mWizard.NextEnabled = (mCustomArg.Text.Trim().Length != 0);
                    mCustomArg.Focus();
                }

                // Name entry and the suffix option apply only to the fixed-name choice, so they
                // follow that radio button.
                mTxtName.Enabled = mEnterName.Checked;
                mSuffixName.Enabled = mEnterName.Checked;

                // The custom radio button raises no handler when checked from code after all
                // choices were cleared, so these enabled states must be set here.
                mCustomArg.Enabled = mUseCustomGenerator.Checked;

            } catch (Exception e) {
                // A spec that cannot be read leaves the page with the choices cleared and Next
                // disabled, plus an error dialog.
                Helper.ConsumeException(e);
                // The message key belongs to the WzCustomize wizard, not to this page's prefix.
                Dialogs.ShowError(Resource.GetString("ImageCustomization.WzCustomize.ErrorReadingSpec"), mTitle);
            }

            // Runs on the error path too.
            mWizard.FocusNext();
        }

        //---------------------------------------------------------------------
        public void SetGuestOS(GuestOSType type) {
            // This also controls which identity subtype OnActivate and ValidateData expect, so it
            // has to match the spec's Identity.
            mIsLinux = (type == GuestOSType.Linux);

            // The domain box and the group box that holds it are shown or hidden together.
            mTxtDomain.Visible = mIsLinux;
            mLabelDomain.Visible = mIsLinux;
        }

        //---------------------------------------------------------------------
        public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData() {

            // The checks run as name first, then domain. The first failure shows a dialog, selects
            // the offending box and returns Invalid before the spec is touched.
            if (mEnterName.Checked) {
                // The trimmed text is written back to the box, so both the stored name and the
                // summary have no surrounding spaces.
                mTxtName.Text = mTxtName.Text.Trim();

                // Blank means empty after the trim above.
                if (mTxtName.Text.Length == 0) {
                    string message = Resource.GetString(ResourcePrefix + "BlankNameError");
                    Dialogs.ShowError(message, mTitle);
                    mTxtName.Select();
                    return VpxClient.TocWizard.TocWizard.PageValidationResult.Invalid;
                } else {
                    // The name checked here is the trimmed text, which is also what gets stored.
                    string name = mTxtName.Text;

                    // A name must be letters, digits and hyphens only (any case) and must not be
                    // all digits. For example "web-01" passes, while "1234" and "web_01" are
                    // rejected.
                    Regex reIsName = new Regex(@"^(?![0-9]*$)([a-z0-9-]+$)", RegexOptions.IgnoreCase);
                    if (!reIsName.IsMatch(name)) {
                        string message = Resource.GetString(ResourcePrefix + "InvalidNameError");
                        Dialogs.ShowError(message, mTitle);
                        mTxtName.Select();
                        return VpxClient.TocWizard.TocWizard.PageValidationResult.Invalid;
                    }
                }
            }

            if (mIsLinux) {
                // The domain is trimmed into the box before the blank check, so a domain of only
                // spaces counts as blank.
                mTxtDomain.Text = VpxClient.Common.Util.Helper.TrimSpaces(mTxtDomain.Text);

                if (mTxtDomain.Text.Length == 0) {
                    string message = Resource.GetString(ResourcePrefix + "BlankDomainError");
                    Dialogs.ShowError(message, mTitle);
                    mTxtDomain.Select();
                    return VpxClient.TocWizard.TocWizard.PageValidationResult.Invalid;
                }
            }

            // Same cast as in OnActivate, but unprotected here; a wizard of another type throws.
            WzCustomize wzCustomize = (WzCustomize)mWizard;
            // If no radio button is checked, this stays null and null is written into the
            // identity.
            Vmomi.Vm.Customization.NameGenerator nameGenerator = null;

            // The generator type follows the checked radio button. The suffix option keeps the
            // text as Base, and the plain option keeps it as Name.
            if (mEnterName.Checked) {
                if (mSuffixName.Checked) {
                    // In suffix mode the text is stored as Base.
                    nameGenerator = new Vmomi.Vm.Customization.PrefixNameGenerator();
                    ((Vmomi.Vm.Customization.PrefixNameGenerator)nameGenerator).Base = mTxtName.Text;
                } else {
                    // Without the suffix the text is stored as Name.
                    nameGenerator = new Vmomi.Vm.Customization.FixedName();
                    ((Vmomi.Vm.Customization.FixedName)nameGenerator).Name = mTxtName.Text;
                }
            } else if (mPromptUser.Checked) {
                // This generator and the VM-name one carry no data, so only their type is stored.
                nameGenerator = new Vmomi.Vm.Customization.UnknownNameGenerator();
            } else if (mUseVmName.Checked) {
                nameGenerator = new Vmomi.Vm.Customization.VirtualMachineNameGenerator();
            } else if (mUseCustomGenerator.Checked) {
                Vmomi.Vm.Customization.CustomNameGenerator customNameGenerator = new Vmomi.Vm.Customization.CustomNameGenerator();
                // The custom argument is stored as typed, without trimming, and is not checked
                // here beyond the non-blank rule that gates Next.
                customNameGenerator.Argument = mCustomArg.Text;
                // The argument text may still have leading or trailing spaces.
                nameGenerator = customNameGenerator;
            }

            // The identity is changed in place on the shared spec, and only after every check
            // above has passed.
            if (mIsLinux) {
                // The cast relies on mIsLinux matching the identity type, as in OnActivate.
                Vmomi.Vm.Customization.LinuxPrep linuxSpec = (Vmomi.Vm.Customization.LinuxPrep)wzCustomize.SpecData.Identity;
                linuxSpec.HostName = nameGenerator;
                // Stores the domain already trimmed by the check above.
                linuxSpec.Domain = mTxtDomain.Text;
            } else {
                // Replaces the whole generator object, so any previous generator on the spec is
                // dropped.
                Vmomi.Vm.Customization.Sysprep sysprepSpec = (Vmomi.Vm.Customization.Sysprep)wzCustomize.SpecData.Identity;
                sysprepSpec.UserData.ComputerName = nameGenerator;
            }

            // OK is returned only after the identity has been updated.
            return VpxClient.TocWizard.TocWizard.PageValidationResult.OK;
        }

        //---------------------------------------------------------------------
        public override void AddSummaryItems(ListView list) {
            // The rows are built from the controls, not from the spec, so they show whatever the
            // controls hold at call time.
            ListViewItem item = new ListViewItem(Resource.GetString(ResourcePrefix + "Summary1"));

            if (mEnterName.Checked) {
                if (mSuffixName.Checked) {
                    // In suffix mode the summary shows the Summary3 text followed directly by the
                    // base name.
                    item.SubItems.Add(Resource.GetString(ResourcePrefix + "Summary3") + mTxtName.Text);
                } else {
                    // After validation this is the trimmed name.
                    item.SubItems.Add(mTxtName.Text);
                }
            } else if (mPromptUser.Checked) {
                item.SubItems.Add(Resource.GetString(ResourcePrefix + "Summary2"));
            } else if (mUseVmName.Checked) {
                item.SubItems.Add(Resource.GetString(ResourcePrefix + "Summary4"));
            } else if (mUseCustomGenerator.Checked) {
                // For a custom generator only a fixed label is shown; the argument text is left
                // out.
                item.SubItems.Add(Resource.GetString(ResourcePrefix + "Custom"));
            }

            // The row is added even when no branch matched, and then it has no value column.
            list.Items.Add(item);

            // The domain row appears only for Linux guests, matching where the domain is stored.
            if (mIsLinux) {
                // A second row shows the domain as it sits in the box.
                item = new ListViewItem(Resource.GetString(ResourcePrefix + "Summary5"));
                item.SubItems.Add(mTxtDomain.Text);
                list.Items.Add(item);
            }
        }

        //---------------------------------------------------------------------
        protected override void Dispose(bool disposing) {
            // Disposes the container only when called with disposing set and the container exists,
            // then defers to the base class.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Generated Code
        //---------------------------------------------------------------------
        private void mTxtName_TextChanged(object sender, System.EventArgs e) {
            // This runs on every keystroke. It requires non-blank text and, on Linux, a non-blank
            // domain.
            mWizard.NextEnabled = (mTxtName.Text.Trim().Length != 0) &&
                (mIsLinux? mTxtDomain.Text.Trim().Length != 0: true);
        }

        //---------------------------------------------------------------------
        private void mCustomArg_TextChanged(object sender, System.EventArgs e) {
            // Same rule as the name handler, applied to the argument. Neither handler checks which
            // radio button is selected.
            mWizard.NextEnabled = (mCustomArg.Text.Trim().Length != 0) &&
                (mIsLinux? mTxtDomain.Text.Trim().Length != 0: true);
        }

        //---------------------------------------------------------------------
        private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WzCustomizeCpuName));
			this.label1 = new System.Windows.Forms.Label();
			this.mTxtDomain = new System.Windows.Forms.TextBox();
			this.mTxtName = new EvteTo.CustomControls.ValidatingTextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.mCustomArg = new System.Windows.Forms.TextBox();
			this.mUseCustomGenerator = new System.Windows.Forms.RadioButton();
			this.mPromptUser = new System.Windows.Forms.RadioButton();
			this.mUseVmName = new System.Windows.Forms.RadioButton();
			this.mSuffixName = new System.Windows.Forms.CheckBox();
			this.mEnterName = new System.Windows.Forms.RadioButton();
			this.mLabelDomain = new System.Windows.Forms.GroupBox();
			this.groupBox1.SuspendLayout();
			this.mLabelDomain.SuspendLayout();
			this.SuspendLayout();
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
			// mTxtDomain
			// 
			this.mTxtDomain.AccessibleDescription = resources.GetString("mTxtDomain.AccessibleDescription");
			this.mTxtDomain.AccessibleName = resources.GetString("mTxtDomain.AccessibleName");
			this.mTxtDomain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTxtDomain.Anchor")));
			this.mTxtDomain.AutoSize = ((bool)(resources.GetObject("mTxtDomain.AutoSize")));
			this.mTxtDomain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTxtDomain.BackgroundImage")));
			this.mTxtDomain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTxtDomain.Dock")));
			this.mTxtDomain.Enabled = ((bool)(resources.GetObject("mTxtDomain.Enabled")));
			this.mTxtDomain.Font = ((System.Drawing.Font)(resources.GetObject("mTxtDomain.Font")));
			this.mTxtDomain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTxtDomain.ImeMode")));
			this.mTxtDomain.Location = ((System.Drawing.Point)(resources.GetObject("mTxtDomain.Location")));
			this.mTxtDomain.MaxLength = ((int)(resources.GetObject("mTxtDomain.MaxLength")));
			this.mTxtDomain.Multiline = ((bool)(resources.GetObject("mTxtDomain.Multiline")));
			this.mTxtDomain.Name = "mTxtDomain";
			this.mTxtDomain.PasswordChar = ((char)(resources.GetObject("mTxtDomain.PasswordChar")));
			this.mTxtDomain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTxtDomain.RightToLeft")));
			this.mTxtDomain.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTxtDomain.ScrollBars")));
			this.mTxtDomain.Size = ((System.Drawing.Size)(resources.GetObject("mTxtDomain.Size")));
			this.mTxtDomain.TabIndex = ((int)(resources.GetObject("mTxtDomain.TabIndex")));
			this.mTxtDomain.Text = resources.GetString("mTxtDomain.Text");
			this.mTxtDomain.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTxtDomain.TextAlign")));
			this.mTxtDomain.Visible = ((bool)(resources.GetObject("mTxtDomain.Visible")));
			this.mTxtDomain.WordWrap = ((bool)(resources.GetObject("mTxtDomain.WordWrap")));
			this.mTxtDomain.TextChanged += new System.EventHandler(this.mTxtDomain_TextChanged);
			// 
			// mTxtName
			// 
			this.mTxtName.AccessibleDescription = resources.GetString("mTxtName.AccessibleDescription");
			this.mTxtName.AccessibleName = resources.GetString("mTxtName.AccessibleName");
			this.mTxtName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTxtName.Anchor")));
			this.mTxtName.AutoSize = ((bool)(resources.GetObject("mTxtName.AutoSize")));
			this.mTxtName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTxtName.BackgroundImage")));
			this.mTxtName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTxtName.Dock")));
			this.mTxtName.Enabled = ((bool)(resources.GetObject("mTxtName.Enabled")));
			this.mTxtName.FinalFormat = "";
			this.mTxtName.Font = ((System.Drawing.Font)(resources.GetObject("mTxtName.Font")));
			this.mTxtName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTxtName.ImeMode")));
			this.mTxtName.InputFormat = "";
			this.mTxtName.Location = ((System.Drawing.Point)(resources.GetObject("mTxtName.Location")));
			this.mTxtName.MaxLength = ((int)(resources.GetObject("mTxtName.MaxLength")));
			this.mTxtName.Multiline = ((bool)(resources.GetObject("mTxtName.Multiline")));
			this.mTxtName.Name = "mTxtName";
			this.mTxtName.PasswordChar = ((char)(resources.GetObject("mTxtName.PasswordChar")));
			this.mTxtName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTxtName.RightToLeft")));
			this.mTxtName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTxtName.ScrollBars")));
			this.mTxtName.Size = ((System.Drawing.Size)(resources.GetObject("mTxtName.Size")));
			this.mTxtName.TabIndex = ((int)(resources.GetObject("mTxtName.TabIndex")));
			this.mTxtName.Text = resources.GetString("mTxtName.Text");
			this.mTxtName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTxtName.TextAlign")));
			this.mTxtName.Visible = ((bool)(resources.GetObject("mTxtName.Visible")));
			this.mTxtName.WordWrap = ((bool)(resources.GetObject("mTxtName.WordWrap")));
			this.mTxtName.TextChanged += new System.EventHandler(this.mTxtName_TextChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
			this.groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
			this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
			this.groupBox1.Controls.Add(this.mTxtName);
			this.groupBox1.Controls.Add(this.mCustomArg);
			this.groupBox1.Controls.Add(this.mUseCustomGenerator);
			this.groupBox1.Controls.Add(this.mPromptUser);
			this.groupBox1.Controls.Add(this.mUseVmName);
			this.groupBox1.Controls.Add(this.mSuffixName);
			this.groupBox1.Controls.Add(this.mEnterName);
			this.groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
			this.groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
			this.groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
			this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
			this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
			this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
			this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = resources.GetString("groupBox1.Text");
			this.groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
			// 
			// mCustomArg
			// 
			this.mCustomArg.AccessibleDescription = resources.GetString("mCustomArg.AccessibleDescription");
			this.mCustomArg.AccessibleName = resources.GetString("mCustomArg.AccessibleName");
			this.mCustomArg.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCustomArg.Anchor")));
			this.mCustomArg.AutoSize = ((bool)(resources.GetObject("mCustomArg.AutoSize")));
			this.mCustomArg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCustomArg.BackgroundImage")));
			this.mCustomArg.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCustomArg.Dock")));
			this.mCustomArg.Enabled = ((bool)(resources.GetObject("mCustomArg.Enabled")));
			this.mCustomArg.Font = ((System.Drawing.Font)(resources.GetObject("mCustomArg.Font")));
			this.mCustomArg.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCustomArg.ImeMode")));
			this.mCustomArg.Location = ((System.Drawing.Point)(resources.GetObject("mCustomArg.Location")));
			this.mCustomArg.MaxLength = ((int)(resources.GetObject("mCustomArg.MaxLength")));
			this.mCustomArg.Multiline = ((bool)(resources.GetObject("mCustomArg.Multiline")));
			this.mCustomArg.Name = "mCustomArg";
			this.mCustomArg.PasswordChar = ((char)(resources.GetObject("mCustomArg.PasswordChar")));
			this.mCustomArg.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCustomArg.RightToLeft")));
			this.mCustomArg.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mCustomArg.ScrollBars")));
			this.mCustomArg.Size = ((System.Drawing.Size)(resources.GetObject("mCustomArg.Size")));
			this.mCustomArg.TabIndex = ((int)(resources.GetObject("mCustomArg.TabIndex")));
			this.mCustomArg.Text = resources.GetString("mCustomArg.Text");
			this.mCustomArg.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mCustomArg.TextAlign")));
			this.mCustomArg.Visible = ((bool)(resources.GetObject("mCustomArg.Visible")));
			this.mCustomArg.WordWrap = ((bool)(resources.GetObject("mCustomArg.WordWrap")));
			this.mCustomArg.TextChanged += new System.EventHandler(this.mCustomArg_TextChanged);
			// 
			// mUseCustomGenerator
			// 
			this.mUseCustomGenerator.AccessibleDescription = resources.GetString("mUseCustomGenerator.AccessibleDescription");
			this.mUseCustomGenerator.AccessibleName = resources.GetString("mUseCustomGenerator.AccessibleName");
			this.mUseCustomGenerator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUseCustomGenerator.Anchor")));
			this.mUseCustomGenerator.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mUseCustomGenerator.Appearance")));
			this.mUseCustomGenerator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mUseCustomGenerator.BackgroundImage")));
			this.mUseCustomGenerator.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUseCustomGenerator.CheckAlign")));
			this.mUseCustomGenerator.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUseCustomGenerator.Dock")));
			this.mUseCustomGenerator.Enabled = ((bool)(resources.GetObject("mUseCustomGenerator.Enabled")));
			this.mUseCustomGenerator.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mUseCustomGenerator.FlatStyle")));
			this.mUseCustomGenerator.Font = ((System.Drawing.Font)(resources.GetObject("mUseCustomGenerator.Font")));
			this.mUseCustomGenerator.Image = ((System.Drawing.Image)(resources.GetObject("mUseCustomGenerator.Image")));
			this.mUseCustomGenerator.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUseCustomGenerator.ImageAlign")));
			this.mUseCustomGenerator.ImageIndex = ((int)(resources.GetObject("mUseCustomGenerator.ImageIndex")));
			this.mUseCustomGenerator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUseCustomGenerator.ImeMode")));
			this.mUseCustomGenerator.Location = ((System.Drawing.Point)(resources.GetObject("mUseCustomGenerator.Location")));
			this.mUseCustomGenerator.Name = "mUseCustomGenerator";
			this.mUseCustomGenerator.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUseCustomGenerator.RightToLeft")));
			this.mUseCustomGenerator.Size = ((System.Drawing.Size)(resources.GetObject("mUseCustomGenerator.Size")));
			this.mUseCustomGenerator.TabIndex = ((int)(resources.GetObject("mUseCustomGenerator.TabIndex")));
			this.mUseCustomGenerator.Text = resources.GetString("mUseCustomGenerator.Text");
			this.mUseCustomGenerator.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUseCustomGenerator.TextAlign")));
			this.mUseCustomGenerator.Visible = ((bool)(resources.GetObject("mUseCustomGenerator.Visible")));
			// 
			// mPromptUser
			// 
			this.mPromptUser.AccessibleDescription = resources.GetString("mPromptUser.AccessibleDescription");
			this.mPromptUser.AccessibleName = resources.GetString("mPromptUser.AccessibleName");
			this.mPromptUser.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPromptUser.Anchor")));
			this.mPromptUser.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mPromptUser.Appearance")));
			this.mPromptUser.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPromptUser.BackgroundImage")));
			this.mPromptUser.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPromptUser.CheckAlign")));
			this.mPromptUser.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPromptUser.Dock")));
			this.mPromptUser.Enabled = ((bool)(resources.GetObject("mPromptUser.Enabled")));
			this.mPromptUser.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mPromptUser.FlatStyle")));
			this.mPromptUser.Font = ((System.Drawing.Font)(resources.GetObject("mPromptUser.Font")));
			this.mPromptUser.Image = ((System.Drawing.Image)(resources.GetObject("mPromptUser.Image")));
			this.mPromptUser.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPromptUser.ImageAlign")));
			this.mPromptUser.ImageIndex = ((int)(resources.GetObject("mPromptUser.ImageIndex")));
			this.mPromptUser.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPromptUser.ImeMode")));
			this.mPromptUser.Location = ((System.Drawing.Point)(resources.GetObject("mPromptUser.Location")));
			this.mPromptUser.Name = "mPromptUser";
			this.mPromptUser.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPromptUser.RightToLeft")));
			this.mPromptUser.Size = ((System.Drawing.Size)(resources.GetObject("mPromptUser.Size")));
			this.mPromptUser.TabIndex = ((int)(resources.GetObject("mPromptUser.TabIndex")));
			this.mPromptUser.Text = resources.GetString("mPromptUser.Text");
			this.mPromptUser.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPromptUser.TextAlign")));
			this.mPromptUser.Visible = ((bool)(resources.GetObject("mPromptUser.Visible")));
			this.mPromptUser.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// mUseVmName
			// 
			this.mUseVmName.AccessibleDescription = resources.GetString("mUseVmName.AccessibleDescription");
			this.mUseVmName.AccessibleName = resources.GetString("mUseVmName.AccessibleName");
			this.mUseVmName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUseVmName.Anchor")));
			this.mUseVmName.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mUseVmName.Appearance")));
			this.mUseVmName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mUseVmName.BackgroundImage")));
			this.mUseVmName.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUseVmName.CheckAlign")));
			this.mUseVmName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUseVmName.Dock")));
			this.mUseVmName.Enabled = ((bool)(resources.GetObject("mUseVmName.Enabled")));
			this.mUseVmName.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mUseVmName.FlatStyle")));
			this.mUseVmName.Font = ((System.Drawing.Font)(resources.GetObject("mUseVmName.Font")));
			this.mUseVmName.Image = ((System.Drawing.Image)(resources.GetObject("mUseVmName.Image")));
			this.mUseVmName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUseVmName.ImageAlign")));
			this.mUseVmName.ImageIndex = ((int)(resources.GetObject("mUseVmName.ImageIndex")));
			this.mUseVmName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUseVmName.ImeMode")));
			this.mUseVmName.Location = ((System.Drawing.Point)(resources.GetObject("mUseVmName.Location")));
			this.mUseVmName.Name = "mUseVmName";
			this.mUseVmName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUseVmName.RightToLeft")));
			this.mUseVmName.Size = ((System.Drawing.Size)(resources.GetObject("mUseVmName.Size")));
			this.mUseVmName.TabIndex = ((int)(resources.GetObject("mUseVmName.TabIndex")));
			this.mUseVmName.Text = resources.GetString("mUseVmName.Text");
			this.mUseVmName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUseVmName.TextAlign")));
			this.mUseVmName.Visible = ((bool)(resources.GetObject("mUseVmName.Visible")));
			this.mUseVmName.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// mSuffixName
			// 
			this.mSuffixName.AccessibleDescription = resources.GetString("mSuffixName.AccessibleDescription");
			this.mSuffixName.AccessibleName = resources.GetString("mSuffixName.AccessibleName");
			this.mSuffixName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSuffixName.Anchor")));
			this.mSuffixName.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mSuffixName.Appearance")));
			this.mSuffixName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mSuffixName.BackgroundImage")));
			this.mSuffixName.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSuffixName.CheckAlign")));
			this.mSuffixName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSuffixName.Dock")));
			this.mSuffixName.Enabled = ((bool)(resources.GetObject("mSuffixName.Enabled")));
			this.mSuffixName.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mSuffixName.FlatStyle")));
			this.mSuffixName.Font = ((System.Drawing.Font)(resources.GetObject("mSuffixName.Font")));
			this.mSuffixName.Image = ((System.Drawing.Image)(resources.GetObject("mSuffixName.Image")));
			this.mSuffixName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSuffixName.ImageAlign")));
			this.mSuffixName.ImageIndex = ((int)(resources.GetObject("mSuffixName.ImageIndex")));
			this.mSuffixName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSuffixName.ImeMode")));
			this.mSuffixName.Location = ((System.Drawing.Point)(resources.GetObject("mSuffixName.Location")));
			this.mSuffixName.Name = "mSuffixName";
			this.mSuffixName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSuffixName.RightToLeft")));
			this.mSuffixName.Size = ((System.Drawing.Size)(resources.GetObject("mSuffixName.Size")));
			this.mSuffixName.TabIndex = ((int)(resources.GetObject("mSuffixName.TabIndex")));
			this.mSuffixName.Text = resources.GetString("mSuffixName.Text");
			this.mSuffixName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSuffixName.TextAlign")));
			this.mSuffixName.Visible = ((bool)(resources.GetObject("mSuffixName.Visible")));
			// 
			// mEnterName
			// 
			this.mEnterName.AccessibleDescription = resources.GetString("mEnterName.AccessibleDescription");
			this.mEnterName.AccessibleName = resources.GetString("mEnterName.AccessibleName");
			this.mEnterName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mEnterName.Anchor")));
			this.mEnterName.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mEnterName.Appearance")));
			this.mEnterName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mEnterName.BackgroundImage")));
			this.mEnterName.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnterName.CheckAlign")));
			this.mEnterName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mEnterName.Dock")));
			this.mEnterName.Enabled = ((bool)(resources.GetObject("mEnterName.Enabled")));
			this.mEnterName.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mEnterName.FlatStyle")));
			this.mEnterName.Font = ((System.Drawing.Font)(resources.GetObject("mEnterName.Font")));
			this.mEnterName.Image = ((System.Drawing.Image)(resources.GetObject("mEnterName.Image")));
			this.mEnterName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnterName.ImageAlign")));
			this.mEnterName.ImageIndex = ((int)(resources.GetObject("mEnterName.ImageIndex")));
			this.mEnterName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mEnterName.ImeMode")));
			this.mEnterName.Location = ((System.Drawing.Point)(resources.GetObject("mEnterName.Location")));
			this.mEnterName.Name = "mEnterName";
			this.mEnterName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mEnterName.RightToLeft")));
			this.mEnterName.Size = ((System.Drawing.Size)(resources.GetObject("mEnterName.Size")));
			this.mEnterName.TabIndex = ((int)(resources.GetObject("mEnterName.TabIndex")));
			this.mEnterName.Text = resources.GetString("mEnterName.Text");
			this.mEnterName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnterName.TextAlign")));
			this.mEnterName.Visible = ((bool)(resources.GetObject("mEnterName.Visible")));
			this.mEnterName.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// mLabelDomain
			// 
			this.mLabelDomain.AccessibleDescription = resources.GetString("mLabelDomain.AccessibleDescription");
			this.mLabelDomain.AccessibleName = resources.GetString("mLabelDomain.AccessibleName");
			this.mLabelDomain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelDomain.Anchor")));
			this.mLabelDomain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mLabelDomain.BackgroundImage")));
			this.mLabelDomain.Controls.Add(this.mTxtDomain);
			this.mLabelDomain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelDomain.Dock")));
			this.mLabelDomain.Enabled = ((bool)(resources.GetObject("mLabelDomain.Enabled")));
			this.mLabelDomain.Font = ((System.Drawing.Font)(resources.GetObject("mLabelDomain.Font")));
			this.mLabelDomain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelDomain.ImeMode")));
			this.mLabelDomain.Location = ((System.Drawing.Point)(resources.GetObject("mLabelDomain.Location")));
			this.mLabelDomain.Name = "mLabelDomain";
			this.mLabelDomain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelDomain.RightToLeft")));
			this.mLabelDomain.Size = ((System.Drawing.Size)(resources.GetObject("mLabelDomain.Size")));
			this.mLabelDomain.TabIndex = ((int)(resources.GetObject("mLabelDomain.TabIndex")));
			this.mLabelDomain.TabStop = false;
			this.mLabelDomain.Text = resources.GetString("mLabelDomain.Text");
			this.mLabelDomain.Visible = ((bool)(resources.GetObject("mLabelDomain.Visible")));
			// 
			// WzCustomizeCpuName
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.mLabelDomain);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "WzCustomizeCpuName";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.groupBox1.ResumeLayout(false);
			this.mLabelDomain.ResumeLayout(false);
			this.ResumeLayout(false);
		}
        #endregion

        //---------------------------------------------------------------------
        private void CheckedChanged(object sender, System.EventArgs e) {
            // This is shared by the three radio buttons that are wired to it. It keeps input
            // fields enabled only for the option that uses them.
            mTxtName.Enabled = mEnterName.Checked;
            // This handler runs for the button that is unchecked and again for the one that is
            // checked. Each run recomputes the same state, so running it twice is harmless.
            mSuffixName.Enabled = mEnterName.Checked;

            mCustomArg.Enabled = mUseCustomGenerator.Checked;
            // Placed after the enabled states are updated, so Next reflects the newly selected
            // option.
            EnableNextButton();
        }

        private void mTxtDomain_TextChanged(object sender, System.EventArgs e)
        {
            // Editing the domain re-evaluates Next, because on Linux the domain gates it.
            EnableNextButton();
        }

        //---------------------------------------------------------------------
        private void EnableNextButton() {
            // Next needs a usable choice: a non-blank name or argument where typing is needed, or
            // the VM-name or prompt option. On Linux the domain must also be non-blank.
            if ((mEnterName.Checked && mTxtName.Text.Trim().Length != 0) ||
                mUseVmName.Checked || mPromptUser.Checked ||
                (mUseCustomGenerator.Checked && mCustomArg.Text.Trim().Length != 0)) {
                // For example, on Linux with fixed name "web" and domain "", Next becomes false;
                // on Windows the domain is ignored.
                mWizard.NextEnabled = (mIsLinux? mTxtDomain.Text.Trim().Length != 0: true);
            } else {
                // Reached when the selected option needs text and the text is blank, or when no
                // option is selected.
                mWizard.NextEnabled = false;
            }
        }
        //---------------------------------------------------------------------
    }
}
