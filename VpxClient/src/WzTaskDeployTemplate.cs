/*
 * Shows the template-selection step of the deploy wizard. The template list has database updates
 * turned off and allows one selection. Next is enabled only while exactly one template is
 * selected, and InitControls preselects the first one. ValidatePage refuses a template whose
 * info/state isn't "enabled". AddParameters passes the chosen template's id on as the "template"
 * parameter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VMDBCOMLib;
using EvteTo.CustomControls;
using Vpx.Util;

namespace VpxClient
{
	public class WzTaskDeployTemplate : WzPage
	{
		private TemplateView mTemplateView;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public WzTaskDeployTemplate()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// List updates are off, so the list content isn't refreshed while the page is open.
			mTemplateView.List.EnableVmdbUpdates(false);

			// handle selection changes
			mTemplateView.List.SelectedIndexChanged += new EventHandler(List_SelectedIndexChanged);

			// this is a single selection control
			mTemplateView.List.SetSelectionOnlyMode(true);

			// The view loads its templates through this context.
			mTemplateView.VmdbContext = Globals.CreateContext();

			mDefaultControl = mTemplateView;
		}

		public override void InitControls()
		{
			// Preselecting the first template lets the user click Next straight away when
			// templates exist.
			if (mTemplateView.List.Items.Count > 0)
				mTemplateView.List.Items[0].Selected = true;

			// Run explicitly because an empty list raises no selection change to disable Next.
			CheckSelection();
			base.InitControls();
		}

		public override void AddParameters()
		{
			// The id sits in the Tag of the ItemInfo stored in the item's Tag. Index 0 exists
			// because Next is enabled only with one selection.
			string id = (string)((ItemInfo)mTemplateView.List.SelectedItems[0].Tag).Tag;

			WzView.AddParameter("template", id);
			base.AddParameters();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
					components.Dispose();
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
			this.mTemplateView = new TemplateView();
			this.SuspendLayout();
			// 
			// mHeader
			// 
			this.mHeader.Header = "Virtual Machine Template";
			this.mHeader.Name = "mHeader";
			this.mHeader.Subheader = "Which template will this virtual machine use?";
			// 
			// mTemplateView
			// 
			this.mTemplateView.Active = false;
			this.mTemplateView.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.mTemplateView.AutoArrangeButtons = true;
			this.mTemplateView.BackColor = System.Drawing.SystemColors.Control;
			this.mTemplateView.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.mTemplateView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.mTemplateView.BottomSeparator = false;
			this.mTemplateView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
			this.mTemplateView.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.Standard;
			this.mTemplateView.CanHideToolbar = true;
			this.mTemplateView.CanShowButtonsTextOptions = true;
			this.mTemplateView.DockPadding.Bottom = 4;
			this.mTemplateView.DockPadding.Left = 4;
			this.mTemplateView.DockPadding.Right = 4;
			this.mTemplateView.DockPadding.Top = 32;
			this.mTemplateView.GapBetweenButtons = 4;
			this.mTemplateView.HasBorder = false;
			this.mTemplateView.Location = new System.Drawing.Point(8, 64);
			this.mTemplateView.Name = "mTemplateView";
			this.mTemplateView.Size = new System.Drawing.Size(480, 224);
			this.mTemplateView.TabIndex = 13;
			this.mTemplateView.TabStyleButtons = false;
			this.mTemplateView.TopSeparator = false;
			this.mTemplateView.ViewID = EvteTo.CustomControls.ViewID.Templates;
			this.mTemplateView.ViewType = EvteTo.CustomControls.ViewType.List;
			// 
			// WzTaskDeployTemplate
			// 
			this.Controls.Add(this.mTemplateView);
			this.Description = "Which template will this virtual machine use?";
			this.Name = "WzTaskDeployTemplate";
			this.Title = "Virtual Machine Template";
			this.Controls.SetChildIndex(this.mTemplateView, 0);
			this.Controls.SetChildIndex(this.mHeader, 0);
			this.ResumeLayout(false);

		}
		#endregion

        private void CheckSelection()
        {
            WzView.NextButtonEnabled = (mTemplateView.List.SelectedItems.Count == 1);
        }
 
        private void List_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckSelection();
        }

		public override bool ValidatePage() 
		{

			string id = (string)((ItemInfo)mTemplateView.List.SelectedItems[0].Tag).Tag;
			// An empty or null id skips the state check and passes.
			if (id != null && id.Length > 0)
			{
                VmdbContext context = Globals.CreateContext();
                string rtempState = (string)context.get_Value(id + "info/state");
				// Any state other than "enabled", including a missing one, blocks moving on.
				if (rtempState != "enabled")
				{
					Dialogs.ShowError("This template is in a busy state and cannot be deployed", "Deploy Wizard");
					return false;
				}
			}
			return true;
		}

	}
}
