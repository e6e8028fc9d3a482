namespace VpxClient.LegacyTemplateUpgrade
{
   using System;
   using System.Windows.Forms;
   using VpxClient.Common;
   using VpxClient.Common.Localization;
   using VpxClient.Common.Util;
   using VpxClient.TocWizard;

   /// <summary>
   /// Wizard that turns the templates of the server's old template store into templates of the
   /// inventory, or removes them from it. The templates page chooses the templates and what to do;
   /// an upgrade then asks for the host, the folder and the datastore the templates go to.
   /// </summary>
   public class Wz : VpxClient.TocWizard.TocWizard
   {
      private WzSelectTemplates mPageTemplates;
      private WzSelectHost mPageHost;
      private WzSelectFolder mPageFolder;
      private WzSelectDatastore mPageDatastore;
      private TocSummaryPage mPageSummary;

      private Vpx.LegacyTemplateManager mLegacyTemplateManager = null;
      private Vpx.LegacyTemplateArray mTemplates = new Vpx.LegacyTemplateArray();
      private Vmomi.HostSystem mHostSystem = null;
      private Vmomi.Folder mFolder = null;
      private Vmomi.Datastore mDatastore = null;

      public Wz()
      {
         mPageTemplates = new WzSelectTemplates(this);
         mPageHost = new WzSelectHost(this);
         mPageFolder = new WzSelectFolder(this);
         mPageDatastore = new WzSelectDatastore(this);
         mPageSummary = new TocSummaryPage(this);
         this.Text = Resource.GetString("LegacyTemplateUpgrade.WzSelectTemplates.TemplateUpgrade");
      }

      /// <summary>
      /// The server's manager of old templates, fetched on first use.
      /// </summary>
      public Vpx.LegacyTemplateManager LegacyTemplateManager
      {
         get
         {
            if (mLegacyTemplateManager == null)
            {
               Vpx.ServiceInstance si = (Vpx.ServiceInstance) Vmomi.Directory.Instance.ManagedObjectIdentifiedBy[
                  typeof(Vpx.ServiceInstance), "VpxdInternalServiceInstance"];
               mLegacyTemplateManager = si.GetLegacyTemplateManager();
            }
            return mLegacyTemplateManager;
         }
      }

      public Vpx.LegacyTemplateArray Templates
      {
         get { return mTemplates; }
         set { mTemplates = value; }
      }

      public Vmomi.HostSystem HostSystem
      {
         get { return mHostSystem; }
         set { mHostSystem = value; }
      }

      public Vmomi.Folder Folder
      {
         get { return mFolder; }
         set { mFolder = value; }
      }

      public Vmomi.Datastore Datastore
      {
         get { return mDatastore; }
         set { mDatastore = value; }
      }

      public override void AddPages()
      {
         mPages.AddPage(mPageTemplates);
         mPages.AddPage(mPageHost);
         mPages.AddPage(mPageFolder);
         mPages.AddPage(mPageDatastore);
         mPages.AddPage(mPageSummary);
         mPages.Initialize();
      }

      /// <summary>
      /// An upgrade needs the host, folder and datastore pages; a removal goes straight to the
      /// summary.
      /// </summary>
      public void VerifyWizardFlow()
      {
         if (mPageTemplates.Upgrade())
         {
            if (!mPages.IsReachable(mPageHost))
            {
               mPages.InjectPage(mPageHost, mPageTemplates);
            }
            if (!mPages.IsReachable(mPageFolder))
            {
               mPages.InjectPage(mPageFolder, mPageHost);
            }
            if (!mPages.IsReachable(mPageDatastore))
            {
               mPages.InjectPage(mPageDatastore, mPageFolder);
            }
         }
         else
         {
            if (mPages.IsReachable(mPageHost))
            {
               mPages.SkipPage(mPageHost);
            }
            if (mPages.IsReachable(mPageFolder))
            {
               mPages.SkipPage(mPageFolder);
            }
            if (mPages.IsReachable(mPageDatastore))
            {
               mPages.SkipPage(mPageDatastore);
            }
         }
         RepopulateToc();
      }

      /// <summary>
      /// A change of the chosen templates makes the pages after the templates page be answered
      /// again.
      /// </summary>
      public void ForceRedo()
      {
         ForceRedoAfter(mPageTemplates);
      }

      /// <summary>
      /// Starts one server task per template: the upgrade to the chosen host, folder and
      /// datastore, or the removal.
      /// </summary>
      public override void DoFinish()
      {
         bool upgrade = mPageTemplates.Upgrade();
         try
         {
            Cursor.Current = Cursors.WaitCursor;
            foreach (Vpx.LegacyTemplate template in mTemplates)
            {
               Vmomi.Task task;
               if (upgrade)
               {
                  task = LegacyTemplateManager.UpgradeTemplate(template.Id, mFolder, mHostSystem, mDatastore);
               }
               else
               {
                  task = LegacyTemplateManager.RemoveTemplateFromInventory(template.Id);
               }
               TaskMonitor.Watch(task, TaskMonitor.Options.ShowResult);
            }
         }
         catch (Exception e)
         {
            Dialogs.ShowException(e, this.Text);
         }
         finally
         {
            Cursor.Current = Cursors.Default;
         }
         base.DoFinish();
      }
   }
}
