/*
 * Builds a new-task wizard form whose page sequence depends on the operation the user picks. The
 * constructor registers only a welcome page and a selection page. When Next is pressed on the
 * selection page, the handler reads the "op" parameter (and, for migrations, "migrateType"). It
 * then creates the pages for that operation, appends them to mWzView and points the selection
 * page's NextPage at the first of them. A schedule page and the completion page are always
 * appended last. Callers read the values the pages collected through GetParameter or Params, both
 * of which delegate to mWzView.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Specialized;
using EvteTo;

namespace VpxClient
{
	public class WzNewTask : System.Windows.Forms.Form
	{
		private WzView mWzView;

		/// <summary>
		/// Page fields are reassigned on each pass through the Next handler, and some are reused
		/// with different meanings per operation: mPageEntity selects a vmgroup for "deployVM" but
		/// a vm for the other operations.
		/// </summary>
		private WzInfoPage			mPageStart;
		private WzTaskSelect		mPageSelect;
		private WzTaskEntity		mPageEntity;
		private WzTaskEntity		mPageEntity2;
		private WzTaskEntity		mPageEntity3;
		private WzTaskDeployTemplate	mPageDeployTemplate;
		private WzTaskDeployHost	mPageDeployHost;
		private WzTaskDeployName	mPageDeployName;
		private WzTaskDeployDest	mPageDeployDest;
		private WzTaskDeployNetworks	mPageDeployNetworks;
		private WzTaskDeployResources	mPageDeployResources;
		private WzTaskDeployCustomize	mPageDeployCustomize;
		private WzTaskSchedule		mPageSchedule; 
		private WzMigrateHost		mPageMigrateHost;
		private WzMigratePriority	mPageMigratePriority;
		private WzTaskNotification	mPageEnd;


		/// <summary>
		/// Only the welcome and selection pages are registered here; mPageEnd is built now but
		/// added to mWzView only after an operation has been chosen. The handler is subscribed
		/// before any page can be advanced.
		/// </summary>
		public WzNewTask()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			mWzView.WzNextClicked += new WzNextClickedEventHandler(mWzView_WzNextClicked);
			
			// The same composed title is used for the window caption and both the welcome and
			// completion headings, so changing it here changes all three.
			string prodName = EvteTo.Version.ProductName + " New Task Wizard";

			this.Text = prodName;
			
			//
			// Common info pages
			//
			mPageStart = new WzInfoPage();
			mPageStart.InfoTitle = "Welcome to the " + prodName;
			mPageStart.InfoText = "The task wizard helps schedule and automate recurring host and virtual machine operations.\n\nTo continue, click Next";

			mPageSelect = new WzTaskSelect();
			
			mPageEnd = new WzTaskNotification();
			mPageEnd.InfoTitle = "Completing the " + prodName;
			mPageEnd.InfoText = "You have finished entering information for this new task.\n\nTo schedule the task, click Finish.";

			mWzView.AddPage(mPageStart);
			mWzView.AddPage(mPageSelect);
		}

		/// <summary>
		/// Delegates to mWzView, so it returns whatever value a page stored under the given name.
		/// </summary>
		public string GetParameter( string name )
		{
			return mWzView.GetParameter(name);
		}

		/// <summary>
		/// Exposes mWzView's parameter dictionary, which holds the values entered on all pages of
		/// the wizard.
		/// </summary>
		public ListDictionary Params {
			get {
				return mWzView.Params;
			}
		}

		/// <summary>
		/// Reacts only when Next is pressed on the selection page; Next on any other page is left
		/// to mWzView's own navigation.
		/// </summary>
		private void mWzView_WzNextClicked(object sender, WzNextClickedEventArgs e)
		{
			if ( e.CurrentPage == mPageSelect )
			{
				//
				// We've selected the type of operation, so add the appropriate pages.
				//
				switch ( mWzView.GetParameter("op") )
				{
					case "deployVM":

						mPageDeployTemplate = new WzTaskDeployTemplate();
						
						mPageEntity = new WzTaskEntity();
						mPageEntity.SetEntityType("vmgroup");
						mPageEntity.Header = "Virtual Machine Destination";
						mPageEntity.Subheader = "Select the destination farm or virtual machine group for the deployed virtual machine.";

						mPageDeployHost = new WzTaskDeployHost();
						mPageDeployName = new WzTaskDeployName();
						mPageDeployDest = new WzTaskDeployDest(false);
						mPageDeployNetworks = new WzTaskDeployNetworks();
						mPageDeployResources = new WzTaskDeployResources();
						mPageDeployCustomize = new WzTaskDeployCustomize();

						mWzView.AddPage(mPageDeployTemplate);
						mWzView.AddPage(mPageEntity);
						mWzView.AddPage(mPageDeployHost);
						mWzView.AddPage(mPageDeployName);
						mWzView.AddPage(mPageDeployDest);
						mWzView.AddPage(mPageDeployNetworks);
						mWzView.AddPage(mPageDeployResources);
						mWzView.AddPage(mPageDeployCustomize);
						// CurrentPage is still the selection page here, so this makes Next move to
						// the first page of this operation.
						mWzView.CurrentPage.NextPage = mPageDeployTemplate;
						break;
					
					case "clone":
						
						mPageEntity = new WzTaskEntity();
						mPageEntity.SetEntityType("vm");
						mPageEntity.Subheader = "Select the virtual machine to clone.";

						// Three entity pages in sequence: the source vm, then the destination
						// host, then the destination vmgroup.
						mPageEntity2 = new WzTaskEntity();
						mPageEntity2.SetEntityType("host");
						mPageEntity2.Subheader = "Select the destination host for the virtual machine.";
						
						mPageEntity3 = new WzTaskEntity();
						mPageEntity3.SetEntityType("vmgroup");
						mPageEntity3.Header = "Virtual Machine Destination";
						mPageEntity3.Subheader = "Select the destination farm or virtual machine group for the virtual machine.";
	
						mPageDeployName = new WzTaskDeployName();
						mPageDeployDest = new WzTaskDeployDest(false);
						mPageDeployNetworks = new WzTaskDeployNetworks();
						mPageDeployResources = new WzTaskDeployResources();
						mPageDeployCustomize = new WzTaskDeployCustomize();

						mWzView.AddPage(mPageEntity);
						mWzView.AddPage(mPageEntity2);
						mWzView.AddPage(mPageEntity3);
						mWzView.AddPage(mPageDeployName);
						mWzView.AddPage(mPageDeployDest);
						mWzView.AddPage(mPageDeployNetworks);
						mWzView.AddPage(mPageDeployResources);
						mWzView.AddPage(mPageDeployCustomize);
						mWzView.CurrentPage.NextPage = mPageEntity;
						break;
					
					case "migrate":
						
						mPageEntity = new WzTaskEntity();
						mPageEntity.SetEntityType("vm");
						mPageEntity.Subheader = "Select the virtual machine to migrate.";

						mPageMigrateHost = new WzMigrateHost();
						mPageMigrateHost.IncludeCurrentHost = true;
						
						mWzView.AddPage(mPageEntity);
						mWzView.AddPage(mPageMigrateHost);
						
						// The third page depends on the migration type: "cold" adds a destination
						// page, so the order is vm, host, destination, schedule, end. Any other
						// value adds a priority page instead.
						if ( mWzView.GetParameter("migrateType") == "cold" )
						{
							mPageDeployDest = new WzTaskDeployDest(false);
							mWzView.AddPage(mPageDeployDest);
						}
						else
						{
							mPageMigratePriority = new WzMigratePriority();
							mWzView.AddPage(mPageMigratePriority);
						}

						mWzView.CurrentPage.NextPage = mPageEntity;
						break;
						
					case "setResourceAllocation":
						
						mPageEntity = new WzTaskEntity();
						mPageEntity.SetEntityType("vm");
						
						mPageDeployResources = new WzTaskDeployResources();

						mWzView.AddPage(mPageEntity);
						mWzView.AddPage(mPageDeployResources);
						mWzView.CurrentPage.NextPage = mPageEntity;
						break;

					// Any op value not listed above, including a missing one, gets only a single
					// vm entity page before the schedule page.
					default:
						mPageEntity = new WzTaskEntity();
						mPageEntity.SetEntityType("vm");
						mWzView.AddPage(mPageEntity);
						mWzView.CurrentPage.NextPage = mPageEntity;
						break;
				
				
				} // switch op
				
				//
				// Add schedule and notification pages.
				//
				mPageSchedule = new WzTaskSchedule();

				mWzView.AddPage(mPageSchedule);
				mWzView.AddPage(mPageEnd);
				// On a second pass the end page was last in the list, so AddPage linked it to this
				// pass's first page; it must stay last, or the pages form a loop.
				mPageEnd.NextPage = null;
				// Marks the completion page as the wizard's final page.
				mWzView.LastPage = mPageEnd;
			} // if currentpage==mPageSelect
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mWzView = new VpxClient.WzView();
			this.SuspendLayout();
			// 
			// mWzView
			// 
			this.mWzView.LastPage = null;
			this.mWzView.Location = new System.Drawing.Point(0, 0);
			this.mWzView.Name = "mWzView";
			this.mWzView.Size = new System.Drawing.Size(496, 368);
			this.mWzView.TabIndex = 0;
			// 
			// WzNewTask
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(496, 366);
			this.Controls.Add(this.mWzView);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WzNewTask";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = EvteTo.Version.ProductName + " New Task Wizard";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
