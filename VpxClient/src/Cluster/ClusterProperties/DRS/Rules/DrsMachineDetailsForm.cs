/*
 * Shows the details of one DRS machine in the context of one rule, as a categorised list with two
 * groups: the machine's conflicts and the other rules it belongs to. The constructor stores the
 * machine and rule, and OnLoad fills the list. Rows for other rules carry the rule as their tag.
 * Selecting such a row enables the Go To Rule button, which records that rule and closes the form.
 * Both buttons end with DialogResult.OK, so callers tell them apart by whether GetGotoDrsRule
 * returns null.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using EvteTo.CustomControls;
using VpxClient.Common.Localization;


namespace VpxClient.Cluster.ClusterProperties.DRS.Rules
{
    /// <summary>
    /// Summary description for DrsMachineDetailsForm.
    /// </summary>
    internal class DrsMachineDetailsForm : Form
    {

        private EvteTo.CustomControls.ListViewEx mListViewEx;
        private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx1;
        private System.Windows.Forms.Button mButtonGoToRule;
        private System.Windows.Forms.Button mButtonClose;

        DrsMachine mDrsMachine;
        DrsRule mDrsRule;

        /// <summary>
        /// Set only by the Go To Rule click; stays null when the form is closed any other way.
        /// </summary>
        DrsRule mGotoDrsRule;
        public DrsRule GetGotoDrsRule()
        {
            return mGotoDrsRule;
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Both arguments are asserted non-null; populating is skipped silently if either is null.
        /// </summary>
        public DrsMachineDetailsForm(DrsMachine drsMachine, DrsRule drsRule)
            : base()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            mDrsMachine = drsMachine;
            mDrsRule = drsRule;

            VpxDebug.Assert(null != mDrsMachine);
            VpxDebug.Assert(null != mDrsRule);
        }

        ///<summary>
        ///Clean up any resources being used.
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Force adding the default columns to the listview
            mListViewEx.ColumnsEx.Add(new ColumnHeaderEx());
            // Runs after the column is added, because the rows are built into these columns.
            mListViewEx_Populate();

        }


        #region Event Handlers

        /// <summary>
        /// Rebuilds the list from scratch: a conflicts category, then a member-rules category, each
        /// with a placeholder row when it would otherwise be empty.
        /// </summary>
        private void mListViewEx_Populate()
        {
            if (null != mDrsMachine && null != mDrsRule)
            {
                mListViewEx.Items.Clear();
                ListViewItem categoryItem;

                categoryItem = mListViewEx.AddCategory(
                    Resource.GetString("DrsMachineDetailsForm.Conflicts"));

                ListViewItem item = new ListViewItem();
                ICollection conflictInfos = mDrsMachine.GetConflictInfos();

                // With no conflicts, a single placeholder row goes under the category instead.
                if (conflictInfos.Count > 0)
                {
                    // Use to eliminate duplicate conflict messages. PR 308904
                    Hashtable htConflictString = new Hashtable();
                    // Here we will print out the conflicting DRS rules.
                    foreach (ConflictInfo conflictInfo in conflictInfos)
                    {
                        // Descriptions are worded relative to the current rule, so different
                        // conflict entries can yield the same text.
                        string conflictInfoString = conflictInfo.GetDescription(mDrsRule);

                        // The hashtable keys on the text, so conflicts described as A, B, A give
                        // two rows, A and B. Conflict rows get no tag, so selecting one leaves Go
                        // To Rule disabled.
                        if (!htConflictString.ContainsKey(conflictInfoString))
                        {
                            htConflictString.Add(conflictInfoString, true);
                            item = mListViewEx.Items.Add(conflictInfoString);

                            mListViewEx.SetParentItem(item, categoryItem);
                        }
                    }

                }
                else
                {
                    item = mListViewEx.Items.Add(Resource.GetString("Rules.DrsRuleDetailsForm.ConflictingRulesNA"));
                    mListViewEx.SetParentItem(item, categoryItem);
                }

                categoryItem = mListViewEx.AddCategory(Resource.GetString("DrsMachineDetailsForm.Member"));
                {
                    // Keep track of whether we add any rules above.
                    bool bRulesAdded = false;

                    // Here we will print out all the rules the machine is in.
                    foreach (DrsRule drsRuleTmp in mDrsMachine.GetDrsRules())
                    {
                        // The rule the form was opened for is left out by comparing keys, so only
                        // other rules are listed.
                        if (drsRuleTmp.Key != mDrsRule.Key)
                        {

                            item = mListViewEx.Items.Add(drsRuleTmp.GetRuleName());
                            if (null != item)
                            {
                                // The tag is what GetSelectedRule reads back to find the rule to
                                // jump to.
                                mListViewEx.SetItemTag(item, drsRuleTmp);
                                mListViewEx.SetParentItem(item, categoryItem);
                                bRulesAdded = true;
                            }
                        }
                    }

                    // If every rule was the current one, or the machine has none, the category
                    // gets the same placeholder text as the empty conflicts case.
                    if (!bRulesAdded)
                    {
                        item = mListViewEx.Items.Add(Resource.GetString("Rules.DrsRuleDetailsForm.ConflictingRulesNA"));
                        mListViewEx.SetParentItem(item, categoryItem);
                    }
                }



            }
        }


        private void mButtonClose_Click(object sender, EventArgs e)
        {

            this.Close();

            return;
        }


        #endregion

        #region Event Handlers

        /// <summary>
        /// Adds a row built by the list view's AddItem, with no tag.
        /// </summary>
        private void WriteLine(string text)
        {
            ListViewItem listViewItem = mListViewEx.AddItem(text, 0);

            mListViewEx.Items.Add(listViewItem);
        }

        /// <summary>
        /// Like the one-argument form, but attaches the tag only when AddItem returned a row.
        /// </summary>
        private void WriteLine(string text, object tag)
        {
            ListViewItem listViewItem = mListViewEx.AddItem(text, 0);
            if (null != listViewItem)
            {
                mListViewEx.SetItemTag(listViewItem, tag);
            }

            mListViewEx.Items.Add(listViewItem);
        }

        /// <summary>
        /// Returns the rule tagged on the first selected row. It returns null when nothing is
        /// selected or the tag is not a DrsRule, such as on conflict and placeholder rows.
        /// </summary>
        private DrsRule GetSelectedRule()
        {
            DrsRule result = null;
            if (mListViewEx.SelectedItems.Count > 0)
            {
                ListViewItem item = mListViewEx.SelectedItems[0];
                if (null != item)
                {
                    object tag = mListViewEx.GetItemTag(item);

                    result = tag as DrsRule;
                }
            }

            return result;
        }

        #endregion
        /// <summary>
        /// Keeps the Go To Rule button enabled exactly when the selection maps to a rule.
        /// </summary>
        private void mListViewEx_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (null != GetSelectedRule())
            {
                mButtonGoToRule.Enabled = true;
            }
            else
            {
                mButtonGoToRule.Enabled = false;
            }
        }

        private void mButtonGoToRule_Click(object sender, EventArgs e)
        {
            // Stores the rule before closing, so the caller can read it through GetGotoDrsRule
            // after the dialog returns.
            mGotoDrsRule = GetSelectedRule();
            DialogResult = DialogResult.OK;
            Close();
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DrsMachineDetailsForm));
            this.mButtonGoToRule = new System.Windows.Forms.Button();
            this.mButtonClose = new System.Windows.Forms.Button();
            this.mListViewEx = new EvteTo.CustomControls.ListViewEx();
            this.columnHeaderEx1 = new EvteTo.CustomControls.ColumnHeaderEx();
            this.SuspendLayout();
            // 
            // mButtonGoToRule
            // 
            this.mButtonGoToRule.AccessibleDescription = resources.GetString("mButtonGoToRule.AccessibleDescription");
            this.mButtonGoToRule.AccessibleName = resources.GetString("mButtonGoToRule.AccessibleName");
            this.mButtonGoToRule.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonGoToRule.Anchor")));
            this.mButtonGoToRule.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonGoToRule.BackgroundImage")));
            this.mButtonGoToRule.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonGoToRule.Dock")));
            this.mButtonGoToRule.Enabled = ((bool)(resources.GetObject("mButtonGoToRule.Enabled")));
            this.mButtonGoToRule.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonGoToRule.FlatStyle")));
            this.mButtonGoToRule.Font = ((System.Drawing.Font)(resources.GetObject("mButtonGoToRule.Font")));
            this.mButtonGoToRule.Image = ((System.Drawing.Image)(resources.GetObject("mButtonGoToRule.Image")));
            this.mButtonGoToRule.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonGoToRule.ImageAlign")));
            this.mButtonGoToRule.ImageIndex = ((int)(resources.GetObject("mButtonGoToRule.ImageIndex")));
            this.mButtonGoToRule.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonGoToRule.ImeMode")));
            this.mButtonGoToRule.Location = ((System.Drawing.Point)(resources.GetObject("mButtonGoToRule.Location")));
            this.mButtonGoToRule.Name = "mButtonGoToRule";
            this.mButtonGoToRule.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonGoToRule.RightToLeft")));
            this.mButtonGoToRule.Size = ((System.Drawing.Size)(resources.GetObject("mButtonGoToRule.Size")));
            this.mButtonGoToRule.TabIndex = ((int)(resources.GetObject("mButtonGoToRule.TabIndex")));
            this.mButtonGoToRule.Text = resources.GetString("mButtonGoToRule.Text");
            this.mButtonGoToRule.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonGoToRule.TextAlign")));
            this.mButtonGoToRule.Visible = ((bool)(resources.GetObject("mButtonGoToRule.Visible")));
            this.mButtonGoToRule.Click += new System.EventHandler(this.mButtonGoToRule_Click);
            // 
            // mButtonClose
            // 
            this.mButtonClose.AccessibleDescription = resources.GetString("mButtonClose.AccessibleDescription");
            this.mButtonClose.AccessibleName = resources.GetString("mButtonClose.AccessibleName");
            this.mButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonClose.Anchor")));
            this.mButtonClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonClose.BackgroundImage")));
            this.mButtonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mButtonClose.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonClose.Dock")));
            this.mButtonClose.Enabled = ((bool)(resources.GetObject("mButtonClose.Enabled")));
            this.mButtonClose.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonClose.FlatStyle")));
            this.mButtonClose.Font = ((System.Drawing.Font)(resources.GetObject("mButtonClose.Font")));
            this.mButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("mButtonClose.Image")));
            this.mButtonClose.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonClose.ImageAlign")));
            this.mButtonClose.ImageIndex = ((int)(resources.GetObject("mButtonClose.ImageIndex")));
            this.mButtonClose.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonClose.ImeMode")));
            this.mButtonClose.Location = ((System.Drawing.Point)(resources.GetObject("mButtonClose.Location")));
            this.mButtonClose.Name = "mButtonClose";
            this.mButtonClose.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonClose.RightToLeft")));
            this.mButtonClose.Size = ((System.Drawing.Size)(resources.GetObject("mButtonClose.Size")));
            this.mButtonClose.TabIndex = ((int)(resources.GetObject("mButtonClose.TabIndex")));
            this.mButtonClose.Text = resources.GetString("mButtonClose.Text");
            this.mButtonClose.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonClose.TextAlign")));
            this.mButtonClose.Visible = ((bool)(resources.GetObject("mButtonClose.Visible")));
            this.mButtonClose.Click += new System.EventHandler(this.mButtonClose_Click);
            // 
            // mListViewEx
            // 
            this.mListViewEx.AccessibleDescription = resources.GetString("mListViewEx.AccessibleDescription");
            this.mListViewEx.AccessibleName = resources.GetString("mListViewEx.AccessibleName");
            this.mListViewEx.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mListViewEx.Alignment")));
            this.mListViewEx.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mListViewEx.Anchor")));
            this.mListViewEx.AntiAliasedText = false;
            this.mListViewEx.AutoResizeVertical = false;
            this.mListViewEx.AutoSize = false;
            this.mListViewEx.BackColor = System.Drawing.Color.White;
            this.mListViewEx.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mListViewEx.BackgroundImage")));
            this.mListViewEx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mListViewEx.CacheFilteredItems = false;
            this.mListViewEx.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.mListViewEx.CenterDraw = true;
            this.mListViewEx.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                          this.columnHeaderEx1});
            this.mListViewEx.ColumnsEx.Add(this.columnHeaderEx1);
            this.mListViewEx.DefaultFilterColumns = null;
            this.mListViewEx.DefaultShowFiltering = false;
            this.mListViewEx.DesignProp = true;
            this.mListViewEx.DisplayMessage = "";
            this.mListViewEx.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mListViewEx.Dock")));
            this.mListViewEx.DoubleBuffer = true;
            this.mListViewEx.DrawGrid = false;
            this.mListViewEx.EnableContextMenu = true;
            this.mListViewEx.Enabled = ((bool)(resources.GetObject("mListViewEx.Enabled")));
            this.mListViewEx.EnableDelete = false;
            this.mListViewEx.EnableDrag = true;
            this.mListViewEx.EnableRename = true;
            this.mListViewEx.EnableSetRedraw = true;
            this.mListViewEx.EnableSubitemSelection = false;
            this.mListViewEx.EndDrag = false;
            this.mListViewEx.EndTrack = false;
            this.mListViewEx.EscapeEdit = false;
            this.mListViewEx.Font = ((System.Drawing.Font)(resources.GetObject("mListViewEx.Font")));
            this.mListViewEx.FullRowSelect = true;
            this.mListViewEx.HeaderColumnsWidthProp = "";
            this.mListViewEx.HeaderControlHeight = 17;
            this.mListViewEx.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.NormalHeader;
            this.mListViewEx.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mListViewEx.ImeMode")));
            this.mListViewEx.InsertItems = false;
            this.mListViewEx.IntegralHeight = false;
            this.mListViewEx.ItemHeight = 17;
            this.mListViewEx.LabelWrap = ((bool)(resources.GetObject("mListViewEx.LabelWrap")));
            this.mListViewEx.Loading = false;
            this.mListViewEx.Location = ((System.Drawing.Point)(resources.GetObject("mListViewEx.Location")));
            this.mListViewEx.Name = "mListViewEx";
            this.mListViewEx.OwnerDraw = false;
            this.mListViewEx.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mListViewEx.RightToLeft")));
            this.mListViewEx.SavePropWhenDestroyed = false;
            this.mListViewEx.SavePropWhenModified = true;
            this.mListViewEx.Size = ((System.Drawing.Size)(resources.GetObject("mListViewEx.Size")));
            this.mListViewEx.SortedColumnProp = "";
            this.mListViewEx.SubitemSelectionIndex = -1;
            this.mListViewEx.TabIndex = ((int)(resources.GetObject("mListViewEx.TabIndex")));
            this.mListViewEx.Text = resources.GetString("mListViewEx.Text");
            this.mListViewEx.UseHeaderFont = true;
            this.mListViewEx.View = System.Windows.Forms.View.Details;
            this.mListViewEx.Visible = ((bool)(resources.GetObject("mListViewEx.Visible")));
            this.mListViewEx.SelectedIndexChanged += new System.EventHandler(this.mListViewEx_SelectedIndexChanged);
            // 
            // columnHeaderEx1
            // 
            this.columnHeaderEx1.AllowDuplicateText = true;
            this.columnHeaderEx1.AntiAliasedText = false;
            this.columnHeaderEx1.CanDrag = true;
            this.columnHeaderEx1.CanEdit = false;
            this.columnHeaderEx1.CanResize = true;
            this.columnHeaderEx1.CanSort = true;
            this.columnHeaderEx1.ColumnImage = null;
            this.columnHeaderEx1.ColumnImageCount = 1;
            this.columnHeaderEx1.ColumnImageCountEx = 1;
            this.columnHeaderEx1.ColumnImageEx = null;
            this.columnHeaderEx1.ColumnStyle = EvteTo.CustomControls.ColumnStyle.LeftAligned;
            this.columnHeaderEx1.Custom = false;
            this.columnHeaderEx1.Disabled = false;
            this.columnHeaderEx1.HeaderImage = null;
            this.columnHeaderEx1.Hidden = false;
            this.columnHeaderEx1.ImageOffset = 4;
            this.columnHeaderEx1.IntegralHeight = false;
            this.columnHeaderEx1.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
            this.columnHeaderEx1.LinkColor = System.Drawing.Color.Blue;
            this.columnHeaderEx1.LinkLabel = false;
            this.columnHeaderEx1.SortOrder = System.Windows.Forms.SortOrder.None;
            this.columnHeaderEx1.Tag = null;
            this.columnHeaderEx1.Text = resources.GetString("columnHeaderEx1.Text");
            this.columnHeaderEx1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx1.TextAlign")));
            this.columnHeaderEx1.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
            this.columnHeaderEx1.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderEx1.ValidateValue = false;
            this.columnHeaderEx1.Width = ((int)(resources.GetObject("columnHeaderEx1.Width")));
            this.columnHeaderEx1.WidthEx = 413;
            // 
            // DrsMachineDetailsForm
            // 
            this.AcceptButton = this.mButtonClose;
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CancelButton = this.mButtonClose;
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.mListViewEx);
            this.Controls.Add(this.mButtonClose);
            this.Controls.Add(this.mButtonGoToRule);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximizeBox = false;
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimizeBox = false;
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "DrsMachineDetailsForm";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.ResumeLayout(false);

        }
        #endregion
    }
}
