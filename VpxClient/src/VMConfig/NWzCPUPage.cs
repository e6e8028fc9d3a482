/*
 * Fills the CPU count drop-down on each activation from the wizard's hardware options and keeps
 * only counts that fit under both the target host's CPU count and the guest OS maximum. It
 * preselects the count already in OutConfig, or else the first entry, and enables Next only when
 * something is selected. ValidateData parses the chosen text back into OutConfig.NumCPUs, which
 * the summary then reports.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.TocWizard;

namespace VpxClient.VMConfig
{
   /// <summary>
   /// Wizard page that picks the number of virtual CPUs of a new machine. The counts offered are
   /// those of the config options that the host has CPUs for and the guest OS supports.
   /// </summary>
   public class NWzCPUPage : TocWzPage
   {
      private System.Windows.Forms.Label staticCPUs;
      private System.Windows.Forms.ComboBox mCmbCPUs;
      private NWz mNWz;

      public NWzCPUPage(TocWizard.TocWizard myBoss) : base(myBoss)
      {
         InitializeComponent();
         mNWz = (NWz)myBoss;
         mGroupDepth = 0;
         mTitle = Common.Localization.Resource.GetString("NWz.CPUPage.Title");
         mSubtitle = Common.Localization.Resource.GetString("NWz.CPUPage.Subtitle");
         mTocEntry = Common.Localization.Resource.GetString("NWz.CPUPage.TOCentry");
         mPageContextID = 1087;
      }

      public override void OnActivate()
      {
         // -1 stands for no guest limit; the test below treats any limit of zero or below this
         // way. Example: options 1, 2 and 4 with a host of 2 CPUs and a guest maximum of 4 leave 1
         // and 2.
         int cpuLimit = -1;
         if (mNWz.mHardware.GOS != null)
         {
            cpuLimit = mNWz.mHardware.GOS.SupportedMaxCPUs;
         }
         // A host count of zero or below is treated as unknown and does not limit the list.
         int hostCPUCount = mNWz.Target.NumCpus;
         // An unset count is taken as 1, the same value the summary shows.
         int current = (mNWz.OutConfig.NumCPUs != null) ? (int)mNWz.OutConfig.NumCPUs : 1;

         // Rebuilt on every visit so the list follows the guest OS and target as they are now.
         mCmbCPUs.Items.Clear();
         foreach (int o in mNWz.Options.HardwareOptions.NumCPU)
         {
            if ((hostCPUCount <= 0 || o <= hostCPUCount) && (cpuLimit <= 0 || o <= cpuLimit))
            {
               mCmbCPUs.Items.Add(o.ToString());
               if (o == current)
               {
                  // The entry just added is the last one, so its index is Count - 1.
                  mCmbCPUs.SelectedIndex = mCmbCPUs.Items.Count - 1;
               }
            }
         }
         // Used when the current count was filtered out or was never an option.
         if (mCmbCPUs.SelectedIndex < 0 && mCmbCPUs.Items.Count > 0)
         {
            mCmbCPUs.SelectedIndex = 0;
         }
         // An empty list leaves Next disabled.
         mNWz.NextEnabled = (mCmbCPUs.SelectedIndex >= 0);
         base.OnActivate();
      }

      public override TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         if (mCmbCPUs.SelectedIndex < 0)
         {
            return TocWizard.TocWizard.PageValidationResult.Invalid;
         }
         // Items hold text made by o.ToString(), so parsing it gives back the option value.
         mNWz.OutConfig.NumCPUs = Int32.Parse((string)mCmbCPUs.SelectedItem);
         return TocWizard.TocWizard.PageValidationResult.OK;
      }

      public override void AddSummaryItems(ListView list)
      {
         mSummaryOption = Common.Localization.Resource.GetString("VMConfig.HPVirtualCPU.VirtualCPUs");
         mSummaryValue = (mNWz.OutConfig.NumCPUs != null) ? mNWz.OutConfig.NumCPUs.ToString() : "1";
         base.AddSummaryItems(list);
      }

      #region Windows controls
      private void InitializeComponent()
      {
         this.staticCPUs = new System.Windows.Forms.Label();
         this.mCmbCPUs = new System.Windows.Forms.ComboBox();
         this.SuspendLayout();
         //
         // staticCPUs
         //
         this.staticCPUs.Location = new System.Drawing.Point(8, 8);
         this.staticCPUs.Name = "staticCPUs";
         this.staticCPUs.Size = new System.Drawing.Size(200, 16);
         this.staticCPUs.TabIndex = 0;
         this.staticCPUs.Text = "Number of virtual &processors:";
         //
         // mCmbCPUs
         //
         this.mCmbCPUs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mCmbCPUs.Location = new System.Drawing.Point(212, 5);
         this.mCmbCPUs.Name = "mCmbCPUs";
         this.mCmbCPUs.Size = new System.Drawing.Size(64, 21);
         this.mCmbCPUs.TabIndex = 1;
         //
         // NWzCPUPage
         //
         this.Controls.Add(this.staticCPUs);
         this.Controls.Add(this.mCmbCPUs);
         this.Name = "NWzCPUPage";
         this.Size = new System.Drawing.Size(416, 296);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
