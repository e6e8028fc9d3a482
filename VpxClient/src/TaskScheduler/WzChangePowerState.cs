using System;
using Vmomi.Action;
using Vmomi.Scheduler;
using VpxClient.Common.Util;

namespace VpxClient.TaskScheduler
{
   /// <summary>
   /// Wizard that schedules a power operation (power on or off, suspend, shut down the guest,
   /// reset) on one chosen virtual machine. The user picks the machine, then the operation, then
   /// sees the summary.
   /// </summary>
   public class WzChangePowerState : SchedulableTocWizard
   {
      private WzTaskEntity       mPageVMEntity;    // "Select the virtual machine"
      private WzSelectPowerState mPagePowerState;  // "Power operation"
      private TocWizard.TocSummaryPage mPageSummary;

      // Required designer variable.
      private System.ComponentModel.Container components = null;

      public WzChangePowerState()
      {
         InitializeComponent();

         Dialogs.SetDialogDisplayParams(this);

         mPageVMEntity = new WzTaskEntity( this, 0 );
         mPagePowerState = new WzSelectPowerState( this, 0 );
         mPageSummary = new TocWizard.TocSummaryPage( this );
      }

      public override void AddPages()
      {
         mPages.Preallocate(4);

         mPageVMEntity.SetEntityType( "vm", null );
         mPages.AddPage(mPageVMEntity);
         mPages.AddPage(mPagePowerState);
         mPages.AddPage(mPageSummary);

         mPages.Initialize();

         RepopulateToc();
      }

      /// <summary>
      /// Gives the action the arguments its method takes, now that the power page has chosen the
      /// method: power on takes one host argument left null, the other operations none.
      /// </summary>
      public void RethreadFromMethod()
      {
         mMethodAction.Argument = new MethodActionArgumentArray();
         if (mMethodAction.Name == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PowerOn)
         {
            MethodActionArgument hostArg = new MethodActionArgument();
            hostArg.Value = null;
            mMethodAction.Argument.Append(hostArg);
         }
      }

      protected override void SetTaskManagedEntity()
      {
         mManagedEntity = mPageVMEntity.SelectedTaskEntity;
      }

      /// <summary>
      /// The action was built by the power page through MethodName and RethreadFromMethod.
      /// </summary>
      protected override void SetTaskAction()
      {
      }

      protected override void InitFromScheduledTaskSpec()
      {
         base.InitFromScheduledTaskSpec();
         ScheduledTaskInfo sti = mScheduledTaskSpec as ScheduledTaskInfo;
         if (sti != null)
         {
            mPageVMEntity.SelectedTaskEntity = sti.Entity;
         }
         if (mMethodAction != null)
         {
            mPagePowerState.SetCheckStateFromMethod(mMethodAction.Name);
         }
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

      #region Designer-generated code
      private void InitializeComponent()
      {
         this.SuspendLayout();
         // 
         // WzChangePowerState
         // 
         this.Name = "WzChangePowerState";
         this.Text = "Change the Power State of a Virtual Machine";
         this.ResumeLayout(false);
      }
      #endregion
   }
}
