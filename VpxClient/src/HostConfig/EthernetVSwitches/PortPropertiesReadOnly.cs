/*
 * Shows a port group's network name and VLAN ID, read-only, inside a titled group box.
 * InitializeComponent loads the layout and captions from resources, and must run before the
 * port-group constructor writes its labels, or those labels would not exist yet.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VpxClient.HostConfig.EthernetVSwitches
{
   public class PortPropertiesReadOnly : System.Windows.Forms.UserControl
   {
      private System.Windows.Forms.GroupBox mTitleGroupBox;
      private System.Windows.Forms.Label staticNetworkLabel;
      private System.Windows.Forms.Label mNetworkLabel;
      private System.Windows.Forms.Label staticVLANID;
      private System.Windows.Forms.Label mVlanId;
      private Vmomi.Host.PortGroup mPortGroup;
      /// <summary>
      /// Write-only, and it replaces the group box caption that was loaded from resources.
      /// </summary>
      public string Title
      {
         set { mTitleGroupBox.Text = value; }
      }
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// Without a port group, the value labels keep their resource text.
      /// </summary>
      public PortPropertiesReadOnly()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();
      }

      public PortPropertiesReadOnly(Vmomi.Host.PortGroup portGroup)
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();

         mPortGroup = portGroup;

         mNetworkLabel.Text = mPortGroup.Spec.Name;
         mVlanId.Text = Convert.ToString(mPortGroup.Spec.VlanId);
         // The check compares strings, so a VlanId equal to Util.VLAN_NUM_NONE shows
         // Util.VLAN_NONE. One equal to VLAN_NUM_ALL shows VLAN_ALL. Any other value stays as its
         // decimal text.
         if (mVlanId.Text == Util.VLAN_NUM_NONE.ToString())
         {
            mVlanId.Text = Util.VLAN_NONE;
         }
         else if (mVlanId.Text == Util.VLAN_NUM_ALL.ToString())
         {
            mVlanId.Text = Util.VLAN_ALL;
         }
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // The component container is released only on explicit disposal, while the base cleanup
         // runs in both cases.
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #region Designer Generated Code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PortPropertiesReadOnly));
         this.mTitleGroupBox = new System.Windows.Forms.GroupBox();
         this.mVlanId = new System.Windows.Forms.Label();
         this.staticVLANID = new System.Windows.Forms.Label();
         this.mNetworkLabel = new System.Windows.Forms.Label();
         this.staticNetworkLabel = new System.Windows.Forms.Label();
         this.mTitleGroupBox.SuspendLayout();
         this.SuspendLayout();
         // 
         // mTitleGroupBox
         // 
         this.mTitleGroupBox.AccessibleDescription = resources.GetString("mTitleGroupBox.AccessibleDescription");
         this.mTitleGroupBox.AccessibleName = resources.GetString("mTitleGroupBox.AccessibleName");
         this.mTitleGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTitleGroupBox.Anchor")));
         this.mTitleGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTitleGroupBox.BackgroundImage")));
         this.mTitleGroupBox.Controls.Add(this.mVlanId);
         this.mTitleGroupBox.Controls.Add(this.staticVLANID);
         this.mTitleGroupBox.Controls.Add(this.mNetworkLabel);
         this.mTitleGroupBox.Controls.Add(this.staticNetworkLabel);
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
         // mVlanId
         // 
         this.mVlanId.AccessibleDescription = resources.GetString("mVlanId.AccessibleDescription");
         this.mVlanId.AccessibleName = resources.GetString("mVlanId.AccessibleName");
         this.mVlanId.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVlanId.Anchor")));
         this.mVlanId.AutoSize = ((bool)(resources.GetObject("mVlanId.AutoSize")));
         this.mVlanId.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVlanId.Dock")));
         this.mVlanId.Enabled = ((bool)(resources.GetObject("mVlanId.Enabled")));
         this.mVlanId.Font = ((System.Drawing.Font)(resources.GetObject("mVlanId.Font")));
         this.mVlanId.Image = ((System.Drawing.Image)(resources.GetObject("mVlanId.Image")));
         this.mVlanId.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVlanId.ImageAlign")));
         this.mVlanId.ImageIndex = ((int)(resources.GetObject("mVlanId.ImageIndex")));
         this.mVlanId.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVlanId.ImeMode")));
         this.mVlanId.Location = ((System.Drawing.Point)(resources.GetObject("mVlanId.Location")));
         this.mVlanId.Name = "mVlanId";
         this.mVlanId.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVlanId.RightToLeft")));
         this.mVlanId.Size = ((System.Drawing.Size)(resources.GetObject("mVlanId.Size")));
         this.mVlanId.TabIndex = ((int)(resources.GetObject("mVlanId.TabIndex")));
         this.mVlanId.Text = resources.GetString("mVlanId.Text");
         this.mVlanId.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVlanId.TextAlign")));
         this.mVlanId.Visible = ((bool)(resources.GetObject("mVlanId.Visible")));
         // 
         // staticVLANID
         // 
         this.staticVLANID.AccessibleDescription = resources.GetString("staticVLANID.AccessibleDescription");
         this.staticVLANID.AccessibleName = resources.GetString("staticVLANID.AccessibleName");
         this.staticVLANID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticVLANID.Anchor")));
         this.staticVLANID.AutoSize = ((bool)(resources.GetObject("staticVLANID.AutoSize")));
         this.staticVLANID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticVLANID.Dock")));
         this.staticVLANID.Enabled = ((bool)(resources.GetObject("staticVLANID.Enabled")));
         this.staticVLANID.Font = ((System.Drawing.Font)(resources.GetObject("staticVLANID.Font")));
         this.staticVLANID.Image = ((System.Drawing.Image)(resources.GetObject("staticVLANID.Image")));
         this.staticVLANID.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVLANID.ImageAlign")));
         this.staticVLANID.ImageIndex = ((int)(resources.GetObject("staticVLANID.ImageIndex")));
         this.staticVLANID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticVLANID.ImeMode")));
         this.staticVLANID.Location = ((System.Drawing.Point)(resources.GetObject("staticVLANID.Location")));
         this.staticVLANID.Name = "staticVLANID";
         this.staticVLANID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticVLANID.RightToLeft")));
         this.staticVLANID.Size = ((System.Drawing.Size)(resources.GetObject("staticVLANID.Size")));
         this.staticVLANID.TabIndex = ((int)(resources.GetObject("staticVLANID.TabIndex")));
         this.staticVLANID.Text = resources.GetString("staticVLANID.Text");
         this.staticVLANID.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVLANID.TextAlign")));
         this.staticVLANID.Visible = ((bool)(resources.GetObject("staticVLANID.Visible")));
         // 
         // mNetworkLabel
         // 
         this.mNetworkLabel.AccessibleDescription = resources.GetString("mNetworkLabel.AccessibleDescription");
         this.mNetworkLabel.AccessibleName = resources.GetString("mNetworkLabel.AccessibleName");
         this.mNetworkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNetworkLabel.Anchor")));
         this.mNetworkLabel.AutoSize = ((bool)(resources.GetObject("mNetworkLabel.AutoSize")));
         this.mNetworkLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNetworkLabel.Dock")));
         this.mNetworkLabel.Enabled = ((bool)(resources.GetObject("mNetworkLabel.Enabled")));
         this.mNetworkLabel.Font = ((System.Drawing.Font)(resources.GetObject("mNetworkLabel.Font")));
         this.mNetworkLabel.Image = ((System.Drawing.Image)(resources.GetObject("mNetworkLabel.Image")));
         this.mNetworkLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNetworkLabel.ImageAlign")));
         this.mNetworkLabel.ImageIndex = ((int)(resources.GetObject("mNetworkLabel.ImageIndex")));
         this.mNetworkLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNetworkLabel.ImeMode")));
         this.mNetworkLabel.Location = ((System.Drawing.Point)(resources.GetObject("mNetworkLabel.Location")));
         this.mNetworkLabel.Name = "mNetworkLabel";
         this.mNetworkLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNetworkLabel.RightToLeft")));
         this.mNetworkLabel.Size = ((System.Drawing.Size)(resources.GetObject("mNetworkLabel.Size")));
         this.mNetworkLabel.TabIndex = ((int)(resources.GetObject("mNetworkLabel.TabIndex")));
         this.mNetworkLabel.Text = resources.GetString("mNetworkLabel.Text");
         this.mNetworkLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNetworkLabel.TextAlign")));
         this.mNetworkLabel.Visible = ((bool)(resources.GetObject("mNetworkLabel.Visible")));
         // 
         // staticNetworkLabel
         // 
         this.staticNetworkLabel.AccessibleDescription = resources.GetString("staticNetworkLabel.AccessibleDescription");
         this.staticNetworkLabel.AccessibleName = resources.GetString("staticNetworkLabel.AccessibleName");
         this.staticNetworkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticNetworkLabel.Anchor")));
         this.staticNetworkLabel.AutoSize = ((bool)(resources.GetObject("staticNetworkLabel.AutoSize")));
         this.staticNetworkLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticNetworkLabel.Dock")));
         this.staticNetworkLabel.Enabled = ((bool)(resources.GetObject("staticNetworkLabel.Enabled")));
         this.staticNetworkLabel.Font = ((System.Drawing.Font)(resources.GetObject("staticNetworkLabel.Font")));
         this.staticNetworkLabel.Image = ((System.Drawing.Image)(resources.GetObject("staticNetworkLabel.Image")));
         this.staticNetworkLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNetworkLabel.ImageAlign")));
         this.staticNetworkLabel.ImageIndex = ((int)(resources.GetObject("staticNetworkLabel.ImageIndex")));
         this.staticNetworkLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticNetworkLabel.ImeMode")));
         this.staticNetworkLabel.Location = ((System.Drawing.Point)(resources.GetObject("staticNetworkLabel.Location")));
         this.staticNetworkLabel.Name = "staticNetworkLabel";
         this.staticNetworkLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticNetworkLabel.RightToLeft")));
         this.staticNetworkLabel.Size = ((System.Drawing.Size)(resources.GetObject("staticNetworkLabel.Size")));
         this.staticNetworkLabel.TabIndex = ((int)(resources.GetObject("staticNetworkLabel.TabIndex")));
         this.staticNetworkLabel.Text = resources.GetString("staticNetworkLabel.Text");
         this.staticNetworkLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNetworkLabel.TextAlign")));
         this.staticNetworkLabel.Visible = ((bool)(resources.GetObject("staticNetworkLabel.Visible")));
         // 
         // PortPropertiesReadOnly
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
         this.Name = "PortPropertiesReadOnly";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.mTitleGroupBox.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      private void mStatus_Click(object sender, System.EventArgs e)
      {
      }

      private void staticStatus_Click(object sender, System.EventArgs e)
      {
      }

   }
}
