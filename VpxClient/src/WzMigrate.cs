/*
 * Runs the virtual machine migration wizard in a fixed dialog holding one WzView. The constructor
 * builds the pages and fills in the start and end text. AddPages then picks which pages to add,
 * based on the view's "host" and "vm" parameters and on the machine's power state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VMDBCOMLib;

namespace VpxClient {
	public class WzMigrate : System.Windows.Forms.Form {

		private WzView mWzView;
		WzInfoPage mPageStart;
		WzMigrateHost mPageHost;
		WzMigrateDragDropWarnings mPageWarnings;
		WzTaskDeployDest mPageDatastore;
		WzMigratePriority mPagePriority;
		WzInfoPage mPageEnd;

		public WzMigrate() {
			InitializeComponent();
			String name = EvteTo.Version.ProductName + " Virtual Machine Migration Wizard";
			this.Text = name;

			mPageStart = new WzInfoPage();
			mPageStart.InfoTitle = "Welcome to the " + name;
			mPageStart.InfoText = "The migration wizard helps you move a virtual machine from one host to another.\n\nTo continue, click Next.";

			mPageHost = new WzMigrateHost();

			mPageDatastore = new WzTaskDeployDest(false);
			mPagePriority = new WzMigratePriority();

			mPageEnd = new WzInfoPage();
			mPageEnd.InfoTitle = "Completing the " + name;
			mPageEnd.InfoText = "You have finished entering migration information.\n\nTo complete the wizard, click Finish.";
		}

		public void AddPages() {
			VmdbContext ctx = Vpx.Util.Globals.CreateContext();

			mWzView.AddPage(mPageStart);
			// With no host given, the user picks a host on mPageHost. With a host given, the
			// warnings page is added only when the check finds text to show.
			if( WzView.GetParameter("host") == "" || WzView.GetParameter("host") == null ) {
				mWzView.AddPage(mPageHost);
			} else {
				mPageWarnings = new WzMigrateDragDropWarnings();
				if( mPageWarnings.HasWarningsOrErrors(WzView.GetParameter("vm"), WzView.GetParameter("host")) ) {
					mWzView.AddPage(mPageWarnings);
				}
			}
			// The state is read again for each comparison. A state other than poweredOff or
			// poweredOn adds neither the datastore page nor the priority page.
			if( ctx.get_Value(WzView.GetParameter("vm") + "info/state") == "poweredOff" ) {
				mWzView.AddPage(mPageDatastore);
			}
			if( ctx.get_Value(WzView.GetParameter("vm") + "info/state") == "poweredOn" ) {
				mWzView.AddPage(mPagePriority);
			}
			mWzView.AddPage(mPageEnd);
			// The start and end pages are added in every case, and the end page is marked as the
			// last one.
			mWzView.LastPage = mPageEnd;
		} // AddPages

		public WzView WzView {
			get { return mWzView; }
		} // WzView

		private void InitializeComponent() {
			this.mWzView = new WzView();
			this.SuspendLayout();
			// 
			// mWzView
			// 
			this.mWzView.BackButtonEnabled = false;
			this.mWzView.LastPage = null;
			this.mWzView.Location = new System.Drawing.Point(-1, -2);
			this.mWzView.Name = "mWzView";
			this.mWzView.NextButtonEnabled = true;
			this.mWzView.Size = new System.Drawing.Size(496, 368);
			this.mWzView.TabIndex = 1;
			// 
			// WzMigrate
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(494, 364);
			this.Controls.Add(this.mWzView);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WzMigrate";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Virtual Machine Migration Wizard";
			this.ResumeLayout(false);

		}
	}
}
