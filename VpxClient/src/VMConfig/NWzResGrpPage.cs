/*
 * Lets the user pick a resource pool under the cluster chosen earlier in the owning NWz wizard,
 * and records that choice in the wizard. OnActivate builds a NavView tree rooted at that cluster,
 * greys out pools that fail QualifyPool and restores a prior selection. Every later selection
 * change goes through AbleNext, which maps a compute resource to its root pool, stores the result
 * in mSelGroup and sets the wizard's Next button. ValidateData commits mSelGroup with
 * EstablishResourceGroup. The summary and later visits read the committed pool back from the
 * wizard.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using VmomiSupport;

using VpxClient.TocWizard;
using VpxClient.Common.Util;
using PrivilegeIds = VmomiSupport.PrivilegeIds;

namespace VpxClient.VMConfig
{
   /// <summary>
   /// Wizard page that picks the resource pool inside the chosen cluster. Next is enabled only for
   /// a pool that passes QualifyPool.
   /// </summary>
   public class NWzResGrpPage : TocWzPage
   {
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Label label2;
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.ImageList imgGroups;
      private NavView navGroups;

      /// <summary>
      /// Loaded only by the constructor that takes the wizard. The parameterless constructor leaves
      /// this and mNWz null, so OnActivate works only on a page built with a wizard.
      /// </summary>
      private string mGrayFlag;
      /// <summary>
      /// The owning wizard, cast from myBoss. The cast throws InvalidCastException if any other
      /// TocWizard type hosts this page.
      /// </summary>
      private NWz mNWz;

      /// <summary>
      /// The pool the page currently proposes, written by OnActivate and AbleNext. It lives as long
      /// as the page, so it survives leaving and re-entering the page.
      /// </summary>
      Vmomi.ResourcePool mSelGroup = null;

      /// <summary>
      /// A pool qualifies only if the user holds the AssignVMToPool privilege on it. Subclasses may
      /// change the rule.
      /// </summary>
      protected virtual bool QualifyPool(Vmomi.ResourcePool pool)
      {
         return Helper.CheckPrivilegeOnEntity(pool, 
            PrivilegeIds.Resource.AssignVMToPool);
      }

      /// <summary>
      /// Used by the designer; it sets no titles or strings and leaves mNWz null.
      /// </summary>
      public NWzResGrpPage() : base()
      {
         // This call is required by the Windows Form Designer.
         InitializeComponent();
                  
      }

      public NWzResGrpPage(TocWizard.TocWizard myBoss) : base(myBoss)
      {
         // This call is required by the Windows Form Designer.
         InitializeComponent();

         mGrayFlag = Common.Localization.Resource.GetString("VMConfig.NWzResGrpPage.InsufficientPrivileges");
         mNWz = (NWz)myBoss;

         mGroupDepth = 0;
         mTitle = Common.Localization.Resource.GetString("NWz.ResGrpPage.Title");
         mSubtitle = Common.Localization.Resource.GetString("NWz.ResGrpPage.Subtitle");
         mTocEntry = Common.Localization.Resource.GetString("NWz.ResGrpPage.TOCentry");
         
         mPageContextID = 1003;
      }

      public override void OnActivate()
      {
         // Expects the wizard to skip this page when the pool is forced, and a datacenter and
         // cluster to be chosen earlier.
         VpxDebug.Assert(!mNWz.mForceResourceGroup, "Shouldn't get to this page if forced");
         VpxDebug.Assert(mNWz.OutDatacenter != null);
         VpxDebug.Assert(mNWz.OutCluster != null);
         // The initial selection, in priority order, is the wizard's committed pool, then this
         // page's previous choice, then the wizard default.
         if (mNWz.OutResPool != null)
         {
            mSelGroup = mNWz.OutResPool;
         }
         else if (mSelGroup == null)
         {
            mSelGroup = mNWz.mDefaultResourceGroup;
         }

         navGroups.ShowDomainSelector(false);
         // The filter is set before InitTree because InitTree builds the nodes that this filter
         // allows.
         navGroups.TreeFilter = NavView.TreeFilters.ComputeResources | NavView.TreeFilters.ResourcePools;
         // Roots the tree at the chosen cluster and shows only compute resources and pools. This
         // replaces the designer's filter.
         navGroups.InitTree(mNWz.OutCluster, false);

         // Expand the tree
         TreeNode rootNode = navGroups.NavTree.Nodes[0];
         if(rootNode != null)
         {
            rootNode.Expand();
         }

         // Walks the tree's top-level node collection; each node's Tag carries the NodeInfo whose
         // managed object is tested.
         foreach(TreeNode parentNode in navGroups.NavTree.Nodes) 
         {
            // Nodes whose Tag is not a NodeInfo, or that carry no managed object, keep their
            // normal text and colour.
            NodeInfo ln = parentNode.Tag as NodeInfo;
            if (ln != null && ln.node.ManagedObject != null)
            {
               if (ln.node.ManagedObject is Vmomi.ResourcePool &&
                  !QualifyPool(ln.node.ManagedObject as Vmomi.ResourcePool))
               {
                  parentNode.ForeColor = SystemColors.GrayText;
                  // mGrayFlag is a format string that receives the node's original text as {0}.
                  // Greyed pools stay selectable, and AbleNext keeps Next disabled for them.
                  parentNode.Text = String.Format(mGrayFlag, parentNode.Text);
               }
            }
         }

         // Clearing first makes the next assignment a real change even when mSelGroup is already
         // selected. When mSelGroup is null, the tree ends with nothing selected and AbleNext
         // turns Next off.
         navGroups.SelectedObject = null;
         navGroups.SelectedObject = mSelGroup;
         // Called directly, so Next reflects the restored selection whether or not setting
         // SelectedObject raises SelectionChanged.
         AbleNext();
         // Puts keyboard focus in the tree so arrow keys move the selection straight away.
         navGroups.Focus();
      }

      /// <summary>
      /// A selected compute resource maps to its root pool through ResourcePoolFor. Any other
      /// object, or no selection, disables Next and leaves mSelGroup unchanged.
      /// </summary>
      private void AbleNext()
      {
         // NavView reports the selection as a generic managed object; the type tests below decide
         // which pool it stands for.
         VirtualInfrastructure.ManagedObject selObj = navGroups.SelectedObject;
         bool result = (selObj != null);
         if (result)
         {
            if (selObj is Vmomi.ResourcePool)
            {
               mSelGroup = (Vmomi.ResourcePool)selObj;
            }
            else if (selObj is Vmomi.ComputeResource)
            {
               Vmomi.ComputeResource cr = selObj as Vmomi.ComputeResource;
               if (cr != null)
               {
                  // Example: selecting a cluster node sets mSelGroup to that cluster's root pool
                  // from the inventory's ResourcePoolFor map, and QualifyPool then checks that
                  // pool rather than the cluster.
                  mSelGroup = Common.Globals.Vmomi.InventoryData.ResourcePoolFor[cr];
               }
               else
               {
                  result = false;
               }
            }
            else
            {
               result = false;
            }
         }

         // mSelGroup is already updated before this test, so a pool that fails QualifyPool still
         // becomes mSelGroup while Next stays off.
         if (result)
         {
            result = QualifyPool(mSelGroup);
         }

         // This is the only place the page drives the wizard's Next button; OnActivate and the
         // SelectionChanged handler both end here.
         mNWz.NextEnabled = result;
      }

      public override TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         // Next is enabled only after AbleNext stored a qualifying pool, so mSelGroup is set by
         // the time the wizard validates.
         VpxDebug.Assert(mSelGroup != null);

         // Commits the choice. OnActivate and AddSummaryItems read it back through OutResPool.
         mNWz.EstablishResourceGroup(mSelGroup);

         return TocWizard.TocWizard.PageValidationResult.OK;
      }


      /// <summary>
      /// To add summary items for this page
      /// </summary>
      /// <param name="list">Summary list</param>
      public override void AddSummaryItems(ListView list)
      {
         mSummaryOption = Common.Localization.Resource.GetString("NWz.Summary.ResGrp");
         // Shows the committed pool rather than mSelGroup.
         mSummaryValue = Common.Inventory.GetName(mNWz.OutResPool);
         base.AddSummaryItems(list);
      }


      #region Component Designer generated code
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // components owns imgGroups, so disposing it frees the image list. base.Dispose disposes
         // the child controls.
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #endregion

      /// <summary>
      /// Designer code that reads layout, text and the image stream from the page's resource file
      /// and wires the tree's SelectionChanged event to navGroups_SelectionChanged.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.Resources.ResourceManager res = new System.Resources.ResourceManager(typeof(NWzResGrpPage));
         this.label1 = new System.Windows.Forms.Label();
         this.label2 = new System.Windows.Forms.Label();
         this.imgGroups = new System.Windows.Forms.ImageList(this.components);
         this.navGroups = new VpxClient.NavView();
         this.SuspendLayout();
         // 
         // label1
         // 
         this.label1.AccessibleDescription = res.GetString("label1.AccessibleDescription");
         this.label1.AccessibleName = res.GetString("label1.AccessibleName");
         this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(res.GetObject("label1.Anchor")));
         this.label1.AutoSize = ((bool)(res.GetObject("label1.AutoSize")));
         this.label1.Dock = ((System.Windows.Forms.DockStyle)(res.GetObject("label1.Dock")));
         this.label1.Enabled = ((bool)(res.GetObject("label1.Enabled")));
         this.label1.Font = ((System.Drawing.Font)(res.GetObject("label1.Font")));
         this.label1.Image = ((System.Drawing.Image)(res.GetObject("label1.Image")));
         this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(res.GetObject("label1.ImageAlign")));
         this.label1.ImageIndex = ((int)(res.GetObject("label1.ImageIndex")));
         this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(res.GetObject("label1.ImeMode")));
         this.label1.Location = ((System.Drawing.Point)(res.GetObject("label1.Location")));
         this.label1.Name = "label1";
         this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(res.GetObject("label1.RightToLeft")));
         this.label1.Size = ((System.Drawing.Size)(res.GetObject("label1.Size")));
         this.label1.TabIndex = ((int)(res.GetObject("label1.TabIndex")));
         this.label1.Text = res.GetString("label1.Text");
         this.label1.TextAlign = ((System.Drawing.ContentAlignment)(res.GetObject("label1.TextAlign")));
         this.label1.Visible = ((bool)(res.GetObject("label1.Visible")));
         // 
         // label2
         // 
         this.label2.AccessibleDescription = res.GetString("label2.AccessibleDescription");
         this.label2.AccessibleName = res.GetString("label2.AccessibleName");
         this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(res.GetObject("label2.Anchor")));
         this.label2.AutoSize = ((bool)(res.GetObject("label2.AutoSize")));
         this.label2.Dock = ((System.Windows.Forms.DockStyle)(res.GetObject("label2.Dock")));
         this.label2.Enabled = ((bool)(res.GetObject("label2.Enabled")));
         this.label2.Font = ((System.Drawing.Font)(res.GetObject("label2.Font")));
         this.label2.Image = ((System.Drawing.Image)(res.GetObject("label2.Image")));
         this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(res.GetObject("label2.ImageAlign")));
         this.label2.ImageIndex = ((int)(res.GetObject("label2.ImageIndex")));
         this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(res.GetObject("label2.ImeMode")));
         this.label2.Location = ((System.Drawing.Point)(res.GetObject("label2.Location")));
         this.label2.Name = "label2";
         this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(res.GetObject("label2.RightToLeft")));
         this.label2.Size = ((System.Drawing.Size)(res.GetObject("label2.Size")));
         this.label2.TabIndex = ((int)(res.GetObject("label2.TabIndex")));
         this.label2.Text = res.GetString("label2.Text");
         this.label2.TextAlign = ((System.Drawing.ContentAlignment)(res.GetObject("label2.TextAlign")));
         this.label2.Visible = ((bool)(res.GetObject("label2.Visible")));
         // 
         // imgGroups
         // 
         this.imgGroups.ImageSize = ((System.Drawing.Size)(res.GetObject("imgGroups.ImageSize")));
         this.imgGroups.ImageStream = ((System.Windows.Forms.ImageListStreamer)(res.GetObject("imgGroups.ImageStream")));
         this.imgGroups.TransparentColor = System.Drawing.Color.Transparent;
         // 
         // navGroups
         // 
         this.navGroups.AccessibleDescription = res.GetString("navGroups.AccessibleDescription");
         this.navGroups.AccessibleName = res.GetString("navGroups.AccessibleName");
         this.navGroups.Active = false;
         this.navGroups.Anchor = ((System.Windows.Forms.AnchorStyles)(res.GetObject("navGroups.Anchor")));
         this.navGroups.AutoArrangeButtons = false;
         this.navGroups.AutoScroll = ((bool)(res.GetObject("navGroups.AutoScroll")));
         this.navGroups.AutoScrollMargin = ((System.Drawing.Size)(res.GetObject("navGroups.AutoScrollMargin")));
         this.navGroups.AutoScrollMinSize = ((System.Drawing.Size)(res.GetObject("navGroups.AutoScrollMinSize")));
         this.navGroups.BackColor = System.Drawing.SystemColors.Control;
         this.navGroups.BackgroundImage = ((System.Drawing.Image)(res.GetObject("navGroups.BackgroundImage")));
         this.navGroups.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.navGroups.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.navGroups.BottomSeparator = false;
         this.navGroups.ButtonsStartPosition = new System.Drawing.Point(4, 6);
         this.navGroups.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.ShowText;
         this.navGroups.CanHideToolbar = true;
         this.navGroups.CanShowButtonsTextOptions = true;
         this.navGroups.Dock = ((System.Windows.Forms.DockStyle)(res.GetObject("navGroups.Dock")));
         this.navGroups.Enabled = ((bool)(res.GetObject("navGroups.Enabled")));
         this.navGroups.Font = ((System.Drawing.Font)(res.GetObject("navGroups.Font")));
         this.navGroups.GapBetweenButtons = 4;
         this.navGroups.HasBorder = true;
         this.navGroups.ImeMode = ((System.Windows.Forms.ImeMode)(res.GetObject("navGroups.ImeMode")));
         this.navGroups.Location = ((System.Drawing.Point)(res.GetObject("navGroups.Location")));
         this.navGroups.Name = "navGroups";
         this.navGroups.RightToLeft = ((System.Windows.Forms.RightToLeft)(res.GetObject("navGroups.RightToLeft")));
         this.navGroups.SelectedObject = null;
         this.navGroups.SelectionOnlyMode = true;
         this.navGroups.Size = ((System.Drawing.Size)(res.GetObject("navGroups.Size")));
         this.navGroups.SlidingBtnText = "";
         this.navGroups.StyleEx = ((long)(0));
         this.navGroups.TabIndex = ((int)(res.GetObject("navGroups.TabIndex")));
         this.navGroups.TabStyleButtons = false;
         this.navGroups.TopSeparator = false;
         this.navGroups.TreeFilter = ((VpxClient.NavView.TreeFilters)((VpxClient.NavView.TreeFilters.VirtualMachineFolders | VpxClient.NavView.TreeFilters.VirtualMachines)));
         this.navGroups.TreeStyle = VpxClient.NavView.TreeStyles.Virtual;
         this.navGroups.ViewID = EvteTo.CustomControls.ViewID.Invalid;
         this.navGroups.ViewType = EvteTo.CustomControls.ViewType.Invalid;
         this.navGroups.Visible = ((bool)(res.GetObject("navGroups.Visible")));
         this.navGroups.SelectionChanged += new VpxClient.SelectionChangedEventHandler(this.navGroups_SelectionChanged);
         // 
         // NWzResGrpPage
         // 
         this.AccessibleDescription = res.GetString("$this.AccessibleDescription");
         this.AccessibleName = res.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(res.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(res.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(res.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(res.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.navGroups);
         this.Controls.Add(this.label2);
         this.Controls.Add(this.label1);
         this.Enabled = ((bool)(res.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(res.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(res.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(res.GetObject("$this.Location")));
         this.Name = "NWzResGrpPage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(res.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(res.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }

      /// <summary>
      /// Re-evaluates Next and mSelGroup on every selection change in the tree.
      /// </summary>
      private void navGroups_SelectionChanged(object sender)
      {
         AbleNext();
      }
   }
}
