/*
 * Builds the NIC-to-network step of the deploy wizard. InitControls reads the NIC count from the
 * database context: from the source VM for a clone, otherwise from the template. It publishes that
 * count and one MAC placeholder per NIC as wizard parameters, fills four drop-downs from the
 * networkN parameters and shows one row per NIC. ValidatePage requires a choice on every visible
 * row, and AddParameters then writes all four nicNNetworkName parameters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VMDBCOMLib;
using Vpx.Util;

namespace VpxClient
{
	public class WzTaskDeployNetworks : WzPage
	{
		private System.Windows.Forms.ComboBox mNic1;
		private System.Windows.Forms.ComboBox mNic0;
		private System.Windows.Forms.ComboBox mNic2;
		private System.Windows.Forms.ComboBox mNic3;
		private System.Windows.Forms.Label mLabelNic1;
		private System.Windows.Forms.Label mLabelNic0;
		private System.Windows.Forms.Label mLabelNic2;
		private System.Windows.Forms.Label mLabelNic3;
		private System.Windows.Forms.Label mLabelNoNetworks;
		/// <summary>
		/// NIC count read in InitControls; it decides how many rows are shown.
		/// </summary>
		private int mNumNics;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public WzTaskDeployNetworks()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// NIC 1's drop-down gets focus first.
			mDefaultControl = mNic0;
		}

		public override void InitControls()
		{
			VmdbContext context = Globals.CreateContext();

			// Every row starts hidden so rows from an earlier visit with more NICs don't stay on
			// screen; the switch below re-shows only the needed ones.
			mNic0.Visible = false;
			mLabelNic0.Visible = false;
			mNic1.Visible = false;
			mLabelNic1.Visible = false;
			mNic2.Visible = false;
			mLabelNic2.Visible = false;
			mNic3.Visible = false;
			mLabelNic3.Visible = false;

			// Get the number of nics on the template or vm.  

			if (WzView.GetParameter("op") == "clone" )
				this.mNumNics = Convert.ToInt32((string)context.get_Value(WzView.GetParameter("vm") + "info/system/nic/num"));
			else
				this.mNumNics = Convert.ToInt32((string)context.get_Value(WzView.GetParameter("template") + "conf/numNic"));
			// Later pages get the count as a string.
			WzView.AddParameter("numNics",mNumNics.ToString());

			for(int i=0;i<mNumNics;i++)
			{
				// The index is zero-padded to two digits, so NIC 3 gives macAddress3 = "MAC03".
				WzView.AddParameter("macAddress"+i,"MAC"+i.ToString("00"));
			}

            // Get list of networks to populate the nic dropdowns.
            mNic0.Items.Clear();
			// Clearing first keeps a revisit of the page from appending duplicate network names.
			mNic1.Items.Clear();
			mNic2.Items.Clear();
			mNic3.Items.Clear();

			int netCount = 0;
			string netName;
			// Networks are read as network0, network1, … until GetParameter returns null, so the
			// first missing index ends the list.
			while((netName = WzView.GetParameter("network"+netCount)) != null)
			{
				mNic0.Items.Add(netName);
				mNic1.Items.Add(netName);
				mNic2.Items.Add(netName);
				mNic3.Items.Add(netName); 
				netCount += 1;
			}
			
			// With no networks, every NIC row stays hidden, so ValidatePage passes and
			// AddParameters sends empty names for all four NICs.
			if ( netCount == 0 ) // There are no available networks on the host.
			{
				string hostId = WzView.GetParameter("host");
				mLabelNoNetworks.Text = "Host " + (string)context.get_Value(hostId + "conf/name") + " has no available networks.  Click Back to select a different host, or click Next to continue.";
				mLabelNoNetworks.Visible = true;
				// Next is enabled explicitly so the user can continue without choosing.
				WzView.NextButtonEnabled = true;
			}
			// If the virtual machine has no nics configured, 
			// it can still be deployed
			else if ( mNumNics == 0 )
			{
				mLabelNoNetworks.Text = "This virtual machine does not have any nics configured. Click Next to continue.";
				mLabelNoNetworks.Visible = true;
				WzView.NextButtonEnabled = true;
			}
			else
			{
				mLabelNoNetworks.Visible = false;
				// Here netCount is at least 1, so SelectedIndex 0 always exists. The switch has
				// cases only for 0 through 3, so NICs past the fourth get no row.
				for (int nicLoop = 0; nicLoop < mNumNics; nicLoop++)
				{
					switch ( nicLoop )
					{
						case 0:
							mNic0.Visible = true;
							mLabelNic0.Visible = true;
							mNic0.SelectedIndex = 0;
							break;
						case 1:
							mNic1.Visible = true;
							mLabelNic1.Visible = true;
							mNic1.SelectedIndex = 0;
							break;
						case 2:
							mNic2.Visible = true;
							mLabelNic2.Visible = true;
							mNic2.SelectedIndex = 0;
							break;
						case 3:
							mNic3.Visible = true;
							mLabelNic3.Visible = true;
							mNic3.SelectedIndex = 0;
							break;
					}
				}
			}
			// The context is released once all its reads are done.
			Helper.ReleaseContext(context);
			context = null;
		}

		public override bool ValidatePage() 
		{
			// A hidden row is never checked, so a missing choice fails only on a NIC that is
			// actually shown.
			if ( ( (string)mNic0.SelectedItem == null && mNic0.Visible)
				|| ( (string)mNic1.SelectedItem == null && mNic1.Visible) 
				|| ( (string)mNic2.SelectedItem == null && mNic2.Visible)
				|| ( (string)mNic3.SelectedItem == null && mNic3.Visible) )
			{
				Dialogs.ShowError("You must select a network for each NIC", "Error");
				return false;
			}
			else
				return true;
		}

		public override void AddParameters()
		{
			// Hidden rows send "" so each of the four keys is always set, even when fewer NICs
			// exist.
			WzView.AddParameter("nic0NetworkName", mNic0.Visible ? (string)mNic0.SelectedItem : "");
			WzView.AddParameter("nic1NetworkName", mNic1.Visible ? (string)mNic1.SelectedItem : "");
			WzView.AddParameter("nic2NetworkName", mNic2.Visible ? (string)mNic2.SelectedItem : "");
			WzView.AddParameter("nic3NetworkName", mNic3.Visible ? (string)mNic3.SelectedItem : "");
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
			this.mNic1 = new System.Windows.Forms.ComboBox();
			this.mLabelNic1 = new System.Windows.Forms.Label();
			this.mLabelNic0 = new System.Windows.Forms.Label();
			this.mNic0 = new System.Windows.Forms.ComboBox();
			this.mNic2 = new System.Windows.Forms.ComboBox();
			this.mLabelNic2 = new System.Windows.Forms.Label();
			this.mLabelNic3 = new System.Windows.Forms.Label();
			this.mNic3 = new System.Windows.Forms.ComboBox();
			this.mLabelNoNetworks = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mHeader
			// 
			this.mHeader.Header = "NIC Configuration";
			this.mHeader.Name = "mHeader";
			this.mHeader.Subheader = "Assign each network interface card to a network.";
			// 
			// mNic1
			// 
			this.mNic1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mNic1.Location = new System.Drawing.Point(104, 128);
			this.mNic1.Name = "mNic1";
			this.mNic1.Size = new System.Drawing.Size(208, 24);
			this.mNic1.TabIndex = 3;
			// 
			// mLabelNic1
			// 
			this.mLabelNic1.Location = new System.Drawing.Point(56, 128);
			this.mLabelNic1.Name = "mLabelNic1";
			this.mLabelNic1.Size = new System.Drawing.Size(40, 16);
			this.mLabelNic1.TabIndex = 2;
			this.mLabelNic1.Text = "NIC 2";
			// 
			// mLabelNic0
			// 
			this.mLabelNic0.Location = new System.Drawing.Point(56, 96);
			this.mLabelNic0.Name = "mLabelNic0";
			this.mLabelNic0.Size = new System.Drawing.Size(40, 18);
			this.mLabelNic0.TabIndex = 1;
			this.mLabelNic0.Text = "NIC 1";
			// 
			// mNic0
			// 
			this.mNic0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mNic0.Location = new System.Drawing.Point(104, 96);
			this.mNic0.Name = "mNic0";
			this.mNic0.Size = new System.Drawing.Size(208, 24);
			this.mNic0.TabIndex = 0;
			// 
			// mNic2
			// 
			this.mNic2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mNic2.Location = new System.Drawing.Point(104, 160);
			this.mNic2.Name = "mNic2";
			this.mNic2.Size = new System.Drawing.Size(208, 24);
			this.mNic2.TabIndex = 13;
			// 
			// mLabelNic2
			// 
			this.mLabelNic2.Location = new System.Drawing.Point(56, 160);
			this.mLabelNic2.Name = "mLabelNic2";
			this.mLabelNic2.Size = new System.Drawing.Size(40, 18);
			this.mLabelNic2.TabIndex = 14;
			this.mLabelNic2.Text = "NIC 3";
			// 
			// mLabelNic3
			// 
			this.mLabelNic3.Location = new System.Drawing.Point(56, 192);
			this.mLabelNic3.Name = "mLabelNic3";
			this.mLabelNic3.Size = new System.Drawing.Size(40, 16);
			this.mLabelNic3.TabIndex = 15;
			this.mLabelNic3.Text = "NIC 4";
			// 
			// mNic3
			// 
			this.mNic3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mNic3.Location = new System.Drawing.Point(104, 192);
			this.mNic3.Name = "mNic3";
			this.mNic3.Size = new System.Drawing.Size(208, 24);
			this.mNic3.TabIndex = 16;
			// 
			// mLabelNoNetworks
			// 
			this.mLabelNoNetworks.Location = new System.Drawing.Point(40, 104);
			this.mLabelNoNetworks.Name = "mLabelNoNetworks";
			this.mLabelNoNetworks.Size = new System.Drawing.Size(376, 48);
			this.mLabelNoNetworks.TabIndex = 17;
			this.mLabelNoNetworks.Text = "There are no networks to configure.  Click Next to continue.";
			// 
			// WzTaskDeployNetworks
			// 
			this.Controls.Add(this.mLabelNoNetworks);
			this.Controls.Add(this.mNic2);
			this.Controls.Add(this.mLabelNic2);
			this.Controls.Add(this.mLabelNic3);
			this.Controls.Add(this.mNic3);
			this.Controls.Add(this.mNic0);
			this.Controls.Add(this.mLabelNic0);
			this.Controls.Add(this.mLabelNic1);
			this.Controls.Add(this.mNic1);
			this.Description = "Assign each network interface card to a network.";
			this.Name = "WzTaskDeployNetworks";
			this.Title = "NIC Configuration";
			this.Controls.SetChildIndex(this.mNic1, 0);
			this.Controls.SetChildIndex(this.mLabelNic1, 0);
			this.Controls.SetChildIndex(this.mLabelNic0, 0);
			this.Controls.SetChildIndex(this.mNic0, 0);
			this.Controls.SetChildIndex(this.mHeader, 0);
			this.Controls.SetChildIndex(this.mNic3, 0);
			this.Controls.SetChildIndex(this.mLabelNic3, 0);
			this.Controls.SetChildIndex(this.mLabelNic2, 0);
			this.Controls.SetChildIndex(this.mNic2, 0);
			this.Controls.SetChildIndex(this.mLabelNoNetworks, 0);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
