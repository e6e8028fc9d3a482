/*
 * A wizard page offering a choice between typical settings (DHCP on every interface) and custom
 * per-interface settings. InitControls takes the parent WzCustomize form and, when it loads from a
 * file, picks a radio button from the adapters' UseDHCP values. AddParameters later turns the
 * selected button into the TypicalNetworkSettings parameter.
 */
using System;
using System.Xml;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace VpxClient
{
	/// <summary>
	/// Summary description for WzCustomizeNetwork.
	/// </summary>
	public class WzCustomizeNetwork : WzPage
	{
      System.Windows.Forms.RadioButton mRadioCustom;
      System.Windows.Forms.Label label3;
      System.Windows.Forms.RadioButton mRadioTypical;
      System.Windows.Forms.Label headerlabel;
      System.Windows.Forms.Label label1;
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

		public WzCustomizeNetwork()
		{
			InitializeComponent();
         // Typical is the default until a loaded file says otherwise.
         mRadioTypical.Checked = true;
		}
		public override void InitControls()
		{
         WzCustomize cform = (WzCustomize)WzView.ParentForm;
         // Without a customization file to load from, the user's current choice is kept.
         if (!cform.InitFormsFromXml)
            return;
         try 
         {
            // Reset to Typical first so a previous load's Custom choice does not carry over when
            // every adapter uses DHCP.
            mRadioTypical.Checked = true;
            // Custom wins if any adapter's UseDHCP is not an XSD true value; an empty list leaves
            // Typical selected.
            XmlNodeList xmlList = cform.SelectCustNodes("adapters/adapter/UseDHCP");
            // The loop runs in document order and stops at the first adapter that does not use
            // DHCP.
            foreach (XmlNode xmlnode in xmlList)
            {
               if (!cform.IsXsdBoolTrue(xmlnode.InnerText))
               {
                  // Both radio buttons share this page as parent, so checking Custom clears
                  // Typical.
                  mRadioCustom.Checked = true;   // Need to select "Custom" button
                  break;
               }   
            }
         }
         catch (Exception)
         {
            // A failure inside this block leaves Typical selected, since it was set before
            // anything was read.
            Vpx.Util.Dialogs.ShowError("Error parsing customization file: " , "Error");
         }

		}

		public override void AddParameters()
		{
			// The parameter is always added, as the string "true" or "false".
			if (mRadioTypical.Checked)
            WzView.AddParameter("TypicalNetworkSettings", "true");
			else
            WzView.AddParameter("TypicalNetworkSettings", "false");
		}

		override protected void Dispose( bool disposing )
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

      /// <summary>
      /// Each SetChildIndex call to 0 moves that control to the front, so the last one,
      /// mRadioCustom, ends up frontmost.
      /// </summary>
      private void InitializeComponent()
		{
         this.mRadioCustom = new System.Windows.Forms.RadioButton();
         this.label3 = new System.Windows.Forms.Label();
         this.mRadioTypical = new System.Windows.Forms.RadioButton();
         this.headerlabel = new System.Windows.Forms.Label();
         this.label1 = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // mHeader
         // 
         this.mHeader.Header = "Network Interface Settings";
         this.mHeader.Name = "mHeader";
         this.mHeader.Subheader = "Customize the software settings for each network interface.";
         // 
         // mRadioCustom
         // 
         this.mRadioCustom.Location = new System.Drawing.Point(40, 160);
         this.mRadioCustom.Name = "mRadioCustom";
         this.mRadioCustom.Size = new System.Drawing.Size(304, 24);
         this.mRadioCustom.TabIndex = 23;
         this.mRadioCustom.Text = "Custom settings";
         // 
         // label3
         // 
         this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.label3.Location = new System.Drawing.Point(56, 184);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(416, 24);
         this.label3.TabIndex = 22;
         this.label3.Text = "Select to manually configure each network interface.";
         // 
         // mRadioTypical
         // 
         this.mRadioTypical.Location = new System.Drawing.Point(40, 104);
         this.mRadioTypical.Name = "mRadioTypical";
         this.mRadioTypical.Size = new System.Drawing.Size(360, 24);
         this.mRadioTypical.TabIndex = 21;
         this.mRadioTypical.Text = "Typical settings";
         // 
         // headerlabel
         // 
         this.headerlabel.Location = new System.Drawing.Point(40, 80);
         this.headerlabel.Name = "headerlabel";
         this.headerlabel.Size = new System.Drawing.Size(432, 24);
         this.headerlabel.TabIndex = 20;
         this.headerlabel.Text = "This guest operating system should use the following network settings:";
         // 
         // label1
         // 
         this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.label1.Location = new System.Drawing.Point(56, 128);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(400, 24);
         this.label1.TabIndex = 19;
         this.label1.Text = "Select to enable DHCP for all network interfaces.";
         // 
         // WzCustomizeNetwork
         // 
         this.Controls.Add(this.mRadioCustom);
         this.Controls.Add(this.label3);
         this.Controls.Add(this.mRadioTypical);
         this.Controls.Add(this.headerlabel);
         this.Controls.Add(this.label1);
         this.Description = "Customize the software settings for each network interface.";
         this.Name = "WzCustomizeNetwork";
         this.Title = "Network Interface Settings";
         this.Controls.SetChildIndex(this.mHeader, 0);
         this.Controls.SetChildIndex(this.label1, 0);
         this.Controls.SetChildIndex(this.headerlabel, 0);
         this.Controls.SetChildIndex(this.mRadioTypical, 0);
         this.Controls.SetChildIndex(this.label3, 0);
         this.Controls.SetChildIndex(this.mRadioCustom, 0);
         this.ResumeLayout(false);
      }
	}
}
