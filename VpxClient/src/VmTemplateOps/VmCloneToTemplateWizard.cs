/*
 * Builds a wizard on NWz in clone mode that turns a virtual machine or template into a template.
 * The constructor creates the page objects and a default target name, and AddPages chains them
 * from name and location through host or cluster, host pin, datastore and disk storage to the
 * summary. PreviewCluster re-links and skips the host pages once a cluster is known. DoFinish
 * passes the clone spec's location to NWz.FixDiskLocators.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Vmomi;
using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.VMConfig;

namespace VpxClient.VmTemplateOps
{
   public class VmCloneToTemplateWizard : NWz
   {
      private DiskStoragePage mDiskStoragePage;
      public bool MinimizeStorageUse
      {
         get
         {
            // True when no disk storage page exists; otherwise the page's own choice decides.
            return !(mDiskStoragePage != null) || mDiskStoragePage.MinimizeStorageUse;
         }
      }
      private System.ComponentModel.Container components = null;

      public VmCloneToTemplateWizard(VirtualMachine virtualMachine)
         : base(NWzModes.Clone, virtualMachine)
      {
         this.InitializeComponent();
         // The title depends on whether the source is already a template.
         this.Text = (Globals.Vmomi.InventoryData.IsVirtualMachineTemplate(virtualMachine) ? Resource.GetString("VmTemplateOps.CloneTemplateWizard.CloneTemplateWizard") : Resource.GetString("VmTemplateOps.VmCloneToTemplateWizard.CloneToTemplateWizard"));
         this.mPageSummary = new CloneWizardSummaryPage(this);
         this.mDiskStoragePage = new DiskStoragePage(this);
         this.mPageNameLoc = new TemplateNameLocationPage(this);
         this.mPageDatastore = new TemplateDatastorePage(this);
         this.mPageHostCluster = new TemplateHostClusterPage(this);
         this.mPageHostPin = new TemplateHostPinPage(this);
         // This replaces the summary page assigned above, so the template summary is the one that
         // AddPages adds.
         this.mPageSummary = new TemplateSummaryPage(this);
         this.OutTargetName = Resource.GetString("NWz.Default.VmTemplateName");
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && this.components != null)
         {
            this.components.Dispose();
         }
         base.Dispose(disposing);
      }

      public override void AddPages()
      {
         this.mPages.AddPage(this.mPageNameLoc);
         this.mPages.AddPage(this.mPageHostCluster);
         this.mPages.AddPage(this.mPageHostPin);
         this.mPages.AddPage(this.mPageDatastore);
         this.mPages.AddPage(this.mDiskStoragePage);
         this.mPages.AddPage(this.mPageSummary);
         // Runs after every page is added, so the full sequence is in place.
         this.mPages.Initialize();
      }

      public override void PreviewCluster(ComputeResource cluster)
      {
         // Each page that is not reachable is injected after its predecessor, and a reachable one
         // is rethreaded. This keeps the order name/location, host/cluster, host pin, datastore.
         if (!this.mPages.IsReachable(this.mPageHostCluster))
         {
            this.mPages.InjectPage(this.mPageHostCluster, this.mPageNameLoc);
         }
         else
         {
            this.mPages.Rethread(this.mPageNameLoc, this.mPageHostCluster);
         }
         if (!this.mPages.IsReachable(this.mPageHostPin))
         {
            this.mPages.InjectPage(this.mPageHostPin, this.mPageHostCluster);
         }
         else
         {
            this.mPages.Rethread(this.mPageHostCluster, this.mPageHostPin);
         }
         if (this.mPageDatastore != null)
         {
            if (!this.mPages.IsReachable(this.mPageDatastore))
            {
               this.mPages.InjectPage(this.mPageDatastore, this.mPageHostPin);
            }
            else
            {
               this.mPages.Rethread(this.mPageHostPin, this.mPageDatastore);
            }
         }
         // A forced cluster needs no cluster selection, and a cluster that needs no pin skips the
         // pin page.
         if (this.mForceCluster && this.mPages.IsReachable(this.mPageHostCluster))
         {
            this.mPages.SkipPage(this.mPageHostCluster);
         }
         if (!this.ClusterNeedsPin(cluster) && this.mPages.IsReachable(this.mPageHostPin))
         {
            this.mPages.SkipPage(this.mPageHostPin);
         }
         // Pages after name/location are redone because they depend on the cluster. The table of
         // contents is then rebuilt and expanded around the current page.
         this.ForceRedoAfter(this.mPageNameLoc);
         this.RepopulateToc();
         this.mPages.TocExpandEnclosing(this.tocTOC, this.mPages.CurrentPage);
      }

      public override void DoFinish()
      {
         NWz.FixDiskLocators(this.mCloneSpec.Location);
      }

      /// <summary>
      /// Both overrides are empty, so these base hooks do nothing in this wizard.
      /// </summary>
      protected override void FulfillLoopRequest()
      {
      }

      protected override void SetTaskAction()
      {
      }

      /// <summary>
      /// The constructor runs this first, so the title set in the constructor replaces the text set
      /// here.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.Size = new System.Drawing.Size(700, 500);
         this.Text = "Clone to Template Wizard";
      }
   }
}
