/*
 * Wizard page where the user picks the source virtual machine from an inventory tree that shows
 * VMs but not hosts. The constructor binds the tree to the application's VM database, and
 * InitControls rebuilds and expands it. Each selection change reruns CheckSelection, which enables
 * Next only when the selected path's type is "vm". When Next is pressed, ValidatePage reads the
 * VM's state and rejects anything but "poweredOff" with an error dialog; only after that passes
 * does AddParameters record the chosen path.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vpx.Util;
using EvteTo.CustomControls;
using VMDBCOMLib;

namespace VpxClient
{
   /// <summary>
   /// Wizard page to select the source virtual machine
   /// </summary>
   public class WzTemplateVm : WzPage
   {
      private NavView mNavView;
      public WzTemplateVm()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();

			mNavView.SelectionChanged += new SelectionChangedEventHandler(mNavView_SelectionChanged);

         mNavView.mShowUpdates = false;
         mNavView.mShowHosts = false;
         mNavView.mShowVms = true;
         mNavView.Vmdb = Globals.TheApp.m_vmdb.vmdb;
         mDefaultControl = mNavView;
      }

      public override void InitControls()
      {
         mNavView.RebuildTree();
         mNavView.mTree.ExpandAll();
			
			// Sets the Next button from the selection left after the rebuild, without waiting for
			// a selection change.
			CheckSelection();		
		}

		public override bool ValidatePage()
		{
			VmdbContext context = Globals.CreateContext();
			// Reads the state value stored under the selected path followed by "info/state", using
			// a newly created context.
			string powerStatus = context[mNavView.SelectionPath + "info/state"].Value.ToString();
			if (powerStatus != "poweredOff")
			{
				if (powerStatus == "_beingcreated")
				{
					Dialogs.ShowError("The Virtual Machine is still in the process of creation, "
						+ "and is not ready to be used to create a template.",
						"Create Template From Virtual Machine");
				}
				else if (powerStatus == "disconnected")
				{
					Dialogs.ShowError("The Virtual Machine is on a host that is currently disconnected.", 
						"Create Template From Virtual Machine");
				}
				else
				{
					Dialogs.ShowError("The virtual machine must be powered off.",
						"Create Template From Virtual Machine");
				}
				// Returning false keeps the wizard on this page, because DoNext stops before
				// AddParameters runs.
				return false;
			}

			return true;
		}

		public override void AddParameters()
		{
			// Stored under srcVmRef; AddParameter removes any existing entry first, so going back
			// and choosing again replaces the value.
			WzView.AddParameter("srcVmRef", mNavView.SelectionPath);
		}

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
			this.mNavView = new VpxClient.NavView();
			this.SuspendLayout();
			// 
			// mHeader
			// 
			this.mHeader.Header = "Virtual Machine";
			this.mHeader.Name = "mHeader";
			this.mHeader.Subheader = "Specify the virtual machine to base this template from.";
			// 
			// mNavView
			// 
			this.mNavView.Active = false;
			this.mNavView.AutoArrangeButtons = true;
			this.mNavView.BackColor = System.Drawing.SystemColors.Control;
			this.mNavView.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.mNavView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.mNavView.BottomSeparator = false;
			this.mNavView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
			this.mNavView.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.TextBelow;
			this.mNavView.CanHideToolbar = true;
			this.mNavView.CanShowButtonsTextOptions = true;
			this.mNavView.GapBetweenButtons = 4;
			this.mNavView.HasBorder = false;
			this.mNavView.Location = new System.Drawing.Point(8, 72);
			this.mNavView.Name = "mNavView";
			this.mNavView.SelectionPath = "";
			this.mNavView.SelectionOnlyMode = true;
			this.mNavView.Size = new System.Drawing.Size(480, 240);
			this.mNavView.TabIndex = 14;
			this.mNavView.TabStyleButtons = false;
			this.mNavView.TopSeparator = false;
			this.mNavView.ViewID = EvteTo.CustomControls.ViewID.ViewVms;
			this.mNavView.ViewType = EvteTo.CustomControls.ViewType.ViewInventory;
			// 
			// WzTemplateVm
			// 
			this.Controls.Add(this.mNavView);
			this.Description = "Specify the virtual machine to base this template from.";
			this.Name = "WzTemplateVm";
			this.Title = "Virtual Machine";
			this.Controls.SetChildIndex(this.mNavView, 0);
			this.Controls.SetChildIndex(this.mHeader, 0);
			this.ResumeLayout(false);

		}
      #endregion

		private void mNavView_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			CheckSelection();
		}

		private void CheckSelection()
		{
			// The page may not have been added to a wizard yet,
			// in which case there is no next button to update

			if(WzView != null)
			{
				string type = Inventory.PathToType(mNavView.SelectionPath);
				// Any selection whose type is not "vm" disables Next.
				if(type == "vm")
				{
					WzView.NextButtonEnabled = true;
				}
				else
				{
					WzView.NextButtonEnabled = false;
				}
			}			
		}
   }
}
