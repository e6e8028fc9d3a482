/*
 * Builds a fixed 496 by 64 band of three labels, and the Header and Subheader properties pass text
 * straight to and from the first two.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VpxClient
{
   /// <summary>
   /// The heading band at the top of a WzPage: the page title in bold, the subtitle below it and
   /// a line under both.
   /// </summary>
   public class WizardHeader : System.Windows.Forms.UserControl
   {
      private System.Windows.Forms.Label mHeader;
      private System.Windows.Forms.Label mSubheader;
      private System.Windows.Forms.Label mLine;

      public WizardHeader()
      {
         InitializeComponent();
      }

      public string Header
      {
         get { return mHeader.Text; }
         set { mHeader.Text = value; }
      }

      public string Subheader
      {
         get { return mSubheader.Text; }
         set { mSubheader.Text = value; }
      }

      /// <summary>
      /// The bold title and the subtitle stretch with the control's width through their anchors,
      /// while the 2-pixel sunken line docks to the bottom edge.
      /// </summary>
      private void InitializeComponent()
      {
         this.mHeader = new System.Windows.Forms.Label();
         this.mSubheader = new System.Windows.Forms.Label();
         this.mLine = new System.Windows.Forms.Label();
         this.SuspendLayout();
         //
         // mHeader
         //
         this.mHeader.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.mHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
         this.mHeader.Location = new System.Drawing.Point(12, 10);
         this.mHeader.Name = "mHeader";
         this.mHeader.Size = new System.Drawing.Size(472, 16);
         //
         // mSubheader
         //
         this.mSubheader.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.mSubheader.Location = new System.Drawing.Point(24, 28);
         this.mSubheader.Name = "mSubheader";
         this.mSubheader.Size = new System.Drawing.Size(460, 30);
         //
         // mLine
         //
         this.mLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.mLine.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.mLine.Name = "mLine";
         this.mLine.Size = new System.Drawing.Size(496, 2);
         //
         // WizardHeader
         //
         this.Controls.Add(this.mHeader);
         this.Controls.Add(this.mSubheader);
         this.Controls.Add(this.mLine);
         this.Name = "WizardHeader";
         this.Size = new System.Drawing.Size(496, 64);
         this.ResumeLayout(false);
      }
   }
}
