/*
 * Base for wizards whose result either runs at once or is saved as a scheduled task. Derived
 * wizards fill in SetTaskAction and SetTaskManagedEntity. The ScheduledTaskSpec getter builds a
 * spec lazily from that action and from the schedule page's scheduler, name and description, and
 * the setter loads an existing spec back into the wizard and the schedule page. Run calls
 * AddPages, then splices in the schedule page when IsScheduling is set, so IsScheduling must be
 * set before Run. The privilege helpers check scheduled-task rights, and HasPrivilegesForEntity
 * also needs delete rights on the original entity when an edited task moves.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.TocWizard;
using Vmomi;
using Vmomi.Action;
using Vmomi.Scheduler;

#endregion

namespace VpxClient.TaskScheduler
{
   /// <summary>
   /// Base class for wizards that provide scheduling UI
   /// </summary>
   public class SchedulableTocWizard : TocWizard.TocWizard
   {
      #region Data members

      // Container for Vpx managed objects
      protected Vmomi.Scheduler.ScheduledTaskSpec mScheduledTaskSpec;

      private System.ComponentModel.Container components = null;
      /// <summary>
      /// Created for every wizard, but joins the page list through InsertSchedulePageIfNeeded only
      /// when IsScheduling is set.
      /// </summary>
      protected WzTaskSchedule mPageSchedule;
      private   bool           mIsScheduling = false;
      /// <summary>
      /// Holds the action a derived wizard builds in SetTaskAction. The ScheduledTaskSpec setter
      /// briefly points it at a loaded task's action and then swaps in an empty one.
      /// </summary>
      protected MethodAction   mMethodAction;

      /// <summary>
      /// Entity the task belongs to. It is filled lazily by SetTaskManagedEntity or taken from a
      /// loaded ScheduledTaskInfo.
      /// </summary>
      protected Vmomi.ManagedEntity mManagedEntity;

      #endregion

      #region Constructor

      public SchedulableTocWizard()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();

         // Starts non-null so MethodName can be read or set before any task has been built.
         mMethodAction = new MethodAction();

         // Initialize Page  Schedule
         mPageSchedule = new WzTaskSchedule(this, 0);
      }

      #endregion Constructor

      #region Public Properties

      public bool IsScheduling
      {
         get
         {
            return mIsScheduling;
         }
         set
         {
            mIsScheduling = value;
         }
      }

      #endregion Public Properties

      #region Schedule routines

      /// <summary>
      /// SetTaskAction must run first so the derived wizard's action is in mMethodAction before it
      /// goes into the spec. The description defaults to "New task" and is replaced only by a
      /// non-null page description. Name and scheduler come from the page whatever their values.
      /// </summary>
      private void InitTaskScheduleSpec()
      {
         SetTaskAction();

         // create a ScheduledTaskSpec
         mScheduledTaskSpec = ScheduledTaskSpec.NewInstance();
         mScheduledTaskSpec.Action = mMethodAction ;
         mScheduledTaskSpec.Description = "New task";
         mScheduledTaskSpec.Enabled = true;

         // and update the state object from the scheduler Custom control
         if (mPageSchedule != null)
         {
            mScheduledTaskSpec.Scheduler = mPageSchedule.TaskScheduler;
            mScheduledTaskSpec.Name      = mPageSchedule.TaskName;
            if (mPageSchedule.TaskDescription != null)
            {
               mScheduledTaskSpec.Description = mPageSchedule.TaskDescription;
            }
         }
      }

      protected virtual void SetTaskAction()
      {
      }

      protected virtual void SetTaskManagedEntity()
      {
      }

      /// <summary>
      /// Only a ScheduledTaskInfo carries an Entity. A plain spec leaves mManagedEntity unchanged.
      /// NWz calls this first in its override.
      /// </summary>
      protected virtual void InitFromScheduledTaskSpec()
      {
         ScheduledTaskInfo taskInfo = mScheduledTaskSpec as ScheduledTaskInfo;
         if (taskInfo != null)
         {
            mManagedEntity = taskInfo.Entity;
         }
      }

      /// <summary>
      /// originalLast is captured before AddPage changes the last page. The IsReachable guard means
      /// repeated saves, such as Back and then Finish again, add the page only once.
      /// </summary>
      protected void InsertSchedulePageIfNeeded()
      {
         if (mIsScheduling)
         {
            // add the schedule page as last, but move it to the previous location of the
            // summary page
            TocWzPage originalLast = mPages.LastPage;

            // Handle save of a task (hitting Back and Finish)
            // on the task pages multiple times.
            if (!mPages.IsReachable(mPageSchedule))
            {
               mPages.AddPage(mPageSchedule);
               mPages.InjectPage(mPageSchedule, originalLast);
               mPages.InjectPage(originalLast, mPageSchedule);
               RepopulateToc();
            }
         }
      }

      #endregion Schedule routines

      #region Override Methods

      /// <summary>
      /// Order matters: pages must exist before the schedule page is spliced in, and the TOC is
      /// rebuilt before the first page is shown. ShowDialog blocks, so mRunning is true only while
      /// the dialog is open. Returns true only for OK, which btnNext_Click sets after DoFinish.
      /// </summary>
      public override bool Run(Form parent)
      {
         Dialogs.SetDialogDisplayParams(this);
         AddPages();
         InsertSchedulePageIfNeeded();
         RepopulateToc();
         DoNewPage();
         mRunning = true;
         ShowDialog(parent);
         mRunning = false;
         return DialogResult == DialogResult.OK;         
      }

      protected TocWzPage GetLastPageForRethread()
      {
         if (mIsScheduling && mPages.IsReachable(mPageSchedule))
         {
            // if we're scheduling, the last page does not exist in terms
            // of the user wizard experience.
            return mPageSchedule;
         }

         // if we're not scheduling, the page schedule was never hooked onto the wizard's
         // pages list so this case will work with returning mPages.LastPage
         return mPages.LastPage;
      }

      #endregion Overrides

      #region protected Methods

      /// <summary>
      /// Determines if the user is allowed to create the specified task on the specified entity.
      /// </summary>
      /// <param name="entity">the managed entity to check privileges on (Uses
      /// ScheduledTask.Create privilege)</param>
      /// <returns>a bool indicating whether the user is allowed to perform the operation on the
      /// specified entity</returns>
      protected bool CanCreateTaskOnEntity(ManagedEntity entity)
      {
         return Helper.CheckPrivilegeOnEntity(entity, VmomiSupport.PrivilegeIds.ScheduledTask.Create);
      }
      protected bool CanEditTaskOnEntity(ManagedEntity entity)
      {
         return Helper.CheckPrivilegeOnEntity(entity, VmomiSupport.PrivilegeIds.ScheduledTask.Edit);
      }
      protected bool CanDeleteTaskOnEntity(ManagedEntity entity)
      {
         return Helper.CheckPrivilegeOnEntity(entity, VmomiSupport.PrivilegeIds.ScheduledTask.Delete);
      }
      protected bool CanRunTaskOnEntity(ManagedEntity entity)
      {
         return Helper.CheckPrivilegeOnEntity(entity, VmomiSupport.PrivilegeIds.ScheduledTask.Run);
      }

      #endregion

      #region Public Access to Members

      /// <summary>
      /// While the entity is null, each read calls SetTaskManagedEntity again. With the base's
      /// empty implementation it stays null.
      /// </summary>
      public ManagedEntity ManagedTaskEntity
      {
         get
         {
            if ( mManagedEntity == null )
            {
               SetTaskManagedEntity();
            }
            return mManagedEntity;
         }
         set
         {
            mManagedEntity = value;
         }
      }

      /// <summary>
      /// Scheduled Task Spec
      /// </summary>
      public Vmomi.Scheduler.ScheduledTaskSpec ScheduledTaskSpec
      {
         // Built once and then reused, so later changes to wizard fields are not reflected.
         // Assigning null clears it, and the next read rebuilds it.
         get
         {
            if (mScheduledTaskSpec == null)
            {
               InitTaskScheduleSpec();
            }
            return mScheduledTaskSpec;
         }
         set
         {
            mScheduledTaskSpec = value;
            if (value != null)
            {
               // The loaded action is exposed through mMethodAction only for the
               // InitFromScheduledTaskSpec call, then replaced with an empty action. If Action is
               // not a MethodAction, the cast gives null, and overrides must allow for that.
               mMethodAction = mScheduledTaskSpec.Action as MethodAction;
               InitFromScheduledTaskSpec();
               mMethodAction = new MethodAction();
               mPageSchedule.TaskScheduler  = value.Scheduler;
               mPageSchedule.TaskDescription = value.Description;
               mPageSchedule.TaskName       = value.Name;
            }
         }
      }

      /// <summary>
      /// Method
      /// </summary>
      public VirtualInfrastructure.MethodName MethodName
      {
         set
         {
            mMethodAction.Name = value;
         }
         get
         {
            return mMethodAction.Name;
         }
      }

      public bool HasPrivilegesForEntity(ManagedEntity entity)
      {
         if (mScheduledTaskSpec != null && entity != mManagedEntity)
         {
            // this is an edit of a scheduled task, and an attempt to
            // move the task to a different folder, so make sure the user
            // has privs on the destination folder, AND on the original folder
            // folder (because we will unconditionally remove and re-add the task)
            return (CanCreateTaskOnEntity(entity) &&
                    CanDeleteTaskOnEntity(mManagedEntity));
         }
         // Reached when no spec exists yet or the entity is unchanged, and then only create rights
         // on the entity are checked.
         return CanCreateTaskOnEntity(entity);
      }

      #endregion

      #region Wizard override

      /// <summary>
      /// Click on next
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      protected override void btnNext_Click(object sender, System.EventArgs e)
      {
         // Next is disabled while the page validates and then put back to its earlier state,
         // whether validation passes or not.
         TocWzPage p = mPages.CurrentPage;
         bool was = this.NextEnabled;
         this.NextEnabled = false;

         // validate
         PageValidationResult result = p.ValidateData();
         this.NextEnabled = was;
         if (result != PageValidationResult.Invalid)
         {
            // Mark page as OK.
            p.Complete = true;

            // TriggerLoop lets FulfillLoopRequest pick the next page instead of MoveNext. When no
            // next page remains, DoFinish runs and DialogResult OK closes the modal dialog, which
            // is what Run reports.
            if (result == PageValidationResult.TriggerLoop)
            {
               DoOldPage(MoveType.Next);
               FulfillLoopRequest();
               DoNewPage();
            }
            else if (mPages.HasNext())
            {
               DoOldPage(MoveType.Next);
               mPages.MoveNext();
               DoNewPage();
            }
            else
            {
               DoFinish();
               DialogResult = DialogResult.OK;
            }
         }
      }

      #endregion Wizard override

      #region Schedule Callbacks

      /// <summary>
      /// Steps back one page so the schedule page is injected next to the previous page, then moves
      /// forward again. Nothing happens when the schedule page is current or already reachable.
      /// </summary>
      private void InjectSchedulePage()
      {
         if (mPages.CurrentPage != mPageSchedule && !mPages.IsReachable(mPageSchedule))
         {
            // add node, and flesh out in TOC
            mPages.MoveBack();
            mPages.InjectPage(mPageSchedule, mPages.CurrentPage);
            RepopulateToc();
            mPages.MoveNext();
         }
      }

      #endregion

      #region Component Designer generated code
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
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

      #region Designer Code

      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SchedulableTocWizard));
         this.pnlHeading.SuspendLayout();
         this.pnlButtons.SuspendLayout();
         this.SuspendLayout();
         this.picWatermark.Location = (System.Drawing.Point)resources.GetObject("picWatermark.Location");
         this.picWatermark.Name = "picWatermark";
         this.picWatermark.Size = (System.Drawing.Size)resources.GetObject("picWatermark.Size");
         this.tocTOC.Location = (System.Drawing.Point)resources.GetObject("tocTOC.Location");
         this.tocTOC.Name = "tocTOC";
         this.tocTOC.Size = (System.Drawing.Size)resources.GetObject("tocTOC.Size");
         this.pnlHeading.Name = "pnlHeading";
         this.pnlHeading.Size = (System.Drawing.Size)resources.GetObject("pnlHeading.Size");
         this.lblTitle.Location = (System.Drawing.Point)resources.GetObject("lblTitle.Location");
         this.lblTitle.Name = "lblTitle";
         this.lblTitle.Size = (System.Drawing.Size)resources.GetObject("lblTitle.Size");
         this.lblSubtitle.Location = (System.Drawing.Point)resources.GetObject("lblSubtitle.Location");
         this.lblSubtitle.Name = "lblSubtitle";
         this.lblSubtitle.Size = (System.Drawing.Size)resources.GetObject("lblSubtitle.Size");
         this.mGrayText.Location = (System.Drawing.Point)resources.GetObject("mGrayText.Location");
         this.mGrayText.Name = "mGrayText";
         this.mGrayText.Size = (System.Drawing.Size)resources.GetObject("mGrayText.Size");
         this.pnlButtons.Location = (System.Drawing.Point)resources.GetObject("pnlButtons.Location");
         this.pnlButtons.Name = "pnlButtons";
         this.pnlButtons.Size = (System.Drawing.Size)resources.GetObject("pnlButtons.Size");
         this.btnBack.Location = (System.Drawing.Point)resources.GetObject("btnBack.Location");
         this.btnBack.Name = "btnBack";
         this.btnBack.Size = (System.Drawing.Size)resources.GetObject("btnBack.Size");
         this.btnNext.Location = (System.Drawing.Point)resources.GetObject("btnNext.Location");
         this.btnNext.Name = "btnNext";
         this.btnNext.Size = (System.Drawing.Size)resources.GetObject("btnNext.Size");
         this.BtnCancel.Location = (System.Drawing.Point)resources.GetObject("BtnCancel.Location");
         this.BtnCancel.Name = "BtnCancel";
         this.BtnCancel.Size = (System.Drawing.Size)resources.GetObject("BtnCancel.Size");
         this.pnlPage.Location = (System.Drawing.Point)resources.GetObject("pnlPage.Location");
         this.pnlPage.Name = "pnlPage";
         this.pnlPage.Size = (System.Drawing.Size)resources.GetObject("pnlPage.Size");
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = (System.Drawing.Size)resources.GetObject("$this.AutoScaleBaseSize");
         this.AutoScroll = (bool)resources.GetObject("$this.AutoScroll");
         this.AutoScrollMargin = (System.Drawing.Size)resources.GetObject("$this.AutoScrollMargin");
         this.AutoScrollMinSize = (System.Drawing.Size)resources.GetObject("$this.AutoScrollMinSize");
         this.BackgroundImage = (System.Drawing.Image)resources.GetObject("$this.BackgroundImage");
         this.ClientSize = (System.Drawing.Size)resources.GetObject("$this.ClientSize");
         this.Enabled = (bool)resources.GetObject("$this.Enabled");
         this.Font = ((System.Drawing.Font)resources.GetObject("$this.Font"));
         this.Icon = ((System.Drawing.Icon)resources.GetObject("$this.Icon"));
         this.ImeMode = ((System.Windows.Forms.ImeMode)resources.GetObject("$this.ImeMode"));
         this.Location = ((System.Drawing.Point)resources.GetObject("$this.Location"));
         this.MaximumSize = ((System.Drawing.Size)resources.GetObject("$this.MaximumSize"));
         this.MinimumSize = ((System.Drawing.Size)resources.GetObject("$this.MinimumSize"));
         this.Name = "SchedulableTocWizard";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)resources.GetObject("$this.RightToLeft"));
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)resources.GetObject("$this.StartPosition"));
         this.Text = resources.GetString("$this.Text");
         this.pnlHeading.ResumeLayout(false);
         this.pnlButtons.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion

      #endregion Component Designer generated code
   }
}
