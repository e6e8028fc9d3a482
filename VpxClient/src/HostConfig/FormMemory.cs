/*
 * Shows the host's physical memory and the service console's current reservation, and lets the
 * configured reservation be set in whole megabytes. Init must run before the dialog is shown: it
 * stores the memory manager, sizes the up-down from the total and loads the configured reservation
 * into mConfiguredBytes. ApplyChanges converts the box back to bytes and calls
 * ReconfigureServiceConsoleReservation only when that differs from mConfiguredBytes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using Vmomi.Host;

namespace VpxClient.HostConfig
{
   /// <summary>
   /// Service console memory dialog of the Memory page. It shows the host's memory and the
   /// console reservation in MB; OK sends a changed reservation to the memory manager, and it
   /// takes effect when the host restarts.
   /// </summary>
   public class FormMemory : FormPropertiesBase
   {
      private System.Windows.Forms.Panel mPanel;
      private System.Windows.Forms.Label staticTotal;
      private System.Windows.Forms.Label mTotal;
      private System.Windows.Forms.Label staticReserved;
      private System.Windows.Forms.Label mReserved;
      private System.Windows.Forms.Label staticConsole;
      private System.Windows.Forms.NumericUpDown mConsoleUpDown;
      private System.Windows.Forms.Label staticMB;
      private RestartWarning mRestartWarning;

      private MemoryManagerSystem mMemMgr;
      /// <summary>
      /// The configured reservation in bytes as last read. It stays 0 when the info is null or the
      /// read fails.
      /// </summary>
      private long mConfiguredBytes;

      public FormMemory()
      {
         InitializeComponent();
         Controls.SetChildIndex(mPanel, 0);
         staticTotal.Text = Resource.GetString("HostConfig.Memory.Physical") + ":";
         staticConsole.Text = Resource.GetString("HostConfig.Memory.ServiceConsole") + ":";
      }

      /// <summary>
      /// totalMem is the host's memory in bytes; the reservation is read from memMgr.
      /// </summary>
      public void Init(MemoryManagerSystem memMgr, long totalMem)
      {
         mMemMgr = memMgr;
         mTotal.Text = Format.Storage((float)totalMem, 2, null, null, "B", 1024);
         // Whole megabytes, rounded down, and at least 1.
         mConsoleUpDown.Maximum = Math.Max(1, totalMem / Constants.Megabyte);
         try
         {
            MemoryManagerSystem.ServiceConsoleReservationInfo info = mMemMgr.GetConsoleReservationInfo();
            if (info != null)
            {
               mConfiguredBytes = info.ServiceConsoleReservedCfg;
               mReserved.Text = Format.Storage((float)info.ServiceConsoleReserved, 2, null, null, "B", 1024);
               // The box is filled from the configured value, not the current one shown in
               // mReserved. The value is clamped into the box's range because NumericUpDown
               // rejects a Value outside Minimum and Maximum.
               mConsoleUpDown.Value = Math.Min(mConsoleUpDown.Maximum, Math.Max(mConsoleUpDown.Minimum, mConfiguredBytes / Constants.Megabyte));
            }
         }
         catch (Exception e)
         {
            Dialogs.ShowException(e);
         }
      }

      protected override void ApplyChanges()
      {
         long bytes = (long)mConsoleUpDown.Value * Constants.Megabyte;
         // A configured value that is not a whole number of megabytes never equals this product,
         // so OK then sends the rounded-down amount.
         if (bytes == mConfiguredBytes)
         {
            return;
         }
         try
         {
            Cursor = Cursors.WaitCursor;
            mMemMgr.ReconfigureServiceConsoleReservation(bytes);
         }
         catch (Exception e)
         {
            Dialogs.ShowException(e, Resource.GetString("Common.Util.Error"));
         }
         finally
         {
            Cursor = Cursors.Arrow;
         }
      }

      #region Windows Form Designer generated code
      private void InitializeComponent()
      {
         this.mPanel = new System.Windows.Forms.Panel();
         this.staticTotal = new System.Windows.Forms.Label();
         this.mTotal = new System.Windows.Forms.Label();
         this.staticReserved = new System.Windows.Forms.Label();
         this.mReserved = new System.Windows.Forms.Label();
         this.staticConsole = new System.Windows.Forms.Label();
         this.mConsoleUpDown = new System.Windows.Forms.NumericUpDown();
         this.staticMB = new System.Windows.Forms.Label();
         this.mRestartWarning = new VpxClient.HostConfig.RestartWarning();
         this.mPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mConsoleUpDown)).BeginInit();
         this.SuspendLayout();
         //
         // mPanel
         //
         this.mPanel.Controls.Add(this.mRestartWarning);
         this.mPanel.Controls.Add(this.staticMB);
         this.mPanel.Controls.Add(this.mConsoleUpDown);
         this.mPanel.Controls.Add(this.staticConsole);
         this.mPanel.Controls.Add(this.mReserved);
         this.mPanel.Controls.Add(this.staticReserved);
         this.mPanel.Controls.Add(this.mTotal);
         this.mPanel.Controls.Add(this.staticTotal);
         this.mPanel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mPanel.Name = "mPanel";
         //
         // staticTotal
         //
         this.staticTotal.Location = new System.Drawing.Point(12, 12);
         this.staticTotal.Name = "staticTotal";
         this.staticTotal.Size = new System.Drawing.Size(200, 16);
         //
         // mTotal
         //
         this.mTotal.Location = new System.Drawing.Point(220, 12);
         this.mTotal.Name = "mTotal";
         this.mTotal.Size = new System.Drawing.Size(160, 16);
         //
         // staticReserved
         //
         this.staticReserved.Location = new System.Drawing.Point(12, 34);
         this.staticReserved.Name = "staticReserved";
         this.staticReserved.Size = new System.Drawing.Size(200, 16);
         this.staticReserved.Text = "Reserved now:";
         //
         // mReserved
         //
         this.mReserved.Location = new System.Drawing.Point(220, 34);
         this.mReserved.Name = "mReserved";
         this.mReserved.Size = new System.Drawing.Size(160, 16);
         //
         // staticConsole
         //
         this.staticConsole.Location = new System.Drawing.Point(12, 62);
         this.staticConsole.Name = "staticConsole";
         this.staticConsole.Size = new System.Drawing.Size(200, 16);
         //
         // mConsoleUpDown
         //
         this.mConsoleUpDown.Location = new System.Drawing.Point(220, 60);
         this.mConsoleUpDown.Name = "mConsoleUpDown";
         this.mConsoleUpDown.Size = new System.Drawing.Size(100, 20);
         this.mConsoleUpDown.TabIndex = 0;
         //
         // staticMB
         //
         this.staticMB.Location = new System.Drawing.Point(326, 62);
         this.staticMB.Name = "staticMB";
         this.staticMB.Size = new System.Drawing.Size(40, 16);
         this.staticMB.Text = "MB";
         //
         // mRestartWarning
         //
         this.mRestartWarning.Location = new System.Drawing.Point(12, 92);
         this.mRestartWarning.Name = "mRestartWarning";
         this.mRestartWarning.Size = new System.Drawing.Size(370, 18);
         //
         // FormMemory
         //
         this.ClientSize = new System.Drawing.Size(400, 170);
         this.Controls.Add(this.mPanel);
         this.Name = "FormMemory";
         this.Text = "Memory Properties";
         this.mPanel.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.mConsoleUpDown)).EndInit();
         this.ResumeLayout(false);
      }
      #endregion
   }
}
