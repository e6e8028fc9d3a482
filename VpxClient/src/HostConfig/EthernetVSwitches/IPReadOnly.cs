/*
 * Shows an IP address, subnet mask and MAC address as read-only labels in one group box, with
 * layout and captions loaded from resources in InitializeComponent. The value-taking constructor
 * must call InitializeComponent first, because the properties write straight into label Text.
 * IPAddress and SubnetMask read and write that text. The MAC label has no property, so only the
 * constructor sets it.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace VpxClient.HostConfig.EthernetVSwitches
{	
   /// <summary>
   /// The read-only IP control (with MAC address too).
   /// </summary>
   public class IPReadOnly : System.Windows.Forms.UserControl
   {
      private System.Windows.Forms.GroupBox mTitleGroupBox;
      private System.Windows.Forms.Label staticIPAddress;
      private System.Windows.Forms.Label mIPAddress;
      private System.Windows.Forms.Label staticSubnetMask;
      private System.Windows.Forms.Label mSubnetMask;
      private System.Windows.Forms.Label mStaticMac;
      private System.Windows.Forms.Label mMACAddress;

      public string IPAddress
      {
         get {
            return mIPAddress.Text;
         }
         set {
            mIPAddress.Text = value;
         }
      }

      public string SubnetMask
      {
         get {
            return mSubnetMask.Text;
         }
         set {
            mSubnetMask.Text = value;
         }
      }

      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      public IPReadOnly()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();
      }

      /// <summary>
      /// The second constructor to take IP address and subnet mask
      /// parameters
      /// </summary>
      public IPReadOnly(String ipAddress, String subnetMask, String mac)
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();

         // These assignments overwrite the label text that InitializeComponent loaded from
         // resources.
         IPAddress = ipAddress;
         SubnetMask = subnetMask;
         mMACAddress.Text = mac;
      }
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // Only managed components are released when disposing is true. The base call runs in both
         // cases.
         if( disposing )
         {
            if(components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      #region "C# Win Form Designer Code"
      private void InitializeComponent()
      {
         ResourceManager resources = new System.Resources.ResourceManager(typeof(IPReadOnly));
         mTitleGroupBox = new System.Windows.Forms.GroupBox();
         mSubnetMask = new System.Windows.Forms.Label();
         staticSubnetMask = new System.Windows.Forms.Label();
         mIPAddress = new System.Windows.Forms.Label();
         staticIPAddress = new System.Windows.Forms.Label();
         mStaticMac = new System.Windows.Forms.Label();
         mMACAddress = new System.Windows.Forms.Label();
         mTitleGroupBox.SuspendLayout();
         SuspendLayout();
         mTitleGroupBox.AccessibleDescription = resources.GetString("mTitleGroupBox.AccessibleDescription");
         mTitleGroupBox.AccessibleName = resources.GetString("mTitleGroupBox.AccessibleName");
         mTitleGroupBox.Anchor = (System.Windows.Forms.AnchorStyles)(resources.GetObject("mTitleGroupBox.Anchor"));
         mTitleGroupBox.BackgroundImage = (System.Drawing.Image)(resources.GetObject("mTitleGroupBox.BackgroundImage"));
         mTitleGroupBox.Controls.Add(mMACAddress);
         mTitleGroupBox.Controls.Add(mStaticMac);
         mTitleGroupBox.Controls.Add(mSubnetMask);
         mTitleGroupBox.Controls.Add(staticSubnetMask);
         mTitleGroupBox.Controls.Add(mIPAddress);
         mTitleGroupBox.Controls.Add(staticIPAddress);
         mTitleGroupBox.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("mTitleGroupBox.Dock"));
         mTitleGroupBox.Enabled = (bool)(resources.GetObject("mTitleGroupBox.Enabled"));
         mTitleGroupBox.Font = (System.Drawing.Font)(resources.GetObject("mTitleGroupBox.Font"));
         mTitleGroupBox.ImeMode = (System.Windows.Forms.ImeMode)(resources.GetObject("mTitleGroupBox.ImeMode"));
         mTitleGroupBox.Location = (System.Drawing.Point)(resources.GetObject("mTitleGroupBox.Location"));
         mTitleGroupBox.Name = "mTitleGroupBox";
         mTitleGroupBox.RightToLeft = (System.Windows.Forms.RightToLeft)(resources.GetObject("mTitleGroupBox.RightToLeft"));
         mTitleGroupBox.Size = (System.Drawing.Size)(resources.GetObject("mTitleGroupBox.Size"));
         mTitleGroupBox.TabIndex = (int)(resources.GetObject("mTitleGroupBox.TabIndex"));
         mTitleGroupBox.TabStop = false;
         mTitleGroupBox.Text = resources.GetString("mTitleGroupBox.Text");
         mTitleGroupBox.Visible = (bool)(resources.GetObject("mTitleGroupBox.Visible"));
         mSubnetMask.AccessibleDescription = resources.GetString("mSubnetMask.AccessibleDescription");
         mSubnetMask.AccessibleName = resources.GetString("mSubnetMask.AccessibleName");
         mSubnetMask.Anchor = (System.Windows.Forms.AnchorStyles)(resources.GetObject("mSubnetMask.Anchor"));
         mSubnetMask.AutoSize = (bool)(resources.GetObject("mSubnetMask.AutoSize"));
         mSubnetMask.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("mSubnetMask.Dock"));
         mSubnetMask.Enabled = (bool)(resources.GetObject("mSubnetMask.Enabled"));
         mSubnetMask.Font = (System.Drawing.Font)(resources.GetObject("mSubnetMask.Font"));
         mSubnetMask.Image = (System.Drawing.Image)(resources.GetObject("mSubnetMask.Image"));
         mSubnetMask.ImageAlign = (System.Drawing.ContentAlignment)(resources.GetObject("mSubnetMask.ImageAlign"));
         mSubnetMask.ImageIndex = (int)(resources.GetObject("mSubnetMask.ImageIndex"));
         mSubnetMask.ImeMode = (System.Windows.Forms.ImeMode)(resources.GetObject("mSubnetMask.ImeMode"));
         mSubnetMask.Location = (System.Drawing.Point)(resources.GetObject("mSubnetMask.Location"));
         mSubnetMask.Name = "mSubnetMask";
         mSubnetMask.RightToLeft = (System.Windows.Forms.RightToLeft)(resources.GetObject("mSubnetMask.RightToLeft"));
         mSubnetMask.Size = (System.Drawing.Size)(resources.GetObject("mSubnetMask.Size"));
         mSubnetMask.TabIndex = (int)(resources.GetObject("mSubnetMask.TabIndex"));
         mSubnetMask.Text = resources.GetString("mSubnetMask.Text");
         mSubnetMask.TextAlign = (System.Drawing.ContentAlignment)(resources.GetObject("mSubnetMask.TextAlign"));
         mSubnetMask.Visible = (bool)(resources.GetObject("mSubnetMask.Visible"));
         staticSubnetMask.AccessibleDescription = resources.GetString("staticSubnetMask.AccessibleDescription");
         staticSubnetMask.AccessibleName = resources.GetString("staticSubnetMask.AccessibleName");
         staticSubnetMask.Anchor = (System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSubnetMask.Anchor"));
         staticSubnetMask.AutoSize = (bool)(resources.GetObject("staticSubnetMask.AutoSize"));
         staticSubnetMask.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("staticSubnetMask.Dock"));
         staticSubnetMask.Enabled = (bool)(resources.GetObject("staticSubnetMask.Enabled"));
         staticSubnetMask.Font = (System.Drawing.Font)(resources.GetObject("staticSubnetMask.Font"));
         staticSubnetMask.Image = (System.Drawing.Image)(resources.GetObject("staticSubnetMask.Image"));
         staticSubnetMask.ImageAlign = (System.Drawing.ContentAlignment)(resources.GetObject("staticSubnetMask.ImageAlign"));
         staticSubnetMask.ImageIndex = (int)(resources.GetObject("staticSubnetMask.ImageIndex"));
         staticSubnetMask.ImeMode = (System.Windows.Forms.ImeMode)(resources.GetObject("staticSubnetMask.ImeMode"));
         staticSubnetMask.Location = (System.Drawing.Point)(resources.GetObject("staticSubnetMask.Location"));
         staticSubnetMask.Name = "staticSubnetMask";
         staticSubnetMask.RightToLeft = (System.Windows.Forms.RightToLeft)(resources.GetObject("staticSubnetMask.RightToLeft"));
         staticSubnetMask.Size = (System.Drawing.Size)(resources.GetObject("staticSubnetMask.Size"));
         staticSubnetMask.TabIndex = (int)(resources.GetObject("staticSubnetMask.TabIndex"));
         staticSubnetMask.Text = resources.GetString("staticSubnetMask.Text");
         staticSubnetMask.TextAlign = (System.Drawing.ContentAlignment)(resources.GetObject("staticSubnetMask.TextAlign"));
         staticSubnetMask.Visible = (bool)(resources.GetObject("staticSubnetMask.Visible"));
         mIPAddress.AccessibleDescription = resources.GetString("mIPAddress.AccessibleDescription");
         mIPAddress.AccessibleName = resources.GetString("mIPAddress.AccessibleName");
         mIPAddress.Anchor = (System.Windows.Forms.AnchorStyles)(resources.GetObject("mIPAddress.Anchor"));
         mIPAddress.AutoSize = (bool)(resources.GetObject("mIPAddress.AutoSize"));
         mIPAddress.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("mIPAddress.Dock"));
         mIPAddress.Enabled = (bool)(resources.GetObject("mIPAddress.Enabled"));
         mIPAddress.Font = (System.Drawing.Font)(resources.GetObject("mIPAddress.Font"));
         mIPAddress.Image = (System.Drawing.Image)(resources.GetObject("mIPAddress.Image"));
         mIPAddress.ImageAlign = (System.Drawing.ContentAlignment)(resources.GetObject("mIPAddress.ImageAlign"));
         mIPAddress.ImageIndex = (int)(resources.GetObject("mIPAddress.ImageIndex"));
         mIPAddress.ImeMode = (System.Windows.Forms.ImeMode)(resources.GetObject("mIPAddress.ImeMode"));
         mIPAddress.Location = (System.Drawing.Point)(resources.GetObject("mIPAddress.Location"));
         mIPAddress.Name = "mIPAddress";
         mIPAddress.RightToLeft = (System.Windows.Forms.RightToLeft)(resources.GetObject("mIPAddress.RightToLeft"));
         mIPAddress.Size = (System.Drawing.Size)(resources.GetObject("mIPAddress.Size"));
         mIPAddress.TabIndex = (int)(resources.GetObject("mIPAddress.TabIndex"));
         mIPAddress.Text = resources.GetString("mIPAddress.Text");
         mIPAddress.TextAlign = (System.Drawing.ContentAlignment)(resources.GetObject("mIPAddress.TextAlign"));
         mIPAddress.Visible = (bool)(resources.GetObject("mIPAddress.Visible"));
         staticIPAddress.AccessibleDescription = resources.GetString("staticIPAddress.AccessibleDescription");
         staticIPAddress.AccessibleName = resources.GetString("staticIPAddress.AccessibleName");
         staticIPAddress.Anchor = (System.Windows.Forms.AnchorStyles)(resources.GetObject("staticIPAddress.Anchor"));
         staticIPAddress.AutoSize = (bool)(resources.GetObject("staticIPAddress.AutoSize"));
         staticIPAddress.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("staticIPAddress.Dock"));
         staticIPAddress.Enabled = (bool)(resources.GetObject("staticIPAddress.Enabled"));
         staticIPAddress.Font = (System.Drawing.Font)(resources.GetObject("staticIPAddress.Font"));
         staticIPAddress.Image = (System.Drawing.Image)(resources.GetObject("staticIPAddress.Image"));
         staticIPAddress.ImageAlign = (System.Drawing.ContentAlignment)(resources.GetObject("staticIPAddress.ImageAlign"));
         staticIPAddress.ImageIndex = (int)(resources.GetObject("staticIPAddress.ImageIndex"));
         staticIPAddress.ImeMode = (System.Windows.Forms.ImeMode)(resources.GetObject("staticIPAddress.ImeMode"));
         staticIPAddress.Location = (System.Drawing.Point)(resources.GetObject("staticIPAddress.Location"));
         staticIPAddress.Name = "staticIPAddress";
         staticIPAddress.RightToLeft = (System.Windows.Forms.RightToLeft)(resources.GetObject("staticIPAddress.RightToLeft"));
         staticIPAddress.Size = (System.Drawing.Size)(resources.GetObject("staticIPAddress.Size"));
         staticIPAddress.TabIndex = (int)(resources.GetObject("staticIPAddress.TabIndex"));
         staticIPAddress.Text = resources.GetString("staticIPAddress.Text");
         staticIPAddress.TextAlign = (System.Drawing.ContentAlignment)(resources.GetObject("staticIPAddress.TextAlign"));
         staticIPAddress.Visible = (bool)(resources.GetObject("staticIPAddress.Visible"));
         mStaticMac.AccessibleDescription = resources.GetString("mStaticMac.AccessibleDescription");
         mStaticMac.AccessibleName = resources.GetString("mStaticMac.AccessibleName");
         mStaticMac.Anchor = (System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticMac.Anchor"));
         mStaticMac.AutoSize = (bool)(resources.GetObject("mStaticMac.AutoSize"));
         mStaticMac.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("mStaticMac.Dock"));
         mStaticMac.Enabled = (bool)(resources.GetObject("mStaticMac.Enabled"));
         mStaticMac.Font = (System.Drawing.Font)(resources.GetObject("mStaticMac.Font"));
         mStaticMac.Image = (System.Drawing.Image)(resources.GetObject("mStaticMac.Image"));
         mStaticMac.ImageAlign = (System.Drawing.ContentAlignment)(resources.GetObject("mStaticMac.ImageAlign"));
         mStaticMac.ImageIndex = (int)(resources.GetObject("mStaticMac.ImageIndex"));
         mStaticMac.ImeMode = (System.Windows.Forms.ImeMode)(resources.GetObject("mStaticMac.ImeMode"));
         mStaticMac.Location = (System.Drawing.Point)(resources.GetObject("mStaticMac.Location"));
         mStaticMac.Name = "mStaticMac";
         mStaticMac.RightToLeft = (System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticMac.RightToLeft"));
         mStaticMac.Size = (System.Drawing.Size)(resources.GetObject("mStaticMac.Size"));
         mStaticMac.TabIndex = (int)(resources.GetObject("mStaticMac.TabIndex"));
         mStaticMac.Text = resources.GetString("mStaticMac.Text");
         mStaticMac.TextAlign = (System.Drawing.ContentAlignment)(resources.GetObject("mStaticMac.TextAlign"));
         mStaticMac.Visible = (bool)(resources.GetObject("mStaticMac.Visible"));
         mMACAddress.AccessibleDescription = resources.GetString("mMACAddress.AccessibleDescription");
         mMACAddress.AccessibleName = resources.GetString("mMACAddress.AccessibleName");
         mMACAddress.Anchor = (System.Windows.Forms.AnchorStyles)(resources.GetObject("mMACAddress.Anchor"));
         mMACAddress.AutoSize = (bool)(resources.GetObject("mMACAddress.AutoSize"));
         mMACAddress.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("mMACAddress.Dock"));
         mMACAddress.Enabled = (bool)(resources.GetObject("mMACAddress.Enabled"));
         mMACAddress.Font = (System.Drawing.Font)(resources.GetObject("mMACAddress.Font"));
         mMACAddress.Image = (System.Drawing.Image)(resources.GetObject("mMACAddress.Image"));
         mMACAddress.ImageAlign = (System.Drawing.ContentAlignment)(resources.GetObject("mMACAddress.ImageAlign"));
         mMACAddress.ImageIndex = (int)(resources.GetObject("mMACAddress.ImageIndex"));
         mMACAddress.ImeMode = (System.Windows.Forms.ImeMode)(resources.GetObject("mMACAddress.ImeMode"));
         mMACAddress.Location = (System.Drawing.Point)(resources.GetObject("mMACAddress.Location"));
         mMACAddress.Name = "mMACAddress";
         mMACAddress.RightToLeft = (System.Windows.Forms.RightToLeft)(resources.GetObject("mMACAddress.RightToLeft"));
         mMACAddress.Size = (System.Drawing.Size)(resources.GetObject("mMACAddress.Size"));
         mMACAddress.TabIndex = (int)(resources.GetObject("mMACAddress.TabIndex"));
         mMACAddress.Text = resources.GetString("mMACAddress.Text");
         mMACAddress.TextAlign = (System.Drawing.ContentAlignment)(resources.GetObject("mMACAddress.TextAlign"));
         mMACAddress.Visible = (bool)(resources.GetObject("mMACAddress.Visible"));
         AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         AccessibleName = resources.GetString("$this.AccessibleName");
         AutoScroll = (bool)(resources.GetObject("$this.AutoScroll"));
         AutoScrollMargin = (System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin"));
         AutoScrollMinSize = (System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize"));
         BackgroundImage = (System.Drawing.Image)(resources.GetObject("$this.BackgroundImage"));
         Controls.Add(mTitleGroupBox);
         Enabled = (bool)(resources.GetObject("$this.Enabled"));
         Font = (System.Drawing.Font)(resources.GetObject("$this.Font"));
         ImeMode = (System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode"));
         Location = (System.Drawing.Point)(resources.GetObject("$this.Location"));
         Name = "IPReadOnly";
         RightToLeft = (System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft"));
         Size = (System.Drawing.Size)(resources.GetObject("$this.Size"));
         mTitleGroupBox.ResumeLayout(false);
         ResumeLayout(false);

      }
      #endregion

   }
}
