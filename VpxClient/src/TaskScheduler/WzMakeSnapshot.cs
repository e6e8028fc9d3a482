/*
 * Builds a three-page wizard (virtual machine selection, snapshot details, summary) that schedules
 * a CreateSnapshot call. SetTaskManagedEntity reads the selected machine from the first page.
 * SetTaskAction packs the second page's name, description, memory and quiesce values into a new
 * method action. InitFromScheduledTaskSpec does the reverse and loads an existing spec's entity
 * and arguments back into those same pages.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vmomi.Action;
using Vmomi.Scheduler;
using Microsoft.Win32;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VmomiSupport.MetaTypes;

namespace VpxClient.TaskScheduler
{
   /// <summary>
   /// Wizard that schedules CreateSnapshot on one chosen virtual machine. The user steps through
   /// entity selection, snapshot details, then the summary.
   /// </summary>
   public class WzMakeSnapshot : SchedulableTocWizard
   {
      /// <summary>
      /// The first two pages hold all the state the task is built from: the entity page feeds
      /// mManagedEntity, and the snapshot page feeds and receives the four action arguments.
      /// </summary>
      private WzTaskEntity mPageVMEntity;     // "Select entity to snapshot"
      private WzSnapshot   mPageSnapshot;     // "Snapshot details"
      private TocWizard.TocSummaryPage mPageSummary;    // "Schedule task summary page"

      // Required designer variable.
      private System.ComponentModel.Container components = null;

      public WzMakeSnapshot()
      {
         InitializeComponent();

         Dialogs.SetDialogDisplayParams(this);

         // The pages are created here but become part of the wizard only when AddPages adds them.
         mPageVMEntity = new WzTaskEntity( this, 0 );
         mPageSnapshot = new WzSnapshot( this, 0 );
         mPageSummary = new TocWizard.TocSummaryPage( this );
      }

      /// <summary>
      /// Pages are shown in the order they are added. Initialize runs only after every page is
      /// added and titled.
      /// </summary>
      public override void AddPages()
      {
         mPages.Preallocate(4);

         // Page 1: select entity
         mPageVMEntity.SetEntityType( "vm", null );
         mPages.AddPage(mPageVMEntity);

         // Page 2: snapshot details
         mPages.AddPage(mPageSnapshot);

         // Page 3: summary
         mPages.AddPage(mPageSummary);

         // The title and TOC entry share one resource key, so renaming the page in the TOC also
         // renames its heading.
         mPageVMEntity.SetTitle( Resource.GetString("TaskScheduler.WzMakeSnapshot.SelectVM") );
         mPageVMEntity.SetSubtitle( Resource.GetString("TaskScheduler.WzMakeSnapshot.SelectTheVM") );
         mPageVMEntity.SetTocEntry( Resource.GetString("TaskScheduler.WzMakeSnapshot.SelectVM") );
         mPageVMEntity.SetPageHelpContext( 1134 );

         // Initialize comes after every page is added and the first page is titled, and
         // RepopulateToc runs last so the TOC is built from those final entries.
         mPages.Initialize();

         RepopulateToc();
      }
      //------------------------------------------------------------------
      protected override void SetTaskManagedEntity()
      {
         // Takes whatever the entity page holds when this runs; no check for an empty selection is
         // made here.
         mManagedEntity = mPageVMEntity.SelectedTaskEntity;
      }
      //------------------------------------------------------------------
      protected override void SetTaskAction()   
      {
         MethodActionArgument memNameArg = new MethodActionArgument();
         MethodActionArgument memDescArg = new MethodActionArgument();
         MethodActionArgument memMemoryArg = new MethodActionArgument();
         MethodActionArgument memQuiesceArg = new MethodActionArgument();

         // The four arguments are appended in positional order: name, description, memory,
         // quiesce. InitFromScheduledTaskSpec reads them back by index 0 to 3, so both must change
         // together.
         mMethodAction = new MethodAction();
         mMethodAction.Name = VmomiSupport.MetaTypes.Vmomi.VirtualMachine.CreateSnapshot;

         // A fresh action and argument array are built on every call, so calling this again
         // replaces the earlier arguments instead of appending four more.
         mMethodAction.Argument = new MethodActionArgumentArray();

         // Values go in exactly as the snapshot page returns them; nothing is checked or trimmed
         // here.
         memNameArg.Value = mPageSnapshot.SnapshotName;  
         memDescArg.Value = mPageSnapshot.SnapshotDesc;
         memMemoryArg.Value = mPageSnapshot.Memory;
         memQuiesceArg.Value = mPageSnapshot.Quiesce;

         mMethodAction.Argument.Append(memNameArg);
         mMethodAction.Argument.Append(memDescArg);
         mMethodAction.Argument.Append(memMemoryArg);
         mMethodAction.Argument.Append(memQuiesceArg);
      }
      //------------------------------------------------------------------
      protected override void InitFromScheduledTaskSpec()
      {
         // Any failure here is shown in a dialog, such as fewer than four arguments or a null
         // memory or quiesce value failing the bool cast. Fields assigned before the failure keep
         // their new values.
         try
         {
            // The base call must leave mMethodAction holding the spec's action, because the index
            // reads below take their values from it.
            base.InitFromScheduledTaskSpec();
            ScheduledTaskInfo sti = mScheduledTaskSpec as ScheduledTaskInfo;
            // The entity is restored only when the spec is a ScheduledTaskInfo. Otherwise the page
            // keeps its current selection.
            if (sti != null)
            {
               mPageVMEntity.SelectedTaskEntity = sti.Entity;
            }

            MethodActionArgument memNameArg, memDescArg, memMemoryArg, memQuiesceArg;

            memNameArg = mMethodAction.Argument[0];
            memDescArg = mMethodAction.Argument[1];
            memMemoryArg = mMethodAction.Argument[2];
            memQuiesceArg = mMethodAction.Argument[3];

            // A null name or description is carried through as null, since casting null to string
            // succeeds; only the two bool casts throw on null.
            mPageSnapshot.SnapshotName = (string) memNameArg.Value;
            mPageSnapshot.SnapshotDesc = (string) memDescArg.Value;
            // For example, a spec written by SetTaskAction with Memory true and Quiesce false
            // restores those same two values to the page.
            mPageSnapshot.Memory = (bool) memMemoryArg.Value;
            mPageSnapshot.Quiesce = (bool) memQuiesceArg.Value;

         }
         catch (Exception exc)
         {
            Dialogs.ShowException(exc);
         }
      }

      /// <summary>
      /// Managed resources are released only when disposing is true; the base disposal runs in both
      /// cases.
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

      #region Designer-generated code
      /// <summary>
      /// Sizes and positions are read from the form's resource file, so layout changes belong there
      /// rather than in this method.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WzMakeSnapshot));
         this.pnlHeading.SuspendLayout();
         this.pnlButtons.SuspendLayout();
         this.SuspendLayout();
         // 
         // mPageSchedule
         // 
         this.mPageSchedule.Name = "mPageSchedule";
         // 
         // picWatermark
         // 
         this.picWatermark.Name = "picWatermark";
         // 
         // tocTOC
         // 
         this.tocTOC.Name = "tocTOC";
         // 
         // pnlHeading
         // 
         this.pnlHeading.Name = "pnlHeading";
         this.pnlHeading.Size = ((System.Drawing.Size)(resources.GetObject("pnlHeading.Size")));
         // 
         // lblTitle
         // 
         this.lblTitle.Name = "lblTitle";
         this.lblTitle.Size = ((System.Drawing.Size)(resources.GetObject("lblTitle.Size")));
         // 
         // lblSubtitle
         // 
         this.lblSubtitle.Name = "lblSubtitle";
         this.lblSubtitle.Size = ((System.Drawing.Size)(resources.GetObject("lblSubtitle.Size")));
         // 
         // mGrayText
         // 
         this.mGrayText.Location = ((System.Drawing.Point)(resources.GetObject("mGrayText.Location")));
         this.mGrayText.Name = "mGrayText";
         // 
         // pnlButtons
         // 
         this.pnlButtons.Location = ((System.Drawing.Point)(resources.GetObject("pnlButtons.Location")));
         this.pnlButtons.Name = "pnlButtons";
         this.pnlButtons.Size = ((System.Drawing.Size)(resources.GetObject("pnlButtons.Size")));
         // 
         // btnBack
         // 
         this.btnBack.Location = ((System.Drawing.Point)(resources.GetObject("btnBack.Location")));
         this.btnBack.Name = "btnBack";
         // 
         // btnNext
         // 
         this.btnNext.Location = ((System.Drawing.Point)(resources.GetObject("btnNext.Location")));
         this.btnNext.Name = "btnNext";
         // 
         // BtnCancel
         // 
         this.BtnCancel.Location = ((System.Drawing.Point)(resources.GetObject("BtnCancel.Location")));
         this.BtnCancel.Name = "BtnCancel";
         // 
         // pnlPage
         // 
         this.pnlPage.Name = "pnlPage";
         // 
         // WzMakeSnapshot
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "WzMakeSnapshot";
         this.NextEnabled = true;
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.pnlHeading.ResumeLayout(false);
         this.pnlButtons.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

   }
}
