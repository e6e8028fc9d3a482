/*
 * Wizard page that collects the guest computer name, plus a domain when the guest is Linux.
 * SetGuestOS chooses the mode and shows or hides the domain fields. InitControls then fills the
 * fields from the linux-global or sysprep part of the customization XML. ValidatePage requires
 * non-empty values, and AddParameters passes them to WzView. The Next button stays disabled until
 * a name is loaded or typed.
 */
namespace VpxClient
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Xml;
	using GuestOSType = VpxClient.ImageCustomization.GuestOSType;

	/// <summary>
	/// Summary description for WzCustomizeCpuName.
	/// </summary>
	public class WzCustomizeCpuName : WzPage
	{
		private EvteTo.CustomControls.ValidatingTextBox mTxtName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox mTxtDomain;
		private System.Windows.Forms.Label mLabelDomain;
		/// <summary>
		/// Set only by SetGuestOS and false until then, so the page acts as a non-Linux page by
		/// default.
		/// </summary>
		private bool mIsLinux;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public WzCustomizeCpuName()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			mDefaultControl = mTxtName;
		}
		
		// Initialize fields from XML
		public override void InitControls()
		{
			// Next is disabled before the early return, so when fields are not loaded from XML,
			// the user must type a name to re-enable it through mTxtName_TextChanged.
			WzView.NextButtonEnabled = false;
			WzCustomize wz = (WzCustomize)WzView.ParentForm;

			// if the /Wizard/Data/@shouldInitFormFileds is false we will not init fields
			// from the xml file
			if(!wz.InitFormsFromXml)
				return;

			try
			{
                // All three nodes are looked up for either OS, but only the ones for the current
                // mode are dereferenced. A missing one of those throws and is caught below, and
                // then Next is not forced on.
                XmlNode gnameNode = wz.SelectCustNode("linux-global/ComputerName");
                XmlNode gdomainNode = wz.SelectCustNode("linux-global/Domain");
                XmlNode lnameNode = wz.SelectCustNode("sysprep/UserData/ComputerName");
				if (mIsLinux)
				{
					mTxtName.Text = gnameNode.InnerText;
					mTxtDomain.Text = gdomainNode.InnerText;
				}
				else
				{
					mTxtName.Text = lnameNode.InnerText;
				}
				// This overrides what TextChanged set, so Next is enabled even if the loaded name
				// is empty; ValidatePage still rejects a blank name.
				WzView.NextButtonEnabled = true;
			}
			catch (Exception)
			{
				Vpx.Util.Dialogs.ShowError("Error parsing customization file: ", "Error");
			}
		}

		public void SetGuestOS(GuestOSType type)
		{
			mIsLinux = (type == GuestOSType.Linux);
			mTxtDomain.Visible = mIsLinux;
			mLabelDomain.Visible = mIsLinux;
		}

		// Validate the page
		public override bool ValidatePage()
		{
			if (mTxtName.Text.Trim() == "")
			{
				Vpx.Util.Dialogs.ShowError("You must specify a computer name",
					"Guest Customization Wizard");
				// Focus goes back to the offending box so the user can correct it.
				mTxtName.Select();
				return false;
			}

			if (mIsLinux && mTxtDomain.Text.Trim() == "")
			{
				Vpx.Util.Dialogs.ShowError("You must specify a domain",
					"Guest Customization Wizard");
				mTxtDomain.Select();
				return false;
			}
			return true;
		}

		// Add the parameters specific to this panel
		public override void AddParameters()
		{
			WzView.AddParameter("ComputerName", mTxtName.Text);
			// The domain is sent only for Linux guests; other guests get no LinuxDomain parameter.
			if (mIsLinux)
				WzView.AddParameter("LinuxDomain", mTxtDomain.Text);
		}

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

		private void mTxtName_TextChanged(object sender, System.EventArgs e)
		{
			// A name that is empty or only whitespace keeps Next disabled.
			WzView.NextButtonEnabled = mTxtName.Text.Trim().Length != 0;
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.mTxtName = new EvteTo.CustomControls.ValidatingTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.mTxtDomain = new System.Windows.Forms.TextBox();
			this.mLabelDomain = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mHeader
			// 
			this.mHeader.Header = "Computer Name";
			this.mHeader.Name = "mHeader";
			this.mHeader.Subheader = "Assign a computer name to this virtual machine.";
			// 
			// Name
			// 
			this.mTxtName.InputFormat = "^(([0-9a-zA-Z\\-_]+)|\\*)$";
			this.mTxtName.Location = new System.Drawing.Point(40, 128);
			this.mTxtName.Name = "mTxtName";
			this.mTxtName.Size = new System.Drawing.Size(440, 20);
			this.mTxtName.TabIndex = 14;
			this.mTxtName.Text = "";
			this.mTxtName.TextChanged += new System.EventHandler(this.mTxtName_TextChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(40, 112);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(112, 16);
			this.label2.TabIndex = 15;
			this.label2.Text = "Computer Name:";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(40, 80);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(312, 16);
			this.label1.TabIndex = 13;
			this.label1.Text = "Type the computer name.";
			// 
			// mTxtDomain
			// 
			this.mTxtDomain.Location = new System.Drawing.Point(40, 184);
			this.mTxtDomain.Name = "mTxtDomain";
			this.mTxtDomain.Size = new System.Drawing.Size(440, 20);
			this.mTxtDomain.TabIndex = 16;
			this.mTxtDomain.Text = "";
			// 
			// mLabelDomain
			// 
			this.mLabelDomain.Location = new System.Drawing.Point(40, 168);
			this.mLabelDomain.Name = "mLabelDomain";
			this.mLabelDomain.Size = new System.Drawing.Size(112, 16);
			this.mLabelDomain.TabIndex = 17;
			this.mLabelDomain.Text = "Domain Name:";
			// 
			// WzCustomizeCpuName
			// 
			this.Controls.Add(this.mTxtDomain);
			this.Controls.Add(this.mLabelDomain);
			this.Controls.Add(this.mTxtName);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Description = "Specify a computer name for identifying this virtual machine on a network. On some guest operating systems, this is called the host name.";
			this.Name = "WzCustomizeCpuName";
			this.Title = "Computer Name";
			this.Controls.SetChildIndex(this.mHeader, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.mTxtName, 0);
			this.Controls.SetChildIndex(this.mLabelDomain, 0);
			this.Controls.SetChildIndex(this.mTxtDomain, 0);
			this.ResumeLayout(false);

		}
		#endregion
	}	// class WzCustomizeCpuName
}		// namespace VpxClient
