/*
 * Shows a list of event messages as a bar placed at the top of a parent control, moving the
 * parent's SlidePanel children down to make room and back up when the bar is taken away.
 * UpdateConfigIssues drives the cycle: it detaches any current bar, attaches it again when there
 * are issues, fills the list through SetEvents and AddIssue, and then shifts the panels by the new
 * height. The bar's own Height and Parent are the shared state, so removal must read Height before
 * SetEvents resizes the bar, or the panels drift.
 */
using EvteTo.CustomControls;
using VpxClient.Common.Localization;
using System;
using static Vmomi.Core.PropertyCollector;
using System.ComponentModel;
using Vmomi.Host;
using VmomiSupport;
using System.Drawing;
using System.Data;
using VpxClient.Common.Controls;
using static VpxClient.Common.Globals;
using System.Windows.Forms;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using Vmomi;
using static VpxClient.Common.UiCommands;

namespace VpxClient
{
	public class ConfigIssueView : System.Windows.Forms.UserControl
      {
         /// <summary>
         /// Row list holding one item per event, each row tagged with its event object.
         /// </summary>
         private EvteTo.CustomControls.ListViewEx mList;
         private EvteTo.CustomControls.ColumnHeaderEx mColumnName;
         private System.Windows.Forms.Panel staticInternalPanel;
         private System.Windows.Forms.Label staticHeaderText;

         #region Designer

         /// <summary> 
         /// Required designer variable.
         /// </summary>
         private System.ComponentModel.Container components = null;

         public ConfigIssueView()
         {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            mList.AutoResizeVertical = true;
            this.Location = new System.Drawing.Point(8, 8);
            // Height stays 1 until SetEvents sizes the bar to its items.
            this.Size = new System.Drawing.Size(712, 1);
         }

         /// <summary>
         /// Reflects the events passed to the most recent SetEvents call, or 0 before any call.
         /// </summary>
         public int NumIssues
         {
            get { return mList.Items.Count; }
         }

         /// <summary>
         /// Exposes the inner list so callers can reach rows and their tagged events.
         /// </summary>
         public EvteTo.CustomControls.ListViewEx List
         {
            get { return mList; }
         }

         /// <summary>
         /// Replaces the whole list with the given events; a null array leaves the list empty with
         /// only the margin as height.
         /// </summary>
         public void SetEvents(Vmomi.Event.EventArray issues)
         {
            // Batches the clear and the adds so the list redraws once at EndUpdate.
            mList.BeginUpdate();
            mList.RemoveItems(false);

            if (issues != null )
               foreach (Vmomi.Event.Event issue in issues)
                  AddIssue(issue);

            mList.EndUpdate();
            // Fit the bar to the list plus a 4 pixel margin. This depends on AutoResizeVertical
            // being set in the constructor.
            this.Size = new System.Drawing.Size(Width, mList.Bottom + 4);
         }

         private void AddIssue(Vmomi.Event.Event issue)
         {
            // Builds the text for one row.
            string issueMsg = "";
            // With no formatted message, fall back to the generic format text for the event's
            // type.
            if (issue.FullFormattedMessage == null || issue.FullFormattedMessage == "")
            {
               // Looks up the description by the event's runtime type, so subclasses get their own
               // format text.
               Vmomi.Event.EventDescription.EventDetail eDetail = Common.Globals.Vmomi.GetEventDescription( issue.GetType() );
               issueMsg = eDetail.FullFormat;
            }
            else
               issueMsg = issue.FullFormattedMessage;

            System.Windows.Forms.ListViewItem item = mList.AddItem(issueMsg, 0);
            // The event object rides on the row, so code using List can map a row back to its
            // event.
            mList.SetItemTag(item, issue);
            mList.Items.Add(item);
         }

         /// <summary>
         /// Updates the ConfigIssueControl (i.e. the red bar) on the "parent" control.  This also moves the 
         /// contents of the page down by the height of the bar when needed.
         /// </summary>
         public void UpdateConfigIssues(Control parent, int width, Vmomi.Event.EventArray issues)
         {
            // A null array leaves any existing bar in place, while an empty array removes the bar
            // and adds nothing back.
            if (issues == null)
               return;

            // Any exception is logged and swallowed, so a failure here never reaches the caller.
            try
            {
               this.SuspendLayout();

               // Remove the config issues control if any.
               RemoveConfigIssuesIfAny();

               // For example, a list bottom of 40 gives a bar height of 44 in SetEvents and a
               // downward shift of 52 below.
               if (issues != null && issues.Count > 0)
			   {
				  // The removal above clears Parent, so the bar is added again on each call with
				  // issues.
				  if ( this.Parent == null )
				  {
					 this.Width = width;
					 parent.Controls.Add(this);
					 // Inset 8 pixels from the parent's display area, the same gap added to the
					 // shift below.
					 this.Location = new System.Drawing.Point(parent.DisplayRectangle.Left + 8, parent.DisplayRectangle.Top + 8);
				  }				  
				  // Must run after the bar is added so the shift below uses the height sized to
				  // these events.
				  SetEvents(issues);

				  // Position the top panel.
				  int yDelta = Height + 8;
				  // Only SlidePanel children move; other controls on the parent keep their
				  // position and may sit under the bar.
				  foreach (Control ctl in this.Parent.Controls)
					 if (ctl is SlidePanel)
						ctl.Top += yDelta; // Move down by the height of the bar + 8pix.
			   }
            }
            catch (Exception e)
            {
               Log.Trace(e.Message);
               Log.Trace(e.StackTrace);
            }
            finally
            {
               // Runs even after a logged exception, so layout is never left suspended.
               this.ResumeLayout();
            }
         }

         /// <summary>
         /// Removes the config issues control from the parent and moves the content up if needed.
         /// </summary>
         public void RemoveConfigIssuesIfAny()
         {
            // Does nothing when the bar is not attached, so repeated calls never shift the panels
            // twice.
            if (this.Parent != null)
            {
               // Take the height before removal so the upward shift matches the earlier downward
               // one. For example, a bar 60 high moves each SlidePanel up by 68.
               int yDelta = -1 * (Height + 8);
               // The parent is kept in a local because Parent becomes null once the bar is
               // removed.
               Control parent = this.Parent;
               parent.Controls.Remove(this);

               if (yDelta != 0 )
                  foreach (Control ctl in parent.Controls)
                     if (ctl is SlidePanel)
                        ctl.Top += yDelta; // Move up by the height of the bar + 8pix.
            }
         }

         protected override void Dispose(bool disposing)
         {
            // Managed members are released only on an explicit dispose, not from the finalizer
            // path.
            if (disposing)
            {
               if (components != null)
               {
                  components.Dispose();
               }
            }
            base.Dispose(disposing);
         }

		 #endregion

		

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ConfigIssueView));
            this.mList = new EvteTo.CustomControls.ListViewEx();
            this.mColumnName = new EvteTo.CustomControls.ColumnHeaderEx();
            this.staticInternalPanel = new System.Windows.Forms.Panel();
            this.staticHeaderText = new System.Windows.Forms.Label();
            this.staticInternalPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mList
            // 
            this.mList.AccessibleDescription = resources.GetString("mList.AccessibleDescription");
            this.mList.AccessibleName = resources.GetString("mList.AccessibleName");
            this.mList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mList.Alignment")));
            this.mList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mList.Anchor")));
            this.mList.AntiAliasedText = false;
            this.mList.AutoResizeVertical = false;
            this.mList.AutoSize = false;
            this.mList.BackColor = System.Drawing.Color.LightYellow;
            this.mList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mList.BackgroundImage")));
            this.mList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mList.CacheFilteredItems = false;
            this.mList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.mList.CenterDraw = true;
            this.mList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.mColumnName});
            this.mList.ColumnsEx.Add(this.mColumnName);
            this.mList.DefaultFilterColumns = null;
            this.mList.DefaultShowFiltering = false;
            this.mList.DesignProp = true;
            this.mList.DisplayMessage = "";
            this.mList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mList.Dock")));
            this.mList.DoubleBuffer = true;
            this.mList.DrawGrid = false;
            this.mList.EnableContextMenu = true;
            this.mList.Enabled = ((bool)(resources.GetObject("mList.Enabled")));
            this.mList.EnableDelete = false;
            this.mList.EnableDrag = true;
            this.mList.EnableRename = true;
            this.mList.EnableSetRedraw = true;
            this.mList.EnableSubitemSelection = false;
            this.mList.EndDrag = false;
            this.mList.EndTrack = false;
            this.mList.EscapeEdit = false;
            this.mList.Font = ((System.Drawing.Font)(resources.GetObject("mList.Font")));
            this.mList.FullRowSelect = true;
            this.mList.HeaderColumnsWidthProp = "";
            this.mList.HeaderControlHeight = 0;
            this.mList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Flat;
            this.mList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mList.ImeMode")));
            this.mList.InsertItems = false;
            this.mList.IntegralHeight = false;
            this.mList.ItemHeight = 17;
            this.mList.LabelWrap = ((bool)(resources.GetObject("mList.LabelWrap")));
            this.mList.Loading = false;
            this.mList.Location = ((System.Drawing.Point)(resources.GetObject("mList.Location")));
            this.mList.Name = "mList";
            this.mList.OwnerDraw = false;
            this.mList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mList.RightToLeft")));
            this.mList.SavePropWhenDestroyed = false;
            this.mList.SavePropWhenModified = true;
            this.mList.Size = ((System.Drawing.Size)(resources.GetObject("mList.Size")));
            this.mList.SortedColumnProp = "";
            this.mList.SubitemSelectionIndex = -1;
            this.mList.TabIndex = ((int)(resources.GetObject("mList.TabIndex")));
            this.mList.Text = resources.GetString("mList.Text");
            this.mList.UseHeaderFont = true;
            this.mList.View = System.Windows.Forms.View.Details;
            this.mList.Visible = ((bool)(resources.GetObject("mList.Visible")));
            // 
            // mColumnName
            // 
            this.mColumnName.AllowDuplicateText = true;
            this.mColumnName.AntiAliasedText = false;
            this.mColumnName.CanDrag = true;
            this.mColumnName.CanEdit = false;
            this.mColumnName.CanResize = true;
            this.mColumnName.CanSort = true;
            this.mColumnName.ColumnImage = null;
            this.mColumnName.ColumnImageCount = 1;
            this.mColumnName.ColumnImageCountEx = 1;
            this.mColumnName.ColumnImageEx = null;
            this.mColumnName.ColumnStyle = EvteTo.CustomControls.ColumnStyle.AutoCenter;
            this.mColumnName.Custom = false;
            this.mColumnName.Disabled = false;
            this.mColumnName.HeaderImage = null;
            this.mColumnName.Hidden = false;
            this.mColumnName.ImageOffset = 4;
            this.mColumnName.IntegralHeight = false;
            this.mColumnName.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.mColumnName.LinkColor = System.Drawing.Color.Blue;
            this.mColumnName.LinkLabel = false;
            this.mColumnName.SortOrder = System.Windows.Forms.SortOrder.None;
            this.mColumnName.Tag = null;
            this.mColumnName.Text = resources.GetString("mColumnName.Text");
            this.mColumnName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnName.TextAlign")));
            this.mColumnName.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
            this.mColumnName.TransparentColor = System.Drawing.Color.Empty;
            this.mColumnName.ValidateValue = false;
            this.mColumnName.Width = ((int)(resources.GetObject("mColumnName.Width")));
            this.mColumnName.WidthEx = 60;
            // 
            // staticInternalPanel
            // 
            this.staticInternalPanel.AccessibleDescription = resources.GetString("staticInternalPanel.AccessibleDescription");
            this.staticInternalPanel.AccessibleName = resources.GetString("staticInternalPanel.AccessibleName");
            this.staticInternalPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticInternalPanel.Anchor")));
            this.staticInternalPanel.AutoScroll = ((bool)(resources.GetObject("staticInternalPanel.AutoScroll")));
            this.staticInternalPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("staticInternalPanel.AutoScrollMargin")));
            this.staticInternalPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("staticInternalPanel.AutoScrollMinSize")));
            this.staticInternalPanel.BackColor = System.Drawing.Color.LightYellow;
            this.staticInternalPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticInternalPanel.BackgroundImage")));
            this.staticInternalPanel.Controls.Add(this.staticHeaderText);
            this.staticInternalPanel.Controls.Add(this.mList);
            this.staticInternalPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticInternalPanel.Dock")));
            this.staticInternalPanel.Enabled = ((bool)(resources.GetObject("staticInternalPanel.Enabled")));
            this.staticInternalPanel.Font = ((System.Drawing.Font)(resources.GetObject("staticInternalPanel.Font")));
            this.staticInternalPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticInternalPanel.ImeMode")));
            this.staticInternalPanel.Location = ((System.Drawing.Point)(resources.GetObject("staticInternalPanel.Location")));
            this.staticInternalPanel.Name = "staticInternalPanel";
            this.staticInternalPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticInternalPanel.RightToLeft")));
            this.staticInternalPanel.Size = ((System.Drawing.Size)(resources.GetObject("staticInternalPanel.Size")));
            this.staticInternalPanel.TabIndex = ((int)(resources.GetObject("staticInternalPanel.TabIndex")));
            this.staticInternalPanel.Text = resources.GetString("staticInternalPanel.Text");
            this.staticInternalPanel.Visible = ((bool)(resources.GetObject("staticInternalPanel.Visible")));
            // 
            // staticHeaderText
            // 
            this.staticHeaderText.AccessibleDescription = resources.GetString("staticHeaderText.AccessibleDescription");
            this.staticHeaderText.AccessibleName = resources.GetString("staticHeaderText.AccessibleName");
            this.staticHeaderText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticHeaderText.Anchor")));
            this.staticHeaderText.AutoSize = ((bool)(resources.GetObject("staticHeaderText.AutoSize")));
            this.staticHeaderText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticHeaderText.Dock")));
            this.staticHeaderText.Enabled = ((bool)(resources.GetObject("staticHeaderText.Enabled")));
            this.staticHeaderText.Font = ((System.Drawing.Font)(resources.GetObject("staticHeaderText.Font")));
            this.staticHeaderText.Image = ((System.Drawing.Image)(resources.GetObject("staticHeaderText.Image")));
            this.staticHeaderText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticHeaderText.ImageAlign")));
            this.staticHeaderText.ImageIndex = ((int)(resources.GetObject("staticHeaderText.ImageIndex")));
            this.staticHeaderText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticHeaderText.ImeMode")));
            this.staticHeaderText.Location = ((System.Drawing.Point)(resources.GetObject("staticHeaderText.Location")));
            this.staticHeaderText.Name = "staticHeaderText";
            this.staticHeaderText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticHeaderText.RightToLeft")));
            this.staticHeaderText.Size = ((System.Drawing.Size)(resources.GetObject("staticHeaderText.Size")));
            this.staticHeaderText.TabIndex = ((int)(resources.GetObject("staticHeaderText.TabIndex")));
            this.staticHeaderText.Text = resources.GetString("staticHeaderText.Text");
            this.staticHeaderText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticHeaderText.TextAlign")));
            this.staticHeaderText.Visible = ((bool)(resources.GetObject("staticHeaderText.Visible")));
            // 
            // ConfigIssueView
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.Color.Goldenrod;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.staticInternalPanel);
            this.DockPadding.All = 1;
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "ConfigIssueView";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.staticInternalPanel.ResumeLayout(false);
            this.ResumeLayout(false);

            }
         #endregion
   }
}
