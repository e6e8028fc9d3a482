/*
 * Registers an existing virtual machine configuration file, held in mVmxFilePath, as a virtual
 * machine or as a template, by reusing the page framework of the deploy wizard base class. The
 * constructor swaps in template-specific pages when asTemplate is set and retitles the
 * name/location page otherwise. AddPages, AccumulateSummary and DoFinish all branch on the same
 * two switches: single-host connection and template mode. Run fixes the datacenter, cluster and
 * folder for a single host before the base wizard starts. DoFinish collects the page results,
 * calls RegisterVm on the chosen folder and reports any failure in a dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;

using AxQuickMksAxLib;

using Vmomi;

using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.VMConfig;
using VpxClient.VmTemplateOps;

namespace VpxClient.DatastoreBrowserClient {
   //----------------------------------------------------------------------------
   public class RegisterVmWizard : NWz {
      //-------------------------------------------------------------------------
      private string                 mVmxFilePath  = string.Empty;
      /// <summary>
      /// Template mode replaces three pages, drops the resource pool page, passes no pool to
      /// RegisterVm and makes any cluster require a pin host.
      /// </summary>
      private bool                   mAsTemplate   = false;

      private System.ComponentModel.Container components = null;

      //-------------------------------------------------------------------------
      public RegisterVmWizard(string vmxFilePath, bool asTemplate)
         : base(NWzModes.Deploy, null)
      {
         mAsTemplate = asTemplate;

         InitializeComponent();

         // The template pages are assigned before AllowEmptyName and the title update below, so
         // those settings apply to the pages actually shown.
         if(mAsTemplate) {
            mPageNameLoc  =                  new TemplateNameLocationPage(this);
            mPageHostCluster = new TemplateHostClusterPage(this);
            mPageHostPin =     new TemplateHostPinPage(this);
         }

         mVmxFilePath  = vmxFilePath;

         mPageSummary  = new RegisterVmSummaryPage(this);

         // DoFinish turns an empty name into null before passing it to RegisterVm.
         mPageNameLoc.AllowEmptyName = true; // register can accept empty name

         UpdatePageNameLocTitles();
      }

      //-------------------------------------------------------------------------
      void UpdatePageNameLocTitles()
      {
         // Template pages keep their own titles. Otherwise the single-host strings are used when
         // the connection is to one host.
         if(!mAsTemplate) {
            if(!Globals.Vmomi.IsSingleHost) {
               mPageNameLoc.Title    = Resource.GetString("RegisterVmWizard.NameLocPage.Title");
               mPageNameLoc.Subtitle = Resource.GetString("RegisterVmWizard.NameLocPage.Subtitle");
               mPageNameLoc.TocEntry = Resource.GetString("RegisterVmWizard.NameLocPage.TOCentry");
            }
            else {
               mPageNameLoc.Title    = Resource.GetString("RegisterVmWizardHostClient.NameLocPage.Title");
               mPageNameLoc.Subtitle = Resource.GetString("RegisterVmWizardHostClient.NameLocPage.Subtitle");
               mPageNameLoc.TocEntry = Resource.GetString("RegisterVmWizardHostClient.NameLocPage.TOCentry");
            }
         }
      }

      //-------------------------------------------------------------------------
      protected override void Dispose(bool disposing)
      {
         if(disposing) {
            if(components != null) {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      //-----------------------------------------------------------------------
      public override void AddPages()
      {
         // Define table of contents
         mPages.AddPage(mPageNameLoc);
         // A single host gets no host/cluster or pin pages, because ForceSelectionForSingleHost
         // has already fixed the cluster and folder.
         if (! Globals.Vmomi.IsSingleHost)
         {
            mPages.AddPage(mPageHostCluster);
            mPages.AddPage(mPageHostPin);
         }

         // Template mode has no resource pool page, matching DoFinish, which clears the pool for
         // templates.
         if(!mAsTemplate) {
            mPages.AddPage(mPageResGrp);
         }

         // Add the summary page.
         mPages.AddPage(mPageSummary);

         // Initialize runs once, after every page for this mode has been added.
         mPages.Initialize();
      }

      //-----------------------------------------------------------------------
      void ForceSelectionForSingleHost()
      {
         if(Globals.Vmomi.IsSingleHost)
         {
            // The datacenter is the parent of the single host's root VM folder and serves as both
            // the input and the output datacenter.
            mInDatacenter       =
            mOutDatacenter      = (Datacenter)Inventory.SingleHost.RootVmFolder.GetParent();

            var cr = (ComputeResource)Globals.Vmomi.InventoryData.Root.ManagedObject;
            // cr can be null
            mDefaultCluster  =
            mOutCluster      = cr;
               
            mForceCluster    = true;

            mDefaultFolder   =
                               Inventory.SingleHost.RootVmFolder;

            mForceFolder     = true;
         }
      }

      //-----------------------------------------------------------------------
      public override void AccumulateSummary(ListView list)
      {
         // The list is cleared first so that repeated calls do not duplicate items; pages are
         // added in the same order and under the same conditions as in AddPages.
         list.Items.Clear();
         
         mPageNameLoc    .  AddSummaryItems(list);
         if(!Globals.Vmomi.IsSingleHost) {
            mPageHostCluster.AddSummaryItems(list);
            mPageHostPin    .AddSummaryItems(list);
         }
         if(!mAsTemplate) {
            mPageResGrp  .  AddSummaryItems(list);
         }
         mPageSummary        .AddSummaryItems(list);

      }

      //-----------------------------------------------------------------------
      HostSystem GetHostSystem()
      {
         // If we have a pin host, use it.
         var result = OutPinHost;
         // Without a pin host, only a standalone compute resource yields a host, through the
         // HostFor lookup; a cluster leaves the result null.
         if(result == null) {
            // Else if we have a standalone host use it
            var cr = OutCluster;
            if(!(cr is ClusterComputeResource)) {
               result = Globals.Vmomi.InventoryData.HostFor[cr];
            }
         }
         return result;
      }

      //-----------------------------------------------------------------------
      public override bool ClusterNeedsPin(ComputeResource computeResource)
      {
         bool result;
         // For templates, any cluster compute resource needs a pin host, while a standalone
         // compute resource does not.
         if(mAsTemplate) {
            result = (computeResource is ClusterComputeResource);
         }
         else {
            result = base.ClusterNeedsPin(computeResource);
         }
         return result;
      }

      //-------------------------------------------------------------------------
      public override void DoFinish()
      {
         try
         {
            string            nm = OutTargetName;

            // A null name stays null; only the empty string is converted.
            if(string.Empty == nm) {
               nm = null;
            }
            HostSystem        hs = GetHostSystem();

            ResourcePool      rp = OutResPool;

            if(mAsTemplate) {
               rp = null;
            }

            // RegisterVm returns a task whose outcome arrives later in OnRegisterVmTaskCompletion;
            // only exceptions thrown while building or starting the call reach the catch below.
            Task t = OutFolder.RegisterVm(mVmxFilePath, nm, mAsTemplate, rp, hs);

            TaskMonitor.Watch(t, new TaskMonitor.TaskCompletionHandler(this.OnRegisterVmTaskCompletion), TaskMonitor.Options.None);
         }
         catch(Exception e)
         {
            string caption = Resource.GetString("DatastoreBrowserClient.RegisterVmWizard.RegisterVM");
            Dialogs.ShowException(e, caption);
         }
      }

      //-------------------------------------------------------------------------
      private void OnRegisterVmTaskCompletion(TaskInfo taskInfo)
      {
         // Only the error state produces a dialog, so success is silent. A null taskInfo is
         // ignored.
         if(taskInfo != null && TaskInfo.State.Error == taskInfo.State_) {
            string caption = Resource.GetString("DatastoreBrowserClient.RegisterVmWizard.RegisterVM");
            Dialogs.ShowError(taskInfo.Error.Message, caption);
         }
      }

      //-----------------------------------------------------------------------
      protected override void FulfillLoopRequest()
      {
      }

      //-------------------------------------------------------------------------
      protected override void SetTaskAction()
      {
      }

      //-------------------------------------------------------------------------
      private void  InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RegisterVmWizard));
            this.pnlHeading.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // mSelectSourceVM
            // 
            this.mSelectSourceVM.Name = "mSelectSourceVM";
            // 
            // mPageNewType
            // 
            this.mPageNewType.Name = "mPageNewType";
            // 
            // mPageNameLoc
            // 
            this.mPageNameLoc.Name = "mPageNameLoc";
            // 
            // mPageHostCluster
            // 
            this.mPageHostCluster.Name = "mPageHostCluster";
            // 
            // mPageHostPin
            // 
            this.mPageHostPin.Name = "mPageHostPin";
            // 
            // mPageResGrp
            // 
            this.mPageResGrp.Name = "mPageResGrp";
            // 
            // mPageDatastore
            // 
            this.mPageDatastore.Name = "mPageDatastore";
            // 
            // mPageGOS
            // 
            this.mPageGOS.Name = "mPageGOS";
            // 
            // mPageCPUs
            // 
            this.mPageCPUs.Name = "mPageCPUs";
            // 
            // mPageMemory
            // 
            this.mPageMemory.Name = "mPageMemory";
            // 
            // mPageTypicalNIC
            // 
            this.mPageTypicalNIC.Name = "mPageTypicalNIC";
            // 
            // mPageSCSICtlr
            // 
            this.mPageSCSICtlr.Name = "mPageSCSICtlr";
            // 
            // mPageDiskCap
            // 
            this.mPageDiskCap.Name = "mPageDiskCap";
            // 
            // mPageCustomize
            // 
            this.mPageCustomize.Name = "mPageCustomize";
            // 
            // mPageCustInput
            // 
            this.mPageCustInput.Name = "mPageCustInput";
            // 
            // mPageSummary
            // 
            this.mPageSummary.Name = "mPageSummary";
            // 
            // mPageSchedule
            // 
            this.mPageSchedule.Name = "mPageSchedule";
            // 
            // picWatermark
            // 
            this.picWatermark.Location = ((System.Drawing.Point)(resources.GetObject("picWatermark.Location")));
            this.picWatermark.Name = "picWatermark";
            // 
            // tocTOC
            // 
            this.tocTOC.Location = new System.Drawing.Point(0, 0);
            this.tocTOC.Name = "tocTOC";
            this.tocTOC.Size = ((System.Drawing.Size)(resources.GetObject("tocTOC.Size")));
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
            this.pnlPage.Location = new System.Drawing.Point(0, 0);
            this.pnlPage.Name = "pnlPage";
            this.pnlPage.Size = ((System.Drawing.Size)(resources.GetObject("pnlPage.Size")));
            // 
            // RegisterVmWizard
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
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
            this.Name = "RegisterVmWizard";
            this.NextEnabled = true;
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.pnlHeading.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

      }

      //-------------------------------------------------------------------------
      public override bool Run(Form parent)
      {
         // The forced selection must be set before base.Run begins showing pages.
         ForceSelectionForSingleHost();
         return base.Run(parent);
      }

      //-----------------------------------------------------------------------
      public override void PreviewCluster(ComputeResource cluster)
      {
         // An unreachable pin page is injected after the host/cluster page; otherwise the two
         // pages are relinked. A pin page that the new cluster does not need is then skipped.
         if(!mPages.IsReachable(mPageHostPin)) {
            mPages.InjectPage(mPageHostPin, mPageHostCluster);
         }
         else {
            mPages.Rethread(mPageHostCluster, mPageHostPin);
         }
         if((!ClusterNeedsPin(cluster)) && mPages.IsReachable(mPageHostPin)) {
            mPages.SkipPage(mPageHostPin);
         }
         // The pages after name/location are marked for redo because of the cluster change, and
         // the table of contents is rebuilt and expanded around the current page.
         ForceRedoAfter(mPageNameLoc);
         RepopulateToc();
         mPages.TocExpandEnclosing(tocTOC, mPages.CurrentPage);
      }
   } //RegisterVmWizard
} //VpxClient.DatastoreBrowserClient
