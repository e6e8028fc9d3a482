using System;
using System.Drawing;
using System.Windows.Forms;

namespace VpxClient.HostConfig
{
   /// <summary>
   /// The restart icon with a line telling that a setting takes effect only after the host
   /// restarts. Shown next to settings of that kind (number of switch ports, host name).
   /// </summary>
   public class RestartWarning : System.Windows.Forms.UserControl
   {
      private System.Windows.Forms.PictureBox mPicture;
      private System.Windows.Forms.Label mText;

      public RestartWarning()
      {
         InitializeComponent();
         mPicture.Image = VpxClient.Common.Localization.Resource.GetImage("icons/restartWarning");
      }

      private void InitializeComponent()
      {
         this.mPicture = new System.Windows.Forms.PictureBox();
         this.mText = new System.Windows.Forms.Label();
         this.SuspendLayout();
         //
         // mPicture
         //
         this.mPicture.Location = new System.Drawing.Point(0, 0);
         this.mPicture.Name = "mPicture";
         this.mPicture.Size = new System.Drawing.Size(16, 16);
         this.mPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.mPicture.TabStop = false;
         //
         // mText
         //
         this.mText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.mText.Location = new System.Drawing.Point(20, 2);
         this.mText.Name = "mText";
         this.mText.Size = new System.Drawing.Size(180, 16);
         this.mText.Text = "Changes take effect after the host restarts.";
         //
         // RestartWarning
         //
         this.Controls.Add(this.mText);
         this.Controls.Add(this.mPicture);
         this.Name = "RestartWarning";
         this.Size = new System.Drawing.Size(200, 18);
         this.ResumeLayout(false);
      }
   }
}
