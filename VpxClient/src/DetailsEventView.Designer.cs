using System.Drawing;
using System.Windows.Forms;

namespace VpxClient
{
    public partial class DetailsEventView : System.Windows.Forms.UserControl
    {
        private HeaderLabel m_headerLabel;
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DetailsEventView));
            this.m_headerLabel = new VpxClient.HeaderLabel();
            this.SuspendLayout();
            // 
            // m_headerLabel
            // 
            this.m_headerLabel.AccessibleDescription = ((string)(resources.GetObject("m_headerLabel.AccessibleDescription")));
            this.m_headerLabel.AccessibleName = ((string)(resources.GetObject("m_headerLabel.AccessibleName")));
            this.m_headerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_headerLabel.Anchor")));
            this.m_headerLabel.AutoScroll = ((bool)(resources.GetObject("m_headerLabel.AutoScroll")));
            this.m_headerLabel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_headerLabel.AutoScrollMargin")));
            this.m_headerLabel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_headerLabel.AutoScrollMinSize")));
            this.m_headerLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_headerLabel.BackgroundImage")));
            this.m_headerLabel.BorderStyle = VpxClient.HeaderLabel.Style.Box;
            this.m_headerLabel.Caption = "Event Details";
            this.m_headerLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_headerLabel.Dock")));
            this.m_headerLabel.Enabled = ((bool)(resources.GetObject("m_headerLabel.Enabled")));
            this.m_headerLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_headerLabel.Font")));
            this.m_headerLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_headerLabel.ImeMode")));
            this.m_headerLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_headerLabel.Location")));
            this.m_headerLabel.Name = "m_headerLabel";
            this.m_headerLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_headerLabel.RightToLeft")));
            this.m_headerLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_headerLabel.Size")));
            this.m_headerLabel.TabIndex = ((int)(resources.GetObject("m_headerLabel.TabIndex")));
            this.m_headerLabel.Visible = ((bool)(resources.GetObject("m_headerLabel.Visible")));
            // 
            // DetailsEventView
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.m_headerLabel);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "DetailsEventView";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);
        }
    }
}
