/*
 * Shows the details of one iSCSI adapter on a host and lets the user open a properties dialog for
 * it. The parameterized constructor copies the alias, name, IP address, model, device, discovery
 * methods and target count from the adapter into controls that InitializeComponent has already
 * built from localized resources. The Host and StorageSystem properties and the flags given to the
 * constructor are held in fields until the edit link is clicked. EditInitiator then may refuse the
 * edit; otherwise it hands those fields to a new FormiScsiInitiatorProps, takes the adapter back
 * when the dialog closes and calls ScsiConfigChangedHandler. Any exception on that path is shown
 * to the user rather than raised out of the click event.
 */
namespace VpxClient.HostConfig.iSCSIInitiators
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using VirtualInfrastructure;
    using EvteTo.CustomControls;
    using VpxClient.Common.Localization;
    using VpxClient.Common.Util;
    using Vmomi;
    using Vmomi.Host;

    /// <summary>
    /// Summary description for iSCSIInitiators.
    /// </summary>
    public class iSCSIInitiators : UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Six LabelEx fields hold values read from the adapter, and the constructor overwrites
        /// their resource text only when the adapter is an InternetScsiHba. This one receives the
        /// number of topology targets as a decimal string.
        /// </summary>
        private LabelEx mDetails_TargetsLabel;
        /// <summary>
        /// The plain Label fields whose names start with static carry the captions beside each
        /// value. Their text, position and size come from resources alone, and no code in this
        /// class changes them after InitializeComponent.
        /// </summary>
        private Label staticTargets;
        /// <summary>
        /// Receives the adapter's IScsiAlias in the parameterized constructor and otherwise keeps
        /// its resource text.
        /// </summary>
        private LabelEx mDetails_iSCSIAliasLabel;
        private Label staticiSCSIAlias;
        /// <summary>
        /// Receives the string that Util.GetDiscPropString builds from the adapter's discovery
        /// properties, so its wording depends on that helper and not on this class.
        /// </summary>
        private LabelEx mDetails_DiscoveryMethodLabel;
        private Label staticDiscoveryMethods;
        /// <summary>
        /// Caption for the iSCSI name. It is an ordinary Label even though the value beside it is
        /// shown in a TextBox.
        /// </summary>
        private Label staticiSCSIName;
        private Label staticIPAddress;
        private Label staticModel;
        private Label staticTCPPort;
        /// <summary>
        /// Receives the adapter's Device value, the same string that EditInitiator compares when IP
        /// storage is disabled.
        /// </summary>
        private LabelEx mDetails_DeviceName;
        /// <summary>
        /// Invoked after the edit dialog closes, letting the owner refresh its SCSI view. It may
        /// stay null.
        /// </summary>
        public SCSIAdapters.ScsiConfigChangedHandler ScsiConfigChangedHandler = null;
        /// <summary>
        /// Null until the Host setter runs. EditInitiator passes whatever it holds, null included,
        /// to each new dialog.
        /// </summary>
        private Vmomi.HostSystem mHost = null;
        /// <summary>
        /// Set once by the constructor through an as-cast and replaced after each dialog by the
        /// dialog's own iSCSIHba value. It is null for a panel built by the designer or for a
        /// non-iSCSI adapter, and EditInitiator refuses the edit in that case when IP storage is
        /// disabled.
        /// </summary>
        private InternetScsiHba miScsiHba = null;
        /// <summary>
        /// Backing field for the StorageSystem property. EditInitiator reads it at click time, not
        /// at construction.
        /// </summary>
        private Vmomi.Host.StorageSystem mStorageSystem = null;
        /// <summary>
        /// Passed to the dialog as its initial enabled state. It is never changed after
        /// construction.
        /// </summary>
        private bool miScsiSoftwareInitEnabled;
        /// <summary>
        /// Acts as the edit button. The parameterized constructor overwrites its Enabled value from
        /// resources with the host connection state.
        /// </summary>
        private LinkButton mEditLinkButton;
        /// <summary>
        /// Decides whether EditInitiator applies the adapter check before opening the dialog.
        /// </summary>
        private bool mIPStorageEnabled = false;
		/// <summary>
		/// Receives the Address from the adapter's IpProperties in the parameterized constructor.
		/// </summary>
		private LabelEx mDetails_IpAddressLabel;
		/// <summary>
		/// Receives the adapter's Model string in the parameterized constructor.
		/// </summary>
		private LabelEx mDetails_ModelLabel;
        /// <summary>
        /// InitializeComponent gives this box a fixed back color in code and sets ReadOnly to true,
        /// so only code writes its text. The constructor puts the adapter's iSCSI name here.
        /// </summary>
        private TextBox mDetails_iSCSINameLabel;

        /// <summary>
        /// Passed unchanged to the edit dialog. Nothing in this class calls it, so it only needs a
        /// value before the link is clicked.
        /// </summary>
        public Vmomi.Host.StorageSystem StorageSystem
        {
            // Returns the field as stored, which stays null until the setter runs.
            get { return mStorageSystem; }
            // No check is made, so null can be stored and is then passed to the dialog unchanged.
            set { mStorageSystem = value; }
        }
        /// <summary>
        /// Write-only. The value is used only as the host given to the edit dialog.
        /// </summary>
        public HostSystem Host
        {
            // There is no getter; EditInitiator is the only reader of the field.
            set {
                // Setting a new host after construction affects only dialogs opened later; no
                // label is refreshed from it.
                mHost = value;
            }
        }
        /// <summary>
        /// Parameterless constructor for the designer. It leaves every field at its default and the
        /// details at their resource text.
        /// </summary>
        public iSCSIInitiators ()
        {
            // InitializeComponent must run first because the next line reads mEditLinkButton.Text;
            // before that call the field is null and the read would throw.
            this.InitializeComponent();

            // This runs after InitializeComponent, so it replaces the LinkArea loaded from
            // resources and makes the whole text clickable. For example, a text of 4 characters
            // gives LinkArea(0, 4). The other constructor does not do this and keeps the resource
            // LinkArea.
            this.mEditLinkButton.LinkArea = new LinkArea(0, this.mEditLinkButton.Text.Length);
        }

        /// <summary>
        /// Builds the panel for one adapter. When scsiInt is null, or its adapter is not an
        /// InternetScsiHba, every detail label keeps its resource text and miScsiHba stays null.
        /// Editing then depends on the IP storage check in EditInitiator.
        /// </summary>
        public iSCSIInitiators (
            ScsiTopology.Interface scsiInt,
            bool biScsiSoftwareInitEnabled, bool bIPStorageEnabled, bool bIsHostConnected)
        {
            // Creates and lays out every child control. The assignments below write into those
            // controls, so they must follow this call.
            InitializeComponent();
            // Stored for EditInitiator, which copies it into the iSCSIInitiatorEnabled property of
            // each new dialog.
            miScsiSoftwareInitEnabled = biScsiSoftwareInitEnabled;
            // Read only by EditInitiator. A value of false turns on the adapter check that may
            // refuse the edit, while true lets a click open the dialog without that check.
            mIPStorageEnabled = bIPStorageEnabled;
            // This runs after InitializeComponent, so the host connection state overrides the
            // Enabled value loaded from resources.
            mEditLinkButton.Enabled = bIsHostConnected;
            // A null interface leaves all detail controls with their resource text, and miScsiHba
            // keeps its null default.
            if (scsiInt != null) {
                // The as-cast yields null instead of throwing when the adapter is of another type,
                // so a non-iSCSI adapter fills no label.
                miScsiHba = scsiInt.Adapter as InternetScsiHba;
                // Everything in this block depends on miScsiHba, so for a non-iSCSI adapter no
                // label is touched. That includes the target count, even though that value comes
                // from scsiInt rather than from the adapter.
                if (miScsiHba != null) {
                    // The values below are read from the adapter object as it stands at
                    // construction. Later changes on the host do not appear until a new panel is
                    // built.
                    this.mDetails_iSCSIAliasLabel.Text = miScsiHba.IScsiAlias;
                    // The iSCSI name goes into a read-only, borderless text box rather than a
                    // label, so the user can select and copy it.
                    this.mDetails_iSCSINameLabel.Text = miScsiHba.IScsiName;
                    // IpProperties is dereferenced without a check, so an iSCSI adapter without IP
                    // properties throws here and stops construction.
                    this.mDetails_IpAddressLabel.Text = miScsiHba.IpProperties.Address;
                    // Model is copied as it stands, with no formatting.
                    this.mDetails_ModelLabel.Text = miScsiHba.Model;
                    // This is the same Device string that EditInitiator compares with the literal
                    // when IP storage is disabled, so the value seen here predicts whether the
                    // edit will be refused.
                    this.mDetails_DeviceName.Text = miScsiHba.Device;
                    // Discovery methods are turned into display text by a shared helper rather
                    // than formatted here.
                    this.mDetails_DiscoveryMethodLabel.Text = Util.GetDiscPropString(miScsiHba.DiscoveryProperties_);
                    // Shows how many targets the topology lists for this interface, for example
                    // "3" for three targets. Target must not be null when the adapter is iSCSI.
                    this.mDetails_TargetsLabel.Text = scsiInt.Target.Count.ToString();
                }
            }
            // Only this constructor wires the click handler. A panel made with the parameterless
            // constructor shows the link but does nothing when it is clicked.
            mEditLinkButton.LinkClicked += new LinkLabelLinkClickedEventHandler(mEditLinkButton_LinkClicked);
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from a finalizer.
        /// Child controls are disposed by the base class through the Controls collection.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            // A value of true means an explicit Dispose call, where managed objects such as the
            // container may still be used. A value of false, from a finalizer, skips them.
            if (disposing) {
                // Nothing in this class assigns components after its null initializer, so this
                // check keeps Dispose from being called on null.
                if (components != null) {
                    components.Dispose();
                }
            }
            // Runs on both paths, so the base class does its own cleanup whether or not disposing
            // is true.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls and sets nearly every property from resources, with keys made
        /// of the control name and property name, as in mDetails_TargetsLabel.Text. Both
        /// constructors call it once, before anything else. The values fixed in code instead are
        /// the anti-aliasing flags, the link behavior and colors, the name box's back color, border
        /// and ReadOnly, TabStop and the control names. A missing value-type key comes back from
        /// GetObject as null, and unboxing that null throws, so each such key must exist.
        /// </summary>
        private void InitializeComponent ()
        {
            // Every layout value below comes from resources keyed by this type, so localized
            // resources can change text, size and position without code changes.
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VpxClient.HostConfig.iSCSIInitiators.iSCSIInitiators));
            // All fourteen controls are created before any property is set, so the property blocks
            // below may refer to any of them. The order of creation does not affect drawing; the
            // order of Controls.Add does.
            mDetails_TargetsLabel = new EvteTo.CustomControls.LabelEx();
            staticTargets = new System.Windows.Forms.Label();
            // The detail value controls are created as LabelEx, and their captions as plain Label,
            // throughout this list.
            mDetails_iSCSIAliasLabel = new EvteTo.CustomControls.LabelEx();
            staticiSCSIAlias = new System.Windows.Forms.Label();
            mDetails_DiscoveryMethodLabel = new EvteTo.CustomControls.LabelEx();
            staticDiscoveryMethods = new System.Windows.Forms.Label();
            staticiSCSIName = new System.Windows.Forms.Label();
            mDetails_IpAddressLabel = new EvteTo.CustomControls.LabelEx();
            staticIPAddress = new System.Windows.Forms.Label();
            mDetails_ModelLabel = new EvteTo.CustomControls.LabelEx();
            staticModel = new System.Windows.Forms.Label();
            mDetails_DeviceName = new EvteTo.CustomControls.LabelEx();
            // Used as a LinkLabel: the code sets LinkArea, LinkBehavior and the link colors on it
            // and handles its LinkClicked event.
            mEditLinkButton = new VpxClient.HostConfig.LinkButton();
            // The only TextBox here. Its block below is set through TextBoxBase casts and includes
            // settings that labels lack, such as MaxLength, Multiline and WordWrap.
            mDetails_iSCSINameLabel = new System.Windows.Forms.TextBox();
            // Layout is suspended while many properties change, so the panel is not laid out again
            // after each one.
            this.SuspendLayout();
            // 
            // mDetails_TargetsLabel
            // 
            ((System.Windows.Forms.Control)(mDetails_TargetsLabel)).AccessibleDescription = resources.GetString("mDetails_TargetsLabel.AccessibleDescription");
            ((System.Windows.Forms.Control)(mDetails_TargetsLabel)).AccessibleName = resources.GetString("mDetails_TargetsLabel.AccessibleName");
            ((System.Windows.Forms.Control)(mDetails_TargetsLabel)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDetails_TargetsLabel.Anchor")));
            // Set in code instead of resources, so no localized resource can turn anti-aliasing
            // back on for this label.
            mDetails_TargetsLabel.AntiAliasedText = false;
            ((System.Windows.Forms.Label)(mDetails_TargetsLabel)).AutoSize = ((bool)(resources.GetObject("mDetails_TargetsLabel.AutoSize")));
            ((System.Windows.Forms.Control)(mDetails_TargetsLabel)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDetails_TargetsLabel.Dock")));
            ((System.Windows.Forms.Control)(mDetails_TargetsLabel)).Enabled = ((bool)(resources.GetObject("mDetails_TargetsLabel.Enabled")));
            ((System.Windows.Forms.Control)(mDetails_TargetsLabel)).Font = ((System.Drawing.Font)(resources.GetObject("mDetails_TargetsLabel.Font")));
            ((System.Windows.Forms.Label)(mDetails_TargetsLabel)).Image = ((System.Drawing.Image)(resources.GetObject("mDetails_TargetsLabel.Image")));
            ((System.Windows.Forms.Label)(mDetails_TargetsLabel)).ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDetails_TargetsLabel.ImageAlign")));
            ((System.Windows.Forms.Label)(mDetails_TargetsLabel)).ImageIndex = ((int)(resources.GetObject("mDetails_TargetsLabel.ImageIndex")));
            ((System.Windows.Forms.Label)(mDetails_TargetsLabel)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDetails_TargetsLabel.ImeMode")));
            ((System.Windows.Forms.Control)(mDetails_TargetsLabel)).Location = ((System.Drawing.Point)(resources.GetObject("mDetails_TargetsLabel.Location")));
            ((System.Windows.Forms.Control)(mDetails_TargetsLabel)).Name = "mDetails_TargetsLabel";
            ((System.Windows.Forms.Control)(mDetails_TargetsLabel)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDetails_TargetsLabel.RightToLeft")));
            ((System.Windows.Forms.Control)(mDetails_TargetsLabel)).Size = ((System.Drawing.Size)(resources.GetObject("mDetails_TargetsLabel.Size")));
            ((System.Windows.Forms.Control)(mDetails_TargetsLabel)).TabIndex = ((int)(resources.GetObject("mDetails_TargetsLabel.TabIndex")));
            ((System.Windows.Forms.Control)(mDetails_TargetsLabel)).Text = resources.GetString("mDetails_TargetsLabel.Text");
            ((System.Windows.Forms.Label)(mDetails_TargetsLabel)).TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDetails_TargetsLabel.TextAlign")));
            ((System.Windows.Forms.Control)(mDetails_TargetsLabel)).Visible = ((bool)(resources.GetObject("mDetails_TargetsLabel.Visible")));
            // 
            // staticTargets
            // 
            ((System.Windows.Forms.Control)(staticTargets)).AccessibleDescription = resources.GetString("staticTargets.AccessibleDescription");
            ((System.Windows.Forms.Control)(staticTargets)).AccessibleName = resources.GetString("staticTargets.AccessibleName");
            ((System.Windows.Forms.Control)(staticTargets)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticTargets.Anchor")));
            // A plain Label needs no cast. The LabelEx blocks cast to Label, which binds the
            // assignment to the member declared on Label even if LabelEx declares one of the same
            // name. Apart from that, each caption block uses the same key pattern as the detail
            // blocks.
            staticTargets.AutoSize = ((bool)(resources.GetObject("staticTargets.AutoSize")));
            ((System.Windows.Forms.Control)(staticTargets)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticTargets.Dock")));
            ((System.Windows.Forms.Control)(staticTargets)).Enabled = ((bool)(resources.GetObject("staticTargets.Enabled")));
            ((System.Windows.Forms.Control)(staticTargets)).Font = ((System.Drawing.Font)(resources.GetObject("staticTargets.Font")));
            // Image and ImageIndex both come from resources. A null Image resource leaves the
            // caption as text only.
            staticTargets.Image = ((System.Drawing.Image)(resources.GetObject("staticTargets.Image")));
            staticTargets.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTargets.ImageAlign")));
            staticTargets.ImageIndex = ((int)(resources.GetObject("staticTargets.ImageIndex")));
            // ImeMode is loaded like the other properties, so input method behavior can also
            // differ by culture.
            staticTargets.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticTargets.ImeMode")));
            ((System.Windows.Forms.Control)(staticTargets)).Location = ((System.Drawing.Point)(resources.GetObject("staticTargets.Location")));
            ((System.Windows.Forms.Control)(staticTargets)).Name = "staticTargets";
            ((System.Windows.Forms.Control)(staticTargets)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticTargets.RightToLeft")));
            ((System.Windows.Forms.Control)(staticTargets)).Size = ((System.Drawing.Size)(resources.GetObject("staticTargets.Size")));
            ((System.Windows.Forms.Control)(staticTargets)).TabIndex = ((int)(resources.GetObject("staticTargets.TabIndex")));
            ((System.Windows.Forms.Control)(staticTargets)).Text = resources.GetString("staticTargets.Text");
            // Uses ContentAlignment, the label enum. The name box further down uses
            // HorizontalAlignment instead, so its resource must hold that other enum or the cast
            // throws.
            staticTargets.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTargets.TextAlign")));
            ((System.Windows.Forms.Control)(staticTargets)).Visible = ((bool)(resources.GetObject("staticTargets.Visible")));
            // 
            // mDetails_iSCSIAliasLabel
            // 
            ((System.Windows.Forms.Control)(mDetails_iSCSIAliasLabel)).AccessibleDescription = resources.GetString("mDetails_iSCSIAliasLabel.AccessibleDescription");
            ((System.Windows.Forms.Control)(mDetails_iSCSIAliasLabel)).AccessibleName = resources.GetString("mDetails_iSCSIAliasLabel.AccessibleName");
            ((System.Windows.Forms.Control)(mDetails_iSCSIAliasLabel)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDetails_iSCSIAliasLabel.Anchor")));
            // Like the targets label, the alias label keeps anti-aliasing off through code. All
            // six LabelEx detail controls get this same setting.
            mDetails_iSCSIAliasLabel.AntiAliasedText = false;
            ((System.Windows.Forms.Label)(mDetails_iSCSIAliasLabel)).AutoSize = ((bool)(resources.GetObject("mDetails_iSCSIAliasLabel.AutoSize")));
            ((System.Windows.Forms.Control)(mDetails_iSCSIAliasLabel)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDetails_iSCSIAliasLabel.Dock")));
            ((System.Windows.Forms.Control)(mDetails_iSCSIAliasLabel)).Enabled = ((bool)(resources.GetObject("mDetails_iSCSIAliasLabel.Enabled")));
            ((System.Windows.Forms.Control)(mDetails_iSCSIAliasLabel)).Font = ((System.Drawing.Font)(resources.GetObject("mDetails_iSCSIAliasLabel.Font")));
            ((System.Windows.Forms.Label)(mDetails_iSCSIAliasLabel)).Image = ((System.Drawing.Image)(resources.GetObject("mDetails_iSCSIAliasLabel.Image")));
            ((System.Windows.Forms.Label)(mDetails_iSCSIAliasLabel)).ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDetails_iSCSIAliasLabel.ImageAlign")));
            ((System.Windows.Forms.Label)(mDetails_iSCSIAliasLabel)).ImageIndex = ((int)(resources.GetObject("mDetails_iSCSIAliasLabel.ImageIndex")));
            ((System.Windows.Forms.Label)(mDetails_iSCSIAliasLabel)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDetails_iSCSIAliasLabel.ImeMode")));
            ((System.Windows.Forms.Control)(mDetails_iSCSIAliasLabel)).Location = ((System.Drawing.Point)(resources.GetObject("mDetails_iSCSIAliasLabel.Location")));
            ((System.Windows.Forms.Control)(mDetails_iSCSIAliasLabel)).Name = "mDetails_iSCSIAliasLabel";
            ((System.Windows.Forms.Control)(mDetails_iSCSIAliasLabel)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDetails_iSCSIAliasLabel.RightToLeft")));
            ((System.Windows.Forms.Control)(mDetails_iSCSIAliasLabel)).Size = ((System.Drawing.Size)(resources.GetObject("mDetails_iSCSIAliasLabel.Size")));
            ((System.Windows.Forms.Control)(mDetails_iSCSIAliasLabel)).TabIndex = ((int)(resources.GetObject("mDetails_iSCSIAliasLabel.TabIndex")));
            ((System.Windows.Forms.Control)(mDetails_iSCSIAliasLabel)).Text = resources.GetString("mDetails_iSCSIAliasLabel.Text");
            ((System.Windows.Forms.Label)(mDetails_iSCSIAliasLabel)).TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDetails_iSCSIAliasLabel.TextAlign")));
            ((System.Windows.Forms.Control)(mDetails_iSCSIAliasLabel)).Visible = ((bool)(resources.GetObject("mDetails_iSCSIAliasLabel.Visible")));
            // 
            // staticiSCSIAlias
            // 
            ((System.Windows.Forms.Control)(staticiSCSIAlias)).AccessibleDescription = resources.GetString("staticiSCSIAlias.AccessibleDescription");
            ((System.Windows.Forms.Control)(staticiSCSIAlias)).AccessibleName = resources.GetString("staticiSCSIAlias.AccessibleName");
            ((System.Windows.Forms.Control)(staticiSCSIAlias)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticiSCSIAlias.Anchor")));
            // The alias caption follows the same key pattern as the targets caption, differing
            // only in the name prefix of each key.
            staticiSCSIAlias.AutoSize = ((bool)(resources.GetObject("staticiSCSIAlias.AutoSize")));
            ((System.Windows.Forms.Control)(staticiSCSIAlias)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticiSCSIAlias.Dock")));
            ((System.Windows.Forms.Control)(staticiSCSIAlias)).Enabled = ((bool)(resources.GetObject("staticiSCSIAlias.Enabled")));
            ((System.Windows.Forms.Control)(staticiSCSIAlias)).Font = ((System.Drawing.Font)(resources.GetObject("staticiSCSIAlias.Font")));
            // A non-null Image resource would be drawn together with the caption text according to
            // ImageAlign.
            staticiSCSIAlias.Image = ((System.Drawing.Image)(resources.GetObject("staticiSCSIAlias.Image")));
            staticiSCSIAlias.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticiSCSIAlias.ImageAlign")));
            staticiSCSIAlias.ImageIndex = ((int)(resources.GetObject("staticiSCSIAlias.ImageIndex")));
            staticiSCSIAlias.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticiSCSIAlias.ImeMode")));
            ((System.Windows.Forms.Control)(staticiSCSIAlias)).Location = ((System.Drawing.Point)(resources.GetObject("staticiSCSIAlias.Location")));
            ((System.Windows.Forms.Control)(staticiSCSIAlias)).Name = "staticiSCSIAlias";
            ((System.Windows.Forms.Control)(staticiSCSIAlias)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticiSCSIAlias.RightToLeft")));
            ((System.Windows.Forms.Control)(staticiSCSIAlias)).Size = ((System.Drawing.Size)(resources.GetObject("staticiSCSIAlias.Size")));
            ((System.Windows.Forms.Control)(staticiSCSIAlias)).TabIndex = ((int)(resources.GetObject("staticiSCSIAlias.TabIndex")));
            ((System.Windows.Forms.Control)(staticiSCSIAlias)).Text = resources.GetString("staticiSCSIAlias.Text");
            staticiSCSIAlias.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticiSCSIAlias.TextAlign")));
            ((System.Windows.Forms.Control)(staticiSCSIAlias)).Visible = ((bool)(resources.GetObject("staticiSCSIAlias.Visible")));
            // 
            // mDetails_DiscoveryMethodLabel
            // 
            ((System.Windows.Forms.Control)(mDetails_DiscoveryMethodLabel)).AccessibleDescription = resources.GetString("mDetails_DiscoveryMethodLabel.AccessibleDescription");
            ((System.Windows.Forms.Control)(mDetails_DiscoveryMethodLabel)).AccessibleName = resources.GetString("mDetails_DiscoveryMethodLabel.AccessibleName");
            ((System.Windows.Forms.Control)(mDetails_DiscoveryMethodLabel)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDetails_DiscoveryMethodLabel.Anchor")));
            // The Size and AutoSize keys for this label decide how much of the text built by
            // Util.GetDiscPropString is visible.
            mDetails_DiscoveryMethodLabel.AntiAliasedText = false;
            ((System.Windows.Forms.Label)(mDetails_DiscoveryMethodLabel)).AutoSize = ((bool)(resources.GetObject("mDetails_DiscoveryMethodLabel.AutoSize")));
            ((System.Windows.Forms.Control)(mDetails_DiscoveryMethodLabel)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDetails_DiscoveryMethodLabel.Dock")));
            ((System.Windows.Forms.Control)(mDetails_DiscoveryMethodLabel)).Enabled = ((bool)(resources.GetObject("mDetails_DiscoveryMethodLabel.Enabled")));
            ((System.Windows.Forms.Control)(mDetails_DiscoveryMethodLabel)).Font = ((System.Drawing.Font)(resources.GetObject("mDetails_DiscoveryMethodLabel.Font")));
            ((System.Windows.Forms.Label)(mDetails_DiscoveryMethodLabel)).Image = ((System.Drawing.Image)(resources.GetObject("mDetails_DiscoveryMethodLabel.Image")));
            ((System.Windows.Forms.Label)(mDetails_DiscoveryMethodLabel)).ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDetails_DiscoveryMethodLabel.ImageAlign")));
            ((System.Windows.Forms.Label)(mDetails_DiscoveryMethodLabel)).ImageIndex = ((int)(resources.GetObject("mDetails_DiscoveryMethodLabel.ImageIndex")));
            ((System.Windows.Forms.Label)(mDetails_DiscoveryMethodLabel)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDetails_DiscoveryMethodLabel.ImeMode")));
            ((System.Windows.Forms.Control)(mDetails_DiscoveryMethodLabel)).Location = ((System.Drawing.Point)(resources.GetObject("mDetails_DiscoveryMethodLabel.Location")));
            ((System.Windows.Forms.Control)(mDetails_DiscoveryMethodLabel)).Name = "mDetails_DiscoveryMethodLabel";
            ((System.Windows.Forms.Control)(mDetails_DiscoveryMethodLabel)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDetails_DiscoveryMethodLabel.RightToLeft")));
            ((System.Windows.Forms.Control)(mDetails_DiscoveryMethodLabel)).Size = ((System.Drawing.Size)(resources.GetObject("mDetails_DiscoveryMethodLabel.Size")));
            ((System.Windows.Forms.Control)(mDetails_DiscoveryMethodLabel)).TabIndex = ((int)(resources.GetObject("mDetails_DiscoveryMethodLabel.TabIndex")));
            ((System.Windows.Forms.Control)(mDetails_DiscoveryMethodLabel)).Text = resources.GetString("mDetails_DiscoveryMethodLabel.Text");
            ((System.Windows.Forms.Label)(mDetails_DiscoveryMethodLabel)).TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDetails_DiscoveryMethodLabel.TextAlign")));
            ((System.Windows.Forms.Control)(mDetails_DiscoveryMethodLabel)).Visible = ((bool)(resources.GetObject("mDetails_DiscoveryMethodLabel.Visible")));
            // 
            // staticDiscoveryMethods
            // 
            ((System.Windows.Forms.Control)(staticDiscoveryMethods)).AccessibleDescription = resources.GetString("staticDiscoveryMethods.AccessibleDescription");
            ((System.Windows.Forms.Control)(staticDiscoveryMethods)).AccessibleName = resources.GetString("staticDiscoveryMethods.AccessibleName");
            ((System.Windows.Forms.Control)(staticDiscoveryMethods)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDiscoveryMethods.Anchor")));
            // The discovery caption is loaded with the same key pattern as the other captions.
            staticDiscoveryMethods.AutoSize = ((bool)(resources.GetObject("staticDiscoveryMethods.AutoSize")));
            ((System.Windows.Forms.Control)(staticDiscoveryMethods)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDiscoveryMethods.Dock")));
            ((System.Windows.Forms.Control)(staticDiscoveryMethods)).Enabled = ((bool)(resources.GetObject("staticDiscoveryMethods.Enabled")));
            ((System.Windows.Forms.Control)(staticDiscoveryMethods)).Font = ((System.Drawing.Font)(resources.GetObject("staticDiscoveryMethods.Font")));
            staticDiscoveryMethods.Image = ((System.Drawing.Image)(resources.GetObject("staticDiscoveryMethods.Image")));
            staticDiscoveryMethods.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDiscoveryMethods.ImageAlign")));
            staticDiscoveryMethods.ImageIndex = ((int)(resources.GetObject("staticDiscoveryMethods.ImageIndex")));
            staticDiscoveryMethods.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDiscoveryMethods.ImeMode")));
            ((System.Windows.Forms.Control)(staticDiscoveryMethods)).Location = ((System.Drawing.Point)(resources.GetObject("staticDiscoveryMethods.Location")));
            ((System.Windows.Forms.Control)(staticDiscoveryMethods)).Name = "staticDiscoveryMethods";
            ((System.Windows.Forms.Control)(staticDiscoveryMethods)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDiscoveryMethods.RightToLeft")));
            ((System.Windows.Forms.Control)(staticDiscoveryMethods)).Size = ((System.Drawing.Size)(resources.GetObject("staticDiscoveryMethods.Size")));
            ((System.Windows.Forms.Control)(staticDiscoveryMethods)).TabIndex = ((int)(resources.GetObject("staticDiscoveryMethods.TabIndex")));
            ((System.Windows.Forms.Control)(staticDiscoveryMethods)).Text = resources.GetString("staticDiscoveryMethods.Text");
            staticDiscoveryMethods.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDiscoveryMethods.TextAlign")));
            ((System.Windows.Forms.Control)(staticDiscoveryMethods)).Visible = ((bool)(resources.GetObject("staticDiscoveryMethods.Visible")));
            // 
            // staticiSCSIName
            // 
            ((System.Windows.Forms.Control)(staticiSCSIName)).AccessibleDescription = resources.GetString("staticiSCSIName.AccessibleDescription");
            ((System.Windows.Forms.Control)(staticiSCSIName)).AccessibleName = resources.GetString("staticiSCSIName.AccessibleName");
            ((System.Windows.Forms.Control)(staticiSCSIName)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticiSCSIName.Anchor")));
            // The caption for the name box is a Label, so it gets TextAlign from ContentAlignment
            // while the box beside it uses HorizontalAlignment.
            staticiSCSIName.AutoSize = ((bool)(resources.GetObject("staticiSCSIName.AutoSize")));
            ((System.Windows.Forms.Control)(staticiSCSIName)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticiSCSIName.Dock")));
            ((System.Windows.Forms.Control)(staticiSCSIName)).Enabled = ((bool)(resources.GetObject("staticiSCSIName.Enabled")));
            ((System.Windows.Forms.Control)(staticiSCSIName)).Font = ((System.Drawing.Font)(resources.GetObject("staticiSCSIName.Font")));
            staticiSCSIName.Image = ((System.Drawing.Image)(resources.GetObject("staticiSCSIName.Image")));
            staticiSCSIName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticiSCSIName.ImageAlign")));
            staticiSCSIName.ImageIndex = ((int)(resources.GetObject("staticiSCSIName.ImageIndex")));
            staticiSCSIName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticiSCSIName.ImeMode")));
            ((System.Windows.Forms.Control)(staticiSCSIName)).Location = ((System.Drawing.Point)(resources.GetObject("staticiSCSIName.Location")));
            ((System.Windows.Forms.Control)(staticiSCSIName)).Name = "staticiSCSIName";
            ((System.Windows.Forms.Control)(staticiSCSIName)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticiSCSIName.RightToLeft")));
            ((System.Windows.Forms.Control)(staticiSCSIName)).Size = ((System.Drawing.Size)(resources.GetObject("staticiSCSIName.Size")));
            ((System.Windows.Forms.Control)(staticiSCSIName)).TabIndex = ((int)(resources.GetObject("staticiSCSIName.TabIndex")));
            ((System.Windows.Forms.Control)(staticiSCSIName)).Text = resources.GetString("staticiSCSIName.Text");
            staticiSCSIName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticiSCSIName.TextAlign")));
            ((System.Windows.Forms.Control)(staticiSCSIName)).Visible = ((bool)(resources.GetObject("staticiSCSIName.Visible")));
            // 
            // mDetails_IpAddressLabel
            // 
            ((System.Windows.Forms.Control)(mDetails_IpAddressLabel)).AccessibleDescription = resources.GetString("mDetails_IpAddressLabel.AccessibleDescription");
            ((System.Windows.Forms.Control)(mDetails_IpAddressLabel)).AccessibleName = resources.GetString("mDetails_IpAddressLabel.AccessibleName");
            ((System.Windows.Forms.Control)(mDetails_IpAddressLabel)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDetails_IpAddressLabel.Anchor")));
            // Receives the IP address in the parameterized constructor. Until then, or when the
            // panel has no iSCSI adapter, it shows its resource text.
            mDetails_IpAddressLabel.AntiAliasedText = false;
            ((System.Windows.Forms.Label)(mDetails_IpAddressLabel)).AutoSize = ((bool)(resources.GetObject("mDetails_IpAddressLabel.AutoSize")));
            ((System.Windows.Forms.Control)(mDetails_IpAddressLabel)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDetails_IpAddressLabel.Dock")));
            ((System.Windows.Forms.Control)(mDetails_IpAddressLabel)).Enabled = ((bool)(resources.GetObject("mDetails_IpAddressLabel.Enabled")));
            ((System.Windows.Forms.Control)(mDetails_IpAddressLabel)).Font = ((System.Drawing.Font)(resources.GetObject("mDetails_IpAddressLabel.Font")));
            ((System.Windows.Forms.Label)(mDetails_IpAddressLabel)).Image = ((System.Drawing.Image)(resources.GetObject("mDetails_IpAddressLabel.Image")));
            ((System.Windows.Forms.Label)(mDetails_IpAddressLabel)).ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDetails_IpAddressLabel.ImageAlign")));
            ((System.Windows.Forms.Label)(mDetails_IpAddressLabel)).ImageIndex = ((int)(resources.GetObject("mDetails_IpAddressLabel.ImageIndex")));
            ((System.Windows.Forms.Label)(mDetails_IpAddressLabel)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDetails_IpAddressLabel.ImeMode")));
            ((System.Windows.Forms.Control)(mDetails_IpAddressLabel)).Location = ((System.Drawing.Point)(resources.GetObject("mDetails_IpAddressLabel.Location")));
            ((System.Windows.Forms.Control)(mDetails_IpAddressLabel)).Name = "mDetails_IpAddressLabel";
            ((System.Windows.Forms.Control)(mDetails_IpAddressLabel)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDetails_IpAddressLabel.RightToLeft")));
            ((System.Windows.Forms.Control)(mDetails_IpAddressLabel)).Size = ((System.Drawing.Size)(resources.GetObject("mDetails_IpAddressLabel.Size")));
            ((System.Windows.Forms.Control)(mDetails_IpAddressLabel)).TabIndex = ((int)(resources.GetObject("mDetails_IpAddressLabel.TabIndex")));
            ((System.Windows.Forms.Control)(mDetails_IpAddressLabel)).Text = resources.GetString("mDetails_IpAddressLabel.Text");
            ((System.Windows.Forms.Label)(mDetails_IpAddressLabel)).TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDetails_IpAddressLabel.TextAlign")));
            ((System.Windows.Forms.Control)(mDetails_IpAddressLabel)).Visible = ((bool)(resources.GetObject("mDetails_IpAddressLabel.Visible")));
            // 
            // staticIPAddress
            // 
            ((System.Windows.Forms.Control)(staticIPAddress)).AccessibleDescription = resources.GetString("staticIPAddress.AccessibleDescription");
            ((System.Windows.Forms.Control)(staticIPAddress)).AccessibleName = resources.GetString("staticIPAddress.AccessibleName");
            ((System.Windows.Forms.Control)(staticIPAddress)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticIPAddress.Anchor")));
            // The IP address caption follows the same pattern; only its key prefix changes.
            staticIPAddress.AutoSize = ((bool)(resources.GetObject("staticIPAddress.AutoSize")));
            ((System.Windows.Forms.Control)(staticIPAddress)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticIPAddress.Dock")));
            ((System.Windows.Forms.Control)(staticIPAddress)).Enabled = ((bool)(resources.GetObject("staticIPAddress.Enabled")));
            ((System.Windows.Forms.Control)(staticIPAddress)).Font = ((System.Drawing.Font)(resources.GetObject("staticIPAddress.Font")));
            staticIPAddress.Image = ((System.Drawing.Image)(resources.GetObject("staticIPAddress.Image")));
            staticIPAddress.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticIPAddress.ImageAlign")));
            staticIPAddress.ImageIndex = ((int)(resources.GetObject("staticIPAddress.ImageIndex")));
            staticIPAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticIPAddress.ImeMode")));
            ((System.Windows.Forms.Control)(staticIPAddress)).Location = ((System.Drawing.Point)(resources.GetObject("staticIPAddress.Location")));
            ((System.Windows.Forms.Control)(staticIPAddress)).Name = "staticIPAddress";
            ((System.Windows.Forms.Control)(staticIPAddress)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticIPAddress.RightToLeft")));
            ((System.Windows.Forms.Control)(staticIPAddress)).Size = ((System.Drawing.Size)(resources.GetObject("staticIPAddress.Size")));
            ((System.Windows.Forms.Control)(staticIPAddress)).TabIndex = ((int)(resources.GetObject("staticIPAddress.TabIndex")));
            ((System.Windows.Forms.Control)(staticIPAddress)).Text = resources.GetString("staticIPAddress.Text");
            staticIPAddress.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticIPAddress.TextAlign")));
            ((System.Windows.Forms.Control)(staticIPAddress)).Visible = ((bool)(resources.GetObject("staticIPAddress.Visible")));
            // 
            // mDetails_ModelLabel
            // 
            ((System.Windows.Forms.Control)(mDetails_ModelLabel)).AccessibleDescription = resources.GetString("mDetails_ModelLabel.AccessibleDescription");
            ((System.Windows.Forms.Control)(mDetails_ModelLabel)).AccessibleName = resources.GetString("mDetails_ModelLabel.AccessibleName");
            ((System.Windows.Forms.Control)(mDetails_ModelLabel)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDetails_ModelLabel.Anchor")));
            // Receives the adapter's model in the parameterized constructor and otherwise keeps
            // its resource text.
            mDetails_ModelLabel.AntiAliasedText = false;
            ((System.Windows.Forms.Label)(mDetails_ModelLabel)).AutoSize = ((bool)(resources.GetObject("mDetails_ModelLabel.AutoSize")));
            ((System.Windows.Forms.Control)(mDetails_ModelLabel)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDetails_ModelLabel.Dock")));
            ((System.Windows.Forms.Control)(mDetails_ModelLabel)).Enabled = ((bool)(resources.GetObject("mDetails_ModelLabel.Enabled")));
            ((System.Windows.Forms.Control)(mDetails_ModelLabel)).Font = ((System.Drawing.Font)(resources.GetObject("mDetails_ModelLabel.Font")));
            ((System.Windows.Forms.Label)(mDetails_ModelLabel)).Image = ((System.Drawing.Image)(resources.GetObject("mDetails_ModelLabel.Image")));
            ((System.Windows.Forms.Label)(mDetails_ModelLabel)).ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDetails_ModelLabel.ImageAlign")));
            ((System.Windows.Forms.Label)(mDetails_ModelLabel)).ImageIndex = ((int)(resources.GetObject("mDetails_ModelLabel.ImageIndex")));
            ((System.Windows.Forms.Label)(mDetails_ModelLabel)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDetails_ModelLabel.ImeMode")));
            ((System.Windows.Forms.Control)(mDetails_ModelLabel)).Location = ((System.Drawing.Point)(resources.GetObject("mDetails_ModelLabel.Location")));
            ((System.Windows.Forms.Control)(mDetails_ModelLabel)).Name = "mDetails_ModelLabel";
            ((System.Windows.Forms.Control)(mDetails_ModelLabel)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDetails_ModelLabel.RightToLeft")));
            ((System.Windows.Forms.Control)(mDetails_ModelLabel)).Size = ((System.Drawing.Size)(resources.GetObject("mDetails_ModelLabel.Size")));
            ((System.Windows.Forms.Control)(mDetails_ModelLabel)).TabIndex = ((int)(resources.GetObject("mDetails_ModelLabel.TabIndex")));
            ((System.Windows.Forms.Control)(mDetails_ModelLabel)).Text = resources.GetString("mDetails_ModelLabel.Text");
            ((System.Windows.Forms.Label)(mDetails_ModelLabel)).TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDetails_ModelLabel.TextAlign")));
            ((System.Windows.Forms.Control)(mDetails_ModelLabel)).Visible = ((bool)(resources.GetObject("mDetails_ModelLabel.Visible")));
            // 
            // staticModel
            // 
            ((System.Windows.Forms.Control)(staticModel)).AccessibleDescription = resources.GetString("staticModel.AccessibleDescription");
            ((System.Windows.Forms.Control)(staticModel)).AccessibleName = resources.GetString("staticModel.AccessibleName");
            ((System.Windows.Forms.Control)(staticModel)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticModel.Anchor")));
            // The model caption follows the same key pattern as the other captions.
            staticModel.AutoSize = ((bool)(resources.GetObject("staticModel.AutoSize")));
            ((System.Windows.Forms.Control)(staticModel)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticModel.Dock")));
            ((System.Windows.Forms.Control)(staticModel)).Enabled = ((bool)(resources.GetObject("staticModel.Enabled")));
            ((System.Windows.Forms.Control)(staticModel)).Font = ((System.Drawing.Font)(resources.GetObject("staticModel.Font")));
            staticModel.Image = ((System.Drawing.Image)(resources.GetObject("staticModel.Image")));
            staticModel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticModel.ImageAlign")));
            staticModel.ImageIndex = ((int)(resources.GetObject("staticModel.ImageIndex")));
            staticModel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticModel.ImeMode")));
            ((System.Windows.Forms.Control)(staticModel)).Location = ((System.Drawing.Point)(resources.GetObject("staticModel.Location")));
            ((System.Windows.Forms.Control)(staticModel)).Name = "staticModel";
            ((System.Windows.Forms.Control)(staticModel)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticModel.RightToLeft")));
            ((System.Windows.Forms.Control)(staticModel)).Size = ((System.Drawing.Size)(resources.GetObject("staticModel.Size")));
            ((System.Windows.Forms.Control)(staticModel)).TabIndex = ((int)(resources.GetObject("staticModel.TabIndex")));
            ((System.Windows.Forms.Control)(staticModel)).Text = resources.GetString("staticModel.Text");
            staticModel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticModel.TextAlign")));
            ((System.Windows.Forms.Control)(staticModel)).Visible = ((bool)(resources.GetObject("staticModel.Visible")));
            // 
            // mDetails_DeviceName
            // 
            ((System.Windows.Forms.Control)(mDetails_DeviceName)).AccessibleDescription = resources.GetString("mDetails_DeviceName.AccessibleDescription");
            ((System.Windows.Forms.Control)(mDetails_DeviceName)).AccessibleName = resources.GetString("mDetails_DeviceName.AccessibleName");
            ((System.Windows.Forms.Control)(mDetails_DeviceName)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDetails_DeviceName.Anchor")));
            // The device label is the sixth LabelEx and also has anti-aliasing turned off in code.
            mDetails_DeviceName.AntiAliasedText = false;
            ((System.Windows.Forms.Label)(mDetails_DeviceName)).AutoSize = ((bool)(resources.GetObject("mDetails_DeviceName.AutoSize")));
            ((System.Windows.Forms.Control)(mDetails_DeviceName)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDetails_DeviceName.Dock")));
            ((System.Windows.Forms.Control)(mDetails_DeviceName)).Enabled = ((bool)(resources.GetObject("mDetails_DeviceName.Enabled")));
            ((System.Windows.Forms.Control)(mDetails_DeviceName)).Font = ((System.Drawing.Font)(resources.GetObject("mDetails_DeviceName.Font")));
            ((System.Windows.Forms.Label)(mDetails_DeviceName)).Image = ((System.Drawing.Image)(resources.GetObject("mDetails_DeviceName.Image")));
            ((System.Windows.Forms.Label)(mDetails_DeviceName)).ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDetails_DeviceName.ImageAlign")));
            ((System.Windows.Forms.Label)(mDetails_DeviceName)).ImageIndex = ((int)(resources.GetObject("mDetails_DeviceName.ImageIndex")));
            ((System.Windows.Forms.Label)(mDetails_DeviceName)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDetails_DeviceName.ImeMode")));
            ((System.Windows.Forms.Control)(mDetails_DeviceName)).Location = ((System.Drawing.Point)(resources.GetObject("mDetails_DeviceName.Location")));
            ((System.Windows.Forms.Control)(mDetails_DeviceName)).Name = "mDetails_DeviceName";
            ((System.Windows.Forms.Control)(mDetails_DeviceName)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDetails_DeviceName.RightToLeft")));
            ((System.Windows.Forms.Control)(mDetails_DeviceName)).Size = ((System.Drawing.Size)(resources.GetObject("mDetails_DeviceName.Size")));
            ((System.Windows.Forms.Control)(mDetails_DeviceName)).TabIndex = ((int)(resources.GetObject("mDetails_DeviceName.TabIndex")));
            ((System.Windows.Forms.Control)(mDetails_DeviceName)).Text = resources.GetString("mDetails_DeviceName.Text");
            ((System.Windows.Forms.Label)(mDetails_DeviceName)).TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDetails_DeviceName.TextAlign")));
            ((System.Windows.Forms.Control)(mDetails_DeviceName)).Visible = ((bool)(resources.GetObject("mDetails_DeviceName.Visible")));
            // 
            // mEditLinkButton
            // 
            ((System.Windows.Forms.Control)(mEditLinkButton)).AccessibleDescription = resources.GetString("mEditLinkButton.AccessibleDescription");
            ((System.Windows.Forms.Control)(mEditLinkButton)).AccessibleName = resources.GetString("mEditLinkButton.AccessibleName");
            ((System.Windows.Forms.Control)(mEditLinkButton)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mEditLinkButton.Anchor")));
            ((System.Windows.Forms.Label)(mEditLinkButton)).AutoSize = ((bool)(resources.GetObject("mEditLinkButton.AutoSize")));
            ((System.Windows.Forms.Control)(mEditLinkButton)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mEditLinkButton.Dock")));
            ((System.Windows.Forms.Control)(mEditLinkButton)).Enabled = ((bool)(resources.GetObject("mEditLinkButton.Enabled")));
            ((System.Windows.Forms.Control)(mEditLinkButton)).Font = ((System.Drawing.Font)(resources.GetObject("mEditLinkButton.Font")));
            ((System.Windows.Forms.Label)(mEditLinkButton)).Image = ((System.Drawing.Image)(resources.GetObject("mEditLinkButton.Image")));
            ((System.Windows.Forms.Label)(mEditLinkButton)).ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEditLinkButton.ImageAlign")));
            ((System.Windows.Forms.Label)(mEditLinkButton)).ImageIndex = ((int)(resources.GetObject("mEditLinkButton.ImageIndex")));
            ((System.Windows.Forms.Label)(mEditLinkButton)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mEditLinkButton.ImeMode")));
            // This value is kept only by the parameterized constructor. The parameterless one
            // overwrites it afterwards.
            mEditLinkButton.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mEditLinkButton.LinkArea")));
            // The link is never underlined, so it reads more like a button than a hyperlink.
            mEditLinkButton.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            // Fixed in code, not in resources, so every culture gets the same link color.
            mEditLinkButton.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(255)))));
            ((System.Windows.Forms.Control)(mEditLinkButton)).Location = ((System.Drawing.Point)(resources.GetObject("mEditLinkButton.Location")));
            ((System.Windows.Forms.Control)(mEditLinkButton)).Name = "mEditLinkButton";
            ((System.Windows.Forms.Control)(mEditLinkButton)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mEditLinkButton.RightToLeft")));
            ((System.Windows.Forms.Control)(mEditLinkButton)).Size = ((System.Drawing.Size)(resources.GetObject("mEditLinkButton.Size")));
            ((System.Windows.Forms.Control)(mEditLinkButton)).TabIndex = ((int)(resources.GetObject("mEditLinkButton.TabIndex")));
            ((System.Windows.Forms.Label)(mEditLinkButton)).TabStop = true;
            ((System.Windows.Forms.Control)(mEditLinkButton)).Text = resources.GetString("mEditLinkButton.Text");
            ((System.Windows.Forms.Label)(mEditLinkButton)).TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEditLinkButton.TextAlign")));
            ((System.Windows.Forms.Control)(mEditLinkButton)).Visible = ((bool)(resources.GetObject("mEditLinkButton.Visible")));
            // Same color as LinkColor, so the link does not change appearance after it has been
            // clicked.
            mEditLinkButton.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(255)))));
            // 
            // mDetails_iSCSINameLabel
            // 
            ((System.Windows.Forms.Control)(mDetails_iSCSINameLabel)).AccessibleDescription = resources.GetString("mDetails_iSCSINameLabel.AccessibleDescription");
            ((System.Windows.Forms.Control)(mDetails_iSCSINameLabel)).AccessibleName = resources.GetString("mDetails_iSCSINameLabel.AccessibleName");
            ((System.Windows.Forms.Control)(mDetails_iSCSINameLabel)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDetails_iSCSINameLabel.Anchor")));
            ((System.Windows.Forms.TextBoxBase)(mDetails_iSCSINameLabel)).AutoSize = ((bool)(resources.GetObject("mDetails_iSCSINameLabel.AutoSize")));
            ((System.Windows.Forms.Control)(mDetails_iSCSINameLabel)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            ((System.Windows.Forms.Control)(mDetails_iSCSINameLabel)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDetails_iSCSINameLabel.BackgroundImage")));
            ((System.Windows.Forms.TextBoxBase)(mDetails_iSCSINameLabel)).BorderStyle = System.Windows.Forms.BorderStyle.None;
            ((System.Windows.Forms.Control)(mDetails_iSCSINameLabel)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDetails_iSCSINameLabel.Dock")));
            ((System.Windows.Forms.Control)(mDetails_iSCSINameLabel)).Enabled = ((bool)(resources.GetObject("mDetails_iSCSINameLabel.Enabled")));
            ((System.Windows.Forms.Control)(mDetails_iSCSINameLabel)).Font = ((System.Drawing.Font)(resources.GetObject("mDetails_iSCSINameLabel.Font")));
            ((System.Windows.Forms.Control)(mDetails_iSCSINameLabel)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDetails_iSCSINameLabel.ImeMode")));
            ((System.Windows.Forms.Control)(mDetails_iSCSINameLabel)).Location = ((System.Drawing.Point)(resources.GetObject("mDetails_iSCSINameLabel.Location")));
            ((System.Windows.Forms.TextBoxBase)(mDetails_iSCSINameLabel)).MaxLength = ((int)(resources.GetObject("mDetails_iSCSINameLabel.MaxLength")));
            ((System.Windows.Forms.TextBoxBase)(mDetails_iSCSINameLabel)).Multiline = ((bool)(resources.GetObject("mDetails_iSCSINameLabel.Multiline")));
            ((System.Windows.Forms.Control)(mDetails_iSCSINameLabel)).Name = "mDetails_iSCSINameLabel";
            // PasswordChar comes from resources. A non-zero value would mask the iSCSI name, so it
            // must stay zero for the name to be readable.
            mDetails_iSCSINameLabel.PasswordChar = ((char)(resources.GetObject("mDetails_iSCSINameLabel.PasswordChar")));
            ((System.Windows.Forms.TextBoxBase)(mDetails_iSCSINameLabel)).ReadOnly = true;
            ((System.Windows.Forms.Control)(mDetails_iSCSINameLabel)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDetails_iSCSINameLabel.RightToLeft")));
            // ScrollBars, Multiline and WordWrap all come from resources, so whether a long iSCSI
            // name wraps or scrolls is decided per culture, not in code.
            mDetails_iSCSINameLabel.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mDetails_iSCSINameLabel.ScrollBars")));
            ((System.Windows.Forms.Control)(mDetails_iSCSINameLabel)).Size = ((System.Drawing.Size)(resources.GetObject("mDetails_iSCSINameLabel.Size")));
            ((System.Windows.Forms.Control)(mDetails_iSCSINameLabel)).TabIndex = ((int)(resources.GetObject("mDetails_iSCSINameLabel.TabIndex")));
            ((System.Windows.Forms.Control)(mDetails_iSCSINameLabel)).Text = resources.GetString("mDetails_iSCSINameLabel.Text");
            // TextBox alignment takes a HorizontalAlignment value, unlike the ContentAlignment
            // used by the labels, so the resource type must match this cast.
            mDetails_iSCSINameLabel.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mDetails_iSCSINameLabel.TextAlign")));
            ((System.Windows.Forms.Control)(mDetails_iSCSINameLabel)).Visible = ((bool)(resources.GetObject("mDetails_iSCSINameLabel.Visible")));
            ((System.Windows.Forms.TextBoxBase)(mDetails_iSCSINameLabel)).WordWrap = ((bool)(resources.GetObject("mDetails_iSCSINameLabel.WordWrap")));
            // 
            // iSCSIInitiators
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            // The panel's own properties use keys prefixed with $this, which keeps them apart from
            // the child control keys.
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            // With AutoScroll on, the panel scrolls when it is given less room than its child
            // layout needs; the margin and minimum size below tune that.
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            // A null background image resource leaves the panel with its plain back color.
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            // The order of Add sets the z-order. The control added first sits on top where
            // controls overlap, so the name text box is in front of everything else.
            this.Controls.Add(mDetails_iSCSINameLabel);
            // The link is added second, so it lies above all the labels but below the name box.
            this.Controls.Add(mEditLinkButton);
            // Each detail label is added before its caption, so where a pair overlaps the value is
            // drawn on top. For example, mDetails_IpAddressLabel is added before staticIPAddress
            // and covers it.
            this.Controls.Add(mDetails_TargetsLabel);
            this.Controls.Add(staticTargets);
            this.Controls.Add(mDetails_iSCSIAliasLabel);
            this.Controls.Add(staticiSCSIAlias);
            this.Controls.Add(mDetails_DiscoveryMethodLabel);
            this.Controls.Add(staticDiscoveryMethods);
            // The name caption has no detail label before it because its value control, the text
            // box, was added first.
            this.Controls.Add(staticiSCSIName);
            this.Controls.Add(mDetails_IpAddressLabel);
            this.Controls.Add(staticIPAddress);
            this.Controls.Add(mDetails_ModelLabel);
            this.Controls.Add(staticModel);
            // The device label is added last, so it lies beneath every other control, and no
            // caption field sits next to it in this list.
            this.Controls.Add(mDetails_DeviceName);
            // If this resource is false, the whole panel is disabled and the link stays unusable
            // even when the constructor enabled it for a connected host.
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            // The name is fixed in code like the child names, so a lookup by name does not depend
            // on the culture.
            this.Name = "iSCSIInitiators";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            // This is the panel's design size; a parent may still change it through docking or
            // anchoring.
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            // false resumes layout without forcing an immediate pass. The panel is laid out the
            // next time layout is requested.
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Opens the initiator properties dialog for this adapter, or shows an error instead when
        /// IP storage is disabled and the adapter fails the check below. StorageSystem and Host are
        /// passed through as they stand, so set them before the link is clicked. The argument is
        /// not read in the body.
        /// </summary>
        private void EditInitiator (bool bSoftware)
        {
            // The try covers the adapter check, the creation and display of the dialog, and the
            // handler call. An exception from any of them is shown by the catch instead of leaving
            // the click event.
            try {
                // The gate applies only while IP storage is disabled. With it enabled, the dialog
                // opens even when miScsiHba is null, and the dialog then receives a null adapter.
                if (!mIPStorageEnabled) {
                    // When IP storage is off, the dialog is refused if there is no adapter or if
                    // the adapter's device name equals this exact literal. The comparison is
                    // ordinal and case-sensitive. Any other name falls through and the dialog
                    // opens even with IP storage disabled.
                    if (miScsiHba == null || miScsiHba.Device.Equals("vmhba40")) {
                        // Both strings are fetched by key from the localized resources when the
                        // error occurs, and the call waits for the user before the return below.
                        Dialogs.ShowError(
                            Resource.GetString("iSCSIInitiators.iSCSIInitiators.VMotion"),
                            Resource.GetString("iSCSIInitiators.iSCSIInitiators.SoftWareISCSI")
                            );
                        // Returning here skips the dialog and the change notification, so nothing
                        // is reported to ScsiConfigChangedHandler after the error is shown.
                        return;
                    }
                }

                // A new dialog is built on every click, so no state carries over from one edit to
                // the next except through miScsiHba.
                FormiScsiInitiatorProps iSCSIProps = new FormiScsiInitiatorProps();
                // Set before ShowDialog so the dialog starts from the flag given to the
                // constructor. No value from an earlier dialog is carried into this one.
                iSCSIProps.iSCSIInitiatorEnabled = miScsiSoftwareInitEnabled;
                // May be null when IP storage is enabled and the panel has no iSCSI adapter; the
                // dialog receives that null unchanged.
                iSCSIProps.iSCSIHba = miScsiHba;

                // The storage system and host are read from the fields at click time, so setters
                // called after construction but before the click take effect here.
                iSCSIProps.StorageSystem = mStorageSystem;
                // A host that was never set arrives in the dialog as null.
                iSCSIProps.Host = mHost;

                // The dialog's result is not read, so the steps below run whether the user
                // confirmed or cancelled.
                iSCSIProps.ShowDialog(this);

                // The adapter is taken back from the dialog so that a later edit starts from
                // whatever the dialog left. The labels filled in by the constructor are not
                // rewritten here; only the field changes.
                miScsiHba = iSCSIProps.iSCSIHba;
                // A closed modal dialog is not disposed by itself; disposing it removes its filter.
                iSCSIProps.Dispose();

                // The handler is a public field that may be left null. It is invoked after every
                // dialog that was actually shown, not only after real changes.
                if (ScsiConfigChangedHandler != null) {
                    // Runs on the UI thread after the dialog is disposed. An exception from the
                    // handler is caught by the catch below and shown like any other.
                    ScsiConfigChangedHandler.Invoke();
                }
            }
            catch (Exception ex) {
                // The exception is shown and not rethrown. If ShowDialog throws, the assignment
                // back to miScsiHba is not reached, so the field keeps its earlier value.
                Dialogs.ShowException(ex);
            }
        }

        /// <summary>
        /// Every click goes through EditInitiator, whose own catch keeps errors from escaping the
        /// event.
        /// </summary>
        private void mEditLinkButton_LinkClicked (
            object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The value true has no effect, since EditInitiator does not read its parameter.
            EditInitiator(true);
        }
    }
}
