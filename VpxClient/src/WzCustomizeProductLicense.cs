/*
 * Builds a wizard page for the Windows product ID and the server license mode, which is either per
 * seat or per server with a maximum connection count. InitControls reads the guest "os" parameter
 * from WzView, can load the ID and mode from the parent WzCustomize form's customization file, and
 * then hides the mode controls for workstation systems. AddParameters sends the trimmed ID and,
 * only while those controls are visible, the mode and connection count. ValidatePage rejects per
 * server with a blank count. The per-server radio's handler keeps the count box enabled only while
 * that mode is chosen.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

using Vpx.Util;

namespace VpxClient
{
    public class WzCustomizeProductLicense : WzPage
    {
        private System.Windows.Forms.Label headerlabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mTxtProductId;

        private System.Windows.Forms.RadioButton mRadioPerServer;
        private System.Windows.Forms.TextBox mTxtMaxConnections;
        private System.Windows.Forms.RadioButton mRadioPerSeat;
        private System.Windows.Forms.Label mLabelServerLicenseMode;
        private System.Windows.Forms.Label mLabelMaxConnections;

        // Required designer variable.
        private System.ComponentModel.Container components = null;

        public WzCustomizeProductLicense()
        {
            InitializeComponent();
            mDefaultControl = mTxtProductId;
        }

        public override void InitControls()
        {
            WzCustomize c = (WzCustomize)WzView.ParentForm;

            // "os" is read before the try block; a null value would throw here or in the finally
            // block, outside the error handler.
            String os = WzView.GetParameter("os");

            try 
            {
                // Without a file, the designer defaults stay: an empty ID, per seat selected and
                // the count box disabled.
                if( true == c.InitFormsFromXml )
                {
                    XmlNode nnode = c.SelectCustNode("sysprep/UserData/ProductID");
                    // A missing ProductID clears the box rather than keeping its earlier text.
                    mTxtProductId.Text = (nnode == null) ? "" : nnode.InnerText;


                    // Workstation systems matching "winxp*" or "win2000pro" have no server license
                    // mode, so the mode nodes are skipped for them.
                    if (!os.StartsWith("winxp") && os != "win2000pro")
                    {
                        // AutoMode is read without a null check; a missing node lands in the error
                        // dialog. Any value other than "PerServer" selects per seat.
                        string mode = c.SelectCustNode("sysprep/LicenseFilePrintData/AutoMode").InnerText;

                        if (mode == "PerServer")
                        {
                            mRadioPerServer.Checked = true;
                            // By this point the per-server radio is already checked, so if
                            // AutoUsers is missing the error dialog appears with per server
                            // selected and the count box empty or holding its earlier text.
                            mTxtMaxConnections.Text = c.SelectCustNode("sysprep/LicenseFilePrintData/AutoUsers").InnerText;
                        }
                        else
                        {
                            // Checking one radio button clears the other, since both sit directly
                            // in this page's controls.
                            mRadioPerSeat.Checked = true;
                        }
                    }
                }
            }
            catch(Exception)
            {
                Dialogs.ShowError("Error parsing customization file: ", "Error");
            }
            finally
            {
                // Hiding runs in finally so the license-mode controls are hidden for these systems
                // even when loading fails or is skipped.
                if (os.StartsWith("winxp") || os == "win2000pro")
                {
                    mRadioPerSeat.Visible = false;
                    mRadioPerServer.Visible = false;
                    mTxtMaxConnections.Visible = false;
                    mLabelServerLicenseMode.Visible = false;
                    mLabelMaxConnections.Visible = false;
                }
            }
        }

        public override void AddParameters()
        {
            // The ID is sent for every system, even when blank; for example, "  " becomes an empty
            // ProductID.
            WzView.AddParameter("ProductID", mTxtProductId.Text.Trim());
            // Visibility of the per-seat button decides whether a license mode is sent, so it must
            // stay in step with the hiding in InitControls.
            if (mRadioPerSeat.Visible)
            {
                if (mRadioPerServer.Checked)
                {
                    WzView.AddParameter("ProductLicense", "PerServer");
                    WzView.AddParameter("PerServerMaxConnections", mTxtMaxConnections.Text.Trim());
                }
                else
                {
                    WzView.AddParameter("ProductLicense", "PerSeat");
                }
            }
        }

        /// <summary>
        /// For example, per server with "  " in the count box fails, while per server with "abc"
        /// passes.
        /// </summary>
        public override bool ValidatePage()
        {
            // Only emptiness is checked; the connection count is not required to be numeric.
            if (mRadioPerServer.Checked && mTxtMaxConnections.Text.Trim() == "")
            {
                Dialogs.ShowError("Please enter the maximum number of connections.", "Error");
                return false;
            }
            return true;
        }

        #region Component Designer generated code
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
        #endregion

        /// <summary>
        /// The designer sets per seat checked and the count box disabled, which matches the
        /// per-server handler's rule from the start.
        /// </summary>
        private void InitializeComponent()
        {
            this.headerlabel = new System.Windows.Forms.Label();
            this.mTxtProductId = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mLabelServerLicenseMode = new System.Windows.Forms.Label();
            this.mTxtMaxConnections = new System.Windows.Forms.TextBox();
            this.mRadioPerSeat = new System.Windows.Forms.RadioButton();
            this.mRadioPerServer = new System.Windows.Forms.RadioButton();
            this.mLabelMaxConnections = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mHeader
            // 
            this.mHeader.Header = "Windows License";
            this.mHeader.Name = "mHeader";
            this.mHeader.Subheader = "Specify the Windows licensing information for this copy of the guest operating sys" +
                "tem.";
            // 
            // headerlabel
            // 
            this.headerlabel.Location = new System.Drawing.Point(40, 80);
            this.headerlabel.Name = "headerlabel";
            this.headerlabel.Size = new System.Drawing.Size(432, 40);
            this.headerlabel.TabIndex = 20;
            this.headerlabel.Text = "Type in the Windows licensing information.  If this virtual machine does not requ" +
                "ire licensing information, leave these fields blank.";
            // 
            // mTxtProductId
            // 
            this.mTxtProductId.Location = new System.Drawing.Point(128, 128);
            this.mTxtProductId.Name = "mTxtProductId";
            this.mTxtProductId.Size = new System.Drawing.Size(280, 20);
            this.mTxtProductId.TabIndex = 1;
            this.mTxtProductId.Text = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(40, 128);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 16);
            this.label1.TabIndex = 19;
            this.label1.Text = "Product ID:";
            // 
            // mLabelServerLicenseMode
            // 
            this.mLabelServerLicenseMode.Location = new System.Drawing.Point(40, 168);
            this.mLabelServerLicenseMode.Name = "mLabelServerLicenseMode";
            this.mLabelServerLicenseMode.Size = new System.Drawing.Size(168, 16);
            this.mLabelServerLicenseMode.TabIndex = 21;
            this.mLabelServerLicenseMode.Text = "Server License Mode:";
            // 
            // mTxtMaxConnections
            // 
            this.mTxtMaxConnections.Enabled = false;
            this.mTxtMaxConnections.Location = new System.Drawing.Point(104, 240);
            this.mTxtMaxConnections.Name = "mTxtMaxConnections";
            this.mTxtMaxConnections.Size = new System.Drawing.Size(48, 20);
            this.mTxtMaxConnections.TabIndex = 4;
            this.mTxtMaxConnections.Text = "";
            // 
            // mRadioPerSeat
            // 
            this.mRadioPerSeat.Checked = true;
            this.mRadioPerSeat.Location = new System.Drawing.Point(64, 192);
            this.mRadioPerSeat.Name = "mRadioPerSeat";
            this.mRadioPerSeat.Size = new System.Drawing.Size(240, 16);
            this.mRadioPerSeat.TabIndex = 2;
            this.mRadioPerSeat.TabStop = true;
            this.mRadioPerSeat.Text = "Per seat";
            // 
            // mRadioPerServer
            // 
            this.mRadioPerServer.Location = new System.Drawing.Point(64, 216);
            this.mRadioPerServer.Name = "mRadioPerServer";
            this.mRadioPerServer.Size = new System.Drawing.Size(240, 16);
            this.mRadioPerServer.TabIndex = 3;
            this.mRadioPerServer.Text = "Per server";
            this.mRadioPerServer.CheckedChanged += new System.EventHandler(this.mRadioPerServer_CheckedChanged);
            // 
            // mLabelMaxConnections
            // 
            this.mLabelMaxConnections.Location = new System.Drawing.Point(160, 242);
            this.mLabelMaxConnections.Name = "mLabelMaxConnections";
            this.mLabelMaxConnections.Size = new System.Drawing.Size(112, 16);
            this.mLabelMaxConnections.TabIndex = 29;
            this.mLabelMaxConnections.Text = "max connections";
            // 
            // WzCustomizeProductLicense
            // 
            this.Controls.Add(this.mTxtMaxConnections);
            this.Controls.Add(this.mLabelMaxConnections);
            this.Controls.Add(this.mRadioPerSeat);
            this.Controls.Add(this.mRadioPerServer);
            this.Controls.Add(this.mLabelServerLicenseMode);
            this.Controls.Add(this.headerlabel);
            this.Controls.Add(this.mTxtProductId);
            this.Controls.Add(this.label1);
            this.Description = "Specify the Windows licensing information for this copy of the guest operating sys" +
                "tem.";
            this.Name = "WzCustomizeProductLicense";
            this.Title = "Windows License";
            this.Controls.SetChildIndex(this.mHeader, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.mTxtProductId, 0);
            this.Controls.SetChildIndex(this.headerlabel, 0);
            this.Controls.SetChildIndex(this.mLabelServerLicenseMode, 0);
            this.Controls.SetChildIndex(this.mRadioPerServer, 0);
            this.Controls.SetChildIndex(this.mRadioPerSeat, 0);
            this.Controls.SetChildIndex(this.mLabelMaxConnections, 0);
            this.Controls.SetChildIndex(this.mTxtMaxConnections, 0);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Also fires when InitControls checks per server from the file, so a loaded count is
        /// editable.
        /// </summary>
        private void mRadioPerServer_CheckedChanged(object sender, System.EventArgs e)
        {
            // The connections box is editable only while per server is selected; its text is kept
            // when switching back to per seat.
            mTxtMaxConnections.Enabled = mRadioPerServer.Checked;
        }
    }
}
