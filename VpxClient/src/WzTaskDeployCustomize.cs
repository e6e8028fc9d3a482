/*
 * Presents a wizard page with three choices for guest OS customization: run the customization
 * wizard, import settings from an XML file, or skip. When the page is validated, the
 * "customizationSpec" parameter is reset first. For either customizing choice, the code checks
 * that the source vm or template (selected by the "op" parameter) is customizable and reads its
 * guest OS to configure a WzCustomize dialog. The resulting XML comes either from that dialog or
 * directly from the imported file. The file name can be typed or picked with Browse, and it is
 * read only during validation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using System.IO;

using VMDBCOMLib;
using Vpx.Util;

namespace VpxClient
{
	public class WzTaskDeployCustomize : WzPage
	{
		private System.Windows.Forms.RadioButton mRadioNo;
		private System.Windows.Forms.RadioButton mRadioYes;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton mRadioImport;
		private System.Windows.Forms.TextBox mTxtFilename;
		private System.Windows.Forms.Label mlabelFilename;
		private System.Windows.Forms.Button mButtonBrowse;
		private System.Windows.Forms.CheckBox mCheckStartWizard;
		/// <summary>
		/// Raw text of the last imported file; it becomes the spec when the import is used without
		/// starting the dialog.
		/// </summary>
		private string mImportXML;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Category tag attached to every trace line this page writes.
		/// </summary>
		private string mLogCat =  "dep-cust";

		private string mXML = "";

		/// <summary>
		/// Defaults to the run-the-wizard choice; the import controls start disabled because they
		/// follow mRadioImport.Checked, as they do in mRadioImport_CheckedChanged.
		/// </summary>
		public WzTaskDeployCustomize()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			mRadioYes.Checked = true;

			mlabelFilename.Enabled = mRadioImport.Checked;
			mTxtFilename.Enabled = mRadioImport.Checked;
			mButtonBrowse.Enabled = mRadioImport.Checked;

			mCheckStartWizard.Enabled = mRadioImport.Checked;
		}

		/// <summary>
		/// Returns false to keep the user on this page. For the no-customization choice it returns
		/// true after storing an empty spec.
		/// </summary>
		public override bool ValidatePage()
		{
			// Cleared first so that a spec stored on an earlier visit does not survive if the user
			// now chooses not to customize.
			WzView.AddParameter("customizationSpec", "");

			WzCustomize wz = new WzCustomize();
			wz.OwnerPage = this;

			if ( mRadioYes.Checked || mRadioImport.Checked)
			{
				// We need the appropriate settings pages based on some things we
				// know about the template (which comes from the selected VM to clone).
				VmdbContext vmdbCtx = Globals.TheApp.m_vmdb.vmdb.CreateContext();
				
				try
				{
					// The customizability check is treated as failing by throwing; any exception
					// aborts the page after being shown to the user.
					if (WzView.GetParameter("op")== "clone")
						Vpx.Util.Commands.Vm.IsCustomizable(vmdbCtx, WzView.GetParameter("vm"));
					else
					    Vpx.Util.Commands.Template.IsCustomizable( vmdbCtx, WzView.GetParameter( "template" ) );
				}
				catch(Exception err)
				{
					// It's not customizable
					Dialogs.ShowException(err);
					return false;
				}
				String guestOSFromVM;
				String guestOSFromTemplate;

				// The key is the vm or template parameter value with the suffix appended directly;
				// no separator is added here. A clone reads "info/guest/os" from the vm, while
				// other operations read "conf/guestOS" from the template.
				if (WzView.GetParameter("op")== "clone")
				{
					guestOSFromVM =(String)vmdbCtx.get_Value(WzView.GetParameter("vm")+ "info/guest/os") ;
					if (guestOSFromVM == null)
					{
						Dialogs.ShowError("This virtual machine configuration does not have an OS setting.  It cannot be customized.", "Error");
						return false;	// the OS attribute was missing, so this isn't customizable
					}
					wz.SetGuestOS(guestOSFromVM);
				}
				else
				{
					guestOSFromTemplate =(String)vmdbCtx.get_Value(WzView.GetParameter("template")+"conf/guestOS") ;

					if (guestOSFromTemplate == null)
					{
						Dialogs.ShowError("This template does not have an OS setting.  It cannot be customized.", "Error");
						return false;	// the OS attribute was missing, so this isn't customizable
					}
					wz.SetGuestOS((String)vmdbCtx.get_Value(WzView.GetParameter("template")+"conf/guestOS"));
				}

				// Add the appropriate page depending on the OS monker
				wz.AddPages();
			}
			if (mRadioYes.Checked)
			{
				try
				{
					// Shown modally over the wizard form; anything other than OK keeps the user on
					// this page.
					if (wz.ShowDialog(ParentForm) != DialogResult.OK)
						return false;
            
				}
				catch (System.ComponentModel.Win32Exception ex)
				{
					Log.Trace("Caught Win32Exception from WzCustomize.ShowDialog (PR52544)", mLogCat);
					Log.Trace("   ErrorCode = " + ex.ErrorCode, mLogCat);
					Log.Trace("   Message = " + ex.Message, mLogCat);
					Log.Trace("   NativeErrorCode = " + ex.NativeErrorCode, mLogCat);
					Log.Trace("   Source = " + ex.Source, mLogCat);
					Log.Trace("   StackTrace = " + ex.StackTrace, mLogCat);
		

					Dialogs.ShowError("Failed to launch customization wizard (PR52544)", "Error");
					return false;
				}
				WzView.AddParameter("customizationSpec",wz.GetXML());

			}
				else if (mRadioImport.Checked)
			{
				// Only an empty name is rejected here; a bad path fails when the file is read
				// below.
				if (mTxtFilename.Text == "")
				{
					Dialogs.ShowError("Enter the filename for your customization settings.", "Error");
					return false;
				}
				
				try
				{
					// The file text is preloaded into the dialog before it can be shown, and it is
					// also kept for the case where the dialog is not started.
					wz.XMLFromFile = GetImportXML();
					mImportXML = wz.XMLFromFile;
				}
				catch(Exception e)
				{
					Dialogs.ShowException(e);
					return false;	
				}

				// When checked, the dialog opens with the imported settings and its edited XML
				// becomes the spec; otherwise the file text is stored unchanged.
				if (mCheckStartWizard.Checked)
				{	
					
					try
					{
						if ( wz.ShowDialog(ParentForm) != DialogResult.OK)
								return false;
					}
					catch (System.ComponentModel.Win32Exception ex)
					{
						Log.Trace("Caught Win32Exception from WzCustomize.ShowDialog with saved XML (PR52544)", mLogCat);
						Log.Trace("   ErrorCode = " + ex.ErrorCode, mLogCat);
						Log.Trace("   Message = " + ex.Message, mLogCat);
						Log.Trace("   NativeErrorCode = " + ex.NativeErrorCode, mLogCat);
						Log.Trace("   Source = " + ex.Source, mLogCat);
						Log.Trace("   StackTrace = " + ex.StackTrace, mLogCat);
		

						Dialogs.ShowError("Failed to launch customization wizard (PR52544)", "Error");
						return false;
					}
					WzView.AddParameter("customizationSpec",wz.GetXML());


				}
				else
					WzView.AddParameter("customizationSpec",mImportXML);
				

			}

			return true;
		}

		/// <summary>
		/// Reads the whole file named in the text box as one string. Open errors such as a missing
		/// file propagate to ValidatePage, which shows them. Closing the reader also closes the
		/// underlying stream.
		/// </summary>
		private string GetImportXML()
		{

			FileStream fs = new FileStream(mTxtFilename.Text, FileMode.Open, FileAccess.Read );
			StreamReader sr = new StreamReader(fs);
			string xmlString = sr.ReadToEnd();
			
			sr.Close();
			return xmlString;
		}
		#region Part of interim solution during WzMigration to C#
		/// <summary>
		/// Stores mXML under "CustomizationXML", a key separate from the "customizationSpec" key
		/// that ValidatePage writes.
		/// </summary>
		public override void AddParameters()
		{
			mWzView.AddParameter("CustomizationXML",mXML);
		}
		#endregion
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.mRadioNo = new System.Windows.Forms.RadioButton();
            this.mRadioYes = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.mRadioImport = new System.Windows.Forms.RadioButton();
            this.mTxtFilename = new System.Windows.Forms.TextBox();
            this.mlabelFilename = new System.Windows.Forms.Label();
            this.mButtonBrowse = new System.Windows.Forms.Button();
            this.mCheckStartWizard = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // mHeader
            // 
            this.mHeader.Header = "Guest Operating System Customization";
            this.mHeader.Name = "mHeader";
            this.mHeader.Subheader = "You can customize the administrative and network settings for this new virtual ma" +
                "chine\'s operating system.";
            // 
            // mRadioNo
            // 
            this.mRadioNo.Location = new System.Drawing.Point(64, 224);
            this.mRadioNo.Name = "mRadioNo";
            this.mRadioNo.Size = new System.Drawing.Size(416, 24);
            this.mRadioNo.TabIndex = 30;
            this.mRadioNo.Text = "Do not customize the guest operating system";
            // 
            // mRadioYes
            // 
            this.mRadioYes.Location = new System.Drawing.Point(64, 112);
            this.mRadioYes.Name = "mRadioYes";
            this.mRadioYes.Size = new System.Drawing.Size(304, 24);
            this.mRadioYes.TabIndex = 19;
            this.mRadioYes.Text = "Start the guest customization wizard";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(40, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(408, 24);
            this.label1.TabIndex = 18;
            this.label1.Text = "Would you like to customize the guest operating system?";
            // 
            // mRadioImport
            // 
            this.mRadioImport.Location = new System.Drawing.Point(64, 136);
            this.mRadioImport.Name = "mRadioImport";
            this.mRadioImport.Size = new System.Drawing.Size(304, 24);
            this.mRadioImport.TabIndex = 21;
            this.mRadioImport.Text = "Import customizations from an XML file";
            this.mRadioImport.CheckedChanged += new System.EventHandler(this.mRadioImport_CheckedChanged);
            // 
            // mTxtFilename
            // 
            this.mTxtFilename.Location = new System.Drawing.Point(152, 168);
            this.mTxtFilename.Name = "mTxtFilename";
            this.mTxtFilename.Size = new System.Drawing.Size(208, 22);
            this.mTxtFilename.TabIndex = 22;
            this.mTxtFilename.Text = "";
            // 
            // mlabelFilename
            // 
            this.mlabelFilename.Location = new System.Drawing.Point(88, 169);
            this.mlabelFilename.Name = "mlabelFilename";
            this.mlabelFilename.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mlabelFilename.Size = new System.Drawing.Size(152, 16);
            this.mlabelFilename.TabIndex = 23;
            this.mlabelFilename.Text = "Filename:";
            // 
            // mButtonBrowse
            // 
            this.mButtonBrowse.Location = new System.Drawing.Point(368, 168);
            this.mButtonBrowse.Name = "mButtonBrowse";
            this.mButtonBrowse.Size = new System.Drawing.Size(96, 20);
            this.mButtonBrowse.TabIndex = 24;
            this.mButtonBrowse.Text = "Browse";
            this.mButtonBrowse.Click += new System.EventHandler(this.mButtonBrowse_Click);
            // 
            // mCheckStartWizard
            // 
            this.mCheckStartWizard.Location = new System.Drawing.Point(152, 192);
            this.mCheckStartWizard.Name = "mCheckStartWizard";
            this.mCheckStartWizard.Size = new System.Drawing.Size(304, 24);
            this.mCheckStartWizard.TabIndex = 25;
            this.mCheckStartWizard.Text = "Start the guest customization wizard";
            // 
            // WzTaskDeployCustomize
            // 
            this.Controls.Add(this.mCheckStartWizard);
            this.Controls.Add(this.mButtonBrowse);
            this.Controls.Add(this.mTxtFilename);
            this.Controls.Add(this.mRadioImport);
            this.Controls.Add(this.mRadioNo);
            this.Controls.Add(this.mRadioYes);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mlabelFilename);
            this.Description = "You can customize the administrative and network settings for this new virtual ma" +
                "chine\'s operating system.";
            this.Name = "WzTaskDeployCustomize";
            this.Title = "Guest Operating System Customization";
            this.Controls.SetChildIndex(this.mlabelFilename, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.mRadioYes, 0);
            this.Controls.SetChildIndex(this.mRadioNo, 0);
            this.Controls.SetChildIndex(this.mRadioImport, 0);
            this.Controls.SetChildIndex(this.mTxtFilename, 0);
            this.Controls.SetChildIndex(this.mButtonBrowse, 0);
            this.Controls.SetChildIndex(this.mCheckStartWizard, 0);
            this.Controls.SetChildIndex(this.mHeader, 0);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Enables the file name, Browse button and start-wizard option only while the import
		/// choice is selected.
		/// </summary>
		private void mRadioImport_CheckedChanged(object sender, System.EventArgs e)
		{
			mlabelFilename.Enabled = mRadioImport.Checked;
			mTxtFilename.Enabled = mRadioImport.Checked;
			mButtonBrowse.Enabled = mRadioImport.Checked;

			mCheckStartWizard.Enabled = mRadioImport.Checked;

		}

		/// <summary>
		/// Enter on a focused Browse button opens the file picker, and returning true stops the key
		/// from being processed any further.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			if (keyData == Keys.Enter && mButtonBrowse.Focused == true)
			{
				Browse();
				return true;
			}
			else
				return base.ProcessDialogKey(keyData);
		}

		private void mButtonBrowse_Click(object sender, System.EventArgs e)
		{
			Browse();			
		}

		/// <summary>
		/// Lists XML files first, with all files as a second filter. Only OK replaces the file
		/// name; cancelling leaves the current text unchanged.
		/// </summary>
		private void Browse()
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				this.mTxtFilename.Text = ofd.FileName;
			}
		}

	}
}
