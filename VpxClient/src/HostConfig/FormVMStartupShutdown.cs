/*
 * Edits a host's automatic virtual machine start and stop settings in a dialog and sends them back
 * through an AutoStartManager. Init keeps the host, the manager and one AutoStartManager.Config.
 * It fills the shutdown action list, copies the config's Defaults into the controls through
 * RefreshForm, and then fills the start order list from the same config. After that, the event
 * handlers write each control change straight into that shared config, and the move and edit
 * buttons change its PowerInfo list. ApplyChanges sorts PowerInfo into start order with a quick
 * sort built on Remove and Insert, then passes the whole config to Reconfigure. Init has to run
 * before the user changes a control, because the handlers that use mAutoStartCfg dereference it
 * and it stays null until then.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Vmomi;
using Vmomi.Host;
using EvteTo.CustomControls;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

namespace VpxClient.HostConfig {
    /// <summary>
    /// Summary description for FormVMStartupShutdown.
    /// </summary>
    public class FormVMStartupShutdown : FormPropertiesBase {
        #region Public methods

        /// <summary>
        /// Handlers are subscribed only after InitializeComponent, so the designer's initial values
        /// raise none of them. Each handler below that reads mAutoStartCfg expects Init to have run
        /// first.
        /// </summary>
        public FormVMStartupShutdown() {
            InitializeComponent();

            //
            // Initialize all handlers
            //

            this.mAutoStartStopCheckBox.CheckedChanged += new EventHandler(this.mAutoStartStopCheckBox_CheckedChanged);
            // For each delay box, Validating parses and stores the value and may cancel. Validated
            // runs only when Validating did not cancel, and it writes the parsed value a second
            // time.
            this.mDefaultStartDelay.Validating += new CancelEventHandler(this.mDefaultStartDelay_Validating);
            this.mDefaultShutdownDelay.Validating += new CancelEventHandler(this.mDefaultShutdownDelay_Validating);
            this.mDefaultStartDelay.Validated += new EventHandler(this.mDefaultStartDelay_Validated);
            this.mDefaultShutdownDelay.Validated += new EventHandler(this.mDefaultShutdownDelay_Validated);
            this.mContinueOnVmToolsCheckBox.CheckedChanged += new EventHandler(this.mContinueOnVmToolsCheckBox_CheckedChanged);
            // The selection event comes from the inner List of the startup order control, which is
            // also where SelectedItems is read everywhere below.
            this.mStartupOrderList.List.SelectedIndexChanged += new EventHandler(this.mStartupOrderList_SelectedIndexChanged);
            this.mDefaultShutdownAction.SelectedIndexChanged += new EventHandler(this.mDefaultShutdownAction_SelectedIndexChanged);
            this.mMoveUpButton.Click += new EventHandler(this.mMoveUpButton_Click);
            this.mMoveDownButton.Click += new EventHandler(this.mMoveDownButton_Click);
            this.mEditButton.Click += new EventHandler(this.mEditButton_Click);

            // Both delay boxes report completed input to one handler, which tells them apart only
            // through the control it receives.
            this.mDefaultShutdownDelay.OnInputCompleted += new OnInputCompleted(this.OnValuesEntered);
            this.mDefaultStartDelay.OnInputCompleted += new OnInputCompleted(this.OnValuesEntered);

            // No config is loaded yet and the checkbox is unchecked, so the list, the buttons and
            // both group boxes start disabled.
            SetEnabledStates();

            mHelpID = 1076;
        }

        /// <summary>
        /// Handlers edit mAutoStartCfg from here on, and nothing in this form calls Reconfigure
        /// except ApplyChanges.
        /// </summary>
        public void Init(HostSystem host, AutoStartManager manager, AutoStartManager.Config config) {
            #region Init
            mHost                           = host;
            mAutoStartManager               = manager;
            mAutoStartCfg                   = config;
            if (null != config.Defaults) { // null for hostd for esx3.x
                // Each delay box gets the host's current delay as its Default.
                mDefaultShutdownDelay.Default   = (int)config.Defaults.StopDelay;
                mDefaultStartDelay.Default      = (int)config.Defaults.StartDelay;
            }

            // Item order must match the StopAction indexes used in RefreshForm and in
            // mDefaultShutdownAction_SelectedIndexChanged. The items are added before RefreshForm
            // because it selects by index.
            mDefaultShutdownAction.Items.Clear();
            mDefaultShutdownAction.Items.Add(Resource.GetString("HostConfig.FormVMStartupShutdown.GuestShutDown"));
            mDefaultShutdownAction.Items.Add(Resource.GetString("vpxClient.SummaryView.Poweroff"));
            mDefaultShutdownAction.Items.Add(Resource.GetString("vpxClient.SummaryView.Suspend"));

            RefreshForm();
            // The list is set up for mHost before Refresh fills it from the config.
            mStartupOrderList.Init(mHost, true);
            mStartupOrderList.Refresh(config);

            #endregion
        }

        /// <summary>
        /// Only NumericTextBox input gets an error message, and it quotes that box's Min and Max.
        /// The designer sets both delays to 0 through 65535. Focus returns to the box so the value
        /// can be corrected.
        /// </summary>
        private void OnValuesEntered(Control editCtrl, InputCorrectness validity) {
            // Any other validity value returns at once, without a message or a focus change.
            if (validity == InputCorrectness.invalid) {
                String fmt = String.Empty;

                // Worked case: with Min 0 and Max 65535, the format string receives 0 and 65535 as
                // its two arguments.
                if (editCtrl is NumericTextBox) {
                    NumericTextBox ntb = (NumericTextBox)editCtrl;
                    fmt = String.Format(Resource.GetString("ClientSettings.Form.EnterValidValue"),
                                        ntb.Min, ntb.Max);
                } else {
                    // Other controls get no message, and the focus goes wherever the user moved
                    // it.
                    return;
                }
                Dialogs.ShowError(fmt);
                // The check runs while the focus is leaving the box: the focus is put back only once
                // that move is over, as a move back in its midst makes the box leave and check again.
                // Selected, not only focused, it is the dialog's active box again: a click into it checks nothing.
                editCtrl.BeginInvoke(new MethodInvoker(delegate { editCtrl.Select(); }));
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Each field of Defaults is read in its own try block, so one unreadable value still lets
        /// the others be copied into the controls.
        /// </summary>
        protected override void RefreshForm() {
            #region RefreshForm

            // Starts unchecked, so a missing or unreadable Enabled leaves automatic start and stop
            // off. Changing Checked raises CheckedChanged, which writes Enabled back and updates
            // the enabled states.
            this.mAutoStartStopCheckBox.Checked = false;

            // In Init the list is filled only after RefreshForm, so no item can be selected yet,
            // and the move and edit buttons start off.
            this.mMoveUpButton.Enabled = false;
            this.mMoveDownButton.Enabled = false;
            this.mEditButton.Enabled = false;

            // When Defaults is null, every control keeps its initial value.
            if (null != mAutoStartCfg.Defaults) { // null for hostd for esx3.x
                try {
                    this.mAutoStartStopCheckBox.Checked = (bool) mAutoStartCfg.Defaults.Enabled;
                } catch {
                }

                try {
                    this.mDefaultStartDelay.Text = mAutoStartCfg.Defaults.StartDelay.ToString();
                } catch {
                    // If reading the delay throws, the text and the config are both set to 0 so
                    // that they agree.
                    this.mDefaultStartDelay.Text = "0";
                    mAutoStartCfg.Defaults.StartDelay = 0;
                }

                try {
                    this.mDefaultShutdownDelay.Text = mAutoStartCfg.Defaults.StopDelay.ToString();
                } catch {
                    this.mDefaultShutdownDelay.Text = "0";
                    mAutoStartCfg.Defaults.StopDelay = 0;
                }

                try {
                    // As with Enabled, a value that cannot be cast leaves this checkbox as it was,
                    // since it is not reset first.
                    this.mContinueOnVmToolsCheckBox.Checked = (bool) mAutoStartCfg.Defaults.WaitForHeartbeat;
                } catch {
                }

                try {
                    // Setting SelectedIndex raises SelectedIndexChanged, which writes the same
                    // action back. An unrecognised StopAction leaves the selection unchanged.
                    switch (mAutoStartCfg.Defaults.StopAction) {
                        // The literals are matched exactly, case included, against the StopAction
                        // string.
                        case "guestShutdown": 
                            mDefaultShutdownAction.SelectedIndex = 0;
                            break;
                        case "powerOff":      
                            mDefaultShutdownAction.SelectedIndex = 1;
                            break;
                        case "suspend":       
                            mDefaultShutdownAction.SelectedIndex = 2;
                            break;
                        default:
                            break;
                    }
                } catch {
                }
            }
            #endregion
        }


        /// <summary>
        /// Any exception from sorting or Reconfigure is shown in an error dialog and not rethrown,
        /// so ApplyChanges returns normally either way.
        /// </summary>
        protected override void ApplyChanges() {
            #region ApplyChanges
            try {
                this.Cursor = Cursors.WaitCursor;

                // The list is sorted before Reconfigure, so the host receives the entries in start
                // order. Entries re-appended by the edit dialog are put back in place here.
                SortConfig();

                // The whole config goes to the host in one call, with Defaults and the sorted
                // PowerInfo together.
                mAutoStartManager.Reconfigure(mAutoStartCfg);

                this.Cursor = Cursors.Arrow;
            } catch (Exception exc) {
                Dialogs.ShowException(exc,
                    Resource.GetString("Common.Util.Error"));
            }
            #endregion
        }

        ///<summary> We are doing our own sorting since
        /// we don't want to use while using indexed lists 
        /// and IList.sort will sort either
        ///one side of the indexed list or the other.
        ///</summary>
        private void SortConfig() {
            // An empty PowerInfo gives upper -1, so QuickSort does nothing.
            QuickSort(0, this.mAutoStartCfg.PowerInfo.Count - 1);
        }
        
        /// <summary> A recursive quick sort routine
        /// </summary>
        private void QuickSort(int lower, int upper) {
            // A range of zero or one element ends the recursion. Otherwise the parts to the left
            // and right of the placed pivot are sorted separately.
            if (lower < upper) {
                int index = Pivot(lower, upper);
                QuickSort(lower, index - 1);
                QuickSort(index + 1, upper);
            }
        }

        /// <summary>
        /// Uses the first element as the pivot. Elements comparing less than or equal to it are
        /// gathered on the left, and the pivot is swapped into place at the end. Returns the
        /// pivot's final index.
        /// </summary>
        private int Pivot(int lower, int upper) {
            // Worked case for start orders [2, 3, 1], none with a None action, with lower 0 and
            // upper 2. The pivot is 2. left stops at 3 (index 1) and right stops at 1 (index 2).
            // They swap to give [2, 1, 3], the scans cross, and Swap(0, 1) gives [1, 2, 3],
            // returning 1.
            int left = lower +1, right = upper;
            AutoStartManager.AutoPowerInfo pivot = this.mAutoStartCfg.PowerInfo[lower];
            while (true) {
                // Elements equal to the pivot stay on the left, so a run of entries comparing 0,
                // such as several None entries, is passed over without swaps.
                while(left <= right && Compare(this.mAutoStartCfg.PowerInfo[left], pivot) <= 0) 
                    left ++;
                
                while(left <= right && Compare(this.mAutoStartCfg.PowerInfo[right], pivot) > 0)
                    right --;
                
                // At the break, left is right + 1. Entries from lower+1 to right compare no
                // greater than the pivot, and entries after right compare greater, so swapping the
                // pivot into right puts it in its final place.
                if (left < right) {
                    Swap(left, right);
                    left ++;
                    right --;
                }
                else
                    break;
            }
            // right never drops below lower here, so the pivot lands at an index within the range.
            Swap(lower, right);
            return right;
        }

        /// <summary>
        /// Requires left &lt;= right, which Pivot always passes. Entries are moved by Remove and
        /// Insert rather than by index assignment, so the list keeps its own bookkeeping for each
        /// entry.
        /// </summary>
        private void Swap(int left, int right) {
            // Equal indexes need no move, and the Remove and Insert steps below assume left comes
            // before right.
            if (left == right)
                return;

            AutoStartManager.AutoPowerInfo pivot     = this.mAutoStartCfg.PowerInfo[left];
            AutoStartManager.AutoPowerInfo swapWith  = this.mAutoStartCfg.PowerInfo[right];

            // Worked case for [A, x, B] with left 0 and right 2: removing A gives [x, B];
            // inserting A at 1 gives [x, A, B]; removing B and inserting it at 0 gives [B, x, A].
            this.mAutoStartCfg.PowerInfo.Remove(pivot);
            this.mAutoStartCfg.PowerInfo.Insert(right-1, pivot);  // Because the removal introduced a shift of the right node.

            this.mAutoStartCfg.PowerInfo.Remove(swapWith);
            // Nothing before index left has moved, so left is still the slot where the first entry
            // started.
            this.mAutoStartCfg.PowerInfo.Insert(left, swapWith);
        }

        /// <summary>
        /// Sorts by start order: entries with an explicit StartOrder come first in ascending order,
        /// then entries with StartOrder -1, then entries whose StartAction is None. For example,
        /// orders 3, -1, 1 and a None entry end up as 1, 3, -1, None.
        /// </summary>
        private int Compare(AutoStartManager.AutoPowerInfo api1, AutoStartManager.AutoPowerInfo api2) {
            // StartAction is compared against the server-given name of the None value, so entries
            // are told apart by string.
            if (api1.StartAction == VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(AutoStartManager.Action.None)) {
                if (api2.StartAction == VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(AutoStartManager.Action.None)) {
                    // both of them are powered off, keep the order.
                    return 0;
                }
                // Move api1 to the end
                return 1;
            } else {
                // From here on, api1 has a start action other than None.
                if (api1.StartOrder == -1) {
                    if (api2.StartAction == VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(AutoStartManager.Action.None)) {
                        //api1 is automatic, api2 is not, don it change the order
                        return -1;
                    } else if (api2.StartOrder == -1) {
                        //both of them are automatic, keep the order
                        return 0;
                    } else {
                        return 1;
                    }     
                } else if (api2.StartOrder > 0) {
                    // Worked case: with explicit orders 3 and 1, 3.CompareTo(1) gives 1, placing
                    // the entry with order 3 after the one with order 1.
                    return api1.StartOrder.CompareTo(api2.StartOrder);
                } else {
                    // api1 has valid order, but api2 does not have, move api1 forward
                    return -1;
                } 
            }
        }

        /// <summary>
        /// Unlike the list's selection handler, this checks only the checkbox and whether something
        /// is selected, not the position of the selected item.
        /// </summary>
        private void SetEnabledStates() {
            bool isselected = this.mStartupOrderList.List.SelectedItems.Count > 0;
            this.mStartupOrderList.Enabled = mAutoStartStopCheckBox.Checked;
            this.mMoveDownButton.Enabled = mAutoStartStopCheckBox.Checked ? isselected : false;
            this.mMoveUpButton.Enabled = mAutoStartStopCheckBox.Checked ? isselected : false;
            this.mEditButton.Enabled = mAutoStartStopCheckBox.Checked ? isselected : false;

            // Both default groups follow the checkbox alone, whatever the selection.
            this.groupBoxDefaultStartupDelay.Enabled = mAutoStartStopCheckBox.Checked;
            this.groupBoxDefaultShutdownDelay.Enabled = mAutoStartStopCheckBox.Checked;
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // Contained components are disposed only when disposing is true and components was
            // created.
            if( disposing ) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion


        #region Designer-generated Code

        IContainer components = null;

        private System.Windows.Forms.Label staticSystemSettings;
        private System.Windows.Forms.CheckBox mAutoStartStopCheckBox;
        private System.Windows.Forms.GroupBox groupBoxDefaultStartupDelay;
        private System.Windows.Forms.Label staticStartupDropdownLabel;
        private System.Windows.Forms.CheckBox mContinueOnVmToolsCheckBox;
        private System.Windows.Forms.GroupBox groupBoxDefaultShutdownDelay;
        private System.Windows.Forms.Label staticShutdownDropdownLabel;
        private System.Windows.Forms.Label staticStartupOrder;
        private System.Windows.Forms.Label staticStartupOrderDesc;
        private System.Windows.Forms.Panel mTopPanel;
        private System.Windows.Forms.Panel mBottomPanel;
        private System.Windows.Forms.Button mMoveUpButton;
        private System.Windows.Forms.Button mMoveDownButton;
        private System.Windows.Forms.Button mEditButton;
        private NumericTextBox mDefaultStartDelay;
        private NumericTextBox mDefaultShutdownDelay;
        private System.Windows.Forms.Label staticStartupSeconds;
        private Label staticShutdownSeconds;
        /// <summary>
        /// Given to the startup order list when Init sets it up.
        /// </summary>
        private HostSystem mHost;
        /// <summary>
        /// Used only to send the edited config in ApplyChanges.
        /// </summary>
        private AutoStartManager mAutoStartManager;
        private VMStartupShutdownList mStartupOrderList;
        private Label staticDefaultShutdownAction;
        private ComboBox mDefaultShutdownAction;
        /// <summary>
        /// The config the dialog edits. The handlers read and write it, ApplyChanges sends it, and
        /// MoveItem receives it by ref, so MoveItem can replace this reference.
        /// </summary>
        private AutoStartManager.Config mAutoStartCfg;

        ///<summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        ///</summary> 
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormVMStartupShutdown));
            this.staticSystemSettings = new System.Windows.Forms.Label();
            this.mAutoStartStopCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBoxDefaultStartupDelay = new System.Windows.Forms.GroupBox();
            this.staticStartupSeconds = new System.Windows.Forms.Label();
            this.mDefaultStartDelay = new EvteTo.CustomControls.NumericTextBox();
            this.mContinueOnVmToolsCheckBox = new System.Windows.Forms.CheckBox();
            this.staticStartupDropdownLabel = new System.Windows.Forms.Label();
            this.groupBoxDefaultShutdownDelay = new System.Windows.Forms.GroupBox();
            this.mDefaultShutdownAction = new System.Windows.Forms.ComboBox();
            this.staticDefaultShutdownAction = new System.Windows.Forms.Label();
            this.staticShutdownSeconds = new System.Windows.Forms.Label();
            this.mDefaultShutdownDelay = new EvteTo.CustomControls.NumericTextBox();
            this.staticShutdownDropdownLabel = new System.Windows.Forms.Label();
            this.staticStartupOrder = new System.Windows.Forms.Label();
            this.staticStartupOrderDesc = new System.Windows.Forms.Label();
            this.mTopPanel = new System.Windows.Forms.Panel();
            this.mBottomPanel = new System.Windows.Forms.Panel();
            this.mStartupOrderList = new VpxClient.HostConfig.VMStartupShutdownList();
            this.mEditButton = new System.Windows.Forms.Button();
            this.mMoveDownButton = new System.Windows.Forms.Button();
            this.mMoveUpButton = new System.Windows.Forms.Button();
            this.groupBoxDefaultStartupDelay.SuspendLayout();
            this.groupBoxDefaultShutdownDelay.SuspendLayout();
            this.mTopPanel.SuspendLayout();
            this.mBottomPanel.SuspendLayout();
            this.SuspendLayout();
            this.staticSystemSettings.AccessibleDescription = resources.GetString("staticSystemSettings.AccessibleDescription");
            this.staticSystemSettings.AccessibleName = resources.GetString("staticSystemSettings.AccessibleName");
            this.staticSystemSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSystemSettings.Anchor")));
            this.staticSystemSettings.AutoSize = ((bool)(resources.GetObject("staticSystemSettings.AutoSize")));
            this.staticSystemSettings.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSystemSettings.Dock")));
            this.staticSystemSettings.Enabled = ((bool)(resources.GetObject("staticSystemSettings.Enabled")));
            this.staticSystemSettings.Font = ((System.Drawing.Font)(resources.GetObject("staticSystemSettings.Font")));
            this.staticSystemSettings.Image = ((System.Drawing.Image)(resources.GetObject("staticSystemSettings.Image")));
            this.staticSystemSettings.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSystemSettings.ImageAlign")));
            this.staticSystemSettings.ImageIndex = ((int)(resources.GetObject("staticSystemSettings.ImageIndex")));
            this.staticSystemSettings.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSystemSettings.ImeMode")));
            this.staticSystemSettings.Location = ((System.Drawing.Point)(resources.GetObject("staticSystemSettings.Location")));
            this.staticSystemSettings.Name = "staticSystemSettings";
            this.staticSystemSettings.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSystemSettings.RightToLeft")));
            this.staticSystemSettings.Size = ((System.Drawing.Size)(resources.GetObject("staticSystemSettings.Size")));
            this.staticSystemSettings.TabIndex = ((int)(resources.GetObject("staticSystemSettings.TabIndex")));
            this.staticSystemSettings.Text = resources.GetString("staticSystemSettings.Text");
            this.staticSystemSettings.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSystemSettings.TextAlign")));
            this.staticSystemSettings.Visible = ((bool)(resources.GetObject("staticSystemSettings.Visible")));
            this.mAutoStartStopCheckBox.AccessibleDescription = resources.GetString("mAutoStartStopCheckBox.AccessibleDescription");
            this.mAutoStartStopCheckBox.AccessibleName = resources.GetString("mAutoStartStopCheckBox.AccessibleName");
            this.mAutoStartStopCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAutoStartStopCheckBox.Anchor")));
            this.mAutoStartStopCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mAutoStartStopCheckBox.Appearance")));
            this.mAutoStartStopCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAutoStartStopCheckBox.BackgroundImage")));
            this.mAutoStartStopCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAutoStartStopCheckBox.CheckAlign")));
            this.mAutoStartStopCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAutoStartStopCheckBox.Dock")));
            this.mAutoStartStopCheckBox.Enabled = ((bool)(resources.GetObject("mAutoStartStopCheckBox.Enabled")));
            this.mAutoStartStopCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mAutoStartStopCheckBox.FlatStyle")));
            this.mAutoStartStopCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mAutoStartStopCheckBox.Font")));
            this.mAutoStartStopCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mAutoStartStopCheckBox.Image")));
            this.mAutoStartStopCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAutoStartStopCheckBox.ImageAlign")));
            this.mAutoStartStopCheckBox.ImageIndex = ((int)(resources.GetObject("mAutoStartStopCheckBox.ImageIndex")));
            this.mAutoStartStopCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAutoStartStopCheckBox.ImeMode")));
            this.mAutoStartStopCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mAutoStartStopCheckBox.Location")));
            this.mAutoStartStopCheckBox.Name = "mAutoStartStopCheckBox";
            this.mAutoStartStopCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAutoStartStopCheckBox.RightToLeft")));
            this.mAutoStartStopCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mAutoStartStopCheckBox.Size")));
            this.mAutoStartStopCheckBox.TabIndex = ((int)(resources.GetObject("mAutoStartStopCheckBox.TabIndex")));
            this.mAutoStartStopCheckBox.Text = resources.GetString("mAutoStartStopCheckBox.Text");
            this.mAutoStartStopCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAutoStartStopCheckBox.TextAlign")));
            this.mAutoStartStopCheckBox.Visible = ((bool)(resources.GetObject("mAutoStartStopCheckBox.Visible")));
            this.groupBoxDefaultStartupDelay.AccessibleDescription = resources.GetString("groupBoxDefaultStartupDelay.AccessibleDescription");
            this.groupBoxDefaultStartupDelay.AccessibleName = resources.GetString("groupBoxDefaultStartupDelay.AccessibleName");
            this.groupBoxDefaultStartupDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBoxDefaultStartupDelay.Anchor")));
            this.groupBoxDefaultStartupDelay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBoxDefaultStartupDelay.BackgroundImage")));
            this.groupBoxDefaultStartupDelay.Controls.Add(this.staticStartupSeconds);
            this.groupBoxDefaultStartupDelay.Controls.Add(this.mDefaultStartDelay);
            this.groupBoxDefaultStartupDelay.Controls.Add(this.mContinueOnVmToolsCheckBox);
            this.groupBoxDefaultStartupDelay.Controls.Add(this.staticStartupDropdownLabel);
            this.groupBoxDefaultStartupDelay.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBoxDefaultStartupDelay.Dock")));
            this.groupBoxDefaultStartupDelay.Enabled = ((bool)(resources.GetObject("groupBoxDefaultStartupDelay.Enabled")));
            this.groupBoxDefaultStartupDelay.Font = ((System.Drawing.Font)(resources.GetObject("groupBoxDefaultStartupDelay.Font")));
            this.groupBoxDefaultStartupDelay.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBoxDefaultStartupDelay.ImeMode")));
            this.groupBoxDefaultStartupDelay.Location = ((System.Drawing.Point)(resources.GetObject("groupBoxDefaultStartupDelay.Location")));
            this.groupBoxDefaultStartupDelay.Name = "groupBoxDefaultStartupDelay";
            this.groupBoxDefaultStartupDelay.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBoxDefaultStartupDelay.RightToLeft")));
            this.groupBoxDefaultStartupDelay.Size = ((System.Drawing.Size)(resources.GetObject("groupBoxDefaultStartupDelay.Size")));
            this.groupBoxDefaultStartupDelay.TabIndex = ((int)(resources.GetObject("groupBoxDefaultStartupDelay.TabIndex")));
            this.groupBoxDefaultStartupDelay.TabStop = false;
            this.groupBoxDefaultStartupDelay.Text = resources.GetString("groupBoxDefaultStartupDelay.Text");
            this.groupBoxDefaultStartupDelay.Visible = ((bool)(resources.GetObject("groupBoxDefaultStartupDelay.Visible")));
            this.staticStartupSeconds.AccessibleDescription = resources.GetString("staticStartupSeconds.AccessibleDescription");
            this.staticStartupSeconds.AccessibleName = resources.GetString("staticStartupSeconds.AccessibleName");
            this.staticStartupSeconds.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticStartupSeconds.Anchor")));
            this.staticStartupSeconds.AutoSize = ((bool)(resources.GetObject("staticStartupSeconds.AutoSize")));
            this.staticStartupSeconds.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticStartupSeconds.Dock")));
            this.staticStartupSeconds.Enabled = ((bool)(resources.GetObject("staticStartupSeconds.Enabled")));
            this.staticStartupSeconds.Font = ((System.Drawing.Font)(resources.GetObject("staticStartupSeconds.Font")));
            this.staticStartupSeconds.Image = ((System.Drawing.Image)(resources.GetObject("staticStartupSeconds.Image")));
            this.staticStartupSeconds.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStartupSeconds.ImageAlign")));
            this.staticStartupSeconds.ImageIndex = ((int)(resources.GetObject("staticStartupSeconds.ImageIndex")));
            this.staticStartupSeconds.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticStartupSeconds.ImeMode")));
            this.staticStartupSeconds.Location = ((System.Drawing.Point)(resources.GetObject("staticStartupSeconds.Location")));
            this.staticStartupSeconds.Name = "staticStartupSeconds";
            this.staticStartupSeconds.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticStartupSeconds.RightToLeft")));
            this.staticStartupSeconds.Size = ((System.Drawing.Size)(resources.GetObject("staticStartupSeconds.Size")));
            this.staticStartupSeconds.TabIndex = ((int)(resources.GetObject("staticStartupSeconds.TabIndex")));
            this.staticStartupSeconds.Text = resources.GetString("staticStartupSeconds.Text");
            this.staticStartupSeconds.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStartupSeconds.TextAlign")));
            this.staticStartupSeconds.Visible = ((bool)(resources.GetObject("staticStartupSeconds.Visible")));
            this.mDefaultStartDelay.AccessibleDescription = resources.GetString("mDefaultStartDelay.AccessibleDescription");
            this.mDefaultStartDelay.AccessibleName = resources.GetString("mDefaultStartDelay.AccessibleName");
            this.mDefaultStartDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDefaultStartDelay.Anchor")));
            this.mDefaultStartDelay.AutoSize = ((bool)(resources.GetObject("mDefaultStartDelay.AutoSize")));
            this.mDefaultStartDelay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDefaultStartDelay.BackgroundImage")));
            this.mDefaultStartDelay.Default = 0;
            this.mDefaultStartDelay.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDefaultStartDelay.Dock")));
            this.mDefaultStartDelay.Enabled = ((bool)(resources.GetObject("mDefaultStartDelay.Enabled")));
            this.mDefaultStartDelay.Font = ((System.Drawing.Font)(resources.GetObject("mDefaultStartDelay.Font")));
            this.mDefaultStartDelay.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDefaultStartDelay.ImeMode")));
            this.mDefaultStartDelay.Location = ((System.Drawing.Point)(resources.GetObject("mDefaultStartDelay.Location")));
            this.mDefaultStartDelay.Max = 65535;
            this.mDefaultStartDelay.MaxLength = ((int)(resources.GetObject("mDefaultStartDelay.MaxLength")));
            this.mDefaultStartDelay.Min = 0;
            this.mDefaultStartDelay.Multiline = ((bool)(resources.GetObject("mDefaultStartDelay.Multiline")));
            this.mDefaultStartDelay.Name = "mDefaultStartDelay";
            this.mDefaultStartDelay.PasswordChar = ((char)(resources.GetObject("mDefaultStartDelay.PasswordChar")));
            this.mDefaultStartDelay.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDefaultStartDelay.RightToLeft")));
            this.mDefaultStartDelay.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mDefaultStartDelay.ScrollBars")));
            this.mDefaultStartDelay.Size = ((System.Drawing.Size)(resources.GetObject("mDefaultStartDelay.Size")));
            this.mDefaultStartDelay.TabIndex = ((int)(resources.GetObject("mDefaultStartDelay.TabIndex")));
            this.mDefaultStartDelay.Text = resources.GetString("mDefaultStartDelay.Text");
            this.mDefaultStartDelay.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mDefaultStartDelay.TextAlign")));
            this.mDefaultStartDelay.Value = 0;
            this.mDefaultStartDelay.Visible = ((bool)(resources.GetObject("mDefaultStartDelay.Visible")));
            this.mDefaultStartDelay.WordWrap = ((bool)(resources.GetObject("mDefaultStartDelay.WordWrap")));
            this.mContinueOnVmToolsCheckBox.AccessibleDescription = resources.GetString("mContinueOnVmToolsCheckBox.AccessibleDescription");
            this.mContinueOnVmToolsCheckBox.AccessibleName = resources.GetString("mContinueOnVmToolsCheckBox.AccessibleName");
            this.mContinueOnVmToolsCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mContinueOnVmToolsCheckBox.Anchor")));
            this.mContinueOnVmToolsCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mContinueOnVmToolsCheckBox.Appearance")));
            this.mContinueOnVmToolsCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mContinueOnVmToolsCheckBox.BackgroundImage")));
            this.mContinueOnVmToolsCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mContinueOnVmToolsCheckBox.CheckAlign")));
            this.mContinueOnVmToolsCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mContinueOnVmToolsCheckBox.Dock")));
            this.mContinueOnVmToolsCheckBox.Enabled = ((bool)(resources.GetObject("mContinueOnVmToolsCheckBox.Enabled")));
            this.mContinueOnVmToolsCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mContinueOnVmToolsCheckBox.FlatStyle")));
            this.mContinueOnVmToolsCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mContinueOnVmToolsCheckBox.Font")));
            this.mContinueOnVmToolsCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mContinueOnVmToolsCheckBox.Image")));
            this.mContinueOnVmToolsCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mContinueOnVmToolsCheckBox.ImageAlign")));
            this.mContinueOnVmToolsCheckBox.ImageIndex = ((int)(resources.GetObject("mContinueOnVmToolsCheckBox.ImageIndex")));
            this.mContinueOnVmToolsCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mContinueOnVmToolsCheckBox.ImeMode")));
            this.mContinueOnVmToolsCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mContinueOnVmToolsCheckBox.Location")));
            this.mContinueOnVmToolsCheckBox.Name = "mContinueOnVmToolsCheckBox";
            this.mContinueOnVmToolsCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mContinueOnVmToolsCheckBox.RightToLeft")));
            this.mContinueOnVmToolsCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mContinueOnVmToolsCheckBox.Size")));
            this.mContinueOnVmToolsCheckBox.TabIndex = ((int)(resources.GetObject("mContinueOnVmToolsCheckBox.TabIndex")));
            this.mContinueOnVmToolsCheckBox.Text = resources.GetString("mContinueOnVmToolsCheckBox.Text");
            this.mContinueOnVmToolsCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mContinueOnVmToolsCheckBox.TextAlign")));
            this.mContinueOnVmToolsCheckBox.Visible = ((bool)(resources.GetObject("mContinueOnVmToolsCheckBox.Visible")));
            this.staticStartupDropdownLabel.AccessibleDescription = resources.GetString("staticStartupDropdownLabel.AccessibleDescription");
            this.staticStartupDropdownLabel.AccessibleName = resources.GetString("staticStartupDropdownLabel.AccessibleName");
            this.staticStartupDropdownLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticStartupDropdownLabel.Anchor")));
            this.staticStartupDropdownLabel.AutoSize = ((bool)(resources.GetObject("staticStartupDropdownLabel.AutoSize")));
            this.staticStartupDropdownLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticStartupDropdownLabel.Dock")));
            this.staticStartupDropdownLabel.Enabled = ((bool)(resources.GetObject("staticStartupDropdownLabel.Enabled")));
            this.staticStartupDropdownLabel.Font = ((System.Drawing.Font)(resources.GetObject("staticStartupDropdownLabel.Font")));
            this.staticStartupDropdownLabel.Image = ((System.Drawing.Image)(resources.GetObject("staticStartupDropdownLabel.Image")));
            this.staticStartupDropdownLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStartupDropdownLabel.ImageAlign")));
            this.staticStartupDropdownLabel.ImageIndex = ((int)(resources.GetObject("staticStartupDropdownLabel.ImageIndex")));
            this.staticStartupDropdownLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticStartupDropdownLabel.ImeMode")));
            this.staticStartupDropdownLabel.Location = ((System.Drawing.Point)(resources.GetObject("staticStartupDropdownLabel.Location")));
            this.staticStartupDropdownLabel.Name = "staticStartupDropdownLabel";
            this.staticStartupDropdownLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticStartupDropdownLabel.RightToLeft")));
            this.staticStartupDropdownLabel.Size = ((System.Drawing.Size)(resources.GetObject("staticStartupDropdownLabel.Size")));
            this.staticStartupDropdownLabel.TabIndex = ((int)(resources.GetObject("staticStartupDropdownLabel.TabIndex")));
            this.staticStartupDropdownLabel.Text = resources.GetString("staticStartupDropdownLabel.Text");
            this.staticStartupDropdownLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStartupDropdownLabel.TextAlign")));
            this.staticStartupDropdownLabel.Visible = ((bool)(resources.GetObject("staticStartupDropdownLabel.Visible")));
            this.groupBoxDefaultShutdownDelay.AccessibleDescription = resources.GetString("groupBoxDefaultShutdownDelay.AccessibleDescription");
            this.groupBoxDefaultShutdownDelay.AccessibleName = resources.GetString("groupBoxDefaultShutdownDelay.AccessibleName");
            this.groupBoxDefaultShutdownDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBoxDefaultShutdownDelay.Anchor")));
            this.groupBoxDefaultShutdownDelay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBoxDefaultShutdownDelay.BackgroundImage")));
            this.groupBoxDefaultShutdownDelay.Controls.Add(this.mDefaultShutdownAction);
            this.groupBoxDefaultShutdownDelay.Controls.Add(this.staticDefaultShutdownAction);
            this.groupBoxDefaultShutdownDelay.Controls.Add(this.staticShutdownSeconds);
            this.groupBoxDefaultShutdownDelay.Controls.Add(this.mDefaultShutdownDelay);
            this.groupBoxDefaultShutdownDelay.Controls.Add(this.staticShutdownDropdownLabel);
            this.groupBoxDefaultShutdownDelay.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBoxDefaultShutdownDelay.Dock")));
            this.groupBoxDefaultShutdownDelay.Enabled = ((bool)(resources.GetObject("groupBoxDefaultShutdownDelay.Enabled")));
            this.groupBoxDefaultShutdownDelay.Font = ((System.Drawing.Font)(resources.GetObject("groupBoxDefaultShutdownDelay.Font")));
            this.groupBoxDefaultShutdownDelay.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBoxDefaultShutdownDelay.ImeMode")));
            this.groupBoxDefaultShutdownDelay.Location = ((System.Drawing.Point)(resources.GetObject("groupBoxDefaultShutdownDelay.Location")));
            this.groupBoxDefaultShutdownDelay.Name = "groupBoxDefaultShutdownDelay";
            this.groupBoxDefaultShutdownDelay.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBoxDefaultShutdownDelay.RightToLeft")));
            this.groupBoxDefaultShutdownDelay.Size = ((System.Drawing.Size)(resources.GetObject("groupBoxDefaultShutdownDelay.Size")));
            this.groupBoxDefaultShutdownDelay.TabIndex = ((int)(resources.GetObject("groupBoxDefaultShutdownDelay.TabIndex")));
            this.groupBoxDefaultShutdownDelay.TabStop = false;
            this.groupBoxDefaultShutdownDelay.Text = resources.GetString("groupBoxDefaultShutdownDelay.Text");
            this.groupBoxDefaultShutdownDelay.Visible = ((bool)(resources.GetObject("groupBoxDefaultShutdownDelay.Visible")));
            this.mDefaultShutdownAction.AccessibleDescription = resources.GetString("mDefaultShutdownAction.AccessibleDescription");
            this.mDefaultShutdownAction.AccessibleName = resources.GetString("mDefaultShutdownAction.AccessibleName");
            this.mDefaultShutdownAction.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDefaultShutdownAction.Anchor")));
            this.mDefaultShutdownAction.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDefaultShutdownAction.BackgroundImage")));
            this.mDefaultShutdownAction.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDefaultShutdownAction.Dock")));
            this.mDefaultShutdownAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mDefaultShutdownAction.Enabled = ((bool)(resources.GetObject("mDefaultShutdownAction.Enabled")));
            this.mDefaultShutdownAction.Font = ((System.Drawing.Font)(resources.GetObject("mDefaultShutdownAction.Font")));
            this.mDefaultShutdownAction.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDefaultShutdownAction.ImeMode")));
            this.mDefaultShutdownAction.IntegralHeight = ((bool)(resources.GetObject("mDefaultShutdownAction.IntegralHeight")));
            this.mDefaultShutdownAction.ItemHeight = ((int)(resources.GetObject("mDefaultShutdownAction.ItemHeight")));
            this.mDefaultShutdownAction.Location = ((System.Drawing.Point)(resources.GetObject("mDefaultShutdownAction.Location")));
            this.mDefaultShutdownAction.MaxDropDownItems = ((int)(resources.GetObject("mDefaultShutdownAction.MaxDropDownItems")));
            this.mDefaultShutdownAction.MaxLength = ((int)(resources.GetObject("mDefaultShutdownAction.MaxLength")));
            this.mDefaultShutdownAction.Name = "mDefaultShutdownAction";
            this.mDefaultShutdownAction.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDefaultShutdownAction.RightToLeft")));
            this.mDefaultShutdownAction.Size = ((System.Drawing.Size)(resources.GetObject("mDefaultShutdownAction.Size")));
            this.mDefaultShutdownAction.TabIndex = ((int)(resources.GetObject("mDefaultShutdownAction.TabIndex")));
            this.mDefaultShutdownAction.Text = resources.GetString("mDefaultShutdownAction.Text");
            this.mDefaultShutdownAction.Visible = ((bool)(resources.GetObject("mDefaultShutdownAction.Visible")));
            this.staticDefaultShutdownAction.AccessibleDescription = resources.GetString("staticDefaultShutdownAction.AccessibleDescription");
            this.staticDefaultShutdownAction.AccessibleName = resources.GetString("staticDefaultShutdownAction.AccessibleName");
            this.staticDefaultShutdownAction.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDefaultShutdownAction.Anchor")));
            this.staticDefaultShutdownAction.AutoSize = ((bool)(resources.GetObject("staticDefaultShutdownAction.AutoSize")));
            this.staticDefaultShutdownAction.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDefaultShutdownAction.Dock")));
            this.staticDefaultShutdownAction.Enabled = ((bool)(resources.GetObject("staticDefaultShutdownAction.Enabled")));
            this.staticDefaultShutdownAction.Font = ((System.Drawing.Font)(resources.GetObject("staticDefaultShutdownAction.Font")));
            this.staticDefaultShutdownAction.Image = ((System.Drawing.Image)(resources.GetObject("staticDefaultShutdownAction.Image")));
            this.staticDefaultShutdownAction.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDefaultShutdownAction.ImageAlign")));
            this.staticDefaultShutdownAction.ImageIndex = ((int)(resources.GetObject("staticDefaultShutdownAction.ImageIndex")));
            this.staticDefaultShutdownAction.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDefaultShutdownAction.ImeMode")));
            this.staticDefaultShutdownAction.Location = ((System.Drawing.Point)(resources.GetObject("staticDefaultShutdownAction.Location")));
            this.staticDefaultShutdownAction.Name = "staticDefaultShutdownAction";
            this.staticDefaultShutdownAction.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDefaultShutdownAction.RightToLeft")));
            this.staticDefaultShutdownAction.Size = ((System.Drawing.Size)(resources.GetObject("staticDefaultShutdownAction.Size")));
            this.staticDefaultShutdownAction.TabIndex = ((int)(resources.GetObject("staticDefaultShutdownAction.TabIndex")));
            this.staticDefaultShutdownAction.Text = resources.GetString("staticDefaultShutdownAction.Text");
            this.staticDefaultShutdownAction.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDefaultShutdownAction.TextAlign")));
            this.staticDefaultShutdownAction.Visible = ((bool)(resources.GetObject("staticDefaultShutdownAction.Visible")));
            this.staticShutdownSeconds.AccessibleDescription = resources.GetString("staticShutdownSeconds.AccessibleDescription");
            this.staticShutdownSeconds.AccessibleName = resources.GetString("staticShutdownSeconds.AccessibleName");
            this.staticShutdownSeconds.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticShutdownSeconds.Anchor")));
            this.staticShutdownSeconds.AutoSize = ((bool)(resources.GetObject("staticShutdownSeconds.AutoSize")));
            this.staticShutdownSeconds.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticShutdownSeconds.Dock")));
            this.staticShutdownSeconds.Enabled = ((bool)(resources.GetObject("staticShutdownSeconds.Enabled")));
            this.staticShutdownSeconds.Font = ((System.Drawing.Font)(resources.GetObject("staticShutdownSeconds.Font")));
            this.staticShutdownSeconds.Image = ((System.Drawing.Image)(resources.GetObject("staticShutdownSeconds.Image")));
            this.staticShutdownSeconds.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticShutdownSeconds.ImageAlign")));
            this.staticShutdownSeconds.ImageIndex = ((int)(resources.GetObject("staticShutdownSeconds.ImageIndex")));
            this.staticShutdownSeconds.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticShutdownSeconds.ImeMode")));
            this.staticShutdownSeconds.Location = ((System.Drawing.Point)(resources.GetObject("staticShutdownSeconds.Location")));
            this.staticShutdownSeconds.Name = "staticShutdownSeconds";
            this.staticShutdownSeconds.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticShutdownSeconds.RightToLeft")));
            this.staticShutdownSeconds.Size = ((System.Drawing.Size)(resources.GetObject("staticShutdownSeconds.Size")));
            this.staticShutdownSeconds.TabIndex = ((int)(resources.GetObject("staticShutdownSeconds.TabIndex")));
            this.staticShutdownSeconds.Text = resources.GetString("staticShutdownSeconds.Text");
            this.staticShutdownSeconds.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticShutdownSeconds.TextAlign")));
            this.staticShutdownSeconds.Visible = ((bool)(resources.GetObject("staticShutdownSeconds.Visible")));
            this.mDefaultShutdownDelay.AccessibleDescription = resources.GetString("mDefaultShutdownDelay.AccessibleDescription");
            this.mDefaultShutdownDelay.AccessibleName = resources.GetString("mDefaultShutdownDelay.AccessibleName");
            this.mDefaultShutdownDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDefaultShutdownDelay.Anchor")));
            this.mDefaultShutdownDelay.AutoSize = ((bool)(resources.GetObject("mDefaultShutdownDelay.AutoSize")));
            this.mDefaultShutdownDelay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDefaultShutdownDelay.BackgroundImage")));
            this.mDefaultShutdownDelay.Default = 0;
            this.mDefaultShutdownDelay.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDefaultShutdownDelay.Dock")));
            this.mDefaultShutdownDelay.Enabled = ((bool)(resources.GetObject("mDefaultShutdownDelay.Enabled")));
            this.mDefaultShutdownDelay.Font = ((System.Drawing.Font)(resources.GetObject("mDefaultShutdownDelay.Font")));
            this.mDefaultShutdownDelay.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDefaultShutdownDelay.ImeMode")));
            this.mDefaultShutdownDelay.Location = ((System.Drawing.Point)(resources.GetObject("mDefaultShutdownDelay.Location")));
            this.mDefaultShutdownDelay.Max = 65535;
            this.mDefaultShutdownDelay.MaxLength = ((int)(resources.GetObject("mDefaultShutdownDelay.MaxLength")));
            this.mDefaultShutdownDelay.Min = 0;
            this.mDefaultShutdownDelay.Multiline = ((bool)(resources.GetObject("mDefaultShutdownDelay.Multiline")));
            this.mDefaultShutdownDelay.Name = "mDefaultShutdownDelay";
            this.mDefaultShutdownDelay.PasswordChar = ((char)(resources.GetObject("mDefaultShutdownDelay.PasswordChar")));
            this.mDefaultShutdownDelay.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDefaultShutdownDelay.RightToLeft")));
            this.mDefaultShutdownDelay.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mDefaultShutdownDelay.ScrollBars")));
            this.mDefaultShutdownDelay.Size = ((System.Drawing.Size)(resources.GetObject("mDefaultShutdownDelay.Size")));
            this.mDefaultShutdownDelay.TabIndex = ((int)(resources.GetObject("mDefaultShutdownDelay.TabIndex")));
            this.mDefaultShutdownDelay.Text = resources.GetString("mDefaultShutdownDelay.Text");
            this.mDefaultShutdownDelay.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mDefaultShutdownDelay.TextAlign")));
            this.mDefaultShutdownDelay.Value = 0;
            this.mDefaultShutdownDelay.Visible = ((bool)(resources.GetObject("mDefaultShutdownDelay.Visible")));
            this.mDefaultShutdownDelay.WordWrap = ((bool)(resources.GetObject("mDefaultShutdownDelay.WordWrap")));
            this.staticShutdownDropdownLabel.AccessibleDescription = resources.GetString("staticShutdownDropdownLabel.AccessibleDescription");
            this.staticShutdownDropdownLabel.AccessibleName = resources.GetString("staticShutdownDropdownLabel.AccessibleName");
            this.staticShutdownDropdownLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticShutdownDropdownLabel.Anchor")));
            this.staticShutdownDropdownLabel.AutoSize = ((bool)(resources.GetObject("staticShutdownDropdownLabel.AutoSize")));
            this.staticShutdownDropdownLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticShutdownDropdownLabel.Dock")));
            this.staticShutdownDropdownLabel.Enabled = ((bool)(resources.GetObject("staticShutdownDropdownLabel.Enabled")));
            this.staticShutdownDropdownLabel.Font = ((System.Drawing.Font)(resources.GetObject("staticShutdownDropdownLabel.Font")));
            this.staticShutdownDropdownLabel.Image = ((System.Drawing.Image)(resources.GetObject("staticShutdownDropdownLabel.Image")));
            this.staticShutdownDropdownLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticShutdownDropdownLabel.ImageAlign")));
            this.staticShutdownDropdownLabel.ImageIndex = ((int)(resources.GetObject("staticShutdownDropdownLabel.ImageIndex")));
            this.staticShutdownDropdownLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticShutdownDropdownLabel.ImeMode")));
            this.staticShutdownDropdownLabel.Location = ((System.Drawing.Point)(resources.GetObject("staticShutdownDropdownLabel.Location")));
            this.staticShutdownDropdownLabel.Name = "staticShutdownDropdownLabel";
            this.staticShutdownDropdownLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticShutdownDropdownLabel.RightToLeft")));
            this.staticShutdownDropdownLabel.Size = ((System.Drawing.Size)(resources.GetObject("staticShutdownDropdownLabel.Size")));
            this.staticShutdownDropdownLabel.TabIndex = ((int)(resources.GetObject("staticShutdownDropdownLabel.TabIndex")));
            this.staticShutdownDropdownLabel.Text = resources.GetString("staticShutdownDropdownLabel.Text");
            this.staticShutdownDropdownLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticShutdownDropdownLabel.TextAlign")));
            this.staticShutdownDropdownLabel.Visible = ((bool)(resources.GetObject("staticShutdownDropdownLabel.Visible")));
            this.staticStartupOrder.AccessibleDescription = resources.GetString("staticStartupOrder.AccessibleDescription");
            this.staticStartupOrder.AccessibleName = resources.GetString("staticStartupOrder.AccessibleName");
            this.staticStartupOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticStartupOrder.Anchor")));
            this.staticStartupOrder.AutoSize = ((bool)(resources.GetObject("staticStartupOrder.AutoSize")));
            this.staticStartupOrder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticStartupOrder.Dock")));
            this.staticStartupOrder.Enabled = ((bool)(resources.GetObject("staticStartupOrder.Enabled")));
            this.staticStartupOrder.Font = ((System.Drawing.Font)(resources.GetObject("staticStartupOrder.Font")));
            this.staticStartupOrder.Image = ((System.Drawing.Image)(resources.GetObject("staticStartupOrder.Image")));
            this.staticStartupOrder.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStartupOrder.ImageAlign")));
            this.staticStartupOrder.ImageIndex = ((int)(resources.GetObject("staticStartupOrder.ImageIndex")));
            this.staticStartupOrder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticStartupOrder.ImeMode")));
            this.staticStartupOrder.Location = ((System.Drawing.Point)(resources.GetObject("staticStartupOrder.Location")));
            this.staticStartupOrder.Name = "staticStartupOrder";
            this.staticStartupOrder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticStartupOrder.RightToLeft")));
            this.staticStartupOrder.Size = ((System.Drawing.Size)(resources.GetObject("staticStartupOrder.Size")));
            this.staticStartupOrder.TabIndex = ((int)(resources.GetObject("staticStartupOrder.TabIndex")));
            this.staticStartupOrder.Text = resources.GetString("staticStartupOrder.Text");
            this.staticStartupOrder.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStartupOrder.TextAlign")));
            this.staticStartupOrder.Visible = ((bool)(resources.GetObject("staticStartupOrder.Visible")));
            this.staticStartupOrderDesc.AccessibleDescription = resources.GetString("staticStartupOrderDesc.AccessibleDescription");
            this.staticStartupOrderDesc.AccessibleName = resources.GetString("staticStartupOrderDesc.AccessibleName");
            this.staticStartupOrderDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticStartupOrderDesc.Anchor")));
            this.staticStartupOrderDesc.AutoSize = ((bool)(resources.GetObject("staticStartupOrderDesc.AutoSize")));
            this.staticStartupOrderDesc.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticStartupOrderDesc.Dock")));
            this.staticStartupOrderDesc.Enabled = ((bool)(resources.GetObject("staticStartupOrderDesc.Enabled")));
            this.staticStartupOrderDesc.Font = ((System.Drawing.Font)(resources.GetObject("staticStartupOrderDesc.Font")));
            this.staticStartupOrderDesc.Image = ((System.Drawing.Image)(resources.GetObject("staticStartupOrderDesc.Image")));
            this.staticStartupOrderDesc.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStartupOrderDesc.ImageAlign")));
            this.staticStartupOrderDesc.ImageIndex = ((int)(resources.GetObject("staticStartupOrderDesc.ImageIndex")));
            this.staticStartupOrderDesc.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticStartupOrderDesc.ImeMode")));
            this.staticStartupOrderDesc.Location = ((System.Drawing.Point)(resources.GetObject("staticStartupOrderDesc.Location")));
            this.staticStartupOrderDesc.Name = "staticStartupOrderDesc";
            this.staticStartupOrderDesc.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticStartupOrderDesc.RightToLeft")));
            this.staticStartupOrderDesc.Size = ((System.Drawing.Size)(resources.GetObject("staticStartupOrderDesc.Size")));
            this.staticStartupOrderDesc.TabIndex = ((int)(resources.GetObject("staticStartupOrderDesc.TabIndex")));
            this.staticStartupOrderDesc.Text = resources.GetString("staticStartupOrderDesc.Text");
            this.staticStartupOrderDesc.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStartupOrderDesc.TextAlign")));
            this.staticStartupOrderDesc.Visible = ((bool)(resources.GetObject("staticStartupOrderDesc.Visible")));
            this.mTopPanel.AccessibleDescription = resources.GetString("mTopPanel.AccessibleDescription");
            this.mTopPanel.AccessibleName = resources.GetString("mTopPanel.AccessibleName");
            this.mTopPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTopPanel.Anchor")));
            this.mTopPanel.AutoScroll = ((bool)(resources.GetObject("mTopPanel.AutoScroll")));
            this.mTopPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mTopPanel.AutoScrollMargin")));
            this.mTopPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mTopPanel.AutoScrollMinSize")));
            this.mTopPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTopPanel.BackgroundImage")));
            this.mTopPanel.Controls.Add(this.mAutoStartStopCheckBox);
            this.mTopPanel.Controls.Add(this.staticSystemSettings);
            this.mTopPanel.Controls.Add(this.groupBoxDefaultStartupDelay);
            this.mTopPanel.Controls.Add(this.groupBoxDefaultShutdownDelay);
            this.mTopPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTopPanel.Dock")));
            this.mTopPanel.Enabled = ((bool)(resources.GetObject("mTopPanel.Enabled")));
            this.mTopPanel.Font = ((System.Drawing.Font)(resources.GetObject("mTopPanel.Font")));
            this.mTopPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTopPanel.ImeMode")));
            this.mTopPanel.Location = ((System.Drawing.Point)(resources.GetObject("mTopPanel.Location")));
            this.mTopPanel.Name = "mTopPanel";
            this.mTopPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTopPanel.RightToLeft")));
            this.mTopPanel.Size = ((System.Drawing.Size)(resources.GetObject("mTopPanel.Size")));
            this.mTopPanel.TabIndex = ((int)(resources.GetObject("mTopPanel.TabIndex")));
            this.mTopPanel.Text = resources.GetString("mTopPanel.Text");
            this.mTopPanel.Visible = ((bool)(resources.GetObject("mTopPanel.Visible")));
            this.mBottomPanel.AccessibleDescription = resources.GetString("mBottomPanel.AccessibleDescription");
            this.mBottomPanel.AccessibleName = resources.GetString("mBottomPanel.AccessibleName");
            this.mBottomPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBottomPanel.Anchor")));
            this.mBottomPanel.AutoScroll = ((bool)(resources.GetObject("mBottomPanel.AutoScroll")));
            this.mBottomPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mBottomPanel.AutoScrollMargin")));
            this.mBottomPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mBottomPanel.AutoScrollMinSize")));
            this.mBottomPanel.BackColor = System.Drawing.SystemColors.Control;
            this.mBottomPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBottomPanel.BackgroundImage")));
            this.mBottomPanel.Controls.Add(this.mStartupOrderList);
            this.mBottomPanel.Controls.Add(this.mEditButton);
            this.mBottomPanel.Controls.Add(this.mMoveDownButton);
            this.mBottomPanel.Controls.Add(this.mMoveUpButton);
            this.mBottomPanel.Controls.Add(this.staticStartupOrder);
            this.mBottomPanel.Controls.Add(this.staticStartupOrderDesc);
            this.mBottomPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBottomPanel.Dock")));
            this.mBottomPanel.Enabled = ((bool)(resources.GetObject("mBottomPanel.Enabled")));
            this.mBottomPanel.Font = ((System.Drawing.Font)(resources.GetObject("mBottomPanel.Font")));
            this.mBottomPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBottomPanel.ImeMode")));
            this.mBottomPanel.Location = ((System.Drawing.Point)(resources.GetObject("mBottomPanel.Location")));
            this.mBottomPanel.Name = "mBottomPanel";
            this.mBottomPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBottomPanel.RightToLeft")));
            this.mBottomPanel.Size = ((System.Drawing.Size)(resources.GetObject("mBottomPanel.Size")));
            this.mBottomPanel.TabIndex = ((int)(resources.GetObject("mBottomPanel.TabIndex")));
            this.mBottomPanel.Text = resources.GetString("mBottomPanel.Text");
            this.mBottomPanel.Visible = ((bool)(resources.GetObject("mBottomPanel.Visible")));
            this.mStartupOrderList.AccessibleDescription = resources.GetString("mStartupOrderList.AccessibleDescription");
            this.mStartupOrderList.AccessibleName = resources.GetString("mStartupOrderList.AccessibleName");
            this.mStartupOrderList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStartupOrderList.Anchor")));
            this.mStartupOrderList.AutoScroll = ((bool)(resources.GetObject("mStartupOrderList.AutoScroll")));
            this.mStartupOrderList.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mStartupOrderList.AutoScrollMargin")));
            this.mStartupOrderList.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mStartupOrderList.AutoScrollMinSize")));
            this.mStartupOrderList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mStartupOrderList.BackgroundImage")));
            this.mStartupOrderList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStartupOrderList.Dock")));
            this.mStartupOrderList.Enabled = ((bool)(resources.GetObject("mStartupOrderList.Enabled")));
            this.mStartupOrderList.Font = ((System.Drawing.Font)(resources.GetObject("mStartupOrderList.Font")));
            this.mStartupOrderList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStartupOrderList.ImeMode")));
            this.mStartupOrderList.Location = ((System.Drawing.Point)(resources.GetObject("mStartupOrderList.Location")));
            this.mStartupOrderList.Name = "mStartupOrderList";
            this.mStartupOrderList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStartupOrderList.RightToLeft")));
            this.mStartupOrderList.Size = ((System.Drawing.Size)(resources.GetObject("mStartupOrderList.Size")));
            this.mStartupOrderList.TabIndex = ((int)(resources.GetObject("mStartupOrderList.TabIndex")));
            this.mStartupOrderList.Visible = ((bool)(resources.GetObject("mStartupOrderList.Visible")));
            this.mEditButton.AccessibleDescription = resources.GetString("mEditButton.AccessibleDescription");
            this.mEditButton.AccessibleName = resources.GetString("mEditButton.AccessibleName");
            this.mEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mEditButton.Anchor")));
            this.mEditButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mEditButton.BackgroundImage")));
            this.mEditButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mEditButton.Dock")));
            this.mEditButton.Enabled = ((bool)(resources.GetObject("mEditButton.Enabled")));
            this.mEditButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mEditButton.FlatStyle")));
            this.mEditButton.Font = ((System.Drawing.Font)(resources.GetObject("mEditButton.Font")));
            this.mEditButton.Image = ((System.Drawing.Image)(resources.GetObject("mEditButton.Image")));
            this.mEditButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEditButton.ImageAlign")));
            this.mEditButton.ImageIndex = ((int)(resources.GetObject("mEditButton.ImageIndex")));
            this.mEditButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mEditButton.ImeMode")));
            this.mEditButton.Location = ((System.Drawing.Point)(resources.GetObject("mEditButton.Location")));
            this.mEditButton.Name = "mEditButton";
            this.mEditButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mEditButton.RightToLeft")));
            this.mEditButton.Size = ((System.Drawing.Size)(resources.GetObject("mEditButton.Size")));
            this.mEditButton.TabIndex = ((int)(resources.GetObject("mEditButton.TabIndex")));
            this.mEditButton.Text = resources.GetString("mEditButton.Text");
            this.mEditButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEditButton.TextAlign")));
            this.mEditButton.Visible = ((bool)(resources.GetObject("mEditButton.Visible")));
            this.mMoveDownButton.AccessibleDescription = resources.GetString("mMoveDownButton.AccessibleDescription");
            this.mMoveDownButton.AccessibleName = resources.GetString("mMoveDownButton.AccessibleName");
            this.mMoveDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMoveDownButton.Anchor")));
            this.mMoveDownButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mMoveDownButton.BackgroundImage")));
            this.mMoveDownButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMoveDownButton.Dock")));
            this.mMoveDownButton.Enabled = ((bool)(resources.GetObject("mMoveDownButton.Enabled")));
            this.mMoveDownButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mMoveDownButton.FlatStyle")));
            this.mMoveDownButton.Font = ((System.Drawing.Font)(resources.GetObject("mMoveDownButton.Font")));
            this.mMoveDownButton.Image = ((System.Drawing.Image)(resources.GetObject("mMoveDownButton.Image")));
            this.mMoveDownButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMoveDownButton.ImageAlign")));
            this.mMoveDownButton.ImageIndex = ((int)(resources.GetObject("mMoveDownButton.ImageIndex")));
            this.mMoveDownButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMoveDownButton.ImeMode")));
            this.mMoveDownButton.Location = ((System.Drawing.Point)(resources.GetObject("mMoveDownButton.Location")));
            this.mMoveDownButton.Name = "mMoveDownButton";
            this.mMoveDownButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMoveDownButton.RightToLeft")));
            this.mMoveDownButton.Size = ((System.Drawing.Size)(resources.GetObject("mMoveDownButton.Size")));
            this.mMoveDownButton.TabIndex = ((int)(resources.GetObject("mMoveDownButton.TabIndex")));
            this.mMoveDownButton.Text = resources.GetString("mMoveDownButton.Text");
            this.mMoveDownButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMoveDownButton.TextAlign")));
            this.mMoveDownButton.Visible = ((bool)(resources.GetObject("mMoveDownButton.Visible")));
            this.mMoveUpButton.AccessibleDescription = resources.GetString("mMoveUpButton.AccessibleDescription");
            this.mMoveUpButton.AccessibleName = resources.GetString("mMoveUpButton.AccessibleName");
            this.mMoveUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMoveUpButton.Anchor")));
            this.mMoveUpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mMoveUpButton.BackgroundImage")));
            this.mMoveUpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMoveUpButton.Dock")));
            this.mMoveUpButton.Enabled = ((bool)(resources.GetObject("mMoveUpButton.Enabled")));
            this.mMoveUpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mMoveUpButton.FlatStyle")));
            this.mMoveUpButton.Font = ((System.Drawing.Font)(resources.GetObject("mMoveUpButton.Font")));
            this.mMoveUpButton.Image = ((System.Drawing.Image)(resources.GetObject("mMoveUpButton.Image")));
            this.mMoveUpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMoveUpButton.ImageAlign")));
            this.mMoveUpButton.ImageIndex = ((int)(resources.GetObject("mMoveUpButton.ImageIndex")));
            this.mMoveUpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMoveUpButton.ImeMode")));
            this.mMoveUpButton.Location = ((System.Drawing.Point)(resources.GetObject("mMoveUpButton.Location")));
            this.mMoveUpButton.Name = "mMoveUpButton";
            this.mMoveUpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMoveUpButton.RightToLeft")));
            this.mMoveUpButton.Size = ((System.Drawing.Size)(resources.GetObject("mMoveUpButton.Size")));
            this.mMoveUpButton.TabIndex = ((int)(resources.GetObject("mMoveUpButton.TabIndex")));
            this.mMoveUpButton.Text = resources.GetString("mMoveUpButton.Text");
            this.mMoveUpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMoveUpButton.TextAlign")));
            this.mMoveUpButton.Visible = ((bool)(resources.GetObject("mMoveUpButton.Visible")));
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.mTopPanel);
            this.Controls.Add(this.mBottomPanel);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximizeBox = false;
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimizeBox = false;
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "FormVMStartupShutdown";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.ShowInTaskbar = false;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Controls.SetChildIndex(this.mBottomPanel, 0);
            this.Controls.SetChildIndex(this.mTopPanel, 0);
            this.groupBoxDefaultStartupDelay.ResumeLayout(false);
            this.groupBoxDefaultShutdownDelay.ResumeLayout(false);
            this.mTopPanel.ResumeLayout(false);
            this.mBottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }


        #endregion
        #region Event handlers

        /// <summary>
        /// With no Defaults the change is neither stored nor reflected in the enabled states.
        /// </summary>
        private void mAutoStartStopCheckBox_CheckedChanged(object sender, EventArgs e) {
            // The checkbox state goes into Defaults.Enabled before SetEnabledStates reads Checked
            // to enable or disable the list and the delay groups.
            if (null != this.mAutoStartCfg.Defaults) {
                this.mAutoStartCfg.Defaults.Enabled = this.mAutoStartStopCheckBox.Checked;
                SetEnabledStates();
            }
        }

        /// <summary>
        /// Empty text stores null. Non-numeric text shows an error, and setting Cancel keeps focus
        /// in the box.
        /// </summary>
        private void mDefaultStartDelay_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                if (this.mDefaultStartDelay.Text.Length > 0) {
                    // Only whether the text parses as an Int32 is checked here, not the 0 to 65535
                    // range. Convert.ToInt32 allows surrounding spaces, so " 30 " stores 30, and
                    // text outside the Int32 range throws and takes the catch path.
                    int defaultStartDelay = System.Convert.ToInt32(mDefaultStartDelay.Text);
                    this.mAutoStartCfg.Defaults.StartDelay = defaultStartDelay;
                } else
                    this.mAutoStartCfg.Defaults.StartDelay = null;
            } catch {
                Dialogs.ShowError(Resource.GetString("HostConfig.FormVMStartupShutdown.NumericValue"), Resource.GetString("Common.Util.Error"));
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same steps as the start delay handler, but writing StopDelay.
        /// </summary>
        private void mDefaultShutdownDelay_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                if (this.mDefaultShutdownDelay.Text.Length > 0) {
                    int defaultShutdownDelay = System.Convert.ToInt32(mDefaultShutdownDelay.Text);
                    this.mAutoStartCfg.Defaults.StopDelay = defaultShutdownDelay;
                } else
                    this.mAutoStartCfg.Defaults.StopDelay = null;
            } catch {
                Dialogs.ShowError(Resource.GetString("HostConfig.FormVMStartupShutdown.NumericValue"), Resource.GetString("Common.Util.Error"));
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Runs only after Validating succeeded. Empty text is not written again here, so the null
        /// stored by Validating stays.
        /// </summary>
        private void mDefaultStartDelay_Validated(object sender, System.EventArgs e) {
            // Writes the value Validating already stored, so the config ends up holding the same
            // number either way.
            if (null != this.mAutoStartCfg.Defaults && this.mDefaultStartDelay.Text.Length > 0) {
                this.mAutoStartCfg.Defaults.StartDelay = System.Convert.ToInt32(mDefaultStartDelay.Text);
            }
        }

        /// <summary>
        /// Same as the start delay version, but for StopDelay.
        /// </summary>
        private void mDefaultShutdownDelay_Validated(object sender, System.EventArgs e) {
            if (null != this.mAutoStartCfg.Defaults && this.mDefaultShutdownDelay.Text.Length > 0) {
                this.mAutoStartCfg.Defaults.StopDelay = System.Convert.ToInt32(mDefaultShutdownDelay.Text);
            }
        }

        private void mContinueOnVmToolsCheckBox_CheckedChanged(object sender, EventArgs e) {
            // Unlike the auto start checkbox, this change alters no enabled states.
            if (null != this.mAutoStartCfg.Defaults) {
                this.mAutoStartCfg.Defaults.WaitForHeartbeat = this.mContinueOnVmToolsCheckBox.Checked;
            }
        }

        private void mMoveUpButton_Click(object sender, EventArgs e) {
            // SelectedItems[0] needs a selection. The button is enabled only while an item is
            // selected.
            ListViewItem selectedItem = this.mStartupOrderList.List.SelectedItems[0];
            if (null != selectedItem) {
                // flag true indicates move up
                this.mStartupOrderList.MoveItem(selectedItem, ref mAutoStartCfg, true);
            }
        }

        private void mMoveDownButton_Click(object sender, EventArgs e) {
            ListViewItem selectedItem = this.mStartupOrderList.List.SelectedItems[0];
            if (null != selectedItem) {
                // flag true indicates move up
                this.mStartupOrderList.MoveItem(selectedItem, ref mAutoStartCfg, false);
            }
        }

        private void mStartupOrderList_SelectedIndexChanged(object sender, EventArgs e) {
            // The three buttons first follow the selection. The position checks below can then
            // turn move up or move down back off.
            bool isselected = this.mStartupOrderList.List.SelectedItems.Count > 0;
            this.mMoveUpButton.Enabled = isselected;
            this.mMoveDownButton.Enabled = isselected;
            this.mEditButton.Enabled = isselected;
            if (isselected) {
                ListViewItem lvi = this.mStartupOrderList.List.SelectedItems[0];
                // Move up is disabled at index 1 and move down at the last index.
                if (lvi.Index == 1)
                    this.mMoveUpButton.Enabled = false;

                // Worked case: with 5 items, a selection at index 4 disables move down.
                if (lvi.Index == this.mStartupOrderList.List.Items.Count - 1)
                    this.mMoveDownButton.Enabled = false;
            }
        }

        private void mEditButton_Click(object sender, EventArgs e) {
            ListViewItem selectedItem = this.mStartupOrderList.List.SelectedItems[0];
            // A category row has no machine settings to edit.
            if (!(mStartupOrderList.List.GetItemTag(selectedItem) is AutoStartManager.AutoPowerInfo)) {
                return;
            }
            // The default delays are passed so that the per-machine dialog has them available.
            FormVMAutostartSettings vmSettingsDialog = new FormVMAutostartSettings((int)(mAutoStartCfg.Defaults.StartDelay ?? 0), (int)(mAutoStartCfg.Defaults.StopDelay ?? 0));
            // The tag was checked just above, so this cast yields the entry rather than null.
            AutoStartManager.AutoPowerInfo oldInfo = mStartupOrderList.List.GetItemTag(selectedItem) as AutoStartManager.AutoPowerInfo;
            // The dialog edits a copy, so Cancel leaves the stored entry unchanged.
            AutoStartManager.AutoPowerInfo newInfo = oldInfo.ValueClone() as AutoStartManager.AutoPowerInfo;
            vmSettingsDialog.AutoPowerInfo = newInfo;
            // Cancel, or any result other than OK, discards the copy and changes nothing.
            if (vmSettingsDialog.ShowDialog() == DialogResult.OK) {
                // On OK the old entry is replaced. The new one is appended at the end and keeps
                // its place only until SortConfig runs.
                this.mAutoStartCfg.PowerInfo.Remove(oldInfo);
                this.mAutoStartCfg.PowerInfo.Append(newInfo);
                // The item's tag must point to the new entry, otherwise a later edit or move would
                // act on the removed one.
                this.mStartupOrderList.List.SetItemTag(selectedItem, newInfo);
                // The sub-item text is updated from the new tag before Refresh repaints the list.
                this.mStartupOrderList.UpdateSubItems(selectedItem);
                this.mStartupOrderList.Refresh();
            }
        }

        private void mDefaultShutdownAction_SelectedIndexChanged(object sender, EventArgs e) {
            // Indexes follow the item order set in Init. Any other index, such as -1 for no
            // selection, leaves StopAction unchanged.
            switch (this.mDefaultShutdownAction.SelectedIndex) {
                case 0:
                    // The config receives the server-given name of the enum value, not the enum
                    // itself.
                    this.mAutoStartCfg.Defaults.StopAction = VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(AutoStartManager.Action.GuestShutdown);
                    break;

                case 1:
                    this.mAutoStartCfg.Defaults.StopAction = VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(AutoStartManager.Action.PowerOff);
                    break;

                case 2:
                    this.mAutoStartCfg.Defaults.StopAction = VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(AutoStartManager.Action.Suspend);
                    break;
            }
        }
        #endregion
    }
}
