/*
 * A user control that shows a fixed icon, the product name in bold, an "Information" header bar,
 * and a text label. The label's default message is replaced by any non-empty path the host
 * assigns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VpxClient
{
	public class OtherDashboard : System.Windows.Forms.UserControl
	{
      private System.Windows.Forms.Label mLblHeader;
      private System.Windows.Forms.PictureBox mBigIcon;
      /// <summary>
      /// Anchored top, left and right, so this header bar widens and narrows with the control.
      /// </summary>
      private EvteTo.CustomControls.Controls.HeaderLabel headerLabel1;
      private System.Windows.Forms.Label label1;
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      private string mPath = null;

      public OtherDashboard()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
      }

      public string Path {
         // Write-only. Null or empty values are ignored, so the earlier path and label text stay.
         set {
            if ( value != null && value.Length > 0 ) {
               mPath = value;
               mLblHeader.Text = value;
            }
         }
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // The designer's component container is released only on explicit disposal. Finalizer
         // calls skip it.
         if ( disposing )
         {
            if (components != null) 
            {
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
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OtherDashboard));
         this.mLblHeader = new System.Windows.Forms.Label();
         this.mBigIcon = new System.Windows.Forms.PictureBox();
         this.headerLabel1 = new EvteTo.CustomControls.Controls.HeaderLabel();
         this.label1 = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // mLblHeader
         // 
         this.mLblHeader.Location = new System.Drawing.Point(8, 72);
         this.mLblHeader.Name = "mLblHeader";
         this.mLblHeader.Size = new System.Drawing.Size(312, 96);
         this.mLblHeader.TabIndex = 0;
         this.mLblHeader.Text = "This is a placeholder for screens that don\'t exist yet. ";
         // 
         // mBigIcon
         // 
         this.mBigIcon.Image = ((System.Drawing.Image)(resources.GetObject("mBigIcon.Image")));
         this.mBigIcon.Location = new System.Drawing.Point(8, 8);
         this.mBigIcon.Name = "mBigIcon";
         this.mBigIcon.Size = new System.Drawing.Size(32, 32);
         this.mBigIcon.TabIndex = 21;
         this.mBigIcon.TabStop = false;
         // 
         // headerLabel1
         // 
         this.headerLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.headerLabel1.Caption = "Information";
         this.headerLabel1.Location = new System.Drawing.Point(8, 48);
         this.headerLabel1.Name = "headerLabel1";
         this.headerLabel1.Size = new System.Drawing.Size(608, 20);
         this.headerLabel1.TabIndex = 20;
         // 
         // label1
         // 
         this.label1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
         this.label1.Location = new System.Drawing.Point(48, 16);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(384, 24);
         this.label1.TabIndex = 19;
         this.label1.Text = EvteTo.Version.ProductName;
         // 
         // OtherDashboard
         // 
         this.Controls.Add(this.mBigIcon);
         this.Controls.Add(this.headerLabel1);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.mLblHeader);
         this.Name = "OtherDashboard";
         this.Size = new System.Drawing.Size(624, 424);
         this.ResumeLayout(false);

      }
		#endregion
	}
}
