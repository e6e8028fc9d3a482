/*
 * A host-configuration page that shows the master SNMP agent and sub-agent settings as localized
 * label text and edits them through a FormSNMPAgents dialog. The value labels are the page's only
 * record of those settings. Clicking the properties link turns their text back into enum and bool
 * values, seeds the dialog with them, and on OK ApplyPropertyChanges writes the dialog's values
 * back as localized strings.
 */
namespace VpxClient.HostConfig
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using VpxClient.Common;
    using VpxClient.Common.Localization;
    using VpxClient.Common.Util;

    public class SNMPAgents : HostConfigPage
    {
        /// <summary>
        /// Carried between the page and the dialog; shown as the Running or Stopped resource
        /// string.
        /// </summary>
        public enum AgentStatus
        {
            Running,
            Stopped
        }

        /// <summary>
        /// Carried between the page and the dialog; shown as the Automatic or Manual resource
        /// string.
        /// </summary>
        public enum AgentStartupType
        {
            Manual,
            Automatic
        }

        private Label staticHeader;
        private LinkButton mPropertiesLinkButton;
        private HeaderLabel titleSeparator;
        private Label staticMasterAgent;
        private HeaderLabel masterSeparator;
        private Label staticMasterStatus;
        private Label mMasterStatusLabel;
        private Label mMasterStartupTypeLabel;
        private Label staticMasterStartupType;
        private Label mMasterStartupScriptLabel;
        private Label staticMasterStartupScript;
        private Label staticMasterConfigFile;
        private Label mMasterConfigFileLabel;
        private Label staticSubAgent;
        private HeaderLabel subAgentSeparator;
        private Label staticSubAgentStatus;
        private Label mSubAgentStatusLabel;
        private Label staticSubAgentTraps;
        private Label mSubAgentTrapsLabel;

        private System.ComponentModel.IContainer components = null;

        public SNMPAgents()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the resource-loaded Text is in place; a
            // ten-character caption gives LinkArea(0, 10), making the whole text clickable.
            this.mPropertiesLinkButton.LinkArea =
                new LinkArea(0, this.mPropertiesLinkButton.Text.Length);
        }

        public override void InitPage()
        {
            RefreshPage();
        }

        protected override void RefreshPage()
        {
        }

        /// <summary>
        /// Each label takes one of two resource strings, so any status other than Running shows
        /// Stopped and any startup type other than Automatic shows Manual. If an exception occurs,
        /// labels already written keep their new text, the rest keep their old text, and nothing is
        /// shown.
        /// </summary>
        protected void ApplyPropertyChanges(FormSNMPAgents frm)
        {
            try
            {
                this.mMasterStartupScriptLabel.Text = frm.MasterAgentStartupScript;
                this.mMasterConfigFileLabel.Text = frm.MasterAgentConfigFile;
                this.mMasterStatusLabel.Text = frm.MasterAgentStatus ==
                    AgentStatus.Running ?
                    Resource.GetString("HostConfig.SNMPAgents.Running") :
                    Resource.GetString("HostConfig.SNMPAgents.Stopped");
                this.mMasterStartupTypeLabel.Text = frm.MasterAgentStartupType ==
                    AgentStartupType.Automatic ?
                    Resource.GetString("HostConfig.SNMPAgents.Automatic") :
                    Resource.GetString("HostConfig.SNMPAgents.Manual");
                this.mSubAgentStatusLabel.Text = frm.SubAgentEnabled ?
                    Resource.GetString("HostConfig.SNMPAgents.Enabled") :
                    Resource.GetString("HostConfig.SNMPAgents.Disabled");
                // Traps use the same Enabled and Disabled strings as the sub-agent status, so both
                // labels parse back the same way.
                this.mSubAgentTrapsLabel.Text = frm.SubAgentTrapsEnabled ?
                    Resource.GetString("HostConfig.SNMPAgents.Enabled") :
                    Resource.GetString("HostConfig.SNMPAgents.Disabled");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then always lets the base
        /// class dispose.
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

        #region Component Designer generated code
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SNMPAgents));
            this.staticHeader = new System.Windows.Forms.Label();
            this.mPropertiesLinkButton = new LinkButton();
            this.titleSeparator = new HeaderLabel();
            this.staticMasterAgent = new System.Windows.Forms.Label();
            this.masterSeparator = new HeaderLabel();
            this.staticMasterStatus = new System.Windows.Forms.Label();
            this.mMasterStatusLabel = new System.Windows.Forms.Label();
            this.staticMasterStartupType = new System.Windows.Forms.Label();
            this.mMasterStartupTypeLabel = new System.Windows.Forms.Label();
            this.staticMasterStartupScript = new System.Windows.Forms.Label();
            this.mMasterStartupScriptLabel = new System.Windows.Forms.Label();
            this.staticMasterConfigFile = new System.Windows.Forms.Label();
            this.mMasterConfigFileLabel = new System.Windows.Forms.Label();
            this.staticSubAgent = new System.Windows.Forms.Label();
            this.subAgentSeparator = new HeaderLabel();
            this.staticSubAgentStatus = new System.Windows.Forms.Label();
            this.mSubAgentStatusLabel = new System.Windows.Forms.Label();
            this.staticSubAgentTraps = new System.Windows.Forms.Label();
            this.mSubAgentTrapsLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // staticHeader
            //
            this.staticHeader.AccessibleDescription = resources.GetString("staticHeader.AccessibleDescription");
            this.staticHeader.AccessibleName = resources.GetString("staticHeader.AccessibleName");
            this.staticHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticHeader.Anchor")));
            this.staticHeader.AutoSize = ((bool)(resources.GetObject("staticHeader.AutoSize")));
            this.staticHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticHeader.Dock")));
            this.staticHeader.Enabled = ((bool)(resources.GetObject("staticHeader.Enabled")));
            this.staticHeader.Font = ((System.Drawing.Font)(resources.GetObject("staticHeader.Font")));
            this.staticHeader.Image = ((System.Drawing.Image)(resources.GetObject("staticHeader.Image")));
            this.staticHeader.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticHeader.ImageAlign")));
            this.staticHeader.ImageIndex = ((int)(resources.GetObject("staticHeader.ImageIndex")));
            this.staticHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticHeader.ImeMode")));
            this.staticHeader.Location = ((System.Drawing.Point)(resources.GetObject("staticHeader.Location")));
            this.staticHeader.Name = "staticHeader";
            this.staticHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticHeader.RightToLeft")));
            this.staticHeader.Size = ((System.Drawing.Size)(resources.GetObject("staticHeader.Size")));
            this.staticHeader.TabIndex = ((int)(resources.GetObject("staticHeader.TabIndex")));
            this.staticHeader.Text = resources.GetString("staticHeader.Text");
            this.staticHeader.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticHeader.TextAlign")));
            this.staticHeader.Visible = ((bool)(resources.GetObject("staticHeader.Visible")));
            //
            // mPropertiesLinkButton
            //
            this.mPropertiesLinkButton.AccessibleDescription = resources.GetString("mPropertiesLinkButton.AccessibleDescription");
            this.mPropertiesLinkButton.AccessibleName = resources.GetString("mPropertiesLinkButton.AccessibleName");
            this.mPropertiesLinkButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPropertiesLinkButton.Anchor")));
            this.mPropertiesLinkButton.AutoSize = ((bool)(resources.GetObject("mPropertiesLinkButton.AutoSize")));
            this.mPropertiesLinkButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPropertiesLinkButton.Dock")));
            this.mPropertiesLinkButton.Enabled = ((bool)(resources.GetObject("mPropertiesLinkButton.Enabled")));
            this.mPropertiesLinkButton.Font = ((System.Drawing.Font)(resources.GetObject("mPropertiesLinkButton.Font")));
            this.mPropertiesLinkButton.Image = ((System.Drawing.Image)(resources.GetObject("mPropertiesLinkButton.Image")));
            this.mPropertiesLinkButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPropertiesLinkButton.ImageAlign")));
            this.mPropertiesLinkButton.ImageIndex = ((int)(resources.GetObject("mPropertiesLinkButton.ImageIndex")));
            this.mPropertiesLinkButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPropertiesLinkButton.ImeMode")));
            this.mPropertiesLinkButton.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mPropertiesLinkButton.LinkArea")));
            this.mPropertiesLinkButton.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.mPropertiesLinkButton.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(255)))));
            this.mPropertiesLinkButton.Location = ((System.Drawing.Point)(resources.GetObject("mPropertiesLinkButton.Location")));
            this.mPropertiesLinkButton.Name = "mPropertiesLinkButton";
            this.mPropertiesLinkButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPropertiesLinkButton.RightToLeft")));
            this.mPropertiesLinkButton.Size = ((System.Drawing.Size)(resources.GetObject("mPropertiesLinkButton.Size")));
            this.mPropertiesLinkButton.TabIndex = ((int)(resources.GetObject("mPropertiesLinkButton.TabIndex")));
            this.mPropertiesLinkButton.TabStop = true;
            this.mPropertiesLinkButton.Text = resources.GetString("mPropertiesLinkButton.Text");
            this.mPropertiesLinkButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPropertiesLinkButton.TextAlign")));
            this.mPropertiesLinkButton.Visible = ((bool)(resources.GetObject("mPropertiesLinkButton.Visible")));
            this.mPropertiesLinkButton.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(255)))));
            this.mPropertiesLinkButton.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mPropertiesLinkButton_LinkClicked);
            //
            // titleSeparator
            //
            this.titleSeparator.AccessibleDescription = resources.GetString("titleSeparator.AccessibleDescription");
            this.titleSeparator.AccessibleName = resources.GetString("titleSeparator.AccessibleName");
            this.titleSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("titleSeparator.Anchor")));
            this.titleSeparator.AutoScroll = ((bool)(resources.GetObject("titleSeparator.AutoScroll")));
            this.titleSeparator.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("titleSeparator.AutoScrollMargin")));
            this.titleSeparator.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("titleSeparator.AutoScrollMinSize")));
            this.titleSeparator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("titleSeparator.BackgroundImage")));
            this.titleSeparator.BorderStyle = HeaderLabel.Style.Box;
            this.titleSeparator.Caption = null;
            this.titleSeparator.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("titleSeparator.Dock")));
            this.titleSeparator.Enabled = ((bool)(resources.GetObject("titleSeparator.Enabled")));
            this.titleSeparator.Font = ((System.Drawing.Font)(resources.GetObject("titleSeparator.Font")));
            this.titleSeparator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("titleSeparator.ImeMode")));
            this.titleSeparator.Location = ((System.Drawing.Point)(resources.GetObject("titleSeparator.Location")));
            this.titleSeparator.Name = "titleSeparator";
            this.titleSeparator.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("titleSeparator.RightToLeft")));
            this.titleSeparator.Size = ((System.Drawing.Size)(resources.GetObject("titleSeparator.Size")));
            this.titleSeparator.TabIndex = ((int)(resources.GetObject("titleSeparator.TabIndex")));
            this.titleSeparator.Visible = ((bool)(resources.GetObject("titleSeparator.Visible")));
            //
            // staticMasterAgent
            //
            this.staticMasterAgent.AccessibleDescription = resources.GetString("staticMasterAgent.AccessibleDescription");
            this.staticMasterAgent.AccessibleName = resources.GetString("staticMasterAgent.AccessibleName");
            this.staticMasterAgent.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMasterAgent.Anchor")));
            this.staticMasterAgent.AutoSize = ((bool)(resources.GetObject("staticMasterAgent.AutoSize")));
            this.staticMasterAgent.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMasterAgent.Dock")));
            this.staticMasterAgent.Enabled = ((bool)(resources.GetObject("staticMasterAgent.Enabled")));
            this.staticMasterAgent.Font = ((System.Drawing.Font)(resources.GetObject("staticMasterAgent.Font")));
            this.staticMasterAgent.Image = ((System.Drawing.Image)(resources.GetObject("staticMasterAgent.Image")));
            this.staticMasterAgent.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMasterAgent.ImageAlign")));
            this.staticMasterAgent.ImageIndex = ((int)(resources.GetObject("staticMasterAgent.ImageIndex")));
            this.staticMasterAgent.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMasterAgent.ImeMode")));
            this.staticMasterAgent.Location = ((System.Drawing.Point)(resources.GetObject("staticMasterAgent.Location")));
            this.staticMasterAgent.Name = "staticMasterAgent";
            this.staticMasterAgent.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMasterAgent.RightToLeft")));
            this.staticMasterAgent.Size = ((System.Drawing.Size)(resources.GetObject("staticMasterAgent.Size")));
            this.staticMasterAgent.TabIndex = ((int)(resources.GetObject("staticMasterAgent.TabIndex")));
            this.staticMasterAgent.Text = resources.GetString("staticMasterAgent.Text");
            this.staticMasterAgent.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMasterAgent.TextAlign")));
            this.staticMasterAgent.Visible = ((bool)(resources.GetObject("staticMasterAgent.Visible")));
            //
            // masterSeparator
            //
            this.masterSeparator.AccessibleDescription = resources.GetString("masterSeparator.AccessibleDescription");
            this.masterSeparator.AccessibleName = resources.GetString("masterSeparator.AccessibleName");
            this.masterSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("masterSeparator.Anchor")));
            this.masterSeparator.AutoScroll = ((bool)(resources.GetObject("masterSeparator.AutoScroll")));
            this.masterSeparator.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("masterSeparator.AutoScrollMargin")));
            this.masterSeparator.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("masterSeparator.AutoScrollMinSize")));
            this.masterSeparator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("masterSeparator.BackgroundImage")));
            this.masterSeparator.BorderStyle = HeaderLabel.Style.DottedLine;
            this.masterSeparator.Caption = null;
            this.masterSeparator.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("masterSeparator.Dock")));
            this.masterSeparator.Enabled = ((bool)(resources.GetObject("masterSeparator.Enabled")));
            this.masterSeparator.Font = ((System.Drawing.Font)(resources.GetObject("masterSeparator.Font")));
            this.masterSeparator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("masterSeparator.ImeMode")));
            this.masterSeparator.Location = ((System.Drawing.Point)(resources.GetObject("masterSeparator.Location")));
            this.masterSeparator.Name = "masterSeparator";
            this.masterSeparator.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("masterSeparator.RightToLeft")));
            this.masterSeparator.Size = ((System.Drawing.Size)(resources.GetObject("masterSeparator.Size")));
            this.masterSeparator.TabIndex = ((int)(resources.GetObject("masterSeparator.TabIndex")));
            this.masterSeparator.Visible = ((bool)(resources.GetObject("masterSeparator.Visible")));
            //
            // staticMasterStatus
            //
            this.staticMasterStatus.AccessibleDescription = resources.GetString("staticMasterStatus.AccessibleDescription");
            this.staticMasterStatus.AccessibleName = resources.GetString("staticMasterStatus.AccessibleName");
            this.staticMasterStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMasterStatus.Anchor")));
            this.staticMasterStatus.AutoSize = ((bool)(resources.GetObject("staticMasterStatus.AutoSize")));
            this.staticMasterStatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMasterStatus.Dock")));
            this.staticMasterStatus.Enabled = ((bool)(resources.GetObject("staticMasterStatus.Enabled")));
            this.staticMasterStatus.Font = ((System.Drawing.Font)(resources.GetObject("staticMasterStatus.Font")));
            this.staticMasterStatus.Image = ((System.Drawing.Image)(resources.GetObject("staticMasterStatus.Image")));
            this.staticMasterStatus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMasterStatus.ImageAlign")));
            this.staticMasterStatus.ImageIndex = ((int)(resources.GetObject("staticMasterStatus.ImageIndex")));
            this.staticMasterStatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMasterStatus.ImeMode")));
            this.staticMasterStatus.Location = ((System.Drawing.Point)(resources.GetObject("staticMasterStatus.Location")));
            this.staticMasterStatus.Name = "staticMasterStatus";
            this.staticMasterStatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMasterStatus.RightToLeft")));
            this.staticMasterStatus.Size = ((System.Drawing.Size)(resources.GetObject("staticMasterStatus.Size")));
            this.staticMasterStatus.TabIndex = ((int)(resources.GetObject("staticMasterStatus.TabIndex")));
            this.staticMasterStatus.Text = resources.GetString("staticMasterStatus.Text");
            this.staticMasterStatus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMasterStatus.TextAlign")));
            this.staticMasterStatus.Visible = ((bool)(resources.GetObject("staticMasterStatus.Visible")));
            //
            // mMasterStatusLabel
            //
            this.mMasterStatusLabel.AccessibleDescription = resources.GetString("mMasterStatusLabel.AccessibleDescription");
            this.mMasterStatusLabel.AccessibleName = resources.GetString("mMasterStatusLabel.AccessibleName");
            this.mMasterStatusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMasterStatusLabel.Anchor")));
            this.mMasterStatusLabel.AutoSize = ((bool)(resources.GetObject("mMasterStatusLabel.AutoSize")));
            this.mMasterStatusLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMasterStatusLabel.Dock")));
            this.mMasterStatusLabel.Enabled = ((bool)(resources.GetObject("mMasterStatusLabel.Enabled")));
            this.mMasterStatusLabel.Font = ((System.Drawing.Font)(resources.GetObject("mMasterStatusLabel.Font")));
            this.mMasterStatusLabel.Image = ((System.Drawing.Image)(resources.GetObject("mMasterStatusLabel.Image")));
            this.mMasterStatusLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMasterStatusLabel.ImageAlign")));
            this.mMasterStatusLabel.ImageIndex = ((int)(resources.GetObject("mMasterStatusLabel.ImageIndex")));
            this.mMasterStatusLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMasterStatusLabel.ImeMode")));
            this.mMasterStatusLabel.Location = ((System.Drawing.Point)(resources.GetObject("mMasterStatusLabel.Location")));
            this.mMasterStatusLabel.Name = "mMasterStatusLabel";
            this.mMasterStatusLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMasterStatusLabel.RightToLeft")));
            this.mMasterStatusLabel.Size = ((System.Drawing.Size)(resources.GetObject("mMasterStatusLabel.Size")));
            this.mMasterStatusLabel.TabIndex = ((int)(resources.GetObject("mMasterStatusLabel.TabIndex")));
            this.mMasterStatusLabel.Text = resources.GetString("mMasterStatusLabel.Text");
            this.mMasterStatusLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMasterStatusLabel.TextAlign")));
            this.mMasterStatusLabel.Visible = ((bool)(resources.GetObject("mMasterStatusLabel.Visible")));
            //
            // staticMasterStartupType
            //
            this.staticMasterStartupType.AccessibleDescription = resources.GetString("staticMasterStartupType.AccessibleDescription");
            this.staticMasterStartupType.AccessibleName = resources.GetString("staticMasterStartupType.AccessibleName");
            this.staticMasterStartupType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMasterStartupType.Anchor")));
            this.staticMasterStartupType.AutoSize = ((bool)(resources.GetObject("staticMasterStartupType.AutoSize")));
            this.staticMasterStartupType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMasterStartupType.Dock")));
            this.staticMasterStartupType.Enabled = ((bool)(resources.GetObject("staticMasterStartupType.Enabled")));
            this.staticMasterStartupType.Font = ((System.Drawing.Font)(resources.GetObject("staticMasterStartupType.Font")));
            this.staticMasterStartupType.Image = ((System.Drawing.Image)(resources.GetObject("staticMasterStartupType.Image")));
            this.staticMasterStartupType.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMasterStartupType.ImageAlign")));
            this.staticMasterStartupType.ImageIndex = ((int)(resources.GetObject("staticMasterStartupType.ImageIndex")));
            this.staticMasterStartupType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMasterStartupType.ImeMode")));
            this.staticMasterStartupType.Location = ((System.Drawing.Point)(resources.GetObject("staticMasterStartupType.Location")));
            this.staticMasterStartupType.Name = "staticMasterStartupType";
            this.staticMasterStartupType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMasterStartupType.RightToLeft")));
            this.staticMasterStartupType.Size = ((System.Drawing.Size)(resources.GetObject("staticMasterStartupType.Size")));
            this.staticMasterStartupType.TabIndex = ((int)(resources.GetObject("staticMasterStartupType.TabIndex")));
            this.staticMasterStartupType.Text = resources.GetString("staticMasterStartupType.Text");
            this.staticMasterStartupType.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMasterStartupType.TextAlign")));
            this.staticMasterStartupType.Visible = ((bool)(resources.GetObject("staticMasterStartupType.Visible")));
            //
            // mMasterStartupTypeLabel
            //
            this.mMasterStartupTypeLabel.AccessibleDescription = resources.GetString("mMasterStartupTypeLabel.AccessibleDescription");
            this.mMasterStartupTypeLabel.AccessibleName = resources.GetString("mMasterStartupTypeLabel.AccessibleName");
            this.mMasterStartupTypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMasterStartupTypeLabel.Anchor")));
            this.mMasterStartupTypeLabel.AutoSize = ((bool)(resources.GetObject("mMasterStartupTypeLabel.AutoSize")));
            this.mMasterStartupTypeLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMasterStartupTypeLabel.Dock")));
            this.mMasterStartupTypeLabel.Enabled = ((bool)(resources.GetObject("mMasterStartupTypeLabel.Enabled")));
            this.mMasterStartupTypeLabel.Font = ((System.Drawing.Font)(resources.GetObject("mMasterStartupTypeLabel.Font")));
            this.mMasterStartupTypeLabel.Image = ((System.Drawing.Image)(resources.GetObject("mMasterStartupTypeLabel.Image")));
            this.mMasterStartupTypeLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMasterStartupTypeLabel.ImageAlign")));
            this.mMasterStartupTypeLabel.ImageIndex = ((int)(resources.GetObject("mMasterStartupTypeLabel.ImageIndex")));
            this.mMasterStartupTypeLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMasterStartupTypeLabel.ImeMode")));
            this.mMasterStartupTypeLabel.Location = ((System.Drawing.Point)(resources.GetObject("mMasterStartupTypeLabel.Location")));
            this.mMasterStartupTypeLabel.Name = "mMasterStartupTypeLabel";
            this.mMasterStartupTypeLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMasterStartupTypeLabel.RightToLeft")));
            this.mMasterStartupTypeLabel.Size = ((System.Drawing.Size)(resources.GetObject("mMasterStartupTypeLabel.Size")));
            this.mMasterStartupTypeLabel.TabIndex = ((int)(resources.GetObject("mMasterStartupTypeLabel.TabIndex")));
            this.mMasterStartupTypeLabel.Text = resources.GetString("mMasterStartupTypeLabel.Text");
            this.mMasterStartupTypeLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMasterStartupTypeLabel.TextAlign")));
            this.mMasterStartupTypeLabel.Visible = ((bool)(resources.GetObject("mMasterStartupTypeLabel.Visible")));
            //
            // staticMasterStartupScript
            //
            this.staticMasterStartupScript.AccessibleDescription = resources.GetString("staticMasterStartupScript.AccessibleDescription");
            this.staticMasterStartupScript.AccessibleName = resources.GetString("staticMasterStartupScript.AccessibleName");
            this.staticMasterStartupScript.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMasterStartupScript.Anchor")));
            this.staticMasterStartupScript.AutoSize = ((bool)(resources.GetObject("staticMasterStartupScript.AutoSize")));
            this.staticMasterStartupScript.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMasterStartupScript.Dock")));
            this.staticMasterStartupScript.Enabled = ((bool)(resources.GetObject("staticMasterStartupScript.Enabled")));
            this.staticMasterStartupScript.Font = ((System.Drawing.Font)(resources.GetObject("staticMasterStartupScript.Font")));
            this.staticMasterStartupScript.Image = ((System.Drawing.Image)(resources.GetObject("staticMasterStartupScript.Image")));
            this.staticMasterStartupScript.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMasterStartupScript.ImageAlign")));
            this.staticMasterStartupScript.ImageIndex = ((int)(resources.GetObject("staticMasterStartupScript.ImageIndex")));
            this.staticMasterStartupScript.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMasterStartupScript.ImeMode")));
            this.staticMasterStartupScript.Location = ((System.Drawing.Point)(resources.GetObject("staticMasterStartupScript.Location")));
            this.staticMasterStartupScript.Name = "staticMasterStartupScript";
            this.staticMasterStartupScript.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMasterStartupScript.RightToLeft")));
            this.staticMasterStartupScript.Size = ((System.Drawing.Size)(resources.GetObject("staticMasterStartupScript.Size")));
            this.staticMasterStartupScript.TabIndex = ((int)(resources.GetObject("staticMasterStartupScript.TabIndex")));
            this.staticMasterStartupScript.Text = resources.GetString("staticMasterStartupScript.Text");
            this.staticMasterStartupScript.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMasterStartupScript.TextAlign")));
            this.staticMasterStartupScript.Visible = ((bool)(resources.GetObject("staticMasterStartupScript.Visible")));
            //
            // mMasterStartupScriptLabel
            //
            this.mMasterStartupScriptLabel.AccessibleDescription = resources.GetString("mMasterStartupScriptLabel.AccessibleDescription");
            this.mMasterStartupScriptLabel.AccessibleName = resources.GetString("mMasterStartupScriptLabel.AccessibleName");
            this.mMasterStartupScriptLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMasterStartupScriptLabel.Anchor")));
            this.mMasterStartupScriptLabel.AutoSize = ((bool)(resources.GetObject("mMasterStartupScriptLabel.AutoSize")));
            this.mMasterStartupScriptLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMasterStartupScriptLabel.Dock")));
            this.mMasterStartupScriptLabel.Enabled = ((bool)(resources.GetObject("mMasterStartupScriptLabel.Enabled")));
            this.mMasterStartupScriptLabel.Font = ((System.Drawing.Font)(resources.GetObject("mMasterStartupScriptLabel.Font")));
            this.mMasterStartupScriptLabel.Image = ((System.Drawing.Image)(resources.GetObject("mMasterStartupScriptLabel.Image")));
            this.mMasterStartupScriptLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMasterStartupScriptLabel.ImageAlign")));
            this.mMasterStartupScriptLabel.ImageIndex = ((int)(resources.GetObject("mMasterStartupScriptLabel.ImageIndex")));
            this.mMasterStartupScriptLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMasterStartupScriptLabel.ImeMode")));
            this.mMasterStartupScriptLabel.Location = ((System.Drawing.Point)(resources.GetObject("mMasterStartupScriptLabel.Location")));
            this.mMasterStartupScriptLabel.Name = "mMasterStartupScriptLabel";
            this.mMasterStartupScriptLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMasterStartupScriptLabel.RightToLeft")));
            this.mMasterStartupScriptLabel.Size = ((System.Drawing.Size)(resources.GetObject("mMasterStartupScriptLabel.Size")));
            this.mMasterStartupScriptLabel.TabIndex = ((int)(resources.GetObject("mMasterStartupScriptLabel.TabIndex")));
            this.mMasterStartupScriptLabel.Text = resources.GetString("mMasterStartupScriptLabel.Text");
            this.mMasterStartupScriptLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMasterStartupScriptLabel.TextAlign")));
            this.mMasterStartupScriptLabel.Visible = ((bool)(resources.GetObject("mMasterStartupScriptLabel.Visible")));
            //
            // staticMasterConfigFile
            //
            this.staticMasterConfigFile.AccessibleDescription = resources.GetString("staticMasterConfigFile.AccessibleDescription");
            this.staticMasterConfigFile.AccessibleName = resources.GetString("staticMasterConfigFile.AccessibleName");
            this.staticMasterConfigFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMasterConfigFile.Anchor")));
            this.staticMasterConfigFile.AutoSize = ((bool)(resources.GetObject("staticMasterConfigFile.AutoSize")));
            this.staticMasterConfigFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMasterConfigFile.Dock")));
            this.staticMasterConfigFile.Enabled = ((bool)(resources.GetObject("staticMasterConfigFile.Enabled")));
            this.staticMasterConfigFile.Font = ((System.Drawing.Font)(resources.GetObject("staticMasterConfigFile.Font")));
            this.staticMasterConfigFile.Image = ((System.Drawing.Image)(resources.GetObject("staticMasterConfigFile.Image")));
            this.staticMasterConfigFile.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMasterConfigFile.ImageAlign")));
            this.staticMasterConfigFile.ImageIndex = ((int)(resources.GetObject("staticMasterConfigFile.ImageIndex")));
            this.staticMasterConfigFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMasterConfigFile.ImeMode")));
            this.staticMasterConfigFile.Location = ((System.Drawing.Point)(resources.GetObject("staticMasterConfigFile.Location")));
            this.staticMasterConfigFile.Name = "staticMasterConfigFile";
            this.staticMasterConfigFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMasterConfigFile.RightToLeft")));
            this.staticMasterConfigFile.Size = ((System.Drawing.Size)(resources.GetObject("staticMasterConfigFile.Size")));
            this.staticMasterConfigFile.TabIndex = ((int)(resources.GetObject("staticMasterConfigFile.TabIndex")));
            this.staticMasterConfigFile.Text = resources.GetString("staticMasterConfigFile.Text");
            this.staticMasterConfigFile.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMasterConfigFile.TextAlign")));
            this.staticMasterConfigFile.Visible = ((bool)(resources.GetObject("staticMasterConfigFile.Visible")));
            //
            // mMasterConfigFileLabel
            //
            this.mMasterConfigFileLabel.AccessibleDescription = resources.GetString("mMasterConfigFileLabel.AccessibleDescription");
            this.mMasterConfigFileLabel.AccessibleName = resources.GetString("mMasterConfigFileLabel.AccessibleName");
            this.mMasterConfigFileLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMasterConfigFileLabel.Anchor")));
            this.mMasterConfigFileLabel.AutoSize = ((bool)(resources.GetObject("mMasterConfigFileLabel.AutoSize")));
            this.mMasterConfigFileLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMasterConfigFileLabel.Dock")));
            this.mMasterConfigFileLabel.Enabled = ((bool)(resources.GetObject("mMasterConfigFileLabel.Enabled")));
            this.mMasterConfigFileLabel.Font = ((System.Drawing.Font)(resources.GetObject("mMasterConfigFileLabel.Font")));
            this.mMasterConfigFileLabel.Image = ((System.Drawing.Image)(resources.GetObject("mMasterConfigFileLabel.Image")));
            this.mMasterConfigFileLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMasterConfigFileLabel.ImageAlign")));
            this.mMasterConfigFileLabel.ImageIndex = ((int)(resources.GetObject("mMasterConfigFileLabel.ImageIndex")));
            this.mMasterConfigFileLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMasterConfigFileLabel.ImeMode")));
            this.mMasterConfigFileLabel.Location = ((System.Drawing.Point)(resources.GetObject("mMasterConfigFileLabel.Location")));
            this.mMasterConfigFileLabel.Name = "mMasterConfigFileLabel";
            this.mMasterConfigFileLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMasterConfigFileLabel.RightToLeft")));
            this.mMasterConfigFileLabel.Size = ((System.Drawing.Size)(resources.GetObject("mMasterConfigFileLabel.Size")));
            this.mMasterConfigFileLabel.TabIndex = ((int)(resources.GetObject("mMasterConfigFileLabel.TabIndex")));
            this.mMasterConfigFileLabel.Text = resources.GetString("mMasterConfigFileLabel.Text");
            this.mMasterConfigFileLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMasterConfigFileLabel.TextAlign")));
            this.mMasterConfigFileLabel.Visible = ((bool)(resources.GetObject("mMasterConfigFileLabel.Visible")));
            //
            // staticSubAgent
            //
            this.staticSubAgent.AccessibleDescription = resources.GetString("staticSubAgent.AccessibleDescription");
            this.staticSubAgent.AccessibleName = resources.GetString("staticSubAgent.AccessibleName");
            this.staticSubAgent.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSubAgent.Anchor")));
            this.staticSubAgent.AutoSize = ((bool)(resources.GetObject("staticSubAgent.AutoSize")));
            this.staticSubAgent.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSubAgent.Dock")));
            this.staticSubAgent.Enabled = ((bool)(resources.GetObject("staticSubAgent.Enabled")));
            this.staticSubAgent.Font = ((System.Drawing.Font)(resources.GetObject("staticSubAgent.Font")));
            this.staticSubAgent.Image = ((System.Drawing.Image)(resources.GetObject("staticSubAgent.Image")));
            this.staticSubAgent.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSubAgent.ImageAlign")));
            this.staticSubAgent.ImageIndex = ((int)(resources.GetObject("staticSubAgent.ImageIndex")));
            this.staticSubAgent.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSubAgent.ImeMode")));
            this.staticSubAgent.Location = ((System.Drawing.Point)(resources.GetObject("staticSubAgent.Location")));
            this.staticSubAgent.Name = "staticSubAgent";
            this.staticSubAgent.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSubAgent.RightToLeft")));
            this.staticSubAgent.Size = ((System.Drawing.Size)(resources.GetObject("staticSubAgent.Size")));
            this.staticSubAgent.TabIndex = ((int)(resources.GetObject("staticSubAgent.TabIndex")));
            this.staticSubAgent.Text = resources.GetString("staticSubAgent.Text");
            this.staticSubAgent.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSubAgent.TextAlign")));
            this.staticSubAgent.Visible = ((bool)(resources.GetObject("staticSubAgent.Visible")));
            //
            // subAgentSeparator
            //
            this.subAgentSeparator.AccessibleDescription = resources.GetString("subAgentSeparator.AccessibleDescription");
            this.subAgentSeparator.AccessibleName = resources.GetString("subAgentSeparator.AccessibleName");
            this.subAgentSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subAgentSeparator.Anchor")));
            this.subAgentSeparator.AutoScroll = ((bool)(resources.GetObject("subAgentSeparator.AutoScroll")));
            this.subAgentSeparator.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("subAgentSeparator.AutoScrollMargin")));
            this.subAgentSeparator.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("subAgentSeparator.AutoScrollMinSize")));
            this.subAgentSeparator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subAgentSeparator.BackgroundImage")));
            this.subAgentSeparator.BorderStyle = HeaderLabel.Style.DottedLine;
            this.subAgentSeparator.Caption = null;
            this.subAgentSeparator.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subAgentSeparator.Dock")));
            this.subAgentSeparator.Enabled = ((bool)(resources.GetObject("subAgentSeparator.Enabled")));
            this.subAgentSeparator.Font = ((System.Drawing.Font)(resources.GetObject("subAgentSeparator.Font")));
            this.subAgentSeparator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subAgentSeparator.ImeMode")));
            this.subAgentSeparator.Location = ((System.Drawing.Point)(resources.GetObject("subAgentSeparator.Location")));
            this.subAgentSeparator.Name = "subAgentSeparator";
            this.subAgentSeparator.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subAgentSeparator.RightToLeft")));
            this.subAgentSeparator.Size = ((System.Drawing.Size)(resources.GetObject("subAgentSeparator.Size")));
            this.subAgentSeparator.TabIndex = ((int)(resources.GetObject("subAgentSeparator.TabIndex")));
            this.subAgentSeparator.Visible = ((bool)(resources.GetObject("subAgentSeparator.Visible")));
            //
            // staticSubAgentStatus
            //
            this.staticSubAgentStatus.AccessibleDescription = resources.GetString("staticSubAgentStatus.AccessibleDescription");
            this.staticSubAgentStatus.AccessibleName = resources.GetString("staticSubAgentStatus.AccessibleName");
            this.staticSubAgentStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSubAgentStatus.Anchor")));
            this.staticSubAgentStatus.AutoSize = ((bool)(resources.GetObject("staticSubAgentStatus.AutoSize")));
            this.staticSubAgentStatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSubAgentStatus.Dock")));
            this.staticSubAgentStatus.Enabled = ((bool)(resources.GetObject("staticSubAgentStatus.Enabled")));
            this.staticSubAgentStatus.Font = ((System.Drawing.Font)(resources.GetObject("staticSubAgentStatus.Font")));
            this.staticSubAgentStatus.Image = ((System.Drawing.Image)(resources.GetObject("staticSubAgentStatus.Image")));
            this.staticSubAgentStatus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSubAgentStatus.ImageAlign")));
            this.staticSubAgentStatus.ImageIndex = ((int)(resources.GetObject("staticSubAgentStatus.ImageIndex")));
            this.staticSubAgentStatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSubAgentStatus.ImeMode")));
            this.staticSubAgentStatus.Location = ((System.Drawing.Point)(resources.GetObject("staticSubAgentStatus.Location")));
            this.staticSubAgentStatus.Name = "staticSubAgentStatus";
            this.staticSubAgentStatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSubAgentStatus.RightToLeft")));
            this.staticSubAgentStatus.Size = ((System.Drawing.Size)(resources.GetObject("staticSubAgentStatus.Size")));
            this.staticSubAgentStatus.TabIndex = ((int)(resources.GetObject("staticSubAgentStatus.TabIndex")));
            this.staticSubAgentStatus.Text = resources.GetString("staticSubAgentStatus.Text");
            this.staticSubAgentStatus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSubAgentStatus.TextAlign")));
            this.staticSubAgentStatus.Visible = ((bool)(resources.GetObject("staticSubAgentStatus.Visible")));
            //
            // mSubAgentStatusLabel
            //
            this.mSubAgentStatusLabel.AccessibleDescription = resources.GetString("mSubAgentStatusLabel.AccessibleDescription");
            this.mSubAgentStatusLabel.AccessibleName = resources.GetString("mSubAgentStatusLabel.AccessibleName");
            this.mSubAgentStatusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSubAgentStatusLabel.Anchor")));
            this.mSubAgentStatusLabel.AutoSize = ((bool)(resources.GetObject("mSubAgentStatusLabel.AutoSize")));
            this.mSubAgentStatusLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSubAgentStatusLabel.Dock")));
            this.mSubAgentStatusLabel.Enabled = ((bool)(resources.GetObject("mSubAgentStatusLabel.Enabled")));
            this.mSubAgentStatusLabel.Font = ((System.Drawing.Font)(resources.GetObject("mSubAgentStatusLabel.Font")));
            this.mSubAgentStatusLabel.Image = ((System.Drawing.Image)(resources.GetObject("mSubAgentStatusLabel.Image")));
            this.mSubAgentStatusLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSubAgentStatusLabel.ImageAlign")));
            this.mSubAgentStatusLabel.ImageIndex = ((int)(resources.GetObject("mSubAgentStatusLabel.ImageIndex")));
            this.mSubAgentStatusLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSubAgentStatusLabel.ImeMode")));
            this.mSubAgentStatusLabel.Location = ((System.Drawing.Point)(resources.GetObject("mSubAgentStatusLabel.Location")));
            this.mSubAgentStatusLabel.Name = "mSubAgentStatusLabel";
            this.mSubAgentStatusLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSubAgentStatusLabel.RightToLeft")));
            this.mSubAgentStatusLabel.Size = ((System.Drawing.Size)(resources.GetObject("mSubAgentStatusLabel.Size")));
            this.mSubAgentStatusLabel.TabIndex = ((int)(resources.GetObject("mSubAgentStatusLabel.TabIndex")));
            this.mSubAgentStatusLabel.Text = resources.GetString("mSubAgentStatusLabel.Text");
            this.mSubAgentStatusLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSubAgentStatusLabel.TextAlign")));
            this.mSubAgentStatusLabel.Visible = ((bool)(resources.GetObject("mSubAgentStatusLabel.Visible")));
            //
            // staticSubAgentTraps
            //
            this.staticSubAgentTraps.AccessibleDescription = resources.GetString("staticSubAgentTraps.AccessibleDescription");
            this.staticSubAgentTraps.AccessibleName = resources.GetString("staticSubAgentTraps.AccessibleName");
            this.staticSubAgentTraps.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSubAgentTraps.Anchor")));
            this.staticSubAgentTraps.AutoSize = ((bool)(resources.GetObject("staticSubAgentTraps.AutoSize")));
            this.staticSubAgentTraps.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSubAgentTraps.Dock")));
            this.staticSubAgentTraps.Enabled = ((bool)(resources.GetObject("staticSubAgentTraps.Enabled")));
            this.staticSubAgentTraps.Font = ((System.Drawing.Font)(resources.GetObject("staticSubAgentTraps.Font")));
            this.staticSubAgentTraps.Image = ((System.Drawing.Image)(resources.GetObject("staticSubAgentTraps.Image")));
            this.staticSubAgentTraps.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSubAgentTraps.ImageAlign")));
            this.staticSubAgentTraps.ImageIndex = ((int)(resources.GetObject("staticSubAgentTraps.ImageIndex")));
            this.staticSubAgentTraps.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSubAgentTraps.ImeMode")));
            this.staticSubAgentTraps.Location = ((System.Drawing.Point)(resources.GetObject("staticSubAgentTraps.Location")));
            this.staticSubAgentTraps.Name = "staticSubAgentTraps";
            this.staticSubAgentTraps.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSubAgentTraps.RightToLeft")));
            this.staticSubAgentTraps.Size = ((System.Drawing.Size)(resources.GetObject("staticSubAgentTraps.Size")));
            this.staticSubAgentTraps.TabIndex = ((int)(resources.GetObject("staticSubAgentTraps.TabIndex")));
            this.staticSubAgentTraps.Text = resources.GetString("staticSubAgentTraps.Text");
            this.staticSubAgentTraps.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSubAgentTraps.TextAlign")));
            this.staticSubAgentTraps.Visible = ((bool)(resources.GetObject("staticSubAgentTraps.Visible")));
            //
            // mSubAgentTrapsLabel
            //
            this.mSubAgentTrapsLabel.AccessibleDescription = resources.GetString("mSubAgentTrapsLabel.AccessibleDescription");
            this.mSubAgentTrapsLabel.AccessibleName = resources.GetString("mSubAgentTrapsLabel.AccessibleName");
            this.mSubAgentTrapsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSubAgentTrapsLabel.Anchor")));
            this.mSubAgentTrapsLabel.AutoSize = ((bool)(resources.GetObject("mSubAgentTrapsLabel.AutoSize")));
            this.mSubAgentTrapsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSubAgentTrapsLabel.Dock")));
            this.mSubAgentTrapsLabel.Enabled = ((bool)(resources.GetObject("mSubAgentTrapsLabel.Enabled")));
            this.mSubAgentTrapsLabel.Font = ((System.Drawing.Font)(resources.GetObject("mSubAgentTrapsLabel.Font")));
            this.mSubAgentTrapsLabel.Image = ((System.Drawing.Image)(resources.GetObject("mSubAgentTrapsLabel.Image")));
            this.mSubAgentTrapsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSubAgentTrapsLabel.ImageAlign")));
            this.mSubAgentTrapsLabel.ImageIndex = ((int)(resources.GetObject("mSubAgentTrapsLabel.ImageIndex")));
            this.mSubAgentTrapsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSubAgentTrapsLabel.ImeMode")));
            this.mSubAgentTrapsLabel.Location = ((System.Drawing.Point)(resources.GetObject("mSubAgentTrapsLabel.Location")));
            this.mSubAgentTrapsLabel.Name = "mSubAgentTrapsLabel";
            this.mSubAgentTrapsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSubAgentTrapsLabel.RightToLeft")));
            this.mSubAgentTrapsLabel.Size = ((System.Drawing.Size)(resources.GetObject("mSubAgentTrapsLabel.Size")));
            this.mSubAgentTrapsLabel.TabIndex = ((int)(resources.GetObject("mSubAgentTrapsLabel.TabIndex")));
            this.mSubAgentTrapsLabel.Text = resources.GetString("mSubAgentTrapsLabel.Text");
            this.mSubAgentTrapsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSubAgentTrapsLabel.TextAlign")));
            this.mSubAgentTrapsLabel.Visible = ((bool)(resources.GetObject("mSubAgentTrapsLabel.Visible")));
            //
            // SNMPAgents
            //
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.mSubAgentTrapsLabel);
            this.Controls.Add(this.staticSubAgentTraps);
            this.Controls.Add(this.mSubAgentStatusLabel);
            this.Controls.Add(this.staticSubAgentStatus);
            this.Controls.Add(this.subAgentSeparator);
            this.Controls.Add(this.staticSubAgent);
            this.Controls.Add(this.mMasterConfigFileLabel);
            this.Controls.Add(this.staticMasterConfigFile);
            this.Controls.Add(this.mMasterStartupScriptLabel);
            this.Controls.Add(this.staticMasterStartupScript);
            this.Controls.Add(this.mMasterStartupTypeLabel);
            this.Controls.Add(this.staticMasterStartupType);
            this.Controls.Add(this.mMasterStatusLabel);
            this.Controls.Add(this.staticMasterStatus);
            this.Controls.Add(this.masterSeparator);
            this.Controls.Add(this.staticMasterAgent);
            this.Controls.Add(this.titleSeparator);
            this.Controls.Add(this.mPropertiesLinkButton);
            this.Controls.Add(this.staticHeader);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "SNMPAgents";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Round-trips the settings through label text. Each comparison uses string.Equals against
        /// the current resource string, so it is exact and case-sensitive. Any text that does not
        /// match, such as a designer default, becomes Manual, Stopped or false.
        /// </summary>
        private void mPropertiesLinkButton_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                FormSNMPAgents frm = new FormSNMPAgents();
                frm.MasterAgentStartupScript = this.mMasterStartupScriptLabel.Text;
                frm.MasterAgentConfigFile = this.mMasterConfigFileLabel.Text;
                if (this.mMasterStartupTypeLabel.Text.Equals(Resource.GetString("HostConfig.SNMPAgents.Automatic")))
                {
                    frm.MasterAgentStartupType = AgentStartupType.Automatic;
                }
                else
                {
                    frm.MasterAgentStartupType = AgentStartupType.Manual;
                }

                if (this.mMasterStatusLabel.Text.Equals(Resource.GetString("HostConfig.SNMPAgents.Running")))
                {
                    frm.MasterAgentStatus = AgentStatus.Running;
                }
                else
                {
                    frm.MasterAgentStatus = AgentStatus.Stopped;
                }

                if (this.mSubAgentStatusLabel.Text.Equals(Resource.GetString("HostConfig.SNMPAgents.Enabled")))
                {
                    frm.SubAgentEnabled = true;
                }
                else
                {
                    frm.SubAgentEnabled = false;
                }

                if (this.mSubAgentTrapsLabel.Text.Equals(Resource.GetString("HostConfig.SNMPAgents.Enabled")))
                {
                    frm.SubAgentTrapsEnabled = true;
                }
                else
                {
                    frm.SubAgentTrapsEnabled = false;
                }

                // All properties are assigned before Init and ShowDialog, so the dialog opens with
                // the page's current values.
                frm.Init();
                DialogResult res = frm.ShowDialog();
                // A Cancel or any other result leaves the labels untouched.
                if (res == DialogResult.OK)
                {
                    ApplyPropertyChanges(frm);
                }
            }
            catch (Exception ex)
            {
                // Failures from building or showing the dialog are reported to the user here
                // instead of escaping the click handler.
                VpxClient.Common.Util.Dialogs.ShowException(ex);
            }
        }
    }
}
