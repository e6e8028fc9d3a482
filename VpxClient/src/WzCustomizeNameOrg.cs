/*
 * Wizard page that collects the owner's name and organization for a guest's registration
 * information. InitControls can prefill both boxes from the sysprep/UserData section of the
 * wizard's customization XML. ValidatePage rejects blank entries, and AddParameters passes both
 * values to WzView as FullName and OrgName.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using Vpx.Util;
using EvteTo.CustomControls;

namespace VpxClient
{
	public class WzCustomizeNameOrg : VpxClient.WzPage
	{
      private System.Windows.Forms.Label headerlabel;
      private System.Windows.Forms.TextBox mTxtOrg;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.TextBox mTxtName;
      private System.Windows.Forms.Label label1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

      public WzCustomizeNameOrg()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
         // Marks the name box as this page's default control.
         mDefaultControl = mTxtName;
      }

      public override void InitControls()
      {
         WzCustomize custWizard = (WzCustomize)WzView.ParentForm;
         // When the wizard is not loading from XML, the boxes keep their current contents.
         if (!custWizard.InitFormsFromXml)
         {
            return;
         }
         try
         {
            XmlNode node = custWizard.SelectCustNode("sysprep/UserData/FullName");
            // A missing node leaves its box unchanged instead of raising an error.
            if (node != null)
            {
               mTxtName.Text = node.InnerText;
            }

            node = custWizard.SelectCustNode("sysprep/UserData/OrgName");
            if (node != null)
            {
               mTxtOrg.Text = node.InnerText;
            }
         }
         catch (Exception )
         {
            Dialogs.ShowError("Error parsing customization file: ", "Error");
         }
      }

      public override bool ValidatePage()
      {
         // Trim makes whitespace-only input count as empty. The name is checked before the
         // organization, and only the first failure is shown.
         if (mTxtName.Text.Trim() == "")
         {
            Dialogs.ShowError("Please enter a name.", "Error");
            return false;
         }
         if (mTxtOrg.Text.Trim() == "")
         {
            Dialogs.ShowError("Please enter an organization.", "Error");
            return false;
         }
         return true;
      }

      public override void AddParameters()
      {
         // The untrimmed text is passed on, so leading and trailing spaces reach the parameters.
         WzView.AddParameter("FullName", mTxtName.Text);
         WzView.AddParameter("OrgName", mTxtOrg.Text);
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
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
         this.headerlabel = new System.Windows.Forms.Label();
         this.mTxtOrg = new System.Windows.Forms.TextBox();
         this.label2 = new System.Windows.Forms.Label();
         this.mTxtName = new System.Windows.Forms.TextBox();
         this.label1 = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // mHeader
         // 
         this.mHeader.Header = "Registration Information";
         this.mHeader.Name = "mHeader";
         this.mHeader.Subheader = "You can specify registration information for this copy of the guest operating sy" +
            "stem.";
         // 
         // headerlabel
         // 
         this.headerlabel.Location = new System.Drawing.Point(40, 80);
         this.headerlabel.Name = "headerlabel";
         this.headerlabel.Size = new System.Drawing.Size(432, 32);
         this.headerlabel.TabIndex = 17;
         this.headerlabel.Text = "Type in the owner\'s name and organization. ";
         // 
         // mTxtOrg
         // 
         this.mTxtOrg.Location = new System.Drawing.Point(128, 136);
         this.mTxtOrg.Name = "mTxtOrg";
         this.mTxtOrg.Size = new System.Drawing.Size(184, 20);
         this.mTxtOrg.TabIndex = 15;
         this.mTxtOrg.Text = "";
         // 
         // label2
         // 
         this.label2.Location = new System.Drawing.Point(40, 136);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(112, 16);
         this.label2.TabIndex = 16;
         this.label2.Text = "Organization:";
         // 
         // mTxtName
         // 
         this.mTxtName.Location = new System.Drawing.Point(128, 112);
         this.mTxtName.Name = "mTxtName";
         this.mTxtName.Size = new System.Drawing.Size(184, 20);
         this.mTxtName.TabIndex = 13;
         this.mTxtName.Text = "";
         // 
         // label1
         // 
         this.label1.Location = new System.Drawing.Point(40, 112);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(112, 16);
         this.label1.TabIndex = 14;
         this.label1.Text = "Name:";
         // 
         // WzCustomizeNameOrg
         // 
         this.Controls.Add(this.headerlabel);
         this.Controls.Add(this.mTxtOrg);
         this.Controls.Add(this.label2);
         this.Controls.Add(this.mTxtName);
         this.Controls.Add(this.label1);
         this.Description = "You can specify registration information for this copy of the guest operating sy" +
            "stem.";
         this.Name = "WzCustomizeNameOrg";
         this.Title = "Registration Information";
         this.Controls.SetChildIndex(this.mHeader, 0);
         this.Controls.SetChildIndex(this.label1, 0);
         this.Controls.SetChildIndex(this.mTxtName, 0);
         this.Controls.SetChildIndex(this.label2, 0);
         this.Controls.SetChildIndex(this.mTxtOrg, 0);
         this.Controls.SetChildIndex(this.headerlabel, 0);
         this.ResumeLayout(false);
      }
		#endregion
	}
}
