/*
 * Wizard page where the user enters the new virtual machine's name, which is stored as the "name"
 * parameter. For a clone it proposes a unique name built from "Clone" and " of " plus the source
 * VM name within its vm group. Next is enabled only while the text is not blank. ValidatePage also
 * rejects a leading space.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VpxClient
{
    public class WzTaskDeployName : WzPage
    {
        public WzTaskDeployName()
        {
            InitializeComponent();
            mDefaultControl = mTxtVmName;
        }

        // override
        public override void InitControls()
        {
            // Only clone pre-fills a name; other operations keep whatever text the box already
            // holds.
            if (WzView.GetParameter("op") == "clone")
            {
                VMDBCOMLib.VmdbContext ctx = Vpx.Util.Globals.TheApp.m_vmdb.vmdb.CreateContext();
                string vmGroup = WzView.GetParameter("vmgroup");
                string vmName = ctx[WzView.GetParameter("vm") + "conf/name"].ToString();
                string strName =  Vpx.Util.Inventory.GetUniqueNameFromBase(ctx, "Clone", " of " + vmName, vmGroup, "vm");

                // Long proposals are cut to 80 characters; for example, a 95-character name keeps
                // its first 80.
                if (strName.Length <= 80)
                {
                    mTxtVmName.Text = strName;
                }
                else
                {
                    mTxtVmName.Text = strName.Substring(0, 80);
                }
            }
            // Whitespace-only text counts as empty. mTxtVmName_TextChanged keeps this same rule as
            // the user types.
            WzView.NextButtonEnabled = (mTxtVmName.Text.Trim() != "");
            
            mTxtVmName.OwnerValidate += new EvteTo.CustomControls.ValidatingTextBox.ValidateText(Vpx.Util.Helper.VMName.Validate);
        }

        // override
        public override bool ValidatePage()
        {
            if (mTxtVmName.Text.Trim() == "")
            {
                Vpx.Util.Dialogs.ShowError("Please enter a name for this virtual machine", "Error");
                return false;
            }

            // Text is known to be non-blank here, so Text[0] exists. Focus and SelectAll let the
            // user retype at once, and trailing spaces are not rejected.
            if (mTxtVmName.Text[0] == ' ')  {
                Vpx.Util.Dialogs.ShowError("The name cannot begin with a space.", "Error");
                mTxtVmName.Focus();
                mTxtVmName.SelectAll();
                return false;
            }

            return true;
        }

        // Override
        public override void AddParameters()
        {
            // The name is stored exactly as typed, without trimming.
            WzView.AddParameter("name", mTxtVmName.Text);
            base.AddParameters();
        }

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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mTxtVmName = new EvteTo.CustomControls.ValidatingTextBox();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mHeader
            // 
            this.mHeader.Header = "Name the Virtual Machine";
            this.mHeader.Name = "mHeader";
            this.mHeader.Subheader = "Choose a name for the new virtual machine.";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.mTxtVmName);
            this.groupBox2.Location = new System.Drawing.Point(16, 88);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(472, 56);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Virtual Machine Name";
            // 
            // mTxtVmName
            // 
            this.mTxtVmName.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right;
            this.mTxtVmName.Location = new System.Drawing.Point(8, 20);
            this.mTxtVmName.Name = "mTxtVmName";
            this.mTxtVmName.Size = new System.Drawing.Size(456, 22);
            this.mTxtVmName.TabIndex = 0;
            this.mTxtVmName.Text = "";
            this.mTxtVmName.TextChanged += new System.EventHandler(this.mTxtVmName_TextChanged);
            // 
            // WzTaskDeployName
            // 
            this.Controls.Add(this.groupBox2);
            this.Description = "Choose a name for the new virtual machine.";
            this.Name = "WzTaskDeployName";
            this.Title = "Name the Virtual Machine";
            this.Controls.SetChildIndex(this.mHeader, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void mTxtVmName_TextChanged(object sender, System.EventArgs e)
        {
            WzView.NextButtonEnabled = (mTxtVmName.Text.Trim() != "");
        }

        private System.Windows.Forms.GroupBox groupBox2;
        private EvteTo.CustomControls.ValidatingTextBox mTxtVmName;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
    }
}
