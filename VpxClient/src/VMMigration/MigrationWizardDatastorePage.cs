/*
 * Lets the user either keep a virtual machine's files where they are or relocate them, either to
 * one datastore (basic mode) or per disk (advanced mode). The caller supplies state through
 * SetInitialState, SetDatastoreInfoArray, SetVirtualMachine and the MigrationValidator property.
 * OnActivate rebuilds the layout from that state when the page is incomplete or flagged for
 * reinitialization. Two radio buttons choose keep or move, and the Advanced button swaps which of
 * two embedded user controls is visible in the helper panel. GetDatastore and GetDiskLocatorArray
 * read the result from whichever control is active, and mode changes raise DatastoreChanged and
 * refresh the wizard's Next button.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using VpxClient.TocWizard;
using VpxClient.Common.Localization;

using Vmomi;
using Vmomi.Vm;

namespace VpxClient.VMMigration {
	internal class MigrationWizardDatastorePage : TocWzPage {

		/// <summary>
		/// Private copy set by SetDatastoreInfoArray. Each user control receives its own further
		/// clone through GetDatastoreInfoArray.
		/// </summary>
		private DatastoreInfoArray         mDatastoreInfoArray;
		private Datastore                  mDatastore;
		/// <summary>
		/// Together with mDatastore this is the initial selection. A null datastore with a null or
		/// empty locator array starts the page in keep-location mode.
		/// </summary>
		private RelocateSpec.DiskLocatorArray mDiskLocatorArray;
		private VirtualMachine             mVirtualMachine;
		private MigrationValidator         mMigrationValidator;

		private UserControlDatastores      mUserControlDatastores;
		private UserControlDiskLocator     mUserControlDiskLocator;

		private System.Windows.Forms.RadioButton mRadioButtonMove;
		private System.Windows.Forms.RadioButton mRadioButtonKeep;
		private System.Windows.Forms.Panel mPanelHelper;
		private System.Windows.Forms.Label mLabelComment;
		private System.Windows.Forms.Button mButtonAdvanced;
        
		private System.ComponentModel.Container components = null;
		// Controls if a user must choose to change the location of all the disks.
		private bool mUseAdvanced = false;
		// Signals the contents were changed and need to be reloaded.
		private bool mReinitializeRequired = false;
		// Indicates if user controls are initialized or not.
		private bool mUserControlsInitialized = false;
		// Controls if the advanced button is visible.
		private bool mShowAdvancedSelector = true;

		public event EventHandler DatastoreChanged;

		public MigrationWizardDatastorePage() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public MigrationWizardDatastorePage(VpxClient.TocWizard.TocWizard myBoss) : base(myBoss) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			LoadStrings();
			mPageContextID = 1127; /* Select Datastore */

			// Per-disk edits are forwarded as DatastoreChanged, so listeners see them the same way
			// as basic-mode selection changes.
			mUserControlDiskLocator.VmxDatastoreInfoChanged += new EventHandler(mUserControlDiskLocator_VmxDatastoreInfoChanged);
			mUserControlDiskLocator.DiskLocatorArrayChanged += new EventHandler(mUserControlDiskLocator_DiskLocatorArrayChanged);

		}

		private void LoadStrings() {
			mTocEntry   = Resource.GetString("VMMigration.MigrationWizardDataStore.SelectDataStore");
			mTitle      = Resource.GetString("VMMigration.MigrationWizardDataStore.SelectDataStore");
			mSubtitle   = Resource.GetString("VMMigration.MigrationWizardDataStore.DatastoreForVMMigration");
		}

		/// <summary>
		/// Only stores the values. They take effect on the next Initialize, which runs from
		/// OnActivate.
		/// </summary>
		public void SetInitialState(Datastore datastore, RelocateSpec.DiskLocatorArray diskLocatorArray) {
			mDatastore = datastore;
			mDiskLocatorArray = diskLocatorArray;
		}

		public void ReinitializePage() {
			mReinitializeRequired = true;
		}

		public MigrationValidator     MigrationValidator {
			get { return mMigrationValidator; }
			set { mMigrationValidator = value; }
		}

		/// <summary>
		/// Chooses the starting mode. For example, a datastore with an empty locator array gives
		/// relocate in basic mode, and a locator array with two entries gives advanced mode.
		/// MigrationValidator is called here directly, so it must be assigned before the page is
		/// first activated.
		/// </summary>
		private void Initialize() {
			mUserControlDatastores.Dock    = DockStyle.Fill;
			mUserControlDiskLocator.Dock   = DockStyle.Fill;
			mShowAdvancedSelector          = !mMigrationValidator.IsHotUpgrade();


			if (mDatastore == null && (mDiskLocatorArray == null || mDiskLocatorArray.Count == 0)) {
				SwitchToKeepLocation();
				return;
			}

			SwitchToRelocateFiles();

			if (mDiskLocatorArray != null && mDiskLocatorArray.Count > 0) {
				// if there is a DiskLocatorArray we display the Advance user control
				SwitchToAdvancedMode();
			}
			else {
				SwitchToBasicMode();
			}
		}

		/// <summary>
		/// The guard keeps the controls from being attached and filled twice within one
		/// initialization. OnActivate clears the flag to force a refill.
		/// </summary>
		private void InitializeUserControls() {
			if (!mUserControlsInitialized) {
				InitializeUserControlDatastoreLocator();
				InitializeUserControlDatastores();
				mUserControlsInitialized = true;
			}
		}

		/// <summary>
		/// Relocation follows from Keep not being checked, not from Move being checked.
		/// </summary>
		private bool GetRelocateFilesFlag() {
			return mRadioButtonKeep.Checked ? false : true;
		}

		private bool GetRelocateDiskFlag() {
			return mUseAdvanced;
		}

		private void InitializeUserControlDatastoreLocator() {
			if (mVirtualMachine != null) {
				mUserControlDiskLocator.SetVirtualMachine(mVirtualMachine);
			}

			// A separate clone per control, so neither control's edits reach the other or the
			// page's copy.
			DatastoreInfoArray datastoreInfoArray = GetDatastoreInfoArray();
			mUserControlDiskLocator.Attach(datastoreInfoArray);

			mUserControlDiskLocator.SetInitialConfigDatastore(mDatastore);
			mUserControlDiskLocator.SetDiskLocatorArray(mDiskLocatorArray);
			mUserControlDiskLocator.Initialize();
		}

		private void InitializeUserControlDatastores() {
			if(mUserControlDatastores != null) {
				DatastoreInfoArray datastoreInfoArray = GetDatastoreInfoArray();
				mUserControlDatastores.Attach(datastoreInfoArray);

				if(mMigrationValidator.IsHotUpgrade()) {
					mUserControlDatastores.ShowVmfs3PlusOnly = true;
				} else {
					mUserControlDatastores.ShowVmfs3PlusOnly = false;
				}

				mUserControlDatastores.Initialize();

                // Falls back to the first datastore so Next can become enabled without user
                // action.
                if(mDatastore != null) {
					mUserControlDatastores.SetSelectedDatastore(mDatastore);
				} else {
					mUserControlDatastores.SelectFirstDatastore();
				}

			}
		}



		public void SetVirtualMachine(VirtualMachine virtualMachine) {
			// Compares by reference, so passing the same VM again does not trigger a rebuild.
			if(mVirtualMachine != virtualMachine) {
				mVirtualMachine = virtualMachine;
				mReinitializeRequired = true;
			}
		}

		/// <summary>
		/// Returns null when keeping the current location. In advanced mode the datastore comes
		/// from the disk locator control rather than the basic list.
		/// </summary>
		public Datastore GetDatastore() {
			Datastore datastore = null;
			if(GetRelocateFilesFlag()) {
				if(GetRelocateDiskFlag()) {
					datastore = mUserControlDiskLocator.GetVmxDatastore();
				} else {
					datastore = mUserControlDatastores.GetSelectedDatastore();
				}
			} 
			return datastore;
		}

		/// <summary>
		/// Linear search matching by reference. Returns null when the array is unset or nothing
		/// matches.
		/// </summary>
		private DatastoreInfo GetDatastoreInfo(Datastore datastore) {
			if(mDatastoreInfoArray != null) {
				foreach(DatastoreInfo dsInfo in mDatastoreInfoArray) {
					if(dsInfo.Datastore.Datastore == datastore) {
						return dsInfo;
					}
				}
			}
			return null;
		}


		/// <summary>
		/// Non-null only for relocate in advanced mode. Basic mode returns null even when a
		/// datastore is selected.
		/// </summary>
		public RelocateSpec.DiskLocatorArray GetDiskLocatorArray() {
			RelocateSpec.DiskLocatorArray diskLocatorArray = null;
			if(GetRelocateFilesFlag()) {
				if(GetRelocateDiskFlag()) {
					diskLocatorArray = mUserControlDiskLocator.GetDiskLocatorArray();
				}
			} 
			return diskLocatorArray;
		}

		public void SetDatastoreInfoArray(DatastoreInfoArray datastoreInfoArray) {
			// Stores a value clone, so later changes to the caller's array do not affect this
			// page.
			mDatastoreInfoArray = datastoreInfoArray.ValueClone() as DatastoreInfoArray;
		}

		/// <summary>
		/// Returns a fresh empty array when none was set, so the controls never receive null.
		/// </summary>
		private DatastoreInfoArray GetDatastoreInfoArray() {
			DatastoreInfoArray datastoreInfoArray = new DatastoreInfoArray();
			if (mDatastoreInfoArray != null) {
				datastoreInfoArray = mDatastoreInfoArray.ValueClone() as DatastoreInfoArray;
			}
			return datastoreInfoArray;
        }


		/// <summary>
		/// A missing validator is treated as allowing the keep option.
		/// </summary>
		private bool TestKeepCurrentLocation() {
			return mMigrationValidator == null || mMigrationValidator.CheckCanKeepCurrentLocation();
		}

		private bool CanRelocatePerVirtualDisk() {
			if(mMigrationValidator == null) {
				return true;
			}
			return ! mMigrationValidator.IsHotUpgrade();
		}

		public override void OnActivate() {
			// Rebuilds when the page is not yet Complete or when ReinitializePage or a new VM set
			// the flag.
			if (!Complete || mReinitializeRequired) {
				mUserControlsInitialized = false;
				Initialize();
				mReinitializeRequired = false;
			}

			// If the current location cannot be kept, Move is forced. Unchecking a checked Keep
			// raises CheckedChanged, which switches to the relocate layout.
			if (!TestKeepCurrentLocation()) {
				mRadioButtonKeep.Enabled = false;
				mRadioButtonKeep.Checked = false;
				mRadioButtonMove.Checked = true;
			} else {
				mRadioButtonKeep.Enabled = true;
			}

			FireDatastoreChanged();
			UpdateButtonNextEnabled();
		}

		/// <summary>
		/// Hides every relocate control. Checking Keep can raise CheckedChanged and re-enter this
		/// method once. The second pass changes nothing, so no further event fires.
		/// </summary>
		private  void SwitchToKeepLocation() {
			mButtonAdvanced.Visible   = false; 
			mPanelHelper.Visible = false; 
			mLabelComment.Visible   = false ;
			mButtonAdvanced.Enabled      = false ; 
			mRadioButtonKeep.Checked = true;

			FireDatastoreChanged();
			UpdateButtonNextEnabled();
		}

		/// <summary>
		/// Checking Move also clears Keep in the same container, which can raise CheckedChanged and
		/// run this method a second time.
		/// </summary>
		private  void SwitchToRelocateFiles() {
			if(mShowAdvancedSelector) {
				mButtonAdvanced.Visible = true;
			} else {
				mButtonAdvanced.Visible = false;
			}
			mPanelHelper.Visible      = true; 
			mLabelComment.Visible     = true;
			mButtonAdvanced.Enabled   = true; 
			mRadioButtonMove.Checked  = true;

			// The user controls are populated only when relocation is chosen.
			InitializeUserControls();

			FireDatastoreChanged();
			UpdateButtonNextEnabled();
		}

		public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData() {
			// Invalid only for relocate in basic mode with no selected datastore summary. Keep and
			// advanced modes always pass.
			if(GetRelocateFilesFlag() && !GetRelocateDiskFlag() && mUserControlDatastores.GetSelectedDatastoreSummary() == null) {
                return VpxClient.TocWizard.TocWizard.PageValidationResult.Invalid;
			}
			return VpxClient.TocWizard.TocWizard.PageValidationResult.OK;
		}

		private void mUserControlDatastores_SelectedDatastoreChanged(object sender, EventArgs e) {
			UpdateButtonNextEnabled();
			FireDatastoreChanged();
		}

		private void FireDatastoreChanged() {
            
			if(DatastoreChanged != null) {
				// Listeners receive null EventArgs.
				DatastoreChanged(this, null);
			}
		}

		#region Boring Generated Code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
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
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MigrationWizardDatastorePage));
			this.mRadioButtonMove = new System.Windows.Forms.RadioButton();
			this.mRadioButtonKeep = new System.Windows.Forms.RadioButton();
			this.mLabelComment = new System.Windows.Forms.Label();
			this.mButtonAdvanced = new System.Windows.Forms.Button();
			this.mUserControlDiskLocator = new UserControlDiskLocator();
			this.mUserControlDatastores = new UserControlDatastores();
			this.mPanelHelper = new System.Windows.Forms.Panel();
			this.mPanelHelper.SuspendLayout();
			this.SuspendLayout();
			// 
			// mRadioButtonMove
			// 
			this.mRadioButtonMove.AccessibleDescription = resources.GetString("mRadioButtonMove.AccessibleDescription");
			this.mRadioButtonMove.AccessibleName = resources.GetString("mRadioButtonMove.AccessibleName");
			this.mRadioButtonMove.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonMove.Anchor")));
			this.mRadioButtonMove.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonMove.Appearance")));
			this.mRadioButtonMove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonMove.BackgroundImage")));
			this.mRadioButtonMove.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonMove.CheckAlign")));
			this.mRadioButtonMove.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonMove.Dock")));
			this.mRadioButtonMove.Enabled = ((bool)(resources.GetObject("mRadioButtonMove.Enabled")));
			this.mRadioButtonMove.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonMove.FlatStyle")));
			this.mRadioButtonMove.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonMove.Font")));
			this.mRadioButtonMove.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonMove.Image")));
			this.mRadioButtonMove.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonMove.ImageAlign")));
			this.mRadioButtonMove.ImageIndex = ((int)(resources.GetObject("mRadioButtonMove.ImageIndex")));
			this.mRadioButtonMove.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonMove.ImeMode")));
			this.mRadioButtonMove.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonMove.Location")));
			this.mRadioButtonMove.Name = "mRadioButtonMove";
			this.mRadioButtonMove.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonMove.RightToLeft")));
			this.mRadioButtonMove.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonMove.Size")));
			this.mRadioButtonMove.TabIndex = ((int)(resources.GetObject("mRadioButtonMove.TabIndex")));
			this.mRadioButtonMove.Text = resources.GetString("mRadioButtonMove.Text");
			this.mRadioButtonMove.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonMove.TextAlign")));
			this.mRadioButtonMove.Visible = ((bool)(resources.GetObject("mRadioButtonMove.Visible")));
			// 
			// mRadioButtonKeep
			// 
			this.mRadioButtonKeep.AccessibleDescription = resources.GetString("mRadioButtonKeep.AccessibleDescription");
			this.mRadioButtonKeep.AccessibleName = resources.GetString("mRadioButtonKeep.AccessibleName");
			this.mRadioButtonKeep.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonKeep.Anchor")));
			this.mRadioButtonKeep.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonKeep.Appearance")));
			this.mRadioButtonKeep.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonKeep.BackgroundImage")));
			this.mRadioButtonKeep.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonKeep.CheckAlign")));
			this.mRadioButtonKeep.Checked = true;
			this.mRadioButtonKeep.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonKeep.Dock")));
			this.mRadioButtonKeep.Enabled = ((bool)(resources.GetObject("mRadioButtonKeep.Enabled")));
			this.mRadioButtonKeep.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonKeep.FlatStyle")));
			this.mRadioButtonKeep.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonKeep.Font")));
			this.mRadioButtonKeep.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonKeep.Image")));
			this.mRadioButtonKeep.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonKeep.ImageAlign")));
			this.mRadioButtonKeep.ImageIndex = ((int)(resources.GetObject("mRadioButtonKeep.ImageIndex")));
			this.mRadioButtonKeep.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonKeep.ImeMode")));
			this.mRadioButtonKeep.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonKeep.Location")));
			this.mRadioButtonKeep.Name = "mRadioButtonKeep";
			this.mRadioButtonKeep.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonKeep.RightToLeft")));
			this.mRadioButtonKeep.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonKeep.Size")));
			this.mRadioButtonKeep.TabIndex = ((int)(resources.GetObject("mRadioButtonKeep.TabIndex")));
			this.mRadioButtonKeep.TabStop = true;
			this.mRadioButtonKeep.Text = resources.GetString("mRadioButtonKeep.Text");
			this.mRadioButtonKeep.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonKeep.TextAlign")));
			this.mRadioButtonKeep.Visible = ((bool)(resources.GetObject("mRadioButtonKeep.Visible")));
			this.mRadioButtonKeep.CheckedChanged += new System.EventHandler(this.mRadioButtonKeep_CheckedChanged);
			// 
			// mLabelComment
			// 
			this.mLabelComment.AccessibleDescription = resources.GetString("mLabelComment.AccessibleDescription");
			this.mLabelComment.AccessibleName = resources.GetString("mLabelComment.AccessibleName");
			this.mLabelComment.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelComment.Anchor")));
			this.mLabelComment.AutoSize = ((bool)(resources.GetObject("mLabelComment.AutoSize")));
			this.mLabelComment.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelComment.Dock")));
			this.mLabelComment.Enabled = ((bool)(resources.GetObject("mLabelComment.Enabled")));
			this.mLabelComment.Font = ((System.Drawing.Font)(resources.GetObject("mLabelComment.Font")));
			this.mLabelComment.Image = ((System.Drawing.Image)(resources.GetObject("mLabelComment.Image")));
			this.mLabelComment.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelComment.ImageAlign")));
			this.mLabelComment.ImageIndex = ((int)(resources.GetObject("mLabelComment.ImageIndex")));
			this.mLabelComment.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelComment.ImeMode")));
			this.mLabelComment.Location = ((System.Drawing.Point)(resources.GetObject("mLabelComment.Location")));
			this.mLabelComment.Name = "mLabelComment";
			this.mLabelComment.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelComment.RightToLeft")));
			this.mLabelComment.Size = ((System.Drawing.Size)(resources.GetObject("mLabelComment.Size")));
			this.mLabelComment.TabIndex = ((int)(resources.GetObject("mLabelComment.TabIndex")));
			this.mLabelComment.Text = resources.GetString("mLabelComment.Text");
			this.mLabelComment.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelComment.TextAlign")));
			this.mLabelComment.Visible = ((bool)(resources.GetObject("mLabelComment.Visible")));
			// 
			// mButtonAdvanced
			// 
			this.mButtonAdvanced.AccessibleDescription = resources.GetString("mButtonAdvanced.AccessibleDescription");
			this.mButtonAdvanced.AccessibleName = resources.GetString("mButtonAdvanced.AccessibleName");
			this.mButtonAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonAdvanced.Anchor")));
			this.mButtonAdvanced.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonAdvanced.BackgroundImage")));
			this.mButtonAdvanced.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonAdvanced.Dock")));
			this.mButtonAdvanced.Enabled = ((bool)(resources.GetObject("mButtonAdvanced.Enabled")));
			this.mButtonAdvanced.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonAdvanced.FlatStyle")));
			this.mButtonAdvanced.Font = ((System.Drawing.Font)(resources.GetObject("mButtonAdvanced.Font")));
			this.mButtonAdvanced.Image = ((System.Drawing.Image)(resources.GetObject("mButtonAdvanced.Image")));
			this.mButtonAdvanced.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonAdvanced.ImageAlign")));
			this.mButtonAdvanced.ImageIndex = ((int)(resources.GetObject("mButtonAdvanced.ImageIndex")));
			this.mButtonAdvanced.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonAdvanced.ImeMode")));
			this.mButtonAdvanced.Location = ((System.Drawing.Point)(resources.GetObject("mButtonAdvanced.Location")));
			this.mButtonAdvanced.Name = "mButtonAdvanced";
			this.mButtonAdvanced.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonAdvanced.RightToLeft")));
			this.mButtonAdvanced.Size = ((System.Drawing.Size)(resources.GetObject("mButtonAdvanced.Size")));
			this.mButtonAdvanced.TabIndex = ((int)(resources.GetObject("mButtonAdvanced.TabIndex")));
			this.mButtonAdvanced.Text = resources.GetString("mButtonAdvanced.Text");
			this.mButtonAdvanced.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonAdvanced.TextAlign")));
			this.mButtonAdvanced.Visible = ((bool)(resources.GetObject("mButtonAdvanced.Visible")));
			this.mButtonAdvanced.Click += new System.EventHandler(this.mButtonAdvanced_Click);
			// 
			// mUserControlDiskLocator
			// 
			this.mUserControlDiskLocator.AccessibleDescription = resources.GetString("mUserControlDiskLocator.AccessibleDescription");
			this.mUserControlDiskLocator.AccessibleName = resources.GetString("mUserControlDiskLocator.AccessibleName");
			this.mUserControlDiskLocator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUserControlDiskLocator.Anchor")));
			this.mUserControlDiskLocator.AutoScroll = ((bool)(resources.GetObject("mUserControlDiskLocator.AutoScroll")));
			this.mUserControlDiskLocator.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mUserControlDiskLocator.AutoScrollMargin")));
			this.mUserControlDiskLocator.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mUserControlDiskLocator.AutoScrollMinSize")));
			this.mUserControlDiskLocator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mUserControlDiskLocator.BackgroundImage")));
			this.mUserControlDiskLocator.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUserControlDiskLocator.Dock")));
			this.mUserControlDiskLocator.Enabled = ((bool)(resources.GetObject("mUserControlDiskLocator.Enabled")));
			this.mUserControlDiskLocator.Font = ((System.Drawing.Font)(resources.GetObject("mUserControlDiskLocator.Font")));
			this.mUserControlDiskLocator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUserControlDiskLocator.ImeMode")));
			this.mUserControlDiskLocator.Location = ((System.Drawing.Point)(resources.GetObject("mUserControlDiskLocator.Location")));
			this.mUserControlDiskLocator.Name = "mUserControlDiskLocator";
			this.mUserControlDiskLocator.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUserControlDiskLocator.RightToLeft")));
			this.mUserControlDiskLocator.Size = ((System.Drawing.Size)(resources.GetObject("mUserControlDiskLocator.Size")));
			this.mUserControlDiskLocator.TabIndex = ((int)(resources.GetObject("mUserControlDiskLocator.TabIndex")));
			this.mUserControlDiskLocator.Visible = ((bool)(resources.GetObject("mUserControlDiskLocator.Visible")));
			// 
			// mUserControlDatastores
			// 
			this.mUserControlDatastores.AccessibleDescription = resources.GetString("mUserControlDatastores.AccessibleDescription");
			this.mUserControlDatastores.AccessibleName = resources.GetString("mUserControlDatastores.AccessibleName");
			this.mUserControlDatastores.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUserControlDatastores.Anchor")));
			this.mUserControlDatastores.AutoScroll = ((bool)(resources.GetObject("mUserControlDatastores.AutoScroll")));
			this.mUserControlDatastores.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mUserControlDatastores.AutoScrollMargin")));
			this.mUserControlDatastores.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mUserControlDatastores.AutoScrollMinSize")));
			this.mUserControlDatastores.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mUserControlDatastores.BackgroundImage")));
			this.mUserControlDatastores.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUserControlDatastores.Dock")));
			this.mUserControlDatastores.Enabled = ((bool)(resources.GetObject("mUserControlDatastores.Enabled")));
			this.mUserControlDatastores.Font = ((System.Drawing.Font)(resources.GetObject("mUserControlDatastores.Font")));
			this.mUserControlDatastores.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUserControlDatastores.ImeMode")));
			this.mUserControlDatastores.Location = ((System.Drawing.Point)(resources.GetObject("mUserControlDatastores.Location")));
			this.mUserControlDatastores.Name = "mUserControlDatastores";
			this.mUserControlDatastores.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUserControlDatastores.RightToLeft")));
			this.mUserControlDatastores.Size = ((System.Drawing.Size)(resources.GetObject("mUserControlDatastores.Size")));
			this.mUserControlDatastores.TabIndex = ((int)(resources.GetObject("mUserControlDatastores.TabIndex")));
			this.mUserControlDatastores.Visible = ((bool)(resources.GetObject("mUserControlDatastores.Visible")));
			this.mUserControlDatastores.SelectedDatastoreChanged += new System.EventHandler(this.mUserControlDatastores_SelectedDatastoreChanged);
			// 
			// mPanelHelper
			// 
			this.mPanelHelper.AccessibleDescription = resources.GetString("mPanelHelper.AccessibleDescription");
			this.mPanelHelper.AccessibleName = resources.GetString("mPanelHelper.AccessibleName");
			this.mPanelHelper.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPanelHelper.Anchor")));
			this.mPanelHelper.AutoScroll = ((bool)(resources.GetObject("mPanelHelper.AutoScroll")));
			this.mPanelHelper.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPanelHelper.AutoScrollMargin")));
			this.mPanelHelper.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPanelHelper.AutoScrollMinSize")));
			this.mPanelHelper.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPanelHelper.BackgroundImage")));
			this.mPanelHelper.Controls.Add(this.mUserControlDatastores);
			this.mPanelHelper.Controls.Add(this.mUserControlDiskLocator);
			this.mPanelHelper.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPanelHelper.Dock")));
			this.mPanelHelper.Enabled = ((bool)(resources.GetObject("mPanelHelper.Enabled")));
			this.mPanelHelper.Font = ((System.Drawing.Font)(resources.GetObject("mPanelHelper.Font")));
			this.mPanelHelper.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPanelHelper.ImeMode")));
			this.mPanelHelper.Location = ((System.Drawing.Point)(resources.GetObject("mPanelHelper.Location")));
			this.mPanelHelper.Name = "mPanelHelper";
			this.mPanelHelper.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPanelHelper.RightToLeft")));
			this.mPanelHelper.Size = ((System.Drawing.Size)(resources.GetObject("mPanelHelper.Size")));
			this.mPanelHelper.TabIndex = ((int)(resources.GetObject("mPanelHelper.TabIndex")));
			this.mPanelHelper.Text = resources.GetString("mPanelHelper.Text");
			this.mPanelHelper.Visible = ((bool)(resources.GetObject("mPanelHelper.Visible")));
			// 
			// MigrationWizardDatastorePage
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.mLabelComment);
			this.Controls.Add(this.mRadioButtonMove);
			this.Controls.Add(this.mRadioButtonKeep);
			this.Controls.Add(this.mPanelHelper);
			this.Controls.Add(this.mButtonAdvanced);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "MigrationWizardDatastorePage";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.mPanelHelper.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#endregion

	
		/// <summary>
		/// The switch methods already fire DatastoreChanged, so listeners can see the event more
		/// than once per click.
		/// </summary>
		private void mRadioButtonKeep_CheckedChanged(object sender, System.EventArgs e) {
			if(mRadioButtonKeep.Checked) {
				SwitchToKeepLocation();
			} else {
				SwitchToRelocateFiles();
			}

			FireDatastoreChanged();
		}

		/// <summary>
		/// Next needs a selection only in basic relocate mode. Keep and advanced modes always allow
		/// it.
		/// </summary>
		private void UpdateButtonNextEnabled() {
			if(GetRelocateFilesFlag() && !GetRelocateDiskFlag()) {
				mWizard.NextEnabled = (mUserControlDatastores.GetSelectedDatastore() == null) ? false : true;
			} else {
				mWizard.NextEnabled = true;
			}
		}

		/// <summary>
		/// Toggles between the two modes; the Advanced button triggers it.
		/// </summary>
		private void SwitchBetweenModes() {
			if(mUseAdvanced) {
				SwitchToBasicMode();
			} else {
				SwitchToAdvancedMode();
			}
			UpdateButtonNextEnabled();
			FireDatastoreChanged();
		}

		private void SwitchToBasicMode() {
			mUseAdvanced = false;
			mUserControlDatastores.Visible  = true;
			mUserControlDiskLocator.Visible = false;
			// The button text names the mode a click switches to, not the current one.
			mButtonAdvanced.Text    = Resource.GetString("VMConfig.NWzDatastorePage.Advanced");
		}

		private void SwitchToAdvancedMode() {
			mUseAdvanced = true;
			mUserControlDatastores.Visible  = false;
			mUserControlDiskLocator.Visible = true;
			// In advanced mode the button offers the way back to basic.
			mButtonAdvanced.Text    = Resource.GetString("VMConfig.NWzDatastorePage.Basic");
		}

		private void mButtonAdvanced_Click(object sender, System.EventArgs e) {
			SwitchBetweenModes();
		}

		private void mUserControlDiskLocator_VmxDatastoreInfoChanged(object sender, EventArgs e) {
			FireDatastoreChanged();
		}

		/// <summary>
		/// Changes to the disk locator array are reported to listeners as a datastore change.
		/// </summary>
		private void mUserControlDiskLocator_DiskLocatorArrayChanged(object sender, EventArgs e) {
			FireDatastoreChanged();
		}
	}
}
