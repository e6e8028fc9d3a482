/*
 * Runs the add-host wizard dialog, which also serves as the reconnect wizard after SetConnectOnly.
 * The constructor fills the shared WzView parameter set and adds only the welcome and
 * connection-settings pages. The settings page connects the host and records its hostRef. On Next
 * from that page, the hosted-account, migration and completion pages are appended, depending on
 * what the inventory reports for that host. Cancel after the connection step undoes it by
 * disconnecting or removing the host.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Specialized;
using VMDBCOMLib;
using Vpx.Util;

namespace VpxClient
{
	public class WzHostAdd : Form
	{
		private WzView mWzView;
		private WzInfoPage mPageStart;
		private WzHostAddConnectionSettings mPageSettings;
		private WzHostAddHostedAccount mPageVpxUser;
		private WzHostAddEnableMigration mPageMigration;
		private WzInfoPage mPageEnd;
		private VmdbContext mCtx;
		public VMDBCOMLib.VmdbContext VmdbContext
		{
			get
			{
				return mCtx;
			}
		}
		/// <summary>
		/// True after SetConnectOnly; decides whether Cancel disconnects an existing host or
		/// removes the newly added one.
		/// </summary>
		private bool mConnectOnly;

		public WzHostAdd()
		{
			mCtx = Globals.TheApp.m_vmdb.vmdb.CreateContext();

			string lProductTitle = EvteTo.Version.ProductName + " Add Host Wizard";

			InitializeComponent();

			mPageStart = new WzInfoPage();
			mPageStart.InfoTitle = "Welcome to the " + lProductTitle;
			mPageStart.InfoText = "The add host wizard helps you manage a new EvteTo server.\n\n" +
				"To continue, click Next\n\n";

			mPageSettings = new WzHostAddConnectionSettings();					

			mPageEnd = new WzInfoPage();
			mPageEnd.InfoTitle = "Completing the " + lProductTitle;
			mPageEnd.InfoText = "You have finished entering information for the new host.\n\n" +
				"To complete the wizard, click Finish.";

			mConnectOnly = false;

			// These go into the wizard's shared parameter set, which callers read back through
			// GetParameter and Params.
			mWzView.AddParameter( "op", "deployVM" );
			mWzView.AddParameter( "frequency", "once" );
			mWzView.AddParameter( "frequency/once/at", "0" );
			mWzView.AddPage( mPageStart );
			mWzView.AddPage( mPageSettings );
		}

		public void SetFarm( string farm )
		{
			mWzView.AddParameter( "farm", farm );
		}

		/// <summary>
		/// Supplying hostRef before the settings page initializes makes that page load and lock the
		/// stored host name and port, and skip adding a new host record.
		/// </summary>
		public void SetConnectOnly( string hostRef )
		{
			mWzView.AddParameter( "hostRef", hostRef );
			mPageStart.InfoTitle = "Welcome to the " + EvteTo.Version.ProductName + " Host Connection Wizard";
			mPageStart.InfoText = 
					"The connection to this host has been lost. Use this wizard to re-enter the host information and restore the connection.\n\n" +
					"To continue, click Next\n\n";

			this.Text = EvteTo.Version.ProductName + " Host Connection Wizard";
			
			mConnectOnly = true;
		}

		public string GetParameter( string name )
		{
			return mWzView.GetParameter( name );
		}

		public ListDictionary Params
		{
			get
			{
				return mWzView.Params;
			}
		}
		
		private void InitializeComponent()
		{
			this.mWzView = new WzView();
			this.SuspendLayout();
			// 
			// mWzView
			// 
			this.mWzView.BackButtonEnabled = false;
			this.mWzView.LastPage = null;
			this.mWzView.Location = new System.Drawing.Point(0, 0);
			this.mWzView.Name = "mWzView";
			this.mWzView.NextButtonEnabled = true;
			this.mWzView.Size = new System.Drawing.Size(496, 368);
			this.mWzView.TabIndex = 0;
			this.mWzView.WzCancelClicked += new System.EventHandler(this.mWzCancel_Clicked);
			this.mWzView.WzNextClicked += new VpxClient.WzNextClickedEventHandler(this.mWzView_WzNextClicked);
			// 
			// WzHostAdd
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(496, 366);
			this.Controls.Add(this.mWzView);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WzHostAdd";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = EvteTo.Version.ProductName + " Add Host Wizard";
			this.ResumeLayout(false);

		}

		private void mWzView_WzNextClicked(object sender, WzNextClickedEventArgs e)
		{
			// Pages after the settings page are built here because they depend on the connected
			// host, whose hostRef the settings page stores before advancing.
			if( e.CurrentPage == mPageSettings )
			{
				if (Inventory.IsHostHosted(mCtx, mWzView.GetParameter("hostRef")))
				{
					mPageVpxUser = new WzHostAddHostedAccount();
					mPageVpxUser.ConnectPage = mPageSettings;
					mWzView.AddPage(mPageVpxUser);
				}

				if( Inventory.IsHostVMotionCapable( mCtx, mWzView.GetParameter("hostRef") ) )
				{
					mPageMigration = new WzHostAddEnableMigration();
					mWzView.AddPage( mPageMigration );
				}

				mWzView.AddPage( mPageEnd );
				mWzView.LastPage = mPageEnd;
			}
		}

		private void mWzCancel_Clicked(object sender, EventArgs e)
		{
			// Remove the host from the database if the connection attempt has failed

			if( mWzView.CurrentPage != mPageSettings && mWzView.CurrentPage != mPageStart )
			{
				// The page's UI is disabled around the host call and re-enabled after it returns.
				mWzView.CurrentPage.enableUI( false );

				if( mConnectOnly )
				{
					Wizards.Host.Disconnect( mCtx, mWzView.GetParameter("hostRef") );
				}
				else
				{
					Wizards.Host.Remove( mCtx, mWzView.GetParameter("hostRef"), true );
				}

				mWzView.CurrentPage.enableUI( true );
			}
		}
	}
}
