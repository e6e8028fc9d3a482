/*
 * A small tool window with a fixed-font label that lists what each mask character means. The Close
 * button, which is also the form's CancelButton and so answers Escape, and the window's own close
 * box both only hide the window, so one instance can be shown and hidden again and again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VpxClient.VMConfig
{
   /// <summary>
   /// Modeless window of the CPU identification dialog that explains the characters a register
   /// mask may hold (CPUID.sValidChars).
   /// </summary>
   public class CPUIDLegend : System.Windows.Forms.Form
   {
      private System.Windows.Forms.Label lblLegend;
      private System.Windows.Forms.Button btnClose;
      private System.ComponentModel.Container components = null;

      public CPUIDLegend()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Closing only hides the window, so the dialog can show it again.
      /// </summary>
      protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
      {
         // Canceling the close keeps the form undisposed; a closed modeless form is disposed, and
         // a later Show on it would throw.
         e.Cancel = true;
         Hide();
      }

      private void btnClose_Click(object sender, EventArgs e)
      {
         Hide();
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code
      private void InitializeComponent()
      {
         this.lblLegend = new System.Windows.Forms.Label();
         this.btnClose = new System.Windows.Forms.Button();
         this.SuspendLayout();
         //
         // lblLegend
         //
         this.lblLegend.Font = new System.Drawing.Font("Courier New", 8.25F);
         this.lblLegend.Location = new System.Drawing.Point(8, 8);
         this.lblLegend.Name = "lblLegend";
         this.lblLegend.Size = new System.Drawing.Size(360, 120);
         this.lblLegend.TabIndex = 0;
         this.lblLegend.Text = "-   keep the default value of the bit\r\n" +
                               "0   clear the bit\r\n" +
                               "1   set the bit\r\n" +
                               "T F X H R   other mask values, passed to the\r\n" +
                               "            server as written";
         //
         // btnClose
         //
         this.btnClose.Location = new System.Drawing.Point(293, 136);
         this.btnClose.Name = "btnClose";
         this.btnClose.Size = new System.Drawing.Size(75, 23);
         this.btnClose.TabIndex = 1;
         this.btnClose.Text = "Close";
         this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
         //
         // CPUIDLegend
         //
         this.CancelButton = this.btnClose;
         this.ClientSize = new System.Drawing.Size(376, 167);
         this.Controls.Add(this.lblLegend);
         this.Controls.Add(this.btnClose);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
         this.Name = "CPUIDLegend";
         this.ShowInTaskbar = false;
         this.Text = "Mask Legend";
         this.ResumeLayout(false);
      }
      #endregion
   }
}
