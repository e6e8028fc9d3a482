/*
 * Shows a host's processor counts and its hyperthreading setting, and switches hyperthreading
 * through the CPU scheduler. Init stores the scheduler and the schedule info, then RefreshForm
 * derives the box from them. ApplyChanges compares the box with the configured state in that same
 * info. It calls EnableHyperThreading or DisableHyperThreading only when they differ.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using Vmomi.Host;

namespace VpxClient.HostConfig
{
   /// <summary>
   /// Hyperthreading dialog of the Processors page. OK switches hyperthreading on or off through
   /// the host's CPU scheduler when the box differs from the configured state; the change takes
   /// effect when the host restarts.
   /// </summary>
   public class FormProcessors : FormPropertiesBase
   {
      private System.Windows.Forms.Panel mPanel;
      private System.Windows.Forms.Label staticPhysical;
      private System.Windows.Forms.Label mPhysical;
      private System.Windows.Forms.Label staticLogical;
      private System.Windows.Forms.Label mLogical;
      private System.Windows.Forms.GroupBox groupHyperThreading;
      private System.Windows.Forms.CheckBox mHyperThreadingCheckBox;
      private RestartWarning mRestartWarning;

      private CpuSchedulerSystem mCpuScheduler;
      /// <summary>
      /// Supplies both Available and Config. Config is the configured state that the box is
      /// compared with.
      /// </summary>
      private CpuSchedulerSystem.HyperThreadScheduleInfo mHTinfo;

      public FormProcessors()
      {
         InitializeComponent();
         Controls.SetChildIndex(mPanel, 0);
         staticPhysical.Text = Resource.GetString("HostConfig.Processors.PhysicalProcesor") + ":";
         staticLogical.Text = Resource.GetString("HostConfig.Processors.LogicalProcessor") + ":";
         groupHyperThreading.Text = Resource.GetString("HostConfig.Processors.HyperThreading");
         mHyperThreadingCheckBox.Text = Resource.GetString("HostConfig.Processors.Enabled");
      }

      /// <summary>
      /// htInfo may be null before the host reported it; the box is then disabled. The two
      /// counts are shown as given.
      /// </summary>
      public void Init(CpuSchedulerSystem cpuScheduler, CpuSchedulerSystem.HyperThreadScheduleInfo htInfo,
                       string physicalProcessors, string logicalProcessors)
      {
         mCpuScheduler = cpuScheduler;
         mHTinfo = htInfo;
         mPhysical.Text = physicalProcessors;
         mLogical.Text = logicalProcessors;
         RefreshForm();
      }

      protected override void RefreshForm()
      {
         // The box is checked only when hyperthreading is available and configured on. It is
         // enabled only when hyperthreading is available and a scheduler was given.
         bool available = mHTinfo != null && mHTinfo.Available;
         mHyperThreadingCheckBox.Checked = available && mHTinfo.Config;
         mHyperThreadingCheckBox.Enabled = available && mCpuScheduler != null;
      }

      protected override void ApplyChanges()
      {
         // Testing Enabled first short-circuits the read of mHTinfo.Config, since a disabled box
         // means mHTinfo may be null.
         if (!mHyperThreadingCheckBox.Enabled || mHyperThreadingCheckBox.Checked == mHTinfo.Config)
         {
            return;
         }
         try
         {
            Cursor = Cursors.WaitCursor;
            // Example: with Config true and the box cleared, this calls DisableHyperThreading;
            // with Config false and the box checked, it calls EnableHyperThreading.
            if (mHyperThreadingCheckBox.Checked)
            {
               mCpuScheduler.EnableHyperThreading();
            }
            else
            {
               mCpuScheduler.DisableHyperThreading();
            }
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
      /// <summary>
      /// The restart warning sits inside the hyperthreading group, under the box.
      /// </summary>
      private void InitializeComponent()
      {
         this.mPanel = new System.Windows.Forms.Panel();
         this.staticPhysical = new System.Windows.Forms.Label();
         this.mPhysical = new System.Windows.Forms.Label();
         this.staticLogical = new System.Windows.Forms.Label();
         this.mLogical = new System.Windows.Forms.Label();
         this.groupHyperThreading = new System.Windows.Forms.GroupBox();
         this.mHyperThreadingCheckBox = new System.Windows.Forms.CheckBox();
         this.mRestartWarning = new VpxClient.HostConfig.RestartWarning();
         this.mPanel.SuspendLayout();
         this.groupHyperThreading.SuspendLayout();
         this.SuspendLayout();
         //
         // mPanel
         //
         this.mPanel.Controls.Add(this.groupHyperThreading);
         this.mPanel.Controls.Add(this.mLogical);
         this.mPanel.Controls.Add(this.staticLogical);
         this.mPanel.Controls.Add(this.mPhysical);
         this.mPanel.Controls.Add(this.staticPhysical);
         this.mPanel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mPanel.Name = "mPanel";
         //
         // staticPhysical
         //
         this.staticPhysical.Location = new System.Drawing.Point(12, 12);
         this.staticPhysical.Name = "staticPhysical";
         this.staticPhysical.Size = new System.Drawing.Size(200, 16);
         //
         // mPhysical
         //
         this.mPhysical.Location = new System.Drawing.Point(220, 12);
         this.mPhysical.Name = "mPhysical";
         this.mPhysical.Size = new System.Drawing.Size(160, 16);
         //
         // staticLogical
         //
         this.staticLogical.Location = new System.Drawing.Point(12, 34);
         this.staticLogical.Name = "staticLogical";
         this.staticLogical.Size = new System.Drawing.Size(200, 16);
         //
         // mLogical
         //
         this.mLogical.Location = new System.Drawing.Point(220, 34);
         this.mLogical.Name = "mLogical";
         this.mLogical.Size = new System.Drawing.Size(160, 16);
         //
         // groupHyperThreading
         //
         this.groupHyperThreading.Controls.Add(this.mRestartWarning);
         this.groupHyperThreading.Controls.Add(this.mHyperThreadingCheckBox);
         this.groupHyperThreading.Location = new System.Drawing.Point(12, 60);
         this.groupHyperThreading.Name = "groupHyperThreading";
         this.groupHyperThreading.Size = new System.Drawing.Size(376, 76);
         this.groupHyperThreading.TabStop = false;
         //
         // mHyperThreadingCheckBox
         //
         this.mHyperThreadingCheckBox.Location = new System.Drawing.Point(12, 22);
         this.mHyperThreadingCheckBox.Name = "mHyperThreadingCheckBox";
         this.mHyperThreadingCheckBox.Size = new System.Drawing.Size(350, 20);
         this.mHyperThreadingCheckBox.TabIndex = 0;
         //
         // mRestartWarning
         //
         this.mRestartWarning.Location = new System.Drawing.Point(12, 48);
         this.mRestartWarning.Name = "mRestartWarning";
         this.mRestartWarning.Size = new System.Drawing.Size(350, 18);
         //
         // FormProcessors
         //
         this.ClientSize = new System.Drawing.Size(400, 190);
         this.Controls.Add(this.mPanel);
         this.Name = "FormProcessors";
         this.Text = "Processor Properties";
         this.mPanel.ResumeLayout(false);
         this.groupHyperThreading.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
