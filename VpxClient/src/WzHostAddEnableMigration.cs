/*
 * Wizard page that turns VMotion on or off for the host named by the "host" wizard parameter.
 * InitControls opens a database context, sets the radios from the host's current VMotionEnabled
 * value and starts an async deploy-config request. OnGetDeployConfigExecuted then fills the
 * network list, copies any saved migration settings and unlocks Yes and Next. ValidatePage checks
 * the settings and sends an enable or disable command through the same context, which Dispose
 * releases.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VMDBCOMLib;


namespace VpxClient
{
	/// <summary>
	/// Summary description for WzHostAddEnableMigration.
	/// </summary>
	public class WzHostAddEnableMigration : WzPage
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton mRadioYes;
		private System.Windows.Forms.RadioButton mRadioNo;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox mTxtIP;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox mTxtGateway;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox mComboNetwork;
		private System.Windows.Forms.Label label6;

		/// <summary>
		/// Shared by InitControls, the callback and ValidatePage; it is created in InitControls, so
		/// ValidatePage relies on that having run first.
		/// </summary>
		private VMDBCOMLib.VmdbContext mCtx;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public WzHostAddEnableMigration()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public override void InitControls()
		{
			// Context is owned by this page and released in Dispose. A null context marks the page
			// as disposed for the async callback.
			mCtx = ((IVmdbDatabase)Vpx.Util.Globals.TheApp.m_vmdb.vmdb).CreateContext();

			string hostRef = WzView.GetParameter("host");
			try
			{
				// Placeholder until the deploy config arrives. OnGetDeployConfigExecuted clears
				// it.
				mComboNetwork.Items.Add("Retrieving...");

				// Only the exact string "1" counts as enabled; any other value takes the disabled
				// branch.
				if( (string)mCtx.get_Value(hostRef + "conf/VMotionEnabled") == "1" )
				{
					mRadioYes.Checked = true;
					// Next stays off while the network list loads, so an enabled host cannot be
					// submitted with an empty network choice. The callback re-enables it.
					WzView.NextButtonEnabled = false;
				}
				else
				{
					// Yes is locked until the network list loads. This stops the user enabling
					// VMotion with no networks to pick.
					mRadioYes.Enabled = false;
					mRadioNo.Checked = true;
					mComboNetwork.Enabled = false;
					mTxtIP.Enabled = false;
					mTxtGateway.Enabled = false;
				}


				Vpx.Util.Commands.Host.GetDeployConfig(mCtx, hostRef, 
					new Vpx.Util.CommandExecuteHandler(OnGetDeployConfigExecuted));
			}
			catch(Exception exc)
			{
				Vpx.Util.Dialogs.ShowException(exc);
			}
			finally
			{
				// Runs whether or not setup threw, so Back stays off even after an error.
				WzView.BackButtonEnabled = false;
			}
		}

		private void OnGetDeployConfigExecuted(Vpx.Util.Command cmd)
		{
			// The callback can arrive after the page was disposed. Skip it then, since the context
			// is gone.
			if(mCtx == null)
				return;

			mComboNetwork.Items.Clear();

			// Walks the network entries under the command result one sibling at a time and adds
			// each entry's name. With entries A and B, the combo ends up holding A then B, and the
			// placeholder is gone.
			string hostnetworkRef = mCtx.get_NextSibling(
				cmd.ResultPath + "network/#");

			// An empty sibling path ends the list, so a host with no networks leaves the combo
			// empty.
			while (hostnetworkRef != "")
			{
				mComboNetwork.Items.Add(mCtx.get_Value(hostnetworkRef + "name"));
				hostnetworkRef = mCtx.get_NextSibling(hostnetworkRef);
			}

			string ip;
			string gateway;
			string network;
			Vpx.Util.Commands.Host.GetMigrationConfig(mCtx, WzView.GetParameter("host"), out ip, out gateway, out network);
			// An empty network means migration was never configured, so the fields keep what the
			// user typed.
			if(network != "")
			{
				mTxtIP.Text = ip;
				mTxtGateway.Text = gateway;
				mComboNetwork.Text = network;
			}

			// Yes and Next are unlocked on every callback, even when no network was found.
			mRadioYes.Enabled = true;
			WzView.NextButtonEnabled = true;

			EnableControls();
		}

		private void EnableControls()
		{
			// Called from the Yes radio's CheckedChanged handler and from the callback, so the
			// three settings follow the Yes radio.
			mComboNetwork.Enabled = mRadioYes.Checked;
			mTxtIP.Enabled = mRadioYes.Checked;
			mTxtGateway.Enabled = mRadioYes.Checked;
		}

		public override bool ValidatePage()
		{
			try
			{
				// The first blank field stops validation with one error, checked in the order
				// network, IP, gateway. Blank is judged after Trim, so "  " fails, but the
				// untrimmed text is what gets sent.
				if( mRadioYes.Checked )
				{
					if( mComboNetwork.Text.Trim() == "" )
					{
						Vpx.Util.Dialogs.ShowError("You must select a network.", "Error");
						return false;
					}

					if( mTxtIP.Text.Trim() == "" )
					{
						Vpx.Util.Dialogs.ShowError("You must enter an ip address.", "Error");
						return false;
					}

					if( mTxtGateway.Text.Trim() == "" )
					{
						Vpx.Util.Dialogs.ShowError("You must enter a gateway.", "Error");
						return false;
					}

					Vpx.Util.Commands.Host.EnableMigration(mCtx, 
						WzView.GetParameter("host"), 
						mTxtIP.Text, 
						mTxtGateway.Text, 
						mComboNetwork.Text);
				}
				else if( (string)mCtx.get_Value(WzView.GetParameter("host") + "conf/VMotionEnabled") == "1" )
				{
					Vpx.Util.Commands.Host.DisableMigration(mCtx, 
						WzView.GetParameter("host"));
				}
			}
			catch(Exception ex)
			{
				// Any failure from the commands or the value read keeps the user on this page.
				Vpx.Util.Dialogs.ShowException(ex);
				return false;
			}

			return true;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(mCtx != null)
				{
					// Released once and nulled, so a repeated Dispose skips it.
					Vpx.Util.Helper.ReleaseContext(mCtx);
					mCtx = null;
				}

				if(components != null) 
				{
					components.Dispose();
				}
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
			this.label1 = new System.Windows.Forms.Label();
			this.mRadioYes = new System.Windows.Forms.RadioButton();
			this.mRadioNo = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.mComboNetwork = new System.Windows.Forms.ComboBox();
			this.mTxtGateway = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.mTxtIP = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// mHeader
			// 
			this.mHeader.Header = "Enable VMotion";
			this.mHeader.Name = "mHeader";
			this.mHeader.Subheader = "Choose to enable migration of virtual machines using VMotion";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(40, 72);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(240, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "Would you like to enable VMotion on this host?";
			// 
			// mRadioYes
			// 
			this.mRadioYes.Location = new System.Drawing.Point(56, 96);
			this.mRadioYes.Name = "mRadioYes";
			this.mRadioYes.Size = new System.Drawing.Size(96, 16);
			this.mRadioYes.TabIndex = 20;
			this.mRadioYes.Text = "Yes";
			this.mRadioYes.CheckedChanged += new System.EventHandler(this.mRadioYes_CheckedChanged);
			// 
			// mRadioNo
			// 
			this.mRadioNo.Checked = true;
			this.mRadioNo.Location = new System.Drawing.Point(112, 96);
			this.mRadioNo.Name = "mRadioNo";
			this.mRadioNo.Size = new System.Drawing.Size(232, 16);
			this.mRadioNo.TabIndex = 21;
			this.mRadioNo.TabStop = true;
			this.mRadioNo.Text = "No";
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.mComboNetwork);
			this.groupBox2.Controls.Add(this.mTxtGateway);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.mTxtIP);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Location = new System.Drawing.Point(40, 120);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(424, 192);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "VMotion Settings";
			// 
			// mComboNetwork
			// 
			this.mComboNetwork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mComboNetwork.Location = new System.Drawing.Point(144, 62);
			this.mComboNetwork.Name = "mComboNetwork";
			this.mComboNetwork.Size = new System.Drawing.Size(144, 24);
			this.mComboNetwork.TabIndex = 52;
			// 
			// mTxtGateway
			// 
			this.mTxtGateway.Location = new System.Drawing.Point(144, 163);
			this.mTxtGateway.Name = "mTxtGateway";
			this.mTxtGateway.Size = new System.Drawing.Size(144, 22);
			this.mTxtGateway.TabIndex = 51;
			this.mTxtGateway.Text = "";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(40, 165);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(120, 16);
			this.label4.TabIndex = 50;
			this.label4.Text = "Gateway:";
			// 
			// mTxtIP
			// 
			this.mTxtIP.Location = new System.Drawing.Point(144, 139);
			this.mTxtIP.Name = "mTxtIP";
			this.mTxtIP.Size = new System.Drawing.Size(144, 22);
			this.mTxtIP.TabIndex = 42;
			this.mTxtIP.Text = "";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(40, 141);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(120, 16);
			this.label3.TabIndex = 41;
			this.label3.Text = "IP Address:";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(40, 64);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 16);
			this.label2.TabIndex = 31;
			this.label2.Text = "Network Label:";
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.label6.Location = new System.Drawing.Point(16, 92);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(392, 44);
			this.label6.TabIndex = 40;
			this.label6.Text = "Specify a unique IP address and Gateway valid on the vmkernel NIC.  Do not reuse " +
				"the IP address assigned to the Console of this ESX server.";
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.label5.Location = new System.Drawing.Point(56, 144);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(400, 32);
			this.label5.TabIndex = 30;
			this.label5.Text = "Select the network for transferring virtual machine state during migration.  Thi" +
				"s network must be connected to the vmkernel.";
			// 
			// WzHostAddEnableMigration
			// 
			this.Controls.Add(this.label5);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.mRadioNo);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mRadioYes);
			this.Description = "Choose to enable migration of virtual machines using VMotion";
			this.Name = "WzHostAddEnableMigration";
			this.Title = "Enable VMotion";
			this.Controls.SetChildIndex(this.mRadioYes, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.mRadioNo, 0);
			this.Controls.SetChildIndex(this.mHeader, 0);
			this.Controls.SetChildIndex(this.groupBox2, 0);
			this.Controls.SetChildIndex(this.label5, 0);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void mRadioYes_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableControls();
		}

		public override void enableUI(bool enabled)
		{
			// Sets one flag on every control, overriding what EnableControls chose, then lets the
			// base page apply it.
			label1.Enabled = enabled;
			mRadioYes.Enabled = enabled;
			mRadioNo.Enabled = enabled;
			groupBox2.Enabled = enabled;
			label2.Enabled = enabled;
			mTxtIP.Enabled = enabled;
			label3.Enabled = enabled;
			mTxtGateway.Enabled = enabled;
			label4.Enabled = enabled;
			label5.Enabled = enabled;
			mComboNetwork.Enabled = enabled;
			label6.Enabled = enabled;

			base.enableUI(enabled);
		}
	}

}
