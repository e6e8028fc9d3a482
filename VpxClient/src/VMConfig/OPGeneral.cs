/*
 * A settings page of the configuration editor that shows and edits a virtual machine's name, its
 * read-only config file path, its working location and its guest OS. The constructor counts the
 * guest OS descriptors by family; Activate enables the family buttons that have descriptors,
 * resolves the current guest OS, fills the version list and loads name and paths from mCE.OutSpec.
 * Deactivate checks the name for emptiness and for a case-insensitive clash with its siblings,
 * then writes name, working path and guest id back into OutSpec. mSelGOS carries the chosen
 * descriptor between these steps. mGuestIdRecognized decides whether the guest id is written at
 * all.
 */
namespace VpxClient.VMConfig
{
using System;
using System.Windows.Forms;

using VirtualInfrastructure;
using Utils = VirtualInfrastructure.Utils;


public class OPGeneral : GenericPage {
	/// <summary>
	/// FindCurrentGOS treats a descriptor as generic when its Id begins with this text, ignoring
	/// case, so "otherGuest64" qualifies as well as "otherGuest".
	/// </summary>
	protected const string GUESTOS_ID_OTHER = "otherGuest";

	///<summary>
	/// VM Name
	///</summary>
	private GroupBox staticVMName;
	private TextBox mTxtVmName;

   ///<summary>
	/// Configuration File
	///</summary>
	private GroupBox staticConfigFile;
	private TextBox mTxtConfigFile;

   ///<summary>
	/// Working Location
	///</summary>
	private RadioButton mRadOther;
	private TextBox mTxtWorkingPath;
	private System.Windows.Forms.ComboBox mCmbGosVersion;
	private Label staticGosVersion;
	private RadioButton mRadNetware;
	private RadioButton mRadLinux;
	private RadioButton mRadWindows;
	private Button mButBrowse;
	private RadioButton mRadSolaris;
	private GroupBox mGrpWorkingLocation;
	private GroupBox mGrpGuestOs;

	/// <summary>
	/// Filled once by SummarizeGOSList from mCE.Options; mDefaultGOS is the entry at
	/// GuestOSDefaultIndex in this same array.
	/// </summary>
	protected Vmomi.Vm.GuestOsDescriptorArray	mGOSArray;
	protected Vmomi.Vm.GuestOsDescriptor		mDefaultGOS;
	/// <summary>
	/// Per-family descriptor counts set by SummarizeGOSList; Activate enables a family button only
	/// when its count is above zero.
	/// </summary>
	protected int							mNumWindows;
	protected int							mNumLinux;
	protected int							mNumNetware;
	protected int							mNumSolaris;
	protected int							mNumOther;

	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;
	/// <summary>
	/// The descriptor currently chosen; every assignment takes it from mGOSArray, directly or
	/// through a GosItem built from it.
	/// </summary>
	protected Vmomi.Vm.GuestOsDescriptor mSelGOS = null;
	/// <summary>
	/// True once the configured GuestId matched a descriptor or the user picked a family;
	/// Deactivate writes GuestId back only when it is true.
	/// </summary>
	protected bool mGuestIdRecognized = false;

	// Internal class to store GOS entries in our combobox
	private class GosItem {
		public Vmomi.Vm.GuestOsDescriptor mGOS;
		public override string ToString() {
			return mGOS.FullName;
		}

		public GosItem(Vmomi.Vm.GuestOsDescriptor gos) {
			mGOS = gos;
		}
	}

	/// <summary>
	/// Builds only the controls; no descriptors are summarized and mCE is not passed to the base.
	/// </summary>
	public OPGeneral()
	{
		// This call is required by the Windows.Forms Designer.
		InitializeComponent();

	}


	/// <summary>
	/// The descriptor counts must be computed here, before any Activate, because Activate reads
	/// them to enable the family buttons.
	/// </summary>
	public OPGeneral(ConfigEditor ce) : base(ce)
	{
		// This call is required by the Windows.Forms Designer.
		InitializeComponent();

		mName = Common.Localization.Resource.GetString("CfgEdit.OPGeneral.General");

		// Compute counts
		SummarizeGOSList();

		// Disable editing if necessary
		mTxtVmName.Enabled = mCE.Privileges.Rename;
		// The Settings privilege gates both the working location group and the guest OS group,
		// while renaming has its own privilege.
		mGrpWorkingLocation.Enabled = mCE.Privileges.Settings;
		mGrpGuestOs.Enabled = mCE.Privileges.Settings;

		mHelpID = 1097;
	}

	public override string GetSummary()
	{
		// This can be null when the spec carries no new name.
		return mCE.OutSpec.Name;
	}

	public override void Activate(EvteTo.CustomControls.ListViewEx list, ListViewItem item)
	{
		base.Activate(list,item);

		// Disabling empty families keeps the user from checking a family that would leave the
		// version list with no items.
		mRadWindows.Enabled = (mNumWindows > 0);
		mRadLinux.Enabled = (mNumLinux > 0);
		mRadNetware.Enabled = (mNumNetware > 0);
		mRadSolaris.Enabled = (mNumSolaris > 0);
		mRadOther.Enabled = (mNumOther > 0);

		FindCurrentGOS();
		VpxDebug.Assert(mSelGOS != null,
		                "Can't happen", "Default GOS entry should always exist");

		Vmomi.Vm.GuestOsDescriptor.GuestOsFamily family;
		// mSelGOS must be set here, since its Family is read directly.
		family = ConfigHelpers.FamilyFromString(mSelGOS.Family);

		mRadWindows.Checked = (family ==
		                       Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.WindowsGuest);
		mRadLinux.Checked =   (family ==
		                       Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.LinuxGuest);
		mRadNetware.Checked = (family ==
		                       Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.NetwareGuest);
		mRadSolaris.Checked = (family ==
		                       Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.SolarisGuest);
		mRadOther.Checked =   (family ==
		                       Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.OtherGuestFamily);
		PopulateGOSVersions();

		// A name already stored by an earlier Deactivate takes precedence over the original
		// configuration name.
		if (mCE.OutSpec.Name != null) {
			mTxtVmName.Text = mCE.OutSpec.Name;
		} else {
			mTxtVmName.Text = mCE.OrigConfig.Name;
		}
		// Disable editing if necessary
		mTxtVmName.Enabled = mCE.Privileges.Rename;

		VpxDebug.Assert(mCE.OutSpec.Files != null);
		if (mCE.OutSpec.Files != null) {
			if (mCE.OutSpec.Files.VmPathName != null) {
				mTxtConfigFile.Text = mCE.OutSpec.Files.VmPathName;
			}
			// Only non-null paths replace the box text; a null leaves whatever the box held
			// before.
			if (mCE.OutSpec.Files.SnapshotDirectory != null) {
				mTxtWorkingPath.Text = mCE.OutSpec.Files.SnapshotDirectory;
			}
		}

		// Don't let user change working directory after VM is created.
		mTxtWorkingPath.ReadOnly = true;
		mButBrowse.Hide();

		// The CheckedChanged and SelectedIndexChanged handlers do nothing until this flag is set,
		// so the Checked assignments above do not repopulate the list before PopulateGOSVersions
		// runs once.
		mIsActivated = true;
	}

	/// <summary>
	/// Returning false keeps the user on this page; on true the name, working path and, when
	/// recognized, guest id have been written into OutSpec.
	/// </summary>
	public override bool Deactivate()
	{
		String newVmName = mTxtVmName.Text.Trim ();
		// Check to ensure empty names are not allowed
		if (newVmName == String.Empty)  {
			MessageBox.Show(mCE,
		                   VpxClient.Common.Localization.Resource.GetString
						   ("VMConfig.OPGeneral.VMNamesCannotBeEmpty"),
		                   VpxClient.Common.Localization.Resource.GetString
						   ("VMConfig.OPGeneral.GeneralOptions"),
		                   MessageBoxButtons.OK, MessageBoxIcon.Error);
			// The box is reset to the last accepted name and false keeps the user on this page.
			mTxtVmName.Text = mCE.OutSpec.Name;
			return false;
		}
		// The duplicate check runs only when the trimmed name differs from the original, and
		// matches sibling names ignoring case, so "Web" conflicts with "web".
		if (newVmName != mCE.OrigConfig.Name) {
			// Check to ensure (in case-insensitive sense) that no other folder
			// in the same folder has the same name.
			String conflictingName = string.Empty;
			ManagedObject parent = Common.Globals.Vmomi.InventoryData.GetParent(
			                                                               mCE.VM);
			VpxDebug.Assert(parent is Vmomi.Folder,
			                "VM's parent isn't a folder!");
			Vmomi.Folder parentFolder = parent as Vmomi.Folder;
			VpxClient.Common.InventoryData.InventoryTreeNode parentNode;
			parentNode = Common.Globals.Vmomi.InventoryData.GetNodeFromObject(
			                                                  parentFolder);
			VpxDebug.Assert(parentNode != null, "Couldn't get the folder " +
			                                    "InventoryTreeNode!");
			if (parentNode != null
			    && parentNode.childNodes != null) {
				foreach (VpxClient.Common.InventoryData.InventoryTreeNode target in
				         parentNode.childNodes) {
					// Passing true ignores case, and the loop stops at the first sibling that
					// matches.
					if (String.Compare(target.Name, newVmName, true) == 0) {
						conflictingName = target.Name;
						break;
					}
				}
			}

			// conflictingName keeps its empty-string start value when no sibling matched, so
			// anything else means a clash was found.
			if(String.Empty != conflictingName) {
			    MessageBox.Show(
			                string.Format(VpxClient.Common.Localization.Resource.GetString
							("VMConfig.OPGeneral.AVMNamed"), conflictingName),
			                VpxClient.Common.Localization.Resource.GetString
							("VMConfig.OPGeneral.ChangeVMName"),
			                MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Focusing and selecting the whole name lets the user type a replacement directly.
				mTxtVmName.Focus();
				mTxtVmName.SelectAll();
				return false;
			}

			// The name is stored only after both checks pass, and the summary row is refreshed to
			// show it.
			mCE.OutSpec.Name = newVmName;
			mCE.UpdateSummary(mList, mListItem);
		}

		// Don't let path change. Set it anyway, but no need to check
		// things.
		String newPath = mTxtWorkingPath.Text.Trim ();
		// Files may be null, in which case the working path is not stored.
		if (mCE.OutSpec.Files != null) {
			// The trimmed working path is written back even though the box is read-only.
			mCE.OutSpec.Files.SnapshotDirectory = newPath;
		}

		// Write out GOS. Note that we're not enforcing a valid GOS string.
		VpxDebug.Assert(mSelGOS != null, "No GOS selection!?!");
		// An unrecognized GuestId the user never changed is left as it is rather than replaced by
		// the fallback entry.
		if (mGuestIdRecognized) {
			mCE.OutSpec.GuestId = mSelGOS.Id;
		}

		return true;
	}

	protected void SummarizeGOSList() {
		mGOSArray = mCE.Options.GuestOSDescriptor;
		// GuestOSDefaultIndex must be a valid index into the descriptor array.
		mDefaultGOS = mGOSArray[mCE.Options.GuestOSDefaultIndex];
		// These counts decide which family buttons Activate enables; unknown families are counted
		// nowhere.
		mNumWindows = mNumLinux = mNumNetware = mNumSolaris = mNumOther = 0;

		Vmomi.Vm.GuestOsDescriptor.GuestOsFamily family;
		foreach (Vmomi.Vm.GuestOsDescriptor target in mGOSArray) {

			// Descriptors whose family maps to none of the five cases reach the default branch and
			// add to no count.
			family = ConfigHelpers.FamilyFromString(target.Family);

			switch (family) {
			case Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.WindowsGuest:
				mNumWindows++;
				break;
			case Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.LinuxGuest:
				mNumLinux++;
				break;
			case Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.NetwareGuest:
				mNumNetware++;
				break;
			case Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.SolarisGuest:
				mNumSolaris++;
				break;
			case Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.OtherGuestFamily:
				mNumOther++;
				break;
			default:
				VpxDebug.Assert (false,
				            "Shouln't happen on current version builds",
				            "switch mismatched to enum");
				break;
			}
		}
	}

	/// <summary>
	/// Resolves mSelGOS against mCE.OutSpec.GuestId: an exact match is used and marks the id
	/// recognized; failing that, the last generic "otherGuest…" entry is used, else mDefaultGOS. A
	/// kept selection returns with mGuestIdRecognized unchanged. Because GuestId only changes in
	/// Deactivate, a version picked in the combo box differs from it. On the next call that pick is
	/// cleared here and the configured id is searched again.
	/// </summary>
	protected void FindCurrentGOS() {
		// See if our current selection is still valid
		if (mSelGOS != null && mSelGOS.Id != mCE.OutSpec.GuestId) {
			mSelGOS = null;
		}

		// Look for our configured GOS. Failing that, look for a generic choice
		if (mSelGOS == null) {
			// Index of the last descriptor whose Id starts with GUESTOS_ID_OTHER; -1 when none
			// does.
			int otherIndex = -1;
			int i = 0;
			foreach (Vmomi.Vm.GuestOsDescriptor target in mGOSArray) {
				// Ids are compared case-insensitively, and an exact match returns at once with
				// mGuestIdRecognized set, so the fallback below is not used.
				if (String.Compare(target.Id, mCE.OutSpec.GuestId, true) == 0) {
					mSelGOS = target;
					mGuestIdRecognized = true;
					return;
				} else if (String.Compare(target.Id, 0, GUESTOS_ID_OTHER, 0,
				                          GUESTOS_ID_OTHER.Length, true) == 0) {
					otherIndex = i;
				}
				i++;
			}
			// Didn't find it. Pick one of generic selection.
			if (otherIndex >= 0) {
				mSelGOS = mGOSArray[otherIndex];
			} else {
				mSelGOS = mDefaultGOS;
			}
			// mSelGOS ends with defalt if generic entry couldn't be found.
			mGuestIdRecognized = false;
			Utils.Log.Trace("Current GOS (" + mCE.OutSpec.GuestId.ToString() +
			                            ") not listed");
		};
	}

	/// <summary>
	/// Refills the version combo box with every descriptor of the checked family, in array order,
	/// and leaves mSelGOS as one of them. Example: GuestId is a Linux id but Windows is checked.
	/// The Linux selection is cleared, mDefaultGOS is taken if it is a Windows entry, and otherwise
	/// the first Windows item becomes both the combo selection and mSelGOS.
	/// </summary>
	private void PopulateGOSVersions() {
		// For the given OS family (windows, netware, etc),
		// 1. Establish which GOS is valid to accumulate into our
		//    drop-down list.
		// 2. Populate drop-down list
		// 3. Arrange for selection to be highlighted appropriatly
		// 3.a - If both the family choice and mSelGOS are in agreement, then
		//       select the existing mSelGOS entry.
		// 3.b - If the family choice is in agreement with our defalt GOS, then
		//       pretend we selected mDefaultGOS
		// 4. Combobox is given an initial selection

		Vmomi.Vm.GuestOsDescriptor.GuestOsFamily family;
		// BeginUpdate and EndUpdate bracket the refill so the list redraws once.
		mCmbGosVersion.BeginUpdate();
		mCmbGosVersion.Items.Clear();

		// Find Family we care about:
		if (mRadWindows.Checked) {
			family = Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.WindowsGuest;
		} else if (mRadLinux.Checked) {
			family = Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.LinuxGuest;
		} else if (mRadNetware.Checked) {
			family = Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.NetwareGuest;
		} else if (mRadSolaris.Checked) {
			family = Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.SolarisGuest;
		} else {
			VpxDebug.Assert(mRadOther.Checked);
			family = Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.OtherGuestFamily;
		}

		// FindCurrentGOS must run before the family check so that a stale selection is cleared
		// first and the default is only used when nothing of this family is configured.
		FindCurrentGOS();
		// A selection from another family cannot stay, since it would not appear among the items
		// being added.
		if (mSelGOS != null && ConfigHelpers.FamilyFromString(mSelGOS.Family) !=
		                       family) {
			mSelGOS = null;
		}
		if (mSelGOS == null && family ==
		                       ConfigHelpers.FamilyFromString(mDefaultGOS.Family)) {
			mSelGOS = mDefaultGOS;
		}

		foreach (Vmomi.Vm.GuestOsDescriptor target in mGOSArray) {
			if (ConfigHelpers.FamilyFromString(target.Family) == family) {
				var gosItem = new GosItem(target);
				mCmbGosVersion.Items.Add(gosItem);
				// Reference comparison works because mSelGOS and mDefaultGOS are always taken from
				// mGOSArray itself.
				if ((object) target == (object) mSelGOS) {
					mCmbGosVersion.SelectedItem = gosItem;
				}
			}
		}

		// If nothing was selected, select the first
		if (mCmbGosVersion.SelectedItem == null) {
			// The checked family must have at least one descriptor, otherwise Items[0] throws;
			// Activate disables radio buttons whose count is zero for this reason.
			mCmbGosVersion.SelectedItem = mCmbGosVersion.Items[0];
		}

		// Is mSelGOS off the valid family? If so, then pick something to return
		if (mSelGOS == null) {
			// mSelGOS is null here only when neither the current nor the default descriptor
			// belonged to the family, so the combo box's pick stands in.
			mSelGOS = ((GosItem) mCmbGosVersion.SelectedItem).mGOS;
		}

		// Ensure that everything is updated.
		mCmbGosVersion.EndUpdate();
	}
	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing ) {
		// The designer container is released only on an explicit dispose; base disposal runs in
		// both cases.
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
	private void InitializeComponent() {
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OPGeneral));
		this.staticVMName = new System.Windows.Forms.GroupBox();
		this.mTxtVmName = new System.Windows.Forms.TextBox();
		this.staticConfigFile = new System.Windows.Forms.GroupBox();
		this.mTxtConfigFile = new System.Windows.Forms.TextBox();
		this.mGrpWorkingLocation = new System.Windows.Forms.GroupBox();
		this.mButBrowse = new System.Windows.Forms.Button();
		this.mTxtWorkingPath = new System.Windows.Forms.TextBox();
		this.mGrpGuestOs = new System.Windows.Forms.GroupBox();
		this.mRadSolaris = new System.Windows.Forms.RadioButton();
		this.mCmbGosVersion = new System.Windows.Forms.ComboBox();
		this.staticGosVersion = new System.Windows.Forms.Label();
		this.mRadOther = new System.Windows.Forms.RadioButton();
		this.mRadNetware = new System.Windows.Forms.RadioButton();
		this.mRadLinux = new System.Windows.Forms.RadioButton();
		this.mRadWindows = new System.Windows.Forms.RadioButton();
		this.staticVMName.SuspendLayout();
		this.staticConfigFile.SuspendLayout();
		this.mGrpWorkingLocation.SuspendLayout();
		this.mGrpGuestOs.SuspendLayout();
		this.SuspendLayout();
		//
		// staticVMName
		//
		this.staticVMName.AccessibleDescription = resources.GetString("staticVMName.AccessibleDescription");
		this.staticVMName.AccessibleName = resources.GetString("staticVMName.AccessibleName");
		this.staticVMName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticVMName.Anchor")));
		this.staticVMName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticVMName.BackgroundImage")));
		this.staticVMName.Controls.Add(this.mTxtVmName);
		this.staticVMName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticVMName.Dock")));
		this.staticVMName.Enabled = ((bool)(resources.GetObject("staticVMName.Enabled")));
		this.staticVMName.Font = ((System.Drawing.Font)(resources.GetObject("staticVMName.Font")));
		this.staticVMName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticVMName.ImeMode")));
		this.staticVMName.Location = ((System.Drawing.Point)(resources.GetObject("staticVMName.Location")));
		this.staticVMName.Name = "staticVMName";
		this.staticVMName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticVMName.RightToLeft")));
		this.staticVMName.Size = ((System.Drawing.Size)(resources.GetObject("staticVMName.Size")));
		this.staticVMName.TabIndex = ((int)(resources.GetObject("staticVMName.TabIndex")));
		this.staticVMName.TabStop = false;
		this.staticVMName.Text = resources.GetString("staticVMName.Text");
		this.staticVMName.Visible = ((bool)(resources.GetObject("staticVMName.Visible")));
		//
		// mTxtVmName
		//
		this.mTxtVmName.AccessibleDescription = resources.GetString("mTxtVmName.AccessibleDescription");
		this.mTxtVmName.AccessibleName = resources.GetString("mTxtVmName.AccessibleName");
		this.mTxtVmName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTxtVmName.Anchor")));
		this.mTxtVmName.AutoSize = ((bool)(resources.GetObject("mTxtVmName.AutoSize")));
		this.mTxtVmName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTxtVmName.BackgroundImage")));
		this.mTxtVmName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTxtVmName.Dock")));
		this.mTxtVmName.Enabled = ((bool)(resources.GetObject("mTxtVmName.Enabled")));
		this.mTxtVmName.Font = ((System.Drawing.Font)(resources.GetObject("mTxtVmName.Font")));
		this.mTxtVmName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTxtVmName.ImeMode")));
		this.mTxtVmName.Location = ((System.Drawing.Point)(resources.GetObject("mTxtVmName.Location")));
		this.mTxtVmName.MaxLength = ((int)(resources.GetObject("mTxtVmName.MaxLength")));
		this.mTxtVmName.Multiline = ((bool)(resources.GetObject("mTxtVmName.Multiline")));
		this.mTxtVmName.Name = "mTxtVmName";
		this.mTxtVmName.PasswordChar = ((char)(resources.GetObject("mTxtVmName.PasswordChar")));
		this.mTxtVmName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTxtVmName.RightToLeft")));
		this.mTxtVmName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTxtVmName.ScrollBars")));
		this.mTxtVmName.Size = ((System.Drawing.Size)(resources.GetObject("mTxtVmName.Size")));
		this.mTxtVmName.TabIndex = ((int)(resources.GetObject("mTxtVmName.TabIndex")));
		this.mTxtVmName.Text = resources.GetString("mTxtVmName.Text");
		this.mTxtVmName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTxtVmName.TextAlign")));
		this.mTxtVmName.Visible = ((bool)(resources.GetObject("mTxtVmName.Visible")));
		this.mTxtVmName.WordWrap = ((bool)(resources.GetObject("mTxtVmName.WordWrap")));
		//
		// staticConfigFile
		//
		this.staticConfigFile.AccessibleDescription = resources.GetString("staticConfigFile.AccessibleDescription");
		this.staticConfigFile.AccessibleName = resources.GetString("staticConfigFile.AccessibleName");
		this.staticConfigFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticConfigFile.Anchor")));
		this.staticConfigFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticConfigFile.BackgroundImage")));
		this.staticConfigFile.Controls.Add(this.mTxtConfigFile);
		this.staticConfigFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticConfigFile.Dock")));
		this.staticConfigFile.Enabled = ((bool)(resources.GetObject("staticConfigFile.Enabled")));
		this.staticConfigFile.Font = ((System.Drawing.Font)(resources.GetObject("staticConfigFile.Font")));
		this.staticConfigFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticConfigFile.ImeMode")));
		this.staticConfigFile.Location = ((System.Drawing.Point)(resources.GetObject("staticConfigFile.Location")));
		this.staticConfigFile.Name = "staticConfigFile";
		this.staticConfigFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticConfigFile.RightToLeft")));
		this.staticConfigFile.Size = ((System.Drawing.Size)(resources.GetObject("staticConfigFile.Size")));
		this.staticConfigFile.TabIndex = ((int)(resources.GetObject("staticConfigFile.TabIndex")));
		this.staticConfigFile.TabStop = false;
		this.staticConfigFile.Text = resources.GetString("staticConfigFile.Text");
		this.staticConfigFile.Visible = ((bool)(resources.GetObject("staticConfigFile.Visible")));
		//
		// mTxtConfigFile
		//
		this.mTxtConfigFile.AccessibleDescription = resources.GetString("mTxtConfigFile.AccessibleDescription");
		this.mTxtConfigFile.AccessibleName = resources.GetString("mTxtConfigFile.AccessibleName");
		this.mTxtConfigFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTxtConfigFile.Anchor")));
		this.mTxtConfigFile.AutoSize = ((bool)(resources.GetObject("mTxtConfigFile.AutoSize")));
		this.mTxtConfigFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTxtConfigFile.BackgroundImage")));
		this.mTxtConfigFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTxtConfigFile.Dock")));
		this.mTxtConfigFile.Enabled = ((bool)(resources.GetObject("mTxtConfigFile.Enabled")));
		this.mTxtConfigFile.Font = ((System.Drawing.Font)(resources.GetObject("mTxtConfigFile.Font")));
		this.mTxtConfigFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTxtConfigFile.ImeMode")));
		this.mTxtConfigFile.Location = ((System.Drawing.Point)(resources.GetObject("mTxtConfigFile.Location")));
		this.mTxtConfigFile.MaxLength = ((int)(resources.GetObject("mTxtConfigFile.MaxLength")));
		this.mTxtConfigFile.Multiline = ((bool)(resources.GetObject("mTxtConfigFile.Multiline")));
		this.mTxtConfigFile.Name = "mTxtConfigFile";
		this.mTxtConfigFile.PasswordChar = ((char)(resources.GetObject("mTxtConfigFile.PasswordChar")));
		this.mTxtConfigFile.ReadOnly = true;
		this.mTxtConfigFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTxtConfigFile.RightToLeft")));
		this.mTxtConfigFile.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTxtConfigFile.ScrollBars")));
		this.mTxtConfigFile.Size = ((System.Drawing.Size)(resources.GetObject("mTxtConfigFile.Size")));
		this.mTxtConfigFile.TabIndex = ((int)(resources.GetObject("mTxtConfigFile.TabIndex")));
		this.mTxtConfigFile.Text = resources.GetString("mTxtConfigFile.Text");
		this.mTxtConfigFile.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTxtConfigFile.TextAlign")));
		this.mTxtConfigFile.Visible = ((bool)(resources.GetObject("mTxtConfigFile.Visible")));
		this.mTxtConfigFile.WordWrap = ((bool)(resources.GetObject("mTxtConfigFile.WordWrap")));
		//
		// mGrpWorkingLocation
		//
		this.mGrpWorkingLocation.AccessibleDescription = resources.GetString("mGrpWorkingLocation.AccessibleDescription");
		this.mGrpWorkingLocation.AccessibleName = resources.GetString("mGrpWorkingLocation.AccessibleName");
		this.mGrpWorkingLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGrpWorkingLocation.Anchor")));
		this.mGrpWorkingLocation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGrpWorkingLocation.BackgroundImage")));
		this.mGrpWorkingLocation.Controls.Add(this.mButBrowse);
		this.mGrpWorkingLocation.Controls.Add(this.mTxtWorkingPath);
		this.mGrpWorkingLocation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGrpWorkingLocation.Dock")));
		this.mGrpWorkingLocation.Enabled = ((bool)(resources.GetObject("mGrpWorkingLocation.Enabled")));
		this.mGrpWorkingLocation.Font = ((System.Drawing.Font)(resources.GetObject("mGrpWorkingLocation.Font")));
		this.mGrpWorkingLocation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGrpWorkingLocation.ImeMode")));
		this.mGrpWorkingLocation.Location = ((System.Drawing.Point)(resources.GetObject("mGrpWorkingLocation.Location")));
		this.mGrpWorkingLocation.Name = "mGrpWorkingLocation";
		this.mGrpWorkingLocation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGrpWorkingLocation.RightToLeft")));
		this.mGrpWorkingLocation.Size = ((System.Drawing.Size)(resources.GetObject("mGrpWorkingLocation.Size")));
		this.mGrpWorkingLocation.TabIndex = ((int)(resources.GetObject("mGrpWorkingLocation.TabIndex")));
		this.mGrpWorkingLocation.TabStop = false;
		this.mGrpWorkingLocation.Text = resources.GetString("mGrpWorkingLocation.Text");
		this.mGrpWorkingLocation.Visible = ((bool)(resources.GetObject("mGrpWorkingLocation.Visible")));
		//
		// mButBrowse
		//
		this.mButBrowse.AccessibleDescription = resources.GetString("mButBrowse.AccessibleDescription");
		this.mButBrowse.AccessibleName = resources.GetString("mButBrowse.AccessibleName");
		this.mButBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButBrowse.Anchor")));
		this.mButBrowse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButBrowse.BackgroundImage")));
		this.mButBrowse.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButBrowse.Dock")));
		this.mButBrowse.Enabled = ((bool)(resources.GetObject("mButBrowse.Enabled")));
		this.mButBrowse.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButBrowse.FlatStyle")));
		this.mButBrowse.Font = ((System.Drawing.Font)(resources.GetObject("mButBrowse.Font")));
		this.mButBrowse.Image = ((System.Drawing.Image)(resources.GetObject("mButBrowse.Image")));
		this.mButBrowse.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButBrowse.ImageAlign")));
		this.mButBrowse.ImageIndex = ((int)(resources.GetObject("mButBrowse.ImageIndex")));
		this.mButBrowse.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButBrowse.ImeMode")));
		this.mButBrowse.Location = ((System.Drawing.Point)(resources.GetObject("mButBrowse.Location")));
		this.mButBrowse.Name = "mButBrowse";
		this.mButBrowse.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButBrowse.RightToLeft")));
		this.mButBrowse.Size = ((System.Drawing.Size)(resources.GetObject("mButBrowse.Size")));
		this.mButBrowse.TabIndex = ((int)(resources.GetObject("mButBrowse.TabIndex")));
		this.mButBrowse.Text = resources.GetString("mButBrowse.Text");
		this.mButBrowse.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButBrowse.TextAlign")));
		this.mButBrowse.Visible = ((bool)(resources.GetObject("mButBrowse.Visible")));
		this.mButBrowse.Click += new System.EventHandler(this.mButBrowse_Click);
		//
		// mTxtWorkingPath
		//
		this.mTxtWorkingPath.AccessibleDescription = resources.GetString("mTxtWorkingPath.AccessibleDescription");
		this.mTxtWorkingPath.AccessibleName = resources.GetString("mTxtWorkingPath.AccessibleName");
		this.mTxtWorkingPath.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTxtWorkingPath.Anchor")));
		this.mTxtWorkingPath.AutoSize = ((bool)(resources.GetObject("mTxtWorkingPath.AutoSize")));
		this.mTxtWorkingPath.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTxtWorkingPath.BackgroundImage")));
		this.mTxtWorkingPath.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTxtWorkingPath.Dock")));
		this.mTxtWorkingPath.Enabled = ((bool)(resources.GetObject("mTxtWorkingPath.Enabled")));
		this.mTxtWorkingPath.Font = ((System.Drawing.Font)(resources.GetObject("mTxtWorkingPath.Font")));
		this.mTxtWorkingPath.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTxtWorkingPath.ImeMode")));
		this.mTxtWorkingPath.Location = ((System.Drawing.Point)(resources.GetObject("mTxtWorkingPath.Location")));
		this.mTxtWorkingPath.MaxLength = ((int)(resources.GetObject("mTxtWorkingPath.MaxLength")));
		this.mTxtWorkingPath.Multiline = ((bool)(resources.GetObject("mTxtWorkingPath.Multiline")));
		this.mTxtWorkingPath.Name = "mTxtWorkingPath";
		this.mTxtWorkingPath.PasswordChar = ((char)(resources.GetObject("mTxtWorkingPath.PasswordChar")));
		this.mTxtWorkingPath.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTxtWorkingPath.RightToLeft")));
		this.mTxtWorkingPath.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTxtWorkingPath.ScrollBars")));
		this.mTxtWorkingPath.Size = ((System.Drawing.Size)(resources.GetObject("mTxtWorkingPath.Size")));
		this.mTxtWorkingPath.TabIndex = ((int)(resources.GetObject("mTxtWorkingPath.TabIndex")));
		this.mTxtWorkingPath.Text = resources.GetString("mTxtWorkingPath.Text");
		this.mTxtWorkingPath.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTxtWorkingPath.TextAlign")));
		this.mTxtWorkingPath.Visible = ((bool)(resources.GetObject("mTxtWorkingPath.Visible")));
		this.mTxtWorkingPath.WordWrap = ((bool)(resources.GetObject("mTxtWorkingPath.WordWrap")));
		//
		// mGrpGuestOs
		//
		this.mGrpGuestOs.AccessibleDescription = resources.GetString("mGrpGuestOs.AccessibleDescription");
		this.mGrpGuestOs.AccessibleName = resources.GetString("mGrpGuestOs.AccessibleName");
		this.mGrpGuestOs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGrpGuestOs.Anchor")));
		this.mGrpGuestOs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGrpGuestOs.BackgroundImage")));
		this.mGrpGuestOs.Controls.Add(this.mRadSolaris);
		this.mGrpGuestOs.Controls.Add(this.mCmbGosVersion);
		this.mGrpGuestOs.Controls.Add(this.staticGosVersion);
		this.mGrpGuestOs.Controls.Add(this.mRadOther);
		this.mGrpGuestOs.Controls.Add(this.mRadNetware);
		this.mGrpGuestOs.Controls.Add(this.mRadLinux);
		this.mGrpGuestOs.Controls.Add(this.mRadWindows);
		this.mGrpGuestOs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGrpGuestOs.Dock")));
		this.mGrpGuestOs.Enabled = ((bool)(resources.GetObject("mGrpGuestOs.Enabled")));
		this.mGrpGuestOs.Font = ((System.Drawing.Font)(resources.GetObject("mGrpGuestOs.Font")));
		this.mGrpGuestOs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGrpGuestOs.ImeMode")));
		this.mGrpGuestOs.Location = ((System.Drawing.Point)(resources.GetObject("mGrpGuestOs.Location")));
		this.mGrpGuestOs.Name = "mGrpGuestOs";
		this.mGrpGuestOs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGrpGuestOs.RightToLeft")));
		this.mGrpGuestOs.Size = ((System.Drawing.Size)(resources.GetObject("mGrpGuestOs.Size")));
		this.mGrpGuestOs.TabIndex = ((int)(resources.GetObject("mGrpGuestOs.TabIndex")));
		this.mGrpGuestOs.TabStop = false;
		this.mGrpGuestOs.Text = resources.GetString("mGrpGuestOs.Text");
		this.mGrpGuestOs.Visible = ((bool)(resources.GetObject("mGrpGuestOs.Visible")));
		//
		// mRadSolaris
		//
		this.mRadSolaris.AccessibleDescription = resources.GetString("mRadSolaris.AccessibleDescription");
		this.mRadSolaris.AccessibleName = resources.GetString("mRadSolaris.AccessibleName");
		this.mRadSolaris.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadSolaris.Anchor")));
		this.mRadSolaris.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadSolaris.Appearance")));
		this.mRadSolaris.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadSolaris.BackgroundImage")));
		this.mRadSolaris.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadSolaris.CheckAlign")));
		this.mRadSolaris.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadSolaris.Dock")));
		this.mRadSolaris.Enabled = ((bool)(resources.GetObject("mRadSolaris.Enabled")));
		this.mRadSolaris.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadSolaris.FlatStyle")));
		this.mRadSolaris.Font = ((System.Drawing.Font)(resources.GetObject("mRadSolaris.Font")));
		this.mRadSolaris.Image = ((System.Drawing.Image)(resources.GetObject("mRadSolaris.Image")));
		this.mRadSolaris.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadSolaris.ImageAlign")));
		this.mRadSolaris.ImageIndex = ((int)(resources.GetObject("mRadSolaris.ImageIndex")));
		this.mRadSolaris.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadSolaris.ImeMode")));
		this.mRadSolaris.Location = ((System.Drawing.Point)(resources.GetObject("mRadSolaris.Location")));
		this.mRadSolaris.Name = "mRadSolaris";
		this.mRadSolaris.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadSolaris.RightToLeft")));
		this.mRadSolaris.Size = ((System.Drawing.Size)(resources.GetObject("mRadSolaris.Size")));
		this.mRadSolaris.TabIndex = ((int)(resources.GetObject("mRadSolaris.TabIndex")));
		this.mRadSolaris.Text = resources.GetString("mRadSolaris.Text");
		this.mRadSolaris.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadSolaris.TextAlign")));
		this.mRadSolaris.Visible = ((bool)(resources.GetObject("mRadSolaris.Visible")));
		//
		// mCmbGosVersion
		//
		this.mCmbGosVersion.AccessibleDescription = resources.GetString("mCmbGosVersion.AccessibleDescription");
		this.mCmbGosVersion.AccessibleName = resources.GetString("mCmbGosVersion.AccessibleName");
		this.mCmbGosVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCmbGosVersion.Anchor")));
		this.mCmbGosVersion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCmbGosVersion.BackgroundImage")));
		this.mCmbGosVersion.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCmbGosVersion.Dock")));
		this.mCmbGosVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.mCmbGosVersion.Enabled = ((bool)(resources.GetObject("mCmbGosVersion.Enabled")));
		this.mCmbGosVersion.Font = ((System.Drawing.Font)(resources.GetObject("mCmbGosVersion.Font")));
		this.mCmbGosVersion.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCmbGosVersion.ImeMode")));
		this.mCmbGosVersion.IntegralHeight = ((bool)(resources.GetObject("mCmbGosVersion.IntegralHeight")));
		this.mCmbGosVersion.ItemHeight = ((int)(resources.GetObject("mCmbGosVersion.ItemHeight")));
		this.mCmbGosVersion.Location = ((System.Drawing.Point)(resources.GetObject("mCmbGosVersion.Location")));
		this.mCmbGosVersion.MaxDropDownItems = ((int)(resources.GetObject("mCmbGosVersion.MaxDropDownItems")));
		this.mCmbGosVersion.MaxLength = ((int)(resources.GetObject("mCmbGosVersion.MaxLength")));
		this.mCmbGosVersion.Name = "mCmbGosVersion";
		this.mCmbGosVersion.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCmbGosVersion.RightToLeft")));
		this.mCmbGosVersion.Size = ((System.Drawing.Size)(resources.GetObject("mCmbGosVersion.Size")));
		this.mCmbGosVersion.TabIndex = ((int)(resources.GetObject("mCmbGosVersion.TabIndex")));
		this.mCmbGosVersion.Text = resources.GetString("mCmbGosVersion.Text");
		this.mCmbGosVersion.Visible = ((bool)(resources.GetObject("mCmbGosVersion.Visible")));
		this.mCmbGosVersion.SelectedIndexChanged += new System.EventHandler(this.OnVersionSelected);
		//
		// staticGosVersion
		//
		this.staticGosVersion.AccessibleDescription = resources.GetString("staticGosVersion.AccessibleDescription");
		this.staticGosVersion.AccessibleName = resources.GetString("staticGosVersion.AccessibleName");
		this.staticGosVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGosVersion.Anchor")));
		this.staticGosVersion.AutoSize = ((bool)(resources.GetObject("staticGosVersion.AutoSize")));
		this.staticGosVersion.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGosVersion.Dock")));
		this.staticGosVersion.Enabled = ((bool)(resources.GetObject("staticGosVersion.Enabled")));
		this.staticGosVersion.Font = ((System.Drawing.Font)(resources.GetObject("staticGosVersion.Font")));
		this.staticGosVersion.Image = ((System.Drawing.Image)(resources.GetObject("staticGosVersion.Image")));
		this.staticGosVersion.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticGosVersion.ImageAlign")));
		this.staticGosVersion.ImageIndex = ((int)(resources.GetObject("staticGosVersion.ImageIndex")));
		this.staticGosVersion.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGosVersion.ImeMode")));
		this.staticGosVersion.Location = ((System.Drawing.Point)(resources.GetObject("staticGosVersion.Location")));
		this.staticGosVersion.Name = "staticGosVersion";
		this.staticGosVersion.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGosVersion.RightToLeft")));
		this.staticGosVersion.Size = ((System.Drawing.Size)(resources.GetObject("staticGosVersion.Size")));
		this.staticGosVersion.TabIndex = ((int)(resources.GetObject("staticGosVersion.TabIndex")));
		this.staticGosVersion.Text = resources.GetString("staticGosVersion.Text");
		this.staticGosVersion.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticGosVersion.TextAlign")));
		this.staticGosVersion.Visible = ((bool)(resources.GetObject("staticGosVersion.Visible")));
		//
		// mRadOther
		//
		this.mRadOther.AccessibleDescription = resources.GetString("mRadOther.AccessibleDescription");
		this.mRadOther.AccessibleName = resources.GetString("mRadOther.AccessibleName");
		this.mRadOther.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadOther.Anchor")));
		this.mRadOther.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadOther.Appearance")));
		this.mRadOther.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadOther.BackgroundImage")));
		this.mRadOther.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadOther.CheckAlign")));
		this.mRadOther.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadOther.Dock")));
		this.mRadOther.Enabled = ((bool)(resources.GetObject("mRadOther.Enabled")));
		this.mRadOther.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadOther.FlatStyle")));
		this.mRadOther.Font = ((System.Drawing.Font)(resources.GetObject("mRadOther.Font")));
		this.mRadOther.Image = ((System.Drawing.Image)(resources.GetObject("mRadOther.Image")));
		this.mRadOther.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadOther.ImageAlign")));
		this.mRadOther.ImageIndex = ((int)(resources.GetObject("mRadOther.ImageIndex")));
		this.mRadOther.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadOther.ImeMode")));
		this.mRadOther.Location = ((System.Drawing.Point)(resources.GetObject("mRadOther.Location")));
		this.mRadOther.Name = "mRadOther";
		this.mRadOther.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadOther.RightToLeft")));
		this.mRadOther.Size = ((System.Drawing.Size)(resources.GetObject("mRadOther.Size")));
		this.mRadOther.TabIndex = ((int)(resources.GetObject("mRadOther.TabIndex")));
		this.mRadOther.Text = resources.GetString("mRadOther.Text");
		this.mRadOther.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadOther.TextAlign")));
		this.mRadOther.Visible = ((bool)(resources.GetObject("mRadOther.Visible")));
		this.mRadOther.CheckedChanged += new System.EventHandler(this.OnFamilySelected);
		//
		// mRadNetware
		//
		this.mRadNetware.AccessibleDescription = resources.GetString("mRadNetware.AccessibleDescription");
		this.mRadNetware.AccessibleName = resources.GetString("mRadNetware.AccessibleName");
		this.mRadNetware.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadNetware.Anchor")));
		this.mRadNetware.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadNetware.Appearance")));
		this.mRadNetware.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadNetware.BackgroundImage")));
		this.mRadNetware.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadNetware.CheckAlign")));
		this.mRadNetware.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadNetware.Dock")));
		this.mRadNetware.Enabled = ((bool)(resources.GetObject("mRadNetware.Enabled")));
		this.mRadNetware.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadNetware.FlatStyle")));
		this.mRadNetware.Font = ((System.Drawing.Font)(resources.GetObject("mRadNetware.Font")));
		this.mRadNetware.Image = ((System.Drawing.Image)(resources.GetObject("mRadNetware.Image")));
		this.mRadNetware.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadNetware.ImageAlign")));
		this.mRadNetware.ImageIndex = ((int)(resources.GetObject("mRadNetware.ImageIndex")));
		this.mRadNetware.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadNetware.ImeMode")));
		this.mRadNetware.Location = ((System.Drawing.Point)(resources.GetObject("mRadNetware.Location")));
		this.mRadNetware.Name = "mRadNetware";
		this.mRadNetware.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadNetware.RightToLeft")));
		this.mRadNetware.Size = ((System.Drawing.Size)(resources.GetObject("mRadNetware.Size")));
		this.mRadNetware.TabIndex = ((int)(resources.GetObject("mRadNetware.TabIndex")));
		this.mRadNetware.Text = resources.GetString("mRadNetware.Text");
		this.mRadNetware.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadNetware.TextAlign")));
		this.mRadNetware.Visible = ((bool)(resources.GetObject("mRadNetware.Visible")));
		this.mRadNetware.CheckedChanged += new System.EventHandler(this.OnFamilySelected);
		//
		// mRadLinux
		//
		this.mRadLinux.AccessibleDescription = resources.GetString("mRadLinux.AccessibleDescription");
		this.mRadLinux.AccessibleName = resources.GetString("mRadLinux.AccessibleName");
		this.mRadLinux.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadLinux.Anchor")));
		this.mRadLinux.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadLinux.Appearance")));
		this.mRadLinux.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadLinux.BackgroundImage")));
		this.mRadLinux.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadLinux.CheckAlign")));
		this.mRadLinux.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadLinux.Dock")));
		this.mRadLinux.Enabled = ((bool)(resources.GetObject("mRadLinux.Enabled")));
		this.mRadLinux.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadLinux.FlatStyle")));
		this.mRadLinux.Font = ((System.Drawing.Font)(resources.GetObject("mRadLinux.Font")));
		this.mRadLinux.Image = ((System.Drawing.Image)(resources.GetObject("mRadLinux.Image")));
		this.mRadLinux.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadLinux.ImageAlign")));
		this.mRadLinux.ImageIndex = ((int)(resources.GetObject("mRadLinux.ImageIndex")));
		this.mRadLinux.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadLinux.ImeMode")));
		this.mRadLinux.Location = ((System.Drawing.Point)(resources.GetObject("mRadLinux.Location")));
		this.mRadLinux.Name = "mRadLinux";
		this.mRadLinux.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadLinux.RightToLeft")));
		this.mRadLinux.Size = ((System.Drawing.Size)(resources.GetObject("mRadLinux.Size")));
		this.mRadLinux.TabIndex = ((int)(resources.GetObject("mRadLinux.TabIndex")));
		this.mRadLinux.Text = resources.GetString("mRadLinux.Text");
		this.mRadLinux.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadLinux.TextAlign")));
		this.mRadLinux.Visible = ((bool)(resources.GetObject("mRadLinux.Visible")));
		this.mRadLinux.CheckedChanged += new System.EventHandler(this.OnFamilySelected);
		//
		// mRadWindows
		//
		this.mRadWindows.AccessibleDescription = resources.GetString("mRadWindows.AccessibleDescription");
		this.mRadWindows.AccessibleName = resources.GetString("mRadWindows.AccessibleName");
		this.mRadWindows.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadWindows.Anchor")));
		this.mRadWindows.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadWindows.Appearance")));
		this.mRadWindows.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadWindows.BackgroundImage")));
		this.mRadWindows.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadWindows.CheckAlign")));
		this.mRadWindows.Checked = true;
		this.mRadWindows.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadWindows.Dock")));
		this.mRadWindows.Enabled = ((bool)(resources.GetObject("mRadWindows.Enabled")));
		this.mRadWindows.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadWindows.FlatStyle")));
		this.mRadWindows.Font = ((System.Drawing.Font)(resources.GetObject("mRadWindows.Font")));
		this.mRadWindows.Image = ((System.Drawing.Image)(resources.GetObject("mRadWindows.Image")));
		this.mRadWindows.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadWindows.ImageAlign")));
		this.mRadWindows.ImageIndex = ((int)(resources.GetObject("mRadWindows.ImageIndex")));
		this.mRadWindows.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadWindows.ImeMode")));
		this.mRadWindows.Location = ((System.Drawing.Point)(resources.GetObject("mRadWindows.Location")));
		this.mRadWindows.Name = "mRadWindows";
		this.mRadWindows.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadWindows.RightToLeft")));
		this.mRadWindows.Size = ((System.Drawing.Size)(resources.GetObject("mRadWindows.Size")));
		this.mRadWindows.TabIndex = ((int)(resources.GetObject("mRadWindows.TabIndex")));
		this.mRadWindows.TabStop = true;
		this.mRadWindows.Text = resources.GetString("mRadWindows.Text");
		this.mRadWindows.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadWindows.TextAlign")));
		this.mRadWindows.Visible = ((bool)(resources.GetObject("mRadWindows.Visible")));
		this.mRadWindows.CheckedChanged += new System.EventHandler(this.OnFamilySelected);
		//
		// OPGeneral
		//
		this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
		this.AccessibleName = resources.GetString("$this.AccessibleName");
		this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
		this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
		this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
		this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
		this.Controls.Add(this.mGrpGuestOs);
		this.Controls.Add(this.mGrpWorkingLocation);
		this.Controls.Add(this.staticConfigFile);
		this.Controls.Add(this.staticVMName);
		this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
		this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
		this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
		this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
		this.Name = "OPGeneral";
		this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
		this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
		this.staticVMName.ResumeLayout(false);
		this.staticConfigFile.ResumeLayout(false);
		this.mGrpWorkingLocation.ResumeLayout(false);
		this.mGrpGuestOs.ResumeLayout(false);
		this.ResumeLayout(false);

	}
	#endregion

	/// <summary>
	/// Setting mGuestIdRecognized means Deactivate will write mSelGOS.Id even when the configured
	/// GuestId was not found in the list.
	/// </summary>
	private void OnFamilySelected(object sender, System.EventArgs e) {
		if (mIsActivated) {
			// CheckedChanged fires for both the button being cleared and the one being set, so
			// this can run twice per click.
			PopulateGOSVersions();
			// Select GOS based on family alone
			mGuestIdRecognized = true;
		}
	}

	/// <summary>
	/// Keeps mSelGOS in step with the user's pick from the combo box once the page is active.
	/// </summary>
	private void OnVersionSelected(object sender, System.EventArgs e) {
		if (mIsActivated) {
			mSelGOS = ((GosItem) mCmbGosVersion.SelectedItem).mGOS;
		}
	}

	/// <summary>
	/// Gathers a summary of each datastore known to mCE.DSBrowser and hands them to a datastore
	/// browser dialog. On OK, the chosen name becomes the working path text. Activate hides this
	/// button, so it is reachable only if the button is shown again.
	/// </summary>
	private void mButBrowse_Click(object sender, System.EventArgs e)
	{
		VpxClient.VMConfig.HWzInternals.HardDisk.DatastoreBrowser dialog =
		    new VpxClient.VMConfig.HWzInternals.HardDisk.DatastoreBrowser();
		Vmomi.Datastore.SummaryArray	dsSummaryArray =
		    new Vmomi.Datastore.SummaryArray ();
		// The result of GetDatastore is cast to ArrayObject so it can be enumerated as datastores.
		foreach (Vmomi.Datastore target in
		         (ArrayObject) mCE.DSBrowser.GetDatastore())
		{
			dsSummaryArray.Append (target.GetSummary());
		}
		dialog.AttachDataStoreSummaries(dsSummaryArray);

		if (DialogResult.OK == dialog.ShowDialog()) {
			// The datastore name is wrapped in brackets, e.g. a datastore named ds1 gives "[ds1]".
			mTxtWorkingPath.Text = string.Format("[{0}]",
			                                     dialog.SelectedDatastore);
		}
	}
}
}
