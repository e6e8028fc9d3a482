/*
 * Wizard page where the user picks the resource pool that receives a migrating virtual machine,
 * built on MigrationWizardDest. Its tree shows only compute resources and resource pools, and when
 * the page is activated with nothing chosen it selects the navigation root. A cluster or host is
 * judged by the pool test alone, while a resource pool must first pass a check for the
 * AssignVMToPool privilege. Each handler ends by enabling or disabling Next, so Next follows the
 * latest selection.
 */
using System;
using System.Windows.Forms;
using VpxClient;
using VpxClient.Common;
using Vmomi;
using VmomiSupport;
using Nav = VpxClient.Common.InventoryData;
using VpxClient.Common.InventoryData;
using VpxClient.Common.Util;
using System.Resources;

using VpxClient.TocWizard;
using VpxClient.Common.Localization;

namespace VpxClient.VMMigration
{
   internal class MigrationWizardResourcePool : MigrationWizardDest
   {
      /// <summary>
      /// Unlike the host page, host systems and compute resource folders are not in this filter.
      /// </summary>
      private static readonly NavView.TreeFilters sTreeFilters =
         (NavView.TreeFilters.ComputeResources | 
         NavView.TreeFilters.ResourcePools);
      
      /// <summary>
      /// Initialize a new instance of the MigrationWizardResourcePool class.
      /// </summary>
      public MigrationWizardResourcePool()
      {
         // Required designer initialization call.
         InitializeComponent();
      }

      /// <summary>
      /// Initialize a new instance of the MigrationWizardResourcePool class.
      /// </summary>
      /// <param name="myBoss">Wizard engine that hosts the wizard pages.</param>
      public MigrationWizardResourcePool(TocWizard.TocWizard myBoss) : base(myBoss)
      {
         SetTreeFiters(sTreeFilters);

         // Required designer initialization call.
         InitializeComponent();

         // Initialize the strings with the display values from the resource string
         ReadDisplayStrings();

         // Set this up because it was not set up in the Initparam.
         mPageContextID = 1126;
      }
      
      /// <summary>
      /// Provides a means to store the display text of the wizard in a resource
      /// </summary>
      protected virtual void ReadDisplayStrings()
      {
         // Because this method is virtual and runs from the constructor, an override in a derived
         // page runs before that page's own constructor body has set its fields.
         mTocEntry = Resource.GetString("VMMigration.MigrationWizardResourcePool.SelectResourcePool");
         mTitle    = Resource.GetString("VMMigration.MigrationWizardResourcePool.SelectResourcePool"); 
         mSubtitle = Resource.GetString("VMMigration.MigrationWizardResourcePool.SelectResourcePoolForVMMigration"); 
      }
      
      public override void OnActivate() 
      {
         base.OnActivate();

         // A selection that already exists is kept; only an empty tree gets the root selected.
         if (mUserControlNavView.GetSelectedObject() == null) 
         {           
            Nav.InventoryTreeNode navRoot = GetNavigationRoot();
            // With no navigation root, the page is left with nothing selected.
            if (navRoot != null)
            {
               mUserControlNavView.SetSelectedObject(navRoot.ManagedObject);
            }
         }
      }
 
      #region event handler
      protected override void OnClusterComputeResourceSelected(object source, NavViewEventArgs args)
      {
         base.OnClusterComputeResourceSelected(source, args);

         // Can only select pool
         bool ok = RunTests(EnumTest.Pool);

         // Only the pool test runs for a cluster; the source, compatibility and disk tests used on
         // the host page do not run here.
         if (ok) 
         {
            EnableButtonNext();
         }
         else 
         {  
            DisableButtonNext();
         }
      }
      
      protected override void OnHostSystemSelected(object source, NavViewEventArgs args)
      {
         base.OnHostSystemSelected(source, args);

         // Can only select pool
         bool ok = RunTests(EnumTest.Pool);

         // As with a cluster, the pool test alone decides whether Next is enabled for a host.
         if (ok) 
         {
            EnableButtonNext();
         }
         else 
         {  
            DisableButtonNext();
         }
      }
         
      protected override void OnResourcePoolSelected(object source, NavViewEventArgs args)
      {
         base.OnResourcePoolSelected(source, args);

         string textError;
         // The privilege check runs before the tests, so a pool the user may not assign VMs to
         // shows an error and never reaches RunTests.
         bool hasPermission =
             Helper.CheckPrivilegeOnEntity(args.ResourcePool,
                                           VmomiSupport.PrivilegeIds.Resource.AssignVMToPool);
         if (!hasPermission)
         {
            textError = Resource.GetString(
               "MigrationWizardResourcePool.NoPermissionAssignVMToPool");
            ShowTextError(textError);
            DisableButtonNext();
            return;
         }

         bool ok = RunTests(EnumTest.Pool);
         if (ok) 
         {
            EnableButtonNext();
         }
         else 
         {  
            DisableButtonNext();
         }
      }

      protected override void OnNothingSelected(object sender, EventArgs e)
      {
         ClearErrors();
         DisableButtonNext();
         base.OnNothingSelected(sender, e);
      }


      #endregion 
      #region Windows Form Designer generated code
      /// <summary>
      /// This method is required for Windows Forms designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = 
            new System.Resources.ResourceManager(typeof(MigrationWizardResourcePool));
         this.SuspendLayout();
         // 
         // mUserControlNavView
         // 
         this.mUserControlNavView.AccessibleDescription = 
            ((string)(resources.GetObject("mUserControlNavView.AccessibleDescription")));
         this.mUserControlNavView.AccessibleName = 
            ((string)(resources.GetObject("mUserControlNavView.AccessibleName")));
         this.mUserControlNavView.Anchor = 
            ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUserControlNavView.Anchor")));
         this.mUserControlNavView.AutoScroll = true;
         this.mUserControlNavView.AutoScrollMargin = 
            ((System.Drawing.Size)(resources.GetObject("mUserControlNavView.AutoScrollMargin")));
         this.mUserControlNavView.AutoScrollMinSize = 
            ((System.Drawing.Size)(resources.GetObject("mUserControlNavView.AutoScrollMinSize")));
         this.mUserControlNavView.BackColor = System.Drawing.SystemColors.Control;
         this.mUserControlNavView.BackgroundImage = 
            ((System.Drawing.Image)(resources.GetObject("mUserControlNavView.BackgroundImage")));
         this.mUserControlNavView.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.mUserControlNavView.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.mUserControlNavView.BottomSeparator = false;
         this.mUserControlNavView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
         this.mUserControlNavView.ButtonTextOptions = 
            (EvteTo.CustomControls.ButtonTextOptions)(resources.GetObject("mUserControlNavView.ButtonTextOptions"));
         this.mUserControlNavView.CanHideToolbar = true;
         this.mUserControlNavView.CanShowButtonsTextOptions = true;
         this.mUserControlNavView.CanShowVMs = true;
         this.mUserControlNavView.Dock = 
            ((System.Windows.Forms.DockStyle)(resources.GetObject("mUserControlNavView.Dock")));
         this.mUserControlNavView.DockPaddingExtend = 6;
         this.mUserControlNavView.Enabled = 
            ((bool)(resources.GetObject("mUserControlNavView.Enabled")));
         this.mUserControlNavView.Font = 
            ((System.Drawing.Font)(resources.GetObject("mUserControlNavView.Font")));
         this.mUserControlNavView.GapBetweenButtons = 4;
         this.mUserControlNavView.HasBorder = false;
         this.mUserControlNavView.ImeMode = 
            ((System.Windows.Forms.ImeMode)(resources.GetObject("mUserControlNavView.ImeMode")));
         this.mUserControlNavView.InsertControl = false;
         this.mUserControlNavView.LeftSeparator = false;
         this.mUserControlNavView.Location = 
            ((System.Drawing.Point)(resources.GetObject("mUserControlNavView.Location")));
         this.mUserControlNavView.Name = "mUserControlNavView";
         this.mUserControlNavView.RightSeparator = false;
         this.mUserControlNavView.RightToLeft = 
            ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUserControlNavView.RightToLeft")));
         this.mUserControlNavView.SelectedObject = null;
         this.mUserControlNavView.SelectionOnlyMode = false;
         this.mUserControlNavView.Size = 
            ((System.Drawing.Size)(resources.GetObject("mUserControlNavView.Size")));
         this.mUserControlNavView.SlidingBtnText = "";
         this.mUserControlNavView.StyleEx = ((long)(0));
         this.mUserControlNavView.TabIndex =
            ((int)(resources.GetObject("mUserControlNavView.TabIndex")));
         this.mUserControlNavView.TabStyleButtons = false;
         this.mUserControlNavView.ToolbarProp = "";
         this.mUserControlNavView.TopSeparator = false;
         this.mUserControlNavView.TreeFilter = 
            (VpxClient.NavView.TreeFilters)(resources.GetObject("mUserControlNavView.TreeFilter"));
         this.mUserControlNavView.TreeStyle =
            (VpxClient.NavView.TreeStyles)(resources.GetObject("mUserControlNavView.TreeStyle"));
         this.mUserControlNavView.ViewID = 
            ((EvteTo.CustomControls.ViewID)(resources.GetObject("mUserControlNavView.ViewID")));
         this.mUserControlNavView.ViewType = 
            ((EvteTo.CustomControls.ViewType)(resources.GetObject("mUserControlNavView.ViewType")));
         this.mUserControlNavView.Visible = 
            ((bool)(resources.GetObject("mUserControlNavView.Visible")));
         this.mUserControlNavView.ControlIndex = 0;
         // 
         // MigrationWizardResourcePool
         // 
         this.AccessibleDescription = 
            ((string)(resources.GetObject("$this.AccessibleDescription")));
         this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = 
            ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = 
            ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = 
            ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "MigrationWizardResourcePool";
         this.RightToLeft = 
            ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion 
   }
}
