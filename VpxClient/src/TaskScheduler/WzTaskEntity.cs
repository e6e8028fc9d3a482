/*
 * Lets a scheduled-task wizard page pick the inventory object a task acts on, using a navigation
 * tree filtered to hosts, virtual machines or resource pools. A caller configures the page with
 * SetEntityType after construction. That call builds the tree and reapplies any entity preset
 * through SelectedTaskEntity. Each tree selection runs OnSelectionChanged, which caches the choice
 * in mSelectedEntity and decides whether the wizard's Next button is enabled. The wizard reads the
 * result through SelectedTaskEntity, and AddSummaryItems shows that entity's name in the summary
 * list.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using EvteTo.CustomControls;

using Vmomi;
using VpxClient.Common;
using VpxClient;
using VpxClient.Common.Localization;

using VpxClient.TocWizard;
using VpxClient.Common.InventoryData;
using Util = VpxClient.Common.Util;

namespace VpxClient.TaskScheduler {
   public class WzTaskEntity : TocWzPage {
      private NavView mNavView;
      /// <summary>
      /// Holds the last selection seen while the tree had a window, or an entity preset through
      /// SelectedTaskEntity. GetManagedEntity falls back to it once the tree's window is gone.
      /// </summary>
      private Vmomi.ManagedEntity mSelectedEntity = null;
      /// <summary>
      /// Picks both the validation rule in OnSelectionChanged and the label in AddSummaryItems.
      /// Only SetEntityType sets it, and it starts as VM, the enum's first value.
      /// </summary>
      private EntityType mEntityType;
      /// <summary>
      /// Starts true in the constructor; when false, any selection, including none, enables Next.
      /// </summary>
      private bool bSelectionRequired;

      private enum EntityType { VM, HOST, POOL };

      private System.ComponentModel.Container components = null;

      public WzTaskEntity(VpxClient.TocWizard.TocWizard myBoss, int depth)
         : base(myBoss) {
         InitializeComponent();
         bSelectionRequired = true;

         mTitle = Resource.GetString("TaskScheduler.WzTaskEntity.SelectAnEntity");
         mSubtitle = Resource.GetString("TaskScheduler.WzTaskEntity.ObjectOfTheTask");
         mTocEntry = Resource.GetString("TaskScheduler.WzTaskEntity.SelectAnEntity");
         mGroupDepth = depth;

         this.mNavView.TreeStyle = NavView.TreeStyles.Physical;
         this.mNavView.SelectionChanged += new SelectionChangedEventHandler(OnSelectionChanged);

         mPageContextID = 1134;
      }

      public void SetEntityType(string type, Vmomi.ManagedEntity rootEntity) {
         // Each type picks a tree filter; "vmgroup" and unknown types change only the filter and
         // leave mEntityType as it was.
         if (type == "host") {
            mNavView.TreeFilter = NavView.TreeFilters.ComputeResourceFolders | NavView.TreeFilters.HostSystems | NavView.TreeFilters.ComputeResources;
            mEntityType = EntityType.HOST;
         } else if (type == "vm") {
            mNavView.TreeFilter = NavView.TreeFilters.VirtualMachineFolders | NavView.TreeFilters.VirtualMachines;
            mEntityType = EntityType.VM;
         } else if (type == "vmgroup") {
            mNavView.TreeFilter = NavView.TreeFilters.VirtualMachineFolders;
         } else if (type == "pool") {
            mNavView.TreeFilter = NavView.TreeFilters.ComputeResourceFolders | NavView.TreeFilters.ComputeResources | NavView.TreeFilters.ResourcePools;
            mEntityType = EntityType.POOL;
         } else {
            mNavView.TreeFilter = NavView.TreeFilters.ComputeResourceFolders;
         }

         mNavView.ShowDomainSelector(false);
         mNavView.SelectionOnlyMode = true;
         // Replaces the physical style set in the constructor before the tree is built.
         mNavView.TreeStyle = NavView.TreeStyles.Virtual;

         // A null root builds the whole inventory; otherwise only the subtree under rootEntity is
         // shown.
         if (rootEntity == null) {
            mNavView.InitTree(true);
         } else {
            mNavView.InitTree(rootEntity, true);
         }

         mNavView.mTree.ExpandAll();
         // Reapplied after the tree is built and expanded, so an entity preset through
         // SelectedTaskEntity's setter is selected in the new tree.
         if (mSelectedEntity != null) {
            mNavView.SelectedObject = mSelectedEntity;
         }
      }

      public override void OnActivate() {
         // Re-evaluates the current selection so Next matches it as soon as the page is shown.
         OnSelectionChanged(null);
      }

      public bool SelectionRequired {
         get { return bSelectionRequired; }
         set { bSelectionRequired = value; }
      }

      public override void OnDevalidate() {
         mNavView.SelectedObject = null;
      }

      public void SetSubtitle(String sNewSubtitle) {
         mSubtitle = sNewSubtitle;
      }
      public void SetTitle(String sNewTitle) {
         mTitle = sNewTitle;
      }
      public void SetTocEntry(String sTocEntry) {
         mTocEntry = sTocEntry;
      }

      /// <summary>
      /// The getter resolves the entity from the tree through GetManagedEntity. The setter only
      /// stores a preset that SetEntityType applies, so the two need not give back the same object.
      /// </summary>
      public Vmomi.ManagedEntity SelectedTaskEntity {
         get { return GetManagedEntity(); }
         set { mSelectedEntity = value; }
      }

      private Vmomi.ManagedEntity GetManagedEntity() {
         // The wizard reads the entity after it has closed; a tree whose window is gone may
         // report another node (Mono), so the last selection the page saw is used then.
         object selected = mNavView.mTree.IsHandleCreated ? mNavView.SelectedObject : mSelectedEntity;
         // In host mode OnSelectionChanged accepts only compute resources, so the selection is
         // mapped to its first host. A compute resource with hosts [h1, h2] yields h1; one with no
         // hosts, or any other selection, yields null.
         if (EntityType.HOST == mEntityType) {
            Vmomi.ComputeResource cr = selected as Vmomi.ComputeResource;
            if (cr != null) {
               Vmomi.HostSystemArray hosts = cr.GetHost();
               if (0 < hosts.Count) {
                  return hosts[0];
               }
            }
            return null;
         } else {
            return selected as Vmomi.ManagedEntity;
         }
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing) {
         if (disposing) {
            if (components != null) {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      override public void AddSummaryItems(ListView list) {
         string entityType = "";
         switch (mEntityType) {
            case EntityType.HOST:
               entityType = Resource.GetString("TaskScheduler.WzTaskEntity.HostEntity");
               break;
            case EntityType.POOL:
               entityType = Resource.GetString("TaskScheduler.WzTaskEntity.PoolEntity");
               break;
            case EntityType.VM:
               entityType = Resource.GetString("TaskScheduler.WzTaskEntity.VMEntity");
               break;
         }
         // A row is added only when GetManagedEntity resolves an entity; in host mode an empty
         // compute resource adds nothing.
         if (entityType != "") {
            ListViewItem entityItem = new ListViewItem(entityType);
            ManagedEntity managedEntity = GetManagedEntity();
            if (managedEntity != null) {
               entityItem.SubItems.Add(managedEntity.GetName());
               list.Items.Add(entityItem);
            }
         }
      }

      #region Windows Form Designer generated code
      private void InitializeComponent() {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WzTaskEntity));
         this.mNavView = new VpxClient.NavView();
         this.SuspendLayout();
         // 
         // mNavView
         // 
         this.mNavView.AccessibleDescription = resources.GetString("mNavView.AccessibleDescription");
         this.mNavView.AccessibleName = resources.GetString("mNavView.AccessibleName");
         this.mNavView.Active = false;
         this.mNavView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNavView.Anchor")));
         this.mNavView.AutoArrangeButtons = true;
         this.mNavView.AutoScroll = ((bool)(resources.GetObject("mNavView.AutoScroll")));
         this.mNavView.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mNavView.AutoScrollMargin")));
         this.mNavView.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mNavView.AutoScrollMinSize")));
         this.mNavView.BackColor = System.Drawing.SystemColors.Control;
         this.mNavView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mNavView.BackgroundImage")));
         this.mNavView.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.mNavView.BorderStyle = ((System.Windows.Forms.BorderStyle)(resources.GetObject("mNavView.BorderStyle")));
         this.mNavView.BottomSeparator = false;
         this.mNavView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
         this.mNavView.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.ToolBarFormat;
         this.mNavView.CanHideToolbar = true;
         this.mNavView.CanShowButtonsTextOptions = true;
         this.mNavView.ControlIndex = 0;
         this.mNavView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNavView.Dock")));
         this.mNavView.DockPaddingExtend = 6;
         this.mNavView.Enabled = ((bool)(resources.GetObject("mNavView.Enabled")));
         this.mNavView.Font = ((System.Drawing.Font)(resources.GetObject("mNavView.Font")));
         this.mNavView.GapBetweenButtons = 4;
         this.mNavView.HasBorder = false;
         this.mNavView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNavView.ImeMode")));
         this.mNavView.InsertControl = false;
         this.mNavView.LeftSeparator = false;
         this.mNavView.Location = ((System.Drawing.Point)(resources.GetObject("mNavView.Location")));
         this.mNavView.Name = "mNavView";
         this.mNavView.RightSeparator = false;
         this.mNavView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNavView.RightToLeft")));
         this.mNavView.SelectedObject = null;
         this.mNavView.SelectionOnlyMode = true;
         this.mNavView.Size = ((System.Drawing.Size)(resources.GetObject("mNavView.Size")));
         this.mNavView.SlidingBtnText = "";
         this.mNavView.StyleEx = 0L;
         this.mNavView.TabIndex = ((int)(resources.GetObject("mNavView.TabIndex")));
         this.mNavView.TabStyleButtons = false;
         this.mNavView.TopSeparator = false;
         this.mNavView.TreeFilter = VpxClient.NavView.TreeFilters.ComputeResourceFolders | VpxClient.NavView.TreeFilters.HostSystems | VpxClient.NavView.TreeFilters.VirtualMachines | VpxClient.NavView.TreeFilters.ComputeResources | VpxClient.NavView.TreeFilters.ResourcePools;
         this.mNavView.TreeStyle = VpxClient.NavView.TreeStyles.Physical;
         this.mNavView.ViewID = EvteTo.CustomControls.ViewID.ViewOne;
         this.mNavView.ViewType = EvteTo.CustomControls.ViewType.Simple;
         this.mNavView.Visible = ((bool)(resources.GetObject("mNavView.Visible")));
         // 
         // WzTaskEntity
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mNavView);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "WzTaskEntity";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion

      private void OnSelectionChanged(object sender) {
         // Only a tree with a live window updates the cache, matching the fallback in
         // GetManagedEntity.
         if (mNavView.mTree.IsHandleCreated) {
            mSelectedEntity = mNavView.SelectedObject as Vmomi.ManagedEntity;
         }
         if ( bSelectionRequired ) {// if SelectionRequired is true we will have the Priviliges of the current user on 
             //the sot object as it was retrieved from the Navigation pane's mTree.
             SchedulableTocWizard w = mWizard as SchedulableTocWizard;
             // In a scheduling wizard, a selection the user lacks privileges for disables Next and
             // skips the type checks below.
             if (w != null && w.IsScheduling && !w.HasPrivilegesForEntity(mNavView.SelectedObject as ManagedEntity)) {
                mWizard.NextEnabled = false;
                return;
             }
             if (EntityType.VM == mEntityType) {
                VirtualMachine vm = mNavView.SelectedObject as VirtualMachine;
                // Next starts disabled and turns on only for a virtual machine whose inventory
                // node is not a template.
                mWizard.NextEnabled = false;
                if (vm != null) {
                   VirtualMachineNode vmNode = Globals.Vmomi.InventoryData.GetNodeFromObject(vm) as VirtualMachineNode;
                   if (vmNode != null && !vmNode.IsTemplate) {
                      mWizard.NextEnabled = true;
                   }
                }
            } else if (EntityType.POOL == mEntityType) {
               // check pools then compute resources
               mWizard.NextEnabled = (mNavView.SelectedObject is ResourcePool) || (mNavView.SelectedObject is ComputeResource);
            } else if (EntityType.HOST == mEntityType) {
               // Only a compute resource is accepted here; GetManagedEntity later resolves it to
               // its first host.
               ComputeResource cr = mNavView.SelectedObject as ComputeResource;
               mWizard.NextEnabled = cr != null;
            }
         } else {
            // the entity selection for this task is optional, enable the next button in the wizard
            mWizard.NextEnabled = true;
         }
      }
   }// class WzTaskEntity
}//namespace VpxClient.TaskScheduler

// EOF
