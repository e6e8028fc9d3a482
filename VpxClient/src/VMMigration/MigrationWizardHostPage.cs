/*
 * Wizard page where the user picks the destination host or cluster for a virtual machine
 * migration, using the tree view and tests it inherits from MigrationWizardDest. The constructor
 * limits the tree to compute resource folders, hosts and compute resources, then loads the page
 * titles and context ID. Each selection handler clears old errors, lets the base class record the
 * selection, runs its own checks, and then enables or disables Next, so Next follows the latest
 * selection.
 */
using System;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VmomiSupport;
using Vmomi;
using VpxClient.Common; 
using VpxClient.Common.InventoryData; 
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.TocWizard;

namespace VpxClient.VMMigration
{
   internal class MigrationWizardHostPage : MigrationWizardDest
   {
      #region Attributes

      /// <summary>
      /// Resource pools are not in this filter, so the pool handler below is not expected to run on
      /// this page.
      /// </summary>
      private static readonly NavView.TreeFilters sTreeFilters =  
            NavView.TreeFilters.ComputeResourceFolders | 
            NavView.TreeFilters.HostSystems | 
            NavView.TreeFilters.ComputeResources;
      #endregion

      #region Constructor

      /// <summary>
      /// Initialize an instance of the MigrationWizardHostPage class.
      /// </summary>
      public MigrationWizardHostPage(TocWizard.TocWizard wizard) : base(wizard)
      {
         SetTreeFiters(sTreeFilters);
         Initialize();
      }

      private void Initialize()
      {
         LoadHostTitles(); 

         mPageContextID = 1125;
      }
      #endregion

      #region  Loading

      private void LoadHostTitles()
      {
         mTocEntry = Resource.GetString("VMMigration.MigrationWizardDest.SelectHost"); 
         mTitle    = Resource.GetString("VMMigration.MigrationWizardDest.SelectHost"); 
         mSubtitle = Resource.GetString("VMMigration.MigrationWizardDest.SelectDestinationHost");
      }
      #endregion

      protected override void OnClusterComputeResourceSelected(object source, NavViewEventArgs args)
      {
         ClearErrors();

         base.OnClusterComputeResourceSelected(source, args);

         // A cluster is accepted only in migration mode; otherwise Next stays disabled whatever
         // the cluster's state.
         if(!MigrationMode) 
         {
            DisableButtonNext();
            return;
         }

         // The DRS check comes before the tests, so a cluster without DRS enabled never reaches
         // the source, compatibility and disk tests.
         bool ok = CheckClusterDrsEnabled(args.ClusterComputeResource);
         if (!ok)
         {
            DisableButtonNext();
            return;
         }

         ok = RunTests(EnumTest.Source, EnumTest.Compat, EnumTest.Disk);
         if (ok)
         {
            EnableButtonNext();
         }
         else
         {
            DisableButtonNext();
         }
      }

#region event handler

      protected override void OnHostSystemSelected(object source, NavViewEventArgs args)
      {
         ClearErrors();

         base.OnHostSystemSelected(source, args);

         // Check host system state and keep going if it is in connected state.
         bool ok = CheckHostSystemState(args.HostSystem);

         // The tests run only for a host whose state check passed; a failed state check skips them
         // and disables Next.
         if (ok) 
         {
            ok = RunTests(EnumTest.Source, EnumTest.Compat, EnumTest.Disk);
         }

         if (ok)
         {
            // The one-way upgrade check only warns and leaves ok unchanged, so Next is still
            // enabled after it.
            CheckAndWarnOneWayUpgrade();
            EnableButtonNext();
         }
         else 
         {  
            DisableButtonNext();
         }
      }

      protected override void OnResourcePoolSelected(object source, NavViewEventArgs args)
      {
         ClearErrors();
         
         // The debug assertion fires because the tree filter excludes pools; Next is disabled
         // before the base handler runs.
         VpxDebug.Assert(false, "OnResourcePoolSelected");
         DisableButtonNext();
         base.OnResourcePoolSelected(source, args);
      }

      protected override void OnNothingSelected(object sender, EventArgs e)
      {
         ClearErrors();
         DisableButtonNext();
         base.OnNothingSelected(sender, e);
      }
#endregion
   }
}
