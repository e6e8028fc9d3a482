/*
 * Wizard form that collects the parameters for a deployVM operation. The constructor only builds
 * the pages. SetParameters attaches them to the WzView and seeds fixed parameters, leaving out the
 * template or host page when the caller already supplies that value. The choices are read back
 * afterwards through GetParameter and Params, which both go to the same WzView.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Specialized;
namespace VpxClient
{
	/// <summary>
	/// Wizard for deploying a virtual machine from a template.
	/// </summary>
	public class WzDeploy:Form
	{
		private WzView mWzView = null;
		private WzInfoPage mPageStart = null;
		private WzTaskEntity mPageEntity = null;
		private WzTaskDeployHost mPageDeployHost = null;
		private WzTaskDeployTemplate mPageDeployTemplate = null;
		private WzTaskDeployName mPageDeployName = null;
		private WzTaskDeployDest mPageDeployDest = null;
		private WzTaskDeployNetworks mPageDeployNetworks = null;
		private WzTaskDeployResources mPageDeployResources = null;
		private WzTaskDeployCustomize mPageDeployCustomize = null;
		private WzInfoPage mPageEnd = null;

		public WzDeploy()
		{
			// The product name is read once and reused in the start and end page titles.
			string name = EvteTo.Version.ProductName + " Deployment Wizard";
			InitializeComponent();
			mPageStart = new WzInfoPage();
			mPageStart.InfoTitle = "Welcome to the " + name;
			mPageStart.InfoText = "The deployment wizard helps you provision a new virtual machine to a EvteTo server.  During the deployment process, you can also customize some of the guest operating system's administrative and network settings.\n\nTo continue, click Next";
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
			mPageEnd = new WzInfoPage();
			mPageEnd.InfoTitle = "Completing the " + name;
			mPageEnd.InfoText = "You have finished entering information for this new deployment.\n\nTo deploy the virtual machine, click Finish.";
		}

		public void SetParameters(string host, string template)
		{
			// Set on every SetParameters call, whatever the arguments.
			mWzView.AddParameter("op", "deployVM");
			mWzView.AddParameter("frequency", "once");
			mWzView.AddParameter("frequency/once/at", "0");
			mWzView.AddPage(mPageStart);
			// An empty string means ask the user, so the template page is added; any other value
			// is stored as the template parameter and the page is left out. The host check below
			// follows the same rule.
			if (template != "") {
				mWzView.AddParameter("template", template);
			} else {
				mWzView.AddPage(mPageDeployTemplate);
			}
			mWzView.AddPage(mPageDeployName);
			mWzView.AddPage(mPageEntity);
			if (host != "") {
				mWzView.AddParameter("host", host);
			} else {
				mWzView.AddPage(mPageDeployHost);
			}
			// The remaining pages are always added, after the optional template and host steps.
			mWzView.AddPage(mPageDeployDest);
			mWzView.AddPage(mPageDeployNetworks);
			mWzView.AddPage(mPageDeployResources);
			mWzView.AddPage(mPageDeployCustomize);
			mWzView.AddPage(mPageEnd);
			mWzView.LastPage = mPageEnd;
		}

		/// <summary>
		/// Returns whatever the WzView stores under the name, including values set here by
		/// SetParameters.
		/// </summary>
		public string GetParameter(string name)
		{
			return mWzView.GetParameter(name);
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
			// WzDeploy
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(496, 366);
			this.Controls.Add(this.mWzView);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WzDeploy";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = EvteTo.Version.ProductName + " Deploy Template Wizard";
			this.ResumeLayout(false);

		}
	}
}
