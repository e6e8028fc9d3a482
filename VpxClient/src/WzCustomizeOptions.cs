/*
 * Builds a wizard page with two guest OS options, generating a new security ID and deleting all
 * user accounts, each shown as a checkbox with a label explaining it. SetGuestOS decides which of
 * them are visible for the guest type. InitControls can seed the checkboxes from the customization
 * file held by the parent WzCustomize form. AddParameters turns the two states into "true" or
 * "false" parameters on WzView. Visibility and checked state are independent, so a hidden box
 * still keeps and sends its value.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

using Vpx.Util;
using GuestOSType = VpxClient.ImageCustomization.GuestOSType;

namespace VpxClient
{
    public class WzCustomizeOptions : WzPage
    {
        private System.Windows.Forms.CheckBox mCheckNewSID;
        private System.Windows.Forms.CheckBox mCheckDeleteUsers;
        private System.Windows.Forms.Label labelSID;
        private System.Windows.Forms.Label labelDelete;

        /// <summary>
        /// Written by SetGuestOS together with the SID controls' visibility, and false until that
        /// call.
        /// </summary>
        bool mIsLinux = false;


        // Required designer variable.
        private System.ComponentModel.Container components = null;

        public WzCustomizeOptions()
        {
            InitializeComponent();

            mDefaultControl = mCheckNewSID;
        }

        public void SetGuestOS(GuestOSType type)
        {
            // Linux guests hide the SID option; account deletion is shown only for Windows 2000.
            mIsLinux = (type == GuestOSType.Linux);

            mCheckNewSID.Visible = !mIsLinux;
            labelSID.Visible = !mIsLinux;

            mCheckDeleteUsers.Visible = (type == GuestOSType.Windows2000);
            labelDelete.Visible = (type == GuestOSType.Windows2000);
        }

        public override void InitControls()
        {
            WzCustomize c = (WzCustomize)WzView.ParentForm;

            // When the form is not loading from a file, the designer defaults stay: SID checked
            // and account deletion unchecked.
            if( false == c.InitFormsFromXml )
                return;

            try
            {

                XmlNode nicNode = c.SelectCustNode("options/changeSID"); 
                // An empty element counts as true, and a missing one as false, e.g. "<changeSID/>"
                // checks the box.
                mCheckNewSID.Checked = nicNode != null && (c.IsXsdBoolTrue(nicNode.InnerText) || nicNode.InnerText.Length == 0);
 
                // With a file loaded, a missing element unchecks the box, so a file without
                // changeSID turns off the SID option that is on by default.
                nicNode = c.SelectCustNode("options/deleteAccounts"); 
                mCheckDeleteUsers.Checked = nicNode != null && (c.IsXsdBoolTrue(nicNode.InnerText) || nicNode.InnerText.Length == 0);
            
            }
            catch
            {
                // If reading deleteAccounts fails, the SID checkbox keeps the value already read
                // from the file.
                Dialogs.ShowError("Error parsing customization file: ", "Error");
            }

        }

        public override void AddParameters()
        {
            // Both flags are always sent, including when their checkboxes are hidden for the
            // current guest type.
            WzView.AddParameter("changeSID", (mCheckNewSID.Checked ? "true" : "false"));
            WzView.AddParameter("deleteAccounts", (mCheckDeleteUsers.Checked ? "true" : "false"));
        }


        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mCheckNewSID = new System.Windows.Forms.CheckBox();
            this.mCheckDeleteUsers = new System.Windows.Forms.CheckBox();
            this.labelSID = new System.Windows.Forms.Label();
            this.labelDelete = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mHeader
            // 
            this.mHeader.Header = "Operating System Options";
            this.mHeader.Name = "mHeader";
            this.mHeader.Subheader = "Configure these optional parameters for the guest operating system.";
            // 
            // mCheckNewSID
            // 
            this.mCheckNewSID.Checked = true;
            this.mCheckNewSID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCheckNewSID.Location = new System.Drawing.Point(48, 88);
            this.mCheckNewSID.Name = "mCheckNewSID";
            this.mCheckNewSID.Size = new System.Drawing.Size(336, 24);
            this.mCheckNewSID.TabIndex = 13;
            this.mCheckNewSID.Text = "Generate New Security ID (SID)";
            // 
            // mCheckDeleteUsers
            // 
            this.mCheckDeleteUsers.Location = new System.Drawing.Point(48, 144);
            this.mCheckDeleteUsers.Name = "mCheckDeleteUsers";
            this.mCheckDeleteUsers.Size = new System.Drawing.Size(336, 24);
            this.mCheckDeleteUsers.TabIndex = 14;
            this.mCheckDeleteUsers.Text = "Delete all user accounts";
            // 
            // labelSID
            // 
            this.labelSID.Location = new System.Drawing.Point(72, 112);
            this.labelSID.Name = "labelSID";
            this.labelSID.Size = new System.Drawing.Size(392, 32);
            this.labelSID.TabIndex = 15;
            this.labelSID.Text = "Select this item to generate a new security identity.";
            // 
            // labelDelete
            // 
            this.labelDelete.Location = new System.Drawing.Point(72, 168);
            this.labelDelete.Name = "labelDelete";
            this.labelDelete.Size = new System.Drawing.Size(392, 80);
            this.labelDelete.TabIndex = 16;
            this.labelDelete.Text = "Select this item to remove all user accounts, including Administrator. Select thi" +
                "s if you are changing the administrator password and the template virtual machin" +
                "e has a non-empty administrator password.";
            // 
            // WzCustomizeOptions
            // 
            this.Controls.Add(this.labelDelete);
            this.Controls.Add(this.labelSID);
            this.Controls.Add(this.mCheckDeleteUsers);
            this.Controls.Add(this.mCheckNewSID);
            this.Description = "Configure these optional parameters for the guest operating system.";
            this.Name = "WzCustomizeOptions";
            this.Title = "Operating System Options";
            this.Controls.SetChildIndex(this.mCheckNewSID, 0);
            this.Controls.SetChildIndex(this.mHeader, 0);
            this.Controls.SetChildIndex(this.mCheckDeleteUsers, 0);
            this.Controls.SetChildIndex(this.labelSID, 0);
            this.Controls.SetChildIndex(this.labelDelete, 0);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
