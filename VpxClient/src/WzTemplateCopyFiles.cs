/*
 * A wizard page that asks whether the template's files are copied to the template upload directory
 * or left where they are. InitControls chooses the default, the option texts and whether the
 * choice can be changed from the "templatePath" and "srcVmRef" parameters set by earlier pages.
 * AddParameters sends the result as "copyToRepository", with the value "1" or "0".
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VpxClient
{
	public class WzTemplateCopyFiles : WzPage
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton mRadioCopy;
		private System.Windows.Forms.RadioButton mRadioDontCopy;
		private System.ComponentModel.Container components = null;

		public WzTemplateCopyFiles()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// "templatePath" is tested first, so it wins when both parameters are set. In that case
		/// copying is forced and both buttons are disabled. A "srcVmRef" source defaults to not
		/// copying but stays editable, and any other source defaults to copying. Each branch
		/// replaces the placeholder texts set by the designer.
		/// </summary>
		public override void InitControls()
		{		
			if( mWzView.GetParameter("templatePath") != "")
			{
				mRadioCopy.Checked = true;
				mRadioCopy.Enabled = false;
				mRadioDontCopy.Enabled = false;

				mRadioCopy.Text = "On " + EvteTo.Version.ProductName + " server. Files will be uploaded to the template upload directory.";
				mRadioDontCopy.Text = "On a datastore. You will be prompted to select the datastore.";
			}
			else if(mWzView.GetParameter("srcVmRef") != "")
			{
				// if this a templatization wizard and is based on a vm
				// then default to not copying files
				mRadioDontCopy.Checked = true;

				mRadioCopy.Text = "On the " + EvteTo.Version.ProductName + " server. Files will be uploaded to the template upload directory.";
				mRadioDontCopy.Text = "On a datastore. You will be prompted to select the datastore.";
			}
			else
			{
				mRadioCopy.Checked = true;
				mRadioCopy.Text = "Copy the virtual machine's files to the template upload directory.";
				mRadioDontCopy.Text = "Use the virtual machine's files as template files.";
			}
		}
		
		public override void AddParameters()
		{
			// In the "templatePath" case the disabled Copy button is still checked, so that case
			// always sends "1".
			mWzView.AddParameter("copyToRepository", ((mRadioCopy.Checked)?"1":"0"));

			base.AddParameters();
		}

		#region Windows XP Code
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
			this.mRadioCopy = new System.Windows.Forms.RadioButton();
			this.mRadioDontCopy = new System.Windows.Forms.RadioButton();
			this.SuspendLayout();
			// 
			// mHeader
			// 
			this.mHeader.Header = "Location of Template Files";
			this.mHeader.Name = "mHeader";
			this.mHeader.Subheader = "Choose the location of the files for this template";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(48, 80);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(304, 23);
			this.label1.TabIndex = 18;
			this.label1.Text = "Where will the files for this template reside?";
			// 
			// mRadioCopy
			// 
			this.mRadioCopy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
				| System.Windows.Forms.AnchorStyles.Top)));
			this.mRadioCopy.Location = new System.Drawing.Point(64, 112);
			this.mRadioCopy.Name = "mRadioCopy";
			this.mRadioCopy.Size = new System.Drawing.Size(384, 32);
			this.mRadioCopy.TabIndex = 17;
			// 
			// mRadioDontCopy
			// 
			this.mRadioDontCopy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
				| System.Windows.Forms.AnchorStyles.Top)));
			this.mRadioDontCopy.Checked = true;
			this.mRadioDontCopy.Location = new System.Drawing.Point(64, 152);
			this.mRadioDontCopy.Name = "mRadioDontCopy";
			this.mRadioDontCopy.Size = new System.Drawing.Size(392, 32);
			this.mRadioDontCopy.TabIndex = 16;
			this.mRadioDontCopy.TabStop = true;
			this.mRadioDontCopy.Text = "XXX DONT PUT IN REPOSITORY";
			// 
			// WzTemplateCopyFiles
			// 
			this.Controls.Add(this.mRadioDontCopy);
			this.Controls.Add(this.mRadioCopy);
			this.Controls.Add(this.label1);
			this.Description = "Choose the location of the files for this template";
			this.Name = "WzTemplateCopyFiles";
			this.Title = "Location of Template Files";
			this.Controls.SetChildIndex(this.mHeader, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.mRadioCopy, 0);
			this.Controls.SetChildIndex(this.mRadioDontCopy, 0);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
