/*
 * Shows a switch's port count as a read-only label inside a titled group box, with all layout,
 * text and fonts loaded from the control's localized resources in InitializeComponent.
 */
namespace VpxClient.HostConfig.EthernetVSwitches {
   using System;
   using System.Drawing;
   using System.ComponentModel;
   using System.Windows.Forms;
   using VpxClient.Common.Localization;

   public class VSwitchPortPropertiesReadOnly : System.Windows.Forms.UserControl {
      private System.Windows.Forms.GroupBox mTitleGroupBox;
      private System.Windows.Forms.Label mPortCount;
      private System.Windows.Forms.Label staticPorts;

      /// <summary>
      /// Write-only: the number replaces the label's resource text with its plain decimal form.
      /// </summary>
      public int NumPorts  {
         set {
            mPortCount.Text = System.Convert.ToString(value);
         }
      }
      private System.ComponentModel.Container components = null;

      public VSwitchPortPropertiesReadOnly() {         
         InitializeComponent();
      }

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing ) {
         // Only managed components are released when disposing is true; base disposal runs in both
         // cases.
         if( disposing ) {
            if (components != null) {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      #region Component Designer generated code
      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VSwitchPortPropertiesReadOnly));
         this.mTitleGroupBox = new System.Windows.Forms.GroupBox();
         this.mPortCount = new System.Windows.Forms.Label();
         this.staticPorts = new System.Windows.Forms.Label();
         this.mTitleGroupBox.SuspendLayout();
         this.SuspendLayout();
         // 
         // mTitleGroupBox
         // 
         this.mTitleGroupBox.AccessibleDescription = resources.GetString("mTitleGroupBox.AccessibleDescription");
         this.mTitleGroupBox.AccessibleName = resources.GetString("mTitleGroupBox.AccessibleName");
         this.mTitleGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTitleGroupBox.Anchor")));
         this.mTitleGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTitleGroupBox.BackgroundImage")));
         this.mTitleGroupBox.Controls.Add(this.mPortCount);
         this.mTitleGroupBox.Controls.Add(this.staticPorts);
         this.mTitleGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTitleGroupBox.Dock")));
         this.mTitleGroupBox.Enabled = ((bool)(resources.GetObject("mTitleGroupBox.Enabled")));
         this.mTitleGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mTitleGroupBox.Font")));
         this.mTitleGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTitleGroupBox.ImeMode")));
         this.mTitleGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mTitleGroupBox.Location")));
         this.mTitleGroupBox.Name = "mTitleGroupBox";
         this.mTitleGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTitleGroupBox.RightToLeft")));
         this.mTitleGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mTitleGroupBox.Size")));
         this.mTitleGroupBox.TabIndex = ((int)(resources.GetObject("mTitleGroupBox.TabIndex")));
         this.mTitleGroupBox.TabStop = false;
         this.mTitleGroupBox.Text = resources.GetString("mTitleGroupBox.Text");
         this.mTitleGroupBox.Visible = ((bool)(resources.GetObject("mTitleGroupBox.Visible")));
         // 
         // mPortCount
         // 
         this.mPortCount.AccessibleDescription = resources.GetString("mPortCount.AccessibleDescription");
         this.mPortCount.AccessibleName = resources.GetString("mPortCount.AccessibleName");
         this.mPortCount.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPortCount.Anchor")));
         this.mPortCount.AutoSize = ((bool)(resources.GetObject("mPortCount.AutoSize")));
         this.mPortCount.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPortCount.Dock")));
         this.mPortCount.Enabled = ((bool)(resources.GetObject("mPortCount.Enabled")));
         this.mPortCount.Font = ((System.Drawing.Font)(resources.GetObject("mPortCount.Font")));
         this.mPortCount.Image = ((System.Drawing.Image)(resources.GetObject("mPortCount.Image")));
         this.mPortCount.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPortCount.ImageAlign")));
         this.mPortCount.ImageIndex = ((int)(resources.GetObject("mPortCount.ImageIndex")));
         this.mPortCount.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPortCount.ImeMode")));
         this.mPortCount.Location = ((System.Drawing.Point)(resources.GetObject("mPortCount.Location")));
         this.mPortCount.Name = "mPortCount";
         this.mPortCount.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPortCount.RightToLeft")));
         this.mPortCount.Size = ((System.Drawing.Size)(resources.GetObject("mPortCount.Size")));
         this.mPortCount.TabIndex = ((int)(resources.GetObject("mPortCount.TabIndex")));
         this.mPortCount.Text = resources.GetString("mPortCount.Text");
         this.mPortCount.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPortCount.TextAlign")));
         this.mPortCount.Visible = ((bool)(resources.GetObject("mPortCount.Visible")));
         // 
         // staticPorts
         // 
         this.staticPorts.AccessibleDescription = resources.GetString("staticPorts.AccessibleDescription");
         this.staticPorts.AccessibleName = resources.GetString("staticPorts.AccessibleName");
         this.staticPorts.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticPorts.Anchor")));
         this.staticPorts.AutoSize = ((bool)(resources.GetObject("staticPorts.AutoSize")));
         this.staticPorts.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticPorts.Dock")));
         this.staticPorts.Enabled = ((bool)(resources.GetObject("staticPorts.Enabled")));
         this.staticPorts.Font = ((System.Drawing.Font)(resources.GetObject("staticPorts.Font")));
         this.staticPorts.Image = ((System.Drawing.Image)(resources.GetObject("staticPorts.Image")));
         this.staticPorts.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPorts.ImageAlign")));
         this.staticPorts.ImageIndex = ((int)(resources.GetObject("staticPorts.ImageIndex")));
         this.staticPorts.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticPorts.ImeMode")));
         this.staticPorts.Location = ((System.Drawing.Point)(resources.GetObject("staticPorts.Location")));
         this.staticPorts.Name = "staticPorts";
         this.staticPorts.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticPorts.RightToLeft")));
         this.staticPorts.Size = ((System.Drawing.Size)(resources.GetObject("staticPorts.Size")));
         this.staticPorts.TabIndex = ((int)(resources.GetObject("staticPorts.TabIndex")));
         this.staticPorts.Text = resources.GetString("staticPorts.Text");
         this.staticPorts.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPorts.TextAlign")));
         this.staticPorts.Visible = ((bool)(resources.GetObject("staticPorts.Visible")));
         // 
         // VSwitchPortPropertiesReadOnly
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mTitleGroupBox);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "VSwitchPortPropertiesReadOnly";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.mTitleGroupBox.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion
   }
}
