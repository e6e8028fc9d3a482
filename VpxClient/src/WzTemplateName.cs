/*
 * A wizard page that collects the template's name and description. InitControls proposes a name
 * based on the source: a generated "Clone ... of" name for "templatePath", a unique name based on
 * the virtual machine's own name for "srcVmRef", or else "defaultTemplateName". The proposed name
 * is cut to 80 characters. The TextChanged handler and InitControls enable Next only while the
 * trimmed name is non-empty. ValidatePage repeats the name rules before AddParameters sends "name"
 * and "description".
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VMDBCOMLib;

namespace VpxClient
{
	public class WzTemplateName : WzPage
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private ValidatingTextBox mTextName;
		private System.Windows.Forms.TextBox mTextDescription;
		private System.ComponentModel.Container components = null;
		private string mLastGoodName = "";

		public WzTemplateName()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// init default control
			mDefaultControl = mTextName;
		}
		
		#region Page overrides
		public override void InitControls()
		{
			VmdbContext context = Vpx.Util.Globals.CreateContext();

			string sourcePath = mWzView.GetParameter("templatePath");
			string vmRef = mWzView.GetParameter("srcVmRef");
			string givenName;

			// clone or in-place template
			if(sourcePath != "")
			{
				// NOTE: for the templatePath case, "name" param added ImportTmplWzFileCopyStatusPage::FinishCb()
				string origName = (string)context.get_Value(sourcePath + "conf/name");

				// The original name is read from the context key formed by appending "conf/name"
				// to sourcePath.
				givenName = Vpx.Util.Inventory.GetUniqueNameFromBase(context, "Clone", " of " + origName, "/vpx/", "templ");
			}
			// vm templatization
			else if(mWzView.GetParameter("srcVmRef") != "")
			{
				VpxRef vmVpxRef = new VpxRef(vmRef);
				string origName = vmVpxRef.smartName;
				// ImportTmplWzNamePage::ValidatePage checks for name conflicts, and shows an error message about this.
				// So we can get away with this simple form of getting a name, rather than giving an error message here.
				givenName = Vpx.Util.Inventory.GetUniqueNameFromBase(context, origName, "", "/vpx/", "templ");
			}
			// virtual template import (added 1-13-06)
			else 
			{
				// "defaultTemplateName" is added by WzTemplateFile.ValidatePage from the name that
				// CheckVmForTemplatization returns.
				givenName = mWzView.GetParameter("defaultTemplateName");
			}

			// A null name leaves the field empty, so Next stays disabled until the user types a
			// name.
			if(givenName == null)
			{
				mTextName.Text = "";
			}
			else if(givenName.Length <= 80)
			{
				mTextName.Text = givenName;
			}
			else // chop it at 80 chars
			{
				// Example: a 95-character name keeps its first 80 characters, so it passes the
				// length check in ValidatePage.
				mTextName.Text = givenName.Substring(0, 80);
			}

			// Attaches Vpx.Util.Helper.VMName.Validate as the owner validator of the name box.
			mTextName.OwnerValidate += new EvteTo.CustomControls.ValidatingTextBox.ValidateText(Vpx.Util.Helper.VMName.Validate);

			mWzView.NextButtonEnabled = mTextName.Text.Trim() != "";
		}

		public override void AddParameters()
		{
			mWzView.AddParameter("name", mTextName.Text);
			mWzView.AddParameter("description", mTextDescription.Text);
			
			base.AddParameters();
		}
	
		/// <summary>
		/// The checks run in order, so "  abc" passes the empty check but fails the leading-space
		/// check. Text[0] is read only after an empty or all-space name has already been rejected.
		/// </summary>
		public override bool ValidatePage()
		{
			// check name field
			if(mTextName.Text.Trim() == "")
			{
				Vpx.Util.Dialogs.ShowError("You must enter a name for the template", "Entering Template Name");
				return false;
			}

			if(mTextName.Text.Length > 80)
			{
				Vpx.Util.Dialogs.ShowError("The name for the template must be 80 characters or less.", "Entering Template Name");
				return false;
			}

			if(mTextName.Text[0] == ' ')
			{
				Vpx.Util.Dialogs.ShowError("The name cannot begin with a space.", "Error");
				mTextName.Focus();
				mTextName.SelectAll();
				return false;
			}

			return true;
		}
		#endregion

		#region Windows XP Designer code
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
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.mTextName = new EvteTo.CustomControls.ValidatingTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.mTextDescription = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// mHeader
			// 
			this.mHeader.Header = "Template Name";
			this.mHeader.Name = "mHeader";
			this.mHeader.Subheader = "Enter a name and description for this template";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(40, 88);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(408, 32);
			this.label1.TabIndex = 13;
			this.label1.Text = "Type in the name for this template and a brief description.";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(40, 144);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(112, 16);
			this.label2.TabIndex = 20;
			this.label2.Text = "Description:";
			// 
			// mTextName
			// 
			this.mTextName.InputFormat = "";
			this.mTextName.Location = new System.Drawing.Point(128, 120);
			this.mTextName.Name = "mTextName";
			this.mTextName.Size = new System.Drawing.Size(304, 20);
			this.mTextName.TabIndex = 17;
			this.mTextName.Text = "";
			this.mTextName.TextChanged += new System.EventHandler(this.mTextName_TextChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(40, 120);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(112, 16);
			this.label3.TabIndex = 18;
			this.label3.Text = "Name:";
			// 
			// mTextDescription
			// 
			this.mTextDescription.AcceptsReturn = true;
			this.mTextDescription.Location = new System.Drawing.Point(128, 144);
			this.mTextDescription.Multiline = true;
			this.mTextDescription.Name = "mTextDescription";
			this.mTextDescription.Size = new System.Drawing.Size(304, 104);
			this.mTextDescription.TabIndex = 21;
			this.mTextDescription.Text = "";
			// 
			// WzTemplateName
			// 
			this.Controls.Add(this.mTextDescription);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.mTextName);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label1);
			this.Description = "Enter a name and description for this template";
			this.Name = "WzTemplateName";
			this.Title = "Template Name";
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.mHeader, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.mTextName, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.mTextDescription, 0);
			this.ResumeLayout(false);
		}
		#endregion

	
		#region event handlers
		/// <summary>
		/// Uses the same rule as the end of InitControls, so Next follows the name as the user
		/// types.
		/// </summary>
		private void mTextName_TextChanged(object sender, System.EventArgs e)
		{
			mWzView.NextButtonEnabled = mTextName.Text.Trim() != "";
		}
		#endregion
	}
}
