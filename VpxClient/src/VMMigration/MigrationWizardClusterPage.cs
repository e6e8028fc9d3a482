/*
 * Runs the destination step of a migration wizard, where the user picks a cluster or host. The
 * tree is limited to compute resource folders, host systems and compute resources. On each
 * selection the page clears old messages, lets the base class raise its matching event, then runs
 * checks in a fixed order, stopping at the first failure. Next is enabled only when every check
 * passes. For a cluster, the checks are: it has hosts, it is not a hot migration from a legacy
 * source, DRS is on, and the validator tests pass. For a host, the checks are: its state passes,
 * the validator tests pass, and the event carries a compute resource.
 */
using System;
using System.Windows.Forms;

using VpxClient.TocWizard;
using VpxClient.Common.Localization;
using VpxClient.Common.InventoryData;
using NavView = VpxClient.NavView;
using VpxClient.Common;
using NavViewEventArgs = VpxClient.VMMigration.NavViewEventArgs;

namespace VpxClient.VMMigration
{
	/// <summary>
	/// Summary description for MigrationWizardClusterPage.
	/// </summary>
	internal class MigrationWizardClusterPage : MigrationWizardDest
	{
      static private readonly NavView.TreeFilters sTreeFilters =
         NavView.TreeFilters.ComputeResourceFolders |
         NavView.TreeFilters.HostSystems |
         NavView.TreeFilters.ComputeResources;
      
      public MigrationWizardClusterPage(TocWizard.TocWizard wizard) : 
         base(wizard)
		{
			// The filters must be stored before the page is first activated, because the base
			// OnActivate builds the tree from them; the base constructor has already subscribed
			// the overrides below to the tree's selection events.
			SetTreeFiters(sTreeFilters);
			Initialize();
		}


      private void Initialize()
      {
         mTocEntry = Resource.GetString("VMMigration.MigrationWizardDest.SelectDestination");
         mTitle = Resource.GetString("VMMigration.MigrationWizardDest.SelectDestination");
         mSubtitle = Resource.GetString("VMMigration.MigrationWizardDest.SelectDestinationHostOrCluster");
         mPageContextID = 1124;
      }

      /// <summary>
      /// Shows the no-host message and returns false when the inventory reports no host in the
      /// cluster.
      /// </summary>
      private bool CheckClusterHasHosts(Vmomi.ClusterComputeResource clusterComputeResource)
      {
         if (!Globals.Vmomi.InventoryData.ClusterHasHost(clusterComputeResource))
         {
            String msg = Resource.GetString("VMMigration.MigrationWizardDest.NoHostFound");
            ShowTextError(msg);
            return false;
         }
         return true;
      }

      protected override void OnClusterComputeResourceSelected(Object source, NavViewEventArgs args)
      {      
         // Clearing comes first so that a message from the previous selection never stays beside
         // the result for this one.
         ClearErrors();
         base.OnClusterComputeResourceSelected (source, args);

         bool status = CheckClusterHasHosts(args.ClusterComputeResource);
         if (!status)
         {
            DisableButtonNext();
            return;
         }

         // This rejection comes after the host check, so an empty cluster reports only the missing
         // hosts.
         if( this.MigrationValidator.HotMigration && this.MigrationValidator.LegacySource )
         {
            String msg = Resource.GetString("VMMigration.MigrationWizardDest.VMotionLegacyCluster");
            ShowTextError(msg);
            DisableButtonNext();
            return;
         }

         status = CheckClusterDrsEnabled(args.ClusterComputeResource);
         if (!status)
         {
            DisableButtonNext();
            return;
         }

         // Passes the zero value of EnumTest together with Compat and Disk; the base RunTests
         // shows the validator's outcome in the compatibility panel.
         status = RunTests(default(EnumTest), EnumTest.Compat, EnumTest.Disk);

         if (status)
         {
            EnableButtonNext();
         }
         else
         {
            DisableButtonNext();
         }
      }
      
      protected override void OnHostSystemSelected(Object source, NavViewEventArgs args)
      {
         ClearErrors();
         base.OnHostSystemSelected (source, args);

         bool status = CheckHostSystemState(args.HostSystem);
         if (status)
         {
            status = RunTests(default(EnumTest), EnumTest.Compat, EnumTest.Disk);
         }


         // A host that passes but arrives with no compute resource in the event still leaves Next
         // disabled.
         if (status && args.ComputeResource != null)
         {
            // The one-way upgrade warning is raised only on this success path, just before Next is
            // enabled.
            CheckAndWarnOneWayUpgrade();
            EnableButtonNext();
         }
         else
         {
            DisableButtonNext();
         }      
      }     
      
      protected override void OnResourcePoolSelected(Object source, NavViewEventArgs args)
      {   
         ClearErrors();
         base.OnResourcePoolSelected (source, args);

         // Resource pools are outside this page's tree filters, so this path always ends with Next
         // disabled.
         VpxDebug.Assert(false); // Not Possible in wizard.
         DisableButtonNext();
      }

      protected override void OnNothingSelected(Object sender, System.EventArgs e)
      {
         ClearErrors();
         base.OnNothingSelected(sender, e);
         DisableButtonNext();
      }      

      public override void OnActivate()
      {
         base.OnActivate();
      }
   }
}
