/*
 * Edits either the CPU or the memory resource allocation of a virtual machine as one page of a
 * configuration editor, chosen once by the constructor's isMemory flag. Activate pulls
 * reservation, limit and shares from the editor's output spec, together with the matching resource
 * usage, derives the slider and spin-box ranges, and loads them into the embedded ResAlloc
 * control. Deactivate writes the control's values back into the allocation object picked up in
 * Activate, warns on very low new limits and refreshes the summary entry. Leaving the page is
 * refused while ResAlloc has reported that it cannot exit.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VirtualInfrastructure;
using VmomiSupport;
using VirtualInfrastructure.Utils;

using VpxClient.Common;
using VpxClient.Common.Util;

using Resource = VpxClient.Common.Localization.Resource;

namespace VpxClient.VMConfig
{
   public class RPCpu : GenericPage
   {
      #region Member Variables
      /// <summary>
      /// Designer-created control holding the min (reservation) bar, the max (limit) bar with its
      /// unlimited option, and the shares setting that this page reads and writes.
      /// </summary>
      private ResAlloc mResAlloc;
      /// <summary>
      /// This class supports both CPU and Memory tabs.
      /// This member variable is used to distinguish the two
      /// </summary>
      private bool mIsMemory = false;
      /// <summary>
      /// Set only by ResAlloc's CanExit event; while false, Deactivate returns false and the page
      /// stays open. It starts true, so a page whose control never raised the event can always be
      /// left.
      /// </summary>
      private bool mCanExit = true;

      /// <summary>
      /// Snapshot of the limit bar and the unlimited flag taken at the end of Activate; Deactivate
      /// compares against them so that the low-limit warning appears only after the user has
      /// changed the limit.
      /// </summary>
      private int mPrevMaxValue;
      private bool mPrevUnlimitedMax;

      /// <summary>
      /// Localized strings loaded once in the constructor; GetSummary passes the reservation into
      /// the MB or MHz format, or returns mSummaryNull when there is none.
      /// </summary>
      private string mSummaryNull;
      private string mSummaryMB;
      private string mSummaryMHz;
      #endregion


      #region Member Properties

      /// <summary>
      /// Property determining whether Hyperthreading is supported on the host.
      /// </summary>
      public bool HyperThreaded
      {
         get { return mHyperThreaded; }
         set
         {
            // The flag may only change before the page has been activated; a later change trips
            // this assertion.
            VpxDebug.Assert(!mIsActivated, "Changing HyperThreaded after activation");
            mHyperThreaded = value;
         }
      }

      #endregion
      #region Member Variables
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;
      protected bool mHyperThreaded = false;
      #endregion


      #region Member Variables
      /// <summary>
      /// Orange marker and label for the parent's maximum. MinBarMaxMark creates it on the first
      /// activation where the two axis hints differ; it stays null until then.
      /// </summary>
      private MemoryTriangle mMinBarMaxMark = null;
      /// <summary>
      /// Allocation being edited and its matching usage, picked by mIsMemory in Activate. Both are
      /// null until then, and Deactivate writes nothing back while either is null.
      /// </summary>
      private Vmomi.ResourceAllocationInfo mResInfo = null;
      private Vmomi.ResourcePool.ResourceUsage mResUsage = null;
      #endregion


      /// <summary>
      /// Constructor for the Windows Forms designer; unlike the ConfigEditor overload, it sets no
      /// units, name, summary strings or CanExit handler.
      /// </summary>
      public RPCpu()
      {
         // This call is required by the Windows Form Designer.
         InitializeComponent();
      }

      public RPCpu(ConfigEditor ce, bool isMemory)
      : base(ce)
      {
         InitializeComponent();

         // Units start as MHz; Activate sets them again to MB or MHz on every activation.
         mResAlloc.Units = VpxClient.Common.Localization.Resource.GetString("VMConfig.RPCpu.MHz");
         mResAlloc.GroupBoxName = VpxClient.Common.Localization.Resource.GetString("VMConfig.RPCpu.ResourceAllocation");
         mIsMemory = isMemory;
         if (isMemory)
         {
            mName = VpxClient.Common.Localization.Resource.GetString("CfgEdit.RPCpu.NameMemory");
         }
         else
         {
            mName = VpxClient.Common.Localization.Resource.GetString("CfgEdit.RPCpu.NameCPU");
         }

         mSummaryNull = VpxClient.Common.Localization.Resource.GetString("CfgEdit.RPCpu.SummaryNull");
         mSummaryMB = Resource.GetString("vpxClient.ResourceSummary.MBVar");
         mSummaryMHz = Resource.GetString("vpxClient.ResourceSummary.MHzVar");

         // Starts at the CPU help ID; GetHelpID recomputes it from mIsMemory on every call.
         mHelpID = 1104;

         // This subscription is what lets ResAlloc veto leaving the page through mCanExit.
         mResAlloc.CanExit += new ResAllocCanExit(OnResAllocCanExit);
      }


      public override String GetSummary()
      {
         // Reads the reservation from OutSpec rather than mResInfo, so it does not depend on
         // Activate having run; for example, a CPU reservation of 1000 is formatted into
         // mSummaryMHz as the long value 1000.
         Vmomi.ResourceAllocationInfo resInfo;
         string formatString;
         if (mIsMemory)
         {
            resInfo = mCE.OutSpec.MemoryAllocation;
            formatString = mSummaryMB;
         }
         else
         {
            resInfo = mCE.OutSpec.CpuAllocation;
            formatString = mSummaryMHz;
         }

         // With no allocation or no reservation the summary shows mSummaryNull instead of a formatted amount.
         if (resInfo == null || resInfo.Reservation == null)
         {
            return mSummaryNull;
         }

         return String.Format(formatString, (long) resInfo.Reservation);
      }
      #region Member Functions
      /// <summary>
      /// Builds the marker only once: 16 pixels below ResAlloc at x = 8, with its label 2 pixels to
      /// its right. It stays in Controls afterwards, so later activations whose hints are equal
      /// still show it.
      /// </summary>
      private void MinBarMaxMark()
      {
         if (mMinBarMaxMark == null)
         {
            int leftEdgeY = mResAlloc.Bottom + 16;
            int leftEdgeX = 8;
            mMinBarMaxMark = new MemoryTriangle(leftEdgeX, leftEdgeY, Color.Orange, Color.OrangeRed);
            Controls.Add(mMinBarMaxMark);
            mMinBarMaxMark.TabStop = false;
            EvteTo.CustomControls.LabelEx label = Common.Util.Helper.AddLabel(this, mMinBarMaxMark.Location.X + mMinBarMaxMark.Width + 2, leftEdgeY,
                Resource.GetString("VMConfig.RPCpu.MaximumOfParent"), FontStyle.Regular, true);
            label.Size = new Size(label.Width + 2, label.Height);
         }
      }


      public override void Activate(EvteTo.CustomControls.ListViewEx list, ListViewItem item)
      {
         base.Activate(list, item);

         if (mIsMemory)
         {
            mResInfo = mCE.OutSpec.MemoryAllocation;
            mResUsage = mCE.MemoryResUsage;
            mResAlloc.Units = VpxClient.Common.Localization.Resource.GetString("VMConfig.RPCpu.MB");
         }
         else
         {
            mResInfo = mCE.OutSpec.CpuAllocation;
            mResUsage = mCE.CPUResUsage;
            mResAlloc.Units = VpxClient.Common.Localization.Resource.GetString("VMConfig.RPCpu.MHz");
         }

         // Without allocation or usage data, the control is disabled and all range set-up is
         // skipped; the privilege check at the end still runs.
         if (mResInfo == null || mResUsage == null)
         {
            mResAlloc.Enabled = false;
         }
         else
         {
            // The current reservation counts only for a powered-on machine. While powered off it
            // stays 0, so the powered-on sums below are unaffected.
            long reservation = 0;
            if (mResInfo.Reservation != null &&
                mCE.VMPowerState == Vmomi.VirtualMachine.PowerState.PoweredOn)
            {
               reservation = (long) mResInfo.Reservation;
            }

            // -1 stands for no limit, and a null Limit is treated the same way.
            long limit = -1;
            if (mResInfo.Limit != null)
            {
               limit = (long) mResInfo.Limit;
            }

            VpxDebug.Assert(mResInfo.ExpandableReservation != true);

            mResAlloc.ShowAllowMinimumToGrow = false;

            // maxAxisHint becomes the highest reservation the user may pick, and minAxisHint
            // becomes the top of the limit bar and of the min bar's scale.
            long maxAxisHint = 0;
            long minAxisHint = 0;

            if (mIsMemory)
            {
               // Memory usage arrives in bytes and is converted to MB; the CPU branch below uses
               // MaxUsage and UnreservedForVm as they are.
               long maxUsageMb = Helper.BToMB(mResUsage.MaxUsage);
               // While powered off, the cap is the larger of max usage and the stored reservation,
               // so a stored reservation above max usage stays reachable.
               if (mCE.VMPowerState != Vmomi.VirtualMachine.PowerState.PoweredOn)
               {
                  if (mResInfo.Reservation != null)
                  {
                     maxAxisHint = Math.Max(maxUsageMb, (long) mResInfo.Reservation);
                  }
                  else
                  {
                     maxAxisHint = maxUsageMb;
                  }
               }
               else
               {
                  // While powered on, the cap is what is still unreserved for this machine plus
                  // its own reservation; an UnreservedForVm of -1 adds nothing. Example: 1024 MB
                  // unreserved plus 512 MB reserved gives 1536.
                  if (mResUsage.UnreservedForVm != -1)
                  {
                     maxAxisHint = Helper.BToMB(mResUsage.UnreservedForVm);
                  }
                  maxAxisHint += reservation;
               }
               // A memory reservation is capped at the configured memory size; for example, 1536
               // against a MemoryMB of 1024 becomes 1024.
               if (maxAxisHint > mCE.OutSpec.MemoryMB)
               {
                  maxAxisHint = (long) mCE.OutSpec.MemoryMB;
               }
               // With a finite limit, the limit range reaches at least that limit; otherwise it
               // reaches the larger of max usage and the reservation cap. Example: max usage 4096
               // and limit 2048 give 4096.
               if (mResInfo.Limit != null && mResInfo.Limit != -1)
               {
                  minAxisHint = Math.Max(maxUsageMb, (long) mResInfo.Limit);
               }
               else
               {
                  minAxisHint = Math.Max(maxUsageMb, maxAxisHint);
               }
            }
            else
            {
               if (mCE.VMPowerState != Vmomi.VirtualMachine.PowerState.PoweredOn)
               {
                  if (mResInfo.Reservation != null)
                  {
                     maxAxisHint = Math.Max(mResUsage.MaxUsage, (long) mResInfo.Reservation);
                  }
                  else
                  {
                     maxAxisHint = mResUsage.MaxUsage;
                  }
               }
               else
               {
                  if (mResUsage.UnreservedForVm != -1)
                  {
                     maxAxisHint = mResUsage.UnreservedForVm;
                  }
                  maxAxisHint += reservation;
               }
               if (mResInfo.Limit != null && mResInfo.Limit != -1)
               {
                  minAxisHint = Math.Max(mResUsage.MaxUsage, (long) mResInfo.Limit);
               }
               else
               {
                  minAxisHint = Math.Max(mResUsage.MaxUsage, maxAxisHint);
               }
            }

            // A negative bar value is reset to 0 before the new bounds are applied.
            if (mResAlloc.MaxBarValue < 0)
            {
               mResAlloc.MaxBarValue = 0;
            }
            mResAlloc.MaxBarLowerBound = 0;
            mResAlloc.MaxSpinLowerBound = 0;
            mResAlloc.MaxBarUpperBound = (int) minAxisHint;
            mResAlloc.MaxSpinUpperBound = (int) minAxisHint;

            // A negative limit ticks the unlimited option and parks the bar at the top of its
            // range. A finite limit above the range is clamped; for example, 8000 with a
            // minAxisHint of 4096 becomes 4096.
            if (limit < 0)
            {
               mResAlloc.UnlimitedMax = true;
               mResAlloc.MaxBarValue = (int) minAxisHint;
            }
            else
            {
               if (limit > minAxisHint)
               {
                  Log.Trace("RPCPU: capping bogus max " + limit.ToString() + " to " + minAxisHint.ToString());
                  limit = minAxisHint;
               }
               mResAlloc.UnlimitedMax = false;
               mResAlloc.MaxBarValue = (int) limit;
            }

            mPrevMaxValue = mResAlloc.MaxBarValue;
            mPrevUnlimitedMax = mResAlloc.UnlimitedMax;

            if (mResAlloc.MinBarValue < 0)
            {
               mResAlloc.MinBarValue = 0;
            }
            mResAlloc.MinBarLowerBound = 0;
            mResAlloc.MinSpinLowerBound = 0;
            // When the hints differ, the min bar's scale runs to minAxisHint while its spin box
            // and its marked limit stop at maxAxisHint, and the marker is shown. When they are
            // equal, both end at maxAxisHint.
            if (maxAxisHint != minAxisHint)
            {
               MinBarMaxMark();
               mResAlloc.MinBarUpperBound = (int) minAxisHint;
               mResAlloc.MinSpinUpperBound = (int) maxAxisHint;
               mResAlloc.SetMinBarMaxLimit((int) maxAxisHint);
            }
            else
            {
               mResAlloc.MinBarUpperBound = (int) maxAxisHint;
               mResAlloc.MinSpinUpperBound = (int) maxAxisHint;
            }

            // Out-of-range reservations are logged here; the bar value itself is set below from
            // mResInfo.Reservation, clamped to the range 0 to maxAxisHint.
            if (reservation > maxAxisHint)
            {
               Log.Trace("RPCPU: capping bogus min " + reservation.ToString() + " to " + maxAxisHint.ToString(), Log.TraceType.Warning);
               reservation = maxAxisHint;
            }
            else if (reservation < 0)
            {
               Log.Trace("RPCPU: capping bogus min " + reservation.ToString() + " to zero");
               reservation = 0;
            }

            // With a null Reservation, the min bar keeps its previous, non-negative value.
            if (mResInfo.Reservation != null)
            {
               mResAlloc.MinBarValue = (int) Math.Max(0, Math.Min((long) mResInfo.Reservation, maxAxisHint));
            }

            // Stored shares are shown as they are, with the value box editable only at Custom
            // level. Without stored shares, Normal level is shown with the value Helper derives
            // from the configured MB or CPU count, and the box is locked.
            if (mResInfo.Shares != null)
            {
               mResAlloc.SetShares(mResInfo.Shares.Level_, mResInfo.Shares.Shares);
               mResAlloc.EnableSharesValue(mResInfo.Shares.Level_ == Vmomi.SharesInfo.Level.Custom);
            }
            else
            {
               Helper.ShareType shareType = (mIsMemory ? Helper.ShareType.MEMORY : Helper.ShareType.CPU);
               Vmomi.SharesInfo.Level level = Vmomi.SharesInfo.Level.Normal;
               int qtyConfiguredResources = mIsMemory ? (int) (long) mCE.OutSpec.MemoryMB :
                                                        (int) mCE.OutSpec.NumCPUs;
               mResAlloc.SetShares(level, Helper.GetShareValue(shareType, level, qtyConfiguredResources));
               mResAlloc.EnableSharesValue(false);
            }

            Helper.SetCustomSharesLimits(mIsMemory, mResAlloc, mResInfo, false);
         }

         // Without the Resource privilege, every direct child control is disabled, whether or not
         // allocation data was available.
         if (!mCE.Privileges.Resource)
         {
            foreach (System.Windows.Forms.Control ctrl in Controls)
            {
               ctrl.Enabled = false;
            }
         }
      }


      public override bool Deactivate()
      {
         // While ResAlloc reports that it cannot exit, the page stays active and nothing is
         // written back.
         if (!mCanExit)
         {
            return false;
         }
         if (mResInfo != null && mResUsage != null)
         {
            // A warning is considered only when the user set a finite limit that differs from the
            // loaded one, or switched from unlimited to finite. For example, a memory limit of 64
            // (below 100) or a CPU limit of 20 (below 32) warns, but the value is still saved.
            if ((mResAlloc.MaxBarValue != mPrevMaxValue && ! mResAlloc.UnlimitedMax) || (mPrevUnlimitedMax && !mResAlloc.UnlimitedMax))
            {
               if (mIsMemory)
               {
                  if (mResAlloc.MaxBarValue < 100)
                  {
                     string title = VpxClient.Common.Localization.Resource.GetString("VMConfig.RPCpu.MemoryLimitWarningTitle");
                     string text = String.Format(VpxClient.Common.Localization.Resource.GetString("VMConfig.RPCpu.MemoryLimitWarning"), mResAlloc.MaxBarValue);
                     Common.Util.Dialogs.ShowWarning(text, title, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                  }
               }
               else
               {
                  if (mResAlloc.MaxBarValue < 32)
                  {
                     string title = VpxClient.Common.Localization.Resource.GetString("VMConfig.RPCpu.CPULimitWarningTitle");
                     string text = String.Format(VpxClient.Common.Localization.Resource.GetString("VMConfig.RPCpu.CPULimitWarning"), mResAlloc.MaxBarValue);
                     Common.Util.Dialogs.ShowWarning(text, title, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                  }
               }
            }

            // The reservation is always written, even if it was null before, so leaving the page
            // stores the bar value, possibly 0.
            mResInfo.Reservation = mResAlloc.MinBarValue;
            // -1 is stored only while the unlimited option is both visible and checked; otherwise
            // the limit bar value is stored.
            if (mResAlloc.ShowUnlimitedMax && mResAlloc.UnlimitedMax)
            {
               mResInfo.Limit = -1;
            }
            else
            {
               mResInfo.Limit = mResAlloc.MaxBarValue;
            }

            // A shares object is created when missing, so after this the allocation always carries
            // shares, with the level mapped from the control's selection through ServerEnumsList.
            if (mResInfo.Shares == null)
            {
               mResInfo.Shares = new Vmomi.SharesInfo();
            }
            mResInfo.Shares.Level_ = (Vmomi.SharesInfo.Level)
               Common.Util.ServerEnumsList.mSharesInfoLevels.CsKey(mResAlloc.GetShares());
            mResInfo.Shares.Shares = mResAlloc.GetSharesValue();

            mCE.UpdateSummary(mList, mListItem);
         }
         return true;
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


      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RPCpu));
         this.mResAlloc = new VpxClient.ResAlloc();
         this.SuspendLayout();
         //
         // mResAlloc
         //
         this.mResAlloc.AccessibleDescription = resources.GetString("mResAlloc.AccessibleDescription");
         this.mResAlloc.AccessibleName = resources.GetString("mResAlloc.AccessibleName");
         this.mResAlloc.AllowMinimumToGrow = false;
         this.mResAlloc.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mResAlloc.Anchor")));
         this.mResAlloc.AutoScroll = ((bool)(resources.GetObject("mResAlloc.AutoScroll")));
         this.mResAlloc.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mResAlloc.AutoScrollMargin")));
         this.mResAlloc.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mResAlloc.AutoScrollMinSize")));
         this.mResAlloc.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mResAlloc.BackgroundImage")));
         this.mResAlloc.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mResAlloc.Dock")));
         this.mResAlloc.Enabled = ((bool)(resources.GetObject("mResAlloc.Enabled")));
         this.mResAlloc.Font = ((System.Drawing.Font)(resources.GetObject("mResAlloc.Font")));
         this.mResAlloc.GroupBoxName = "Resource Allocation";
         this.mResAlloc.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mResAlloc.ImeMode")));
         this.mResAlloc.Location = ((System.Drawing.Point)(resources.GetObject("mResAlloc.Location")));
         this.mResAlloc.MaxBarUpperBound = 10;
         this.mResAlloc.MaxBarLowerBound = 0;
         this.mResAlloc.MaxBarValue = 0;
         this.mResAlloc.MinBarUpperBound = 10;
         this.mResAlloc.MinBarLowerBound = 0;
         this.mResAlloc.MinBarValue = 0;
         this.mResAlloc.Name = "mResAlloc";
         this.mResAlloc.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mResAlloc.RightToLeft")));
         this.mResAlloc.SharesIndex = -1;
         this.mResAlloc.SharesValue = 0;
         this.mResAlloc.ShowAllowMinimumToGrow = false;
         this.mResAlloc.ShowUnlimitedMax = true;
         this.mResAlloc.Size = ((System.Drawing.Size)(resources.GetObject("mResAlloc.Size")));
         this.mResAlloc.TabIndex = ((int)(resources.GetObject("mResAlloc.TabIndex")));
         this.mResAlloc.Units = "Mhz";
         this.mResAlloc.UnlimitedMax = false;
         this.mResAlloc.Visible = ((bool)(resources.GetObject("mResAlloc.Visible")));
         this.mResAlloc.Click += new System.EventHandler(this.OnResAllocClicked);
         //
         // RPCpu
         //
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mResAlloc);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "RPCpu";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.Click += new System.EventHandler(this.OnResAllocClicked);
         this.ResumeLayout(false);

      }
      #endregion

      private void OnResAllocClicked(object sender, System.EventArgs e)
      {
         // Any click on the control or on the page refreshes this page's summary entry in the
         // editor list.
         mCE.UpdateSummary(mList, mListItem);
      }

      public override int GetHelpID()
      {
         // Memory pages use 1105 and CPU pages 1104; the field is rewritten on every call,
         // replacing the constructor's value.
         if (mIsMemory)
         {
            mHelpID = 1105;
         }
         else
         {
            mHelpID = 1104;
         }

         return mHelpID;
      }

      private void OnResAllocCanExit(bool canExit)
      {
         mCanExit = canExit;
      }
      #endregion
   }
}
