using System;
using System.Drawing;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using VMDBCOMLib;

namespace VpxClient
{
	/// <summary>
	/// Summary description for WzTemplateFile.
	/// </summary>
	public class WzTemplateFile : WzPage
	{
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label mLabelHelp;
		private System.Windows.Forms.TextBox mTextFilename;
		private System.Windows.Forms.Button mButtonBrowse;
		private System.ComponentModel.Container components = null;
		
		
		public WzTemplateFile()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// init text
			mLabelHelp.Text = "Specify the full path and filename of the virtual machine configuration " +
				"file that this template will be based on. This path must be local to " + EvteTo.Version.ProductName + " server.";

			// init default control
			mDefaultControl = mTextFilename;

			// how do we know if the Client is running local to the host?
			// the goal here is to default browsing to the local app only
			// if the app is connected to a local host.
			IPHostEntry host = Dns.GetHostByName(Vpx.Util.Globals.TheApp.Host);
			// Only the first resolved address of each host is compared.
			string ipAddr = host.AddressList[0].ToString();

			IPHostEntry hostME;
			hostME = Dns.GetHostByName(Environment.MachineName);
			string ipAddrME = hostME.AddressList[0].ToString();

			// Browsing opens a local file dialog, but the path must be local to the server. For
			// that reason it is enabled only for "localhost" in any letter case or when the first
			// addresses match.
			if(Vpx.Util.Globals.TheApp.Host.ToLower() == "localhost" || ipAddr == ipAddrME)
				mButtonBrowse.Enabled = true;
			else
				mButtonBrowse.Enabled = false;
		}
		
		public override void AddParameters()
		{
			// The text goes in as typed; only the emptiness check trims it.
			mWzView.AddParameter("srcCfgPath", mTextFilename.Text);
			
			base.AddParameters();
		}

		#region Page overrides
		public override bool ValidatePage()
		{
			if(mTextFilename.Text.Trim() == "")
			{
				Vpx.Util.Dialogs.ShowError("You must enter a filename.", "Error");
				return false;
			}

			// We are passing the vm in to get a suceed message from the mgmt server
			// so that we can guess what the user might want to name this template

			// NOTE!!! This must be the first thing done in the succeeding page
			// because if the user does Finish on this pag the parameters
			// added on a lower page will not be there.			
			try
			{
				VmdbContext context = Vpx.Util.Globals.CreateContext();

				// The server checks the file and returns a machine name that the name page offers
				// as the default for an import.
				string vmName = Vpx.Util.Commands.Template.CheckVmForTemplatization(context, mTextFilename.Text);

				mWzView.AddParameter("defaultTemplateName", vmName);
			}
			catch(Exception e)
			{
				// Any failure in the check keeps the user on this page.
				Vpx.Util.Dialogs.ShowException(e);
				return false; // we quit
			}
			
			return true;
		}
		#endregion
		
		#region Windows XP Code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		

		private void InitializeComponent()
		{
			this.mTextFilename = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.mLabelHelp = new System.Windows.Forms.Label();
			this.mButtonBrowse = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// mHeader
			// 
			this.mHeader.Header = "Virtual Machine Configuration File";
			this.mHeader.Name = "mHeader";
			this.mHeader.Subheader = "Specify the path to the configuration file for this template.";
			// 
			// mTextFilename
			// 
			this.mTextFilename.Location = new System.Drawing.Point(112, 136);
			this.mTextFilename.Name = "mTextFilename";
			this.mTextFilename.Size = new System.Drawing.Size(264, 20);
			this.mTextFilename.TabIndex = 19;
			this.mTextFilename.Text = "";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(40, 136);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(112, 16);
			this.label3.TabIndex = 20;
			this.label3.Text = "Filename:";
			// 
			// mLabelHelp
			// 
			this.mLabelHelp.Location = new System.Drawing.Point(40, 80);
			this.mLabelHelp.Name = "mLabelHelp";
			this.mLabelHelp.Size = new System.Drawing.Size(408, 48);
			this.mLabelHelp.TabIndex = 21;
			this.mLabelHelp.Text = "help text";
			// 
			// mButtonBrowse
			// 
			this.mButtonBrowse.Location = new System.Drawing.Point(384, 136);
			this.mButtonBrowse.Name = "mButtonBrowse";
			this.mButtonBrowse.Size = new System.Drawing.Size(88, 20);
			this.mButtonBrowse.TabIndex = 22;
			this.mButtonBrowse.Text = "Browse";
			this.mButtonBrowse.Click += new System.EventHandler(this.mButtonBrowse_Click);
			// 
			// WzTemplateFile
			// 
			this.Controls.Add(this.mButtonBrowse);
			this.Controls.Add(this.mLabelHelp);
			this.Controls.Add(this.mTextFilename);
			this.Controls.Add(this.label3);
			this.Description = "Specify the path to the configuration file for this template.";
			this.Name = "WzTemplateFile";
			this.Title = "Virtual Machine Configuration File";
			this.Controls.SetChildIndex(this.mHeader, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.mTextFilename, 0);
			this.Controls.SetChildIndex(this.mLabelHelp, 0);
			this.Controls.SetChildIndex(this.mButtonBrowse, 0);
			this.ResumeLayout(false);
		}
		#endregion
		
		#region event handlers
		private void mButtonBrowse_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = "EvteTo virtual machine configuration files (*.vmx)|*.vmx|" +
				"All files (*.*)|*.*";
			
			if(dlg.ShowDialog() == DialogResult.OK)
			{
				mTextFilename.Text = dlg.FileName;
			}

		}
		#endregion
	}
}
