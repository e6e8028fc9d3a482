/*
 * Shows one DRS rule in a dialog: its type, its VM count and its conflicting rules, each under a
 * category row of a single list, and lets the user pick a conflicting rule to jump to. The
 * constructor only stores the rule, and OnLoad fills the list through ShowDetails.
 * Conflicting-rule rows carry their DrsRule as the item tag, and both the go-to button state and
 * the chosen rule are read back from that tag. After the dialog closes, the caller reads
 * GetDestinationRule. Both buttons return DialogResult.OK, so only a non-null destination shows
 * that go-to was pressed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using EvteTo.CustomControls;

using VpxClient.Common.Localization;

namespace VpxClient.Cluster.ClusterProperties.DRS.Rules
{
	/// <summary>
	/// This form shows the details of DRS rule. It includes the information item as following:
	/// Rule type, Total VM involved in the rule, and all the conflicting rule if existed.
	/// </summary>
	internal class DrsRuleDetailsForm : System.Windows.Forms.Form
	{
		#region helper functions for caller
		/// <summary>
		/// return the selected rule user triggered from caller. If no, return null.
		/// </summary>
		/// <returns></returns>
		public DrsRule GetDestinationRule()
      {
			// Null unless a conflicting rule was selected.
			return mGoToRule;
      }
		#endregion

		#region member data
		/// <summary>
		/// save DRS rule info which will be shown to user.
		/// </summary>
		private DrsRule mDrsRule = null;
		/// <summary>
		/// used to save user request: to goto the conflicting rule.
		/// </summary>
		private DrsRule mGoToRule = null;
		#endregion

		#region constructor
		/// <summary>
		/// drsRule may be null, and the form then opens with an empty list.
		/// </summary>
		public DrsRuleDetailsForm(DrsRule drsRule)
		{
			///
			/// Required for Windows Form Designer support
			///
			InitializeComponent();

			// The list is filled in OnLoad from this field, so it must be set before the form is
			// shown.
			mDrsRule = drsRule;
		}
		#endregion

		#region Overrides
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit Dispose, never from a finalizer
			// pass.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Its initial Enabled value comes from resources and is set again on each selection
		/// change.
		/// </summary>
		private System.Windows.Forms.Button mButtonGoToRule;
		/// <summary>
		/// This button is also the CancelButton, so Escape presses it; it has no click handler and
		/// closes the dialog through its DialogResult.
		/// </summary>
		private System.Windows.Forms.Button mButtonClose;
		private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx1;
		/// <summary>
		/// Category rows and their child rows live in this one list, and item tags link rows to
		/// rules.
		/// </summary>
		private EvteTo.CustomControls.ListViewEx mListViewEx;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DrsRuleDetailsForm));
      this.mButtonGoToRule = new System.Windows.Forms.Button();
      this.mButtonClose = new System.Windows.Forms.Button();
      this.mListViewEx = new EvteTo.CustomControls.ListViewEx();
      this.columnHeaderEx1 = new EvteTo.CustomControls.ColumnHeaderEx();
      this.SuspendLayout();
      // 
      // mButtonGoToRule
      // 
      this.mButtonGoToRule.AccessibleDescription = ((string)(resources.GetObject("mButtonGoToRule.AccessibleDescription")));
      this.mButtonGoToRule.AccessibleName = ((string)(resources.GetObject("mButtonGoToRule.AccessibleName")));
      this.mButtonGoToRule.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonGoToRule.Anchor")));
      this.mButtonGoToRule.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonGoToRule.BackgroundImage")));
      this.mButtonGoToRule.DialogResult = System.Windows.Forms.DialogResult.OK;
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
      this.mButtonClose.AccessibleDescription = ((string)(resources.GetObject("mButtonClose.AccessibleDescription")));
      this.mButtonClose.AccessibleName = ((string)(resources.GetObject("mButtonClose.AccessibleName")));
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
      // 
      // mListViewEx
      // 
      this.mListViewEx.AccessibleDescription = ((string)(resources.GetObject("mListViewEx.AccessibleDescription")));
      this.mListViewEx.AccessibleName = ((string)(resources.GetObject("mListViewEx.AccessibleName")));
      this.mListViewEx.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mListViewEx.Alignment")));
      this.mListViewEx.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mListViewEx.Anchor")));
      this.mListViewEx.AntiAliasedText = false;
      this.mListViewEx.AutoResizeVertical = false;
      this.mListViewEx.AutoSize = false;
      this.mListViewEx.BackColor = System.Drawing.Color.White;
      this.mListViewEx.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mListViewEx.BackgroundImage")));
      this.mListViewEx.CacheFilteredItems = false;
      this.mListViewEx.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
      this.mListViewEx.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Standard;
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
      this.columnHeaderEx1.CanSort = false;
      this.columnHeaderEx1.ColumnImage = null;
      this.columnHeaderEx1.ColumnImageCount = 1;
      this.columnHeaderEx1.ColumnImageCountEx = 1;
      this.columnHeaderEx1.ColumnImageEx = null;
      this.columnHeaderEx1.ColumnStyle = EvteTo.CustomControls.ColumnStyle.OwnerDraw;
      this.columnHeaderEx1.Custom = false;
      this.columnHeaderEx1.Disabled = false;
      this.columnHeaderEx1.HeaderImage = null;
      this.columnHeaderEx1.Hidden = false;
      this.columnHeaderEx1.ImageOffset = 4;
      this.columnHeaderEx1.IntegralHeight = false;
      this.columnHeaderEx1.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
      this.columnHeaderEx1.LinkColor = System.Drawing.Color.Blue;
      this.columnHeaderEx1.LinkLabel = false;
      this.columnHeaderEx1.SortOrder = System.Windows.Forms.SortOrder.None;
      this.columnHeaderEx1.Tag = null;
      this.columnHeaderEx1.Text = resources.GetString("columnHeaderEx1.Text");
      this.columnHeaderEx1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx1.TextAlign")));
      this.columnHeaderEx1.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
      this.columnHeaderEx1.TransparentColor = System.Drawing.Color.Empty;
      this.columnHeaderEx1.ValidateValue = false;
      this.columnHeaderEx1.Width = ((int)(resources.GetObject("columnHeaderEx1.Width")));
      this.columnHeaderEx1.WidthEx = 411;
      // 
      // DrsRuleDetailsForm
      // 
      this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
      this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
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
      this.Name = "DrsRuleDetailsForm";
      this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
      this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
      this.Text = resources.GetString("$this.Text");
      this.ResumeLayout(false);

     }
		#endregion

		/// <summary>
		/// to show the details of DRS rule.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			// The Load event is raised before the rows are added.
			base.OnLoad (e);
			//1- Rule type
			//2- Num of VM
			//3- conflicting rules

			ShowDetails();
		}

		/// <summary>
		/// helper function, to show the details.
		/// </summary>
		private void ShowDetails()
		{
			// With no rule, the list stays empty and nothing can be selected.
			if(mDrsRule != null)
			{
				//1-
				ListViewItem drsCategoryTypeItem = mListViewEx.AddCategory(Resource.GetString("Common.Util.Type"));
				ListViewItem drsTypeItem =  mListViewEx.Items.Add(mDrsRule.GetRuleTypeName());
				// SetParentItem places the value row under its category row rather than at the top
				// level.
				mListViewEx.SetParentItem(drsTypeItem, drsCategoryTypeItem);
				//2-
				drsCategoryTypeItem = mListViewEx.AddCategory(Resource.GetString("Rules.DrsRuleDetailsForm.TotalVM"));
				// A rule over 3 VMs, for example, shows a single row reading "3".
				drsTypeItem =  mListViewEx.Items.Add(mDrsRule.GetVirtualMachinesCount().ToString());
				mListViewEx.SetParentItem(drsTypeItem, drsCategoryTypeItem);
				//3-
				drsCategoryTypeItem = mListViewEx.AddCategory(Resource.GetString("Rules.DrsRuleDetailsForm.ConflictingRules"));
				ICollection arrayList = mDrsRule.GetConflictingRules();
				// GetConflictingRules is used without a null check. An empty collection shows a
				// single untagged placeholder row instead.
				if(0 == arrayList.Count)
					{
						drsTypeItem =  mListViewEx.Items.Add(Resource.GetString("Rules.DrsRuleDetailsForm.ConflictingRulesNA"));
						mListViewEx.SetParentItem(drsTypeItem, drsCategoryTypeItem);
					}
				else
					{
						// Each element is cast to DrsRule, so an element of another type throws
						// InvalidCastException here.
						foreach (DrsRule rule in arrayList)
						{
							drsTypeItem =  mListViewEx.Items.Add(rule.GetRuleName());
							// Only conflicting-rule rows carry a tag. Type, count and placeholder
							// rows have none, so GetSelectedRule returns null for them and the
							// go-to button stays disabled.
							mListViewEx.SetItemTag(drsTypeItem, rule);
							mListViewEx.SetParentItem(drsTypeItem, drsCategoryTypeItem);
						}
					}
			}
		}

		#region helper functions
		private DrsRule GetSelectedRule()
      {
			DrsRule retRule = null;

			// Only the first selected item is looked at.
			if (mListViewEx.SelectedItems.Count > 0)
			{
				ListViewItem item = mListViewEx.SelectedItems[0];
				
				Object obj = mListViewEx.GetItemTag(item);
				// An untagged row means no rule, so the method returns null rather than asserting.
				if(null != obj)
				{
					// In builds where the assert does nothing, the as-cast turns a tag of another
					// type into null, which the caller treats as no rule.
					VpxDebug.Assert(obj is DrsRule);
					retRule = obj as DrsRule;
				}
			}
			return retRule;
		}

		/// <summary>
		/// enable the go-to-rule button only when a conflicting rule is selected.
		/// </summary>
		private void mButtonGoToRule_UpdateEnabled()
		{
			// Enabled state follows the tag, so the button can only be used on a real conflicting
			// rule.
			mButtonGoToRule.Enabled = (null == GetSelectedRule()) ? false : true;
		}

		#endregion
 
		#region UI events handler
		/// <summary>
		/// when user selects an item, update the go-to-rule button and clear any remembered rule.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mListViewEx_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			mButtonGoToRule_UpdateEnabled();
			// A rule is remembered only from a go-to click, never left over from an earlier
			// selection.
			mGoToRule = null;
      }

		private void mButtonGoToRule_Click(object sender, System.EventArgs e)
      {
			// Read the selection again at click time instead of relying on the last selection
			// event.
			mGoToRule = GetSelectedRule();
			// mGoToRule is already set when the form closes, so the caller can read it straight
			// after ShowDialog returns.
			this.Close();
      }
		#endregion
	}
}
