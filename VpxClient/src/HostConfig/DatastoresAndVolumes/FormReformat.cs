using System;
using System.Drawing;
using System.Windows.Forms;

namespace VpxClient.HostConfig.DatastoresAndVolumes
{
   /// <summary>
   /// Reformat dialog of the datastore properties. It is given no volume, so it only tells how a
   /// volume is formatted anew and closes. (The properties dialog keeps its Reformat button
   /// disabled.)
   /// </summary>
   public class FormReformat : FormPropertiesBase
   {
      private System.Windows.Forms.Panel mPanel;
      private System.Windows.Forms.Label staticInfo;

      public FormReformat()
      {
         InitializeComponent();
         Controls.SetChildIndex(mPanel, 0);
      }

      public void Init()
      {
         FormCloseStyle = FormCloseStyles.Close;
      }

      #region Windows Form Designer generated code
      private void InitializeComponent()
      {
         this.mPanel = new System.Windows.Forms.Panel();
         this.staticInfo = new System.Windows.Forms.Label();
         this.mPanel.SuspendLayout();
         this.SuspendLayout();
         //
         // mPanel
         //
         this.mPanel.Controls.Add(this.staticInfo);
         this.mPanel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mPanel.Name = "mPanel";
         //
         // staticInfo
         //
         this.staticInfo.Location = new System.Drawing.Point(12, 12);
         this.staticInfo.Name = "staticInfo";
         this.staticInfo.Size = new System.Drawing.Size(370, 60);
         this.staticInfo.Text = "To format the volume anew, remove the datastore and add storage on the same disk. " +
            "Formatting erases every file on the volume.";
         //
         // FormReformat
         //
         this.ClientSize = new System.Drawing.Size(400, 120);
         this.Controls.Add(this.mPanel);
         this.Name = "FormReformat";
         this.Text = "Reformat";
         this.mPanel.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
