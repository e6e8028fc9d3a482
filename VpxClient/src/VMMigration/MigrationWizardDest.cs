/*
 * Serves as a base wizard page with a navigation tree of inventory objects and a compatibility
 * panel for messages and validation results. The constructor builds the controls and subscribes to
 * the tree's selection events. The handlers re-raise those events as this page's own events, and
 * derived pages override them to run checks. SetNavigationRoot only records a new root and marks
 * it changed; OnActivate rebuilds the tree on the next activation when the root has changed, and
 * applies the initial selection once. Derived pages use ClearErrors, the Check helpers, RunTests
 * and Enable/DisableButtonNext, and mNextButtonEnabled remembers the Next state across
 * activations. RunTests consults MigrationValidator only when it has been assigned.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using VpxClient.Common;

using Vmomi;
using VpxClient.TocWizard;
using VpxClient.Common.Localization;
using VpxClient.VMConfig;
using VpxClient.Common.InventoryData;
using NavView = VpxClient.NavView;
using NavViewEventArgs = VpxClient.VMMigration.NavViewEventArgs;

using VirtualInfrastructure;

namespace VpxClient.VMMigration
{
   /// <summary>
   /// Summary description for MigrationWizardDest.
   /// </summary>
   internal class MigrationWizardDest : TocWzPage, INavViewEvents
   {
      #region Class Members

      /// <summary>
      /// Selected only on the first tree build; a value set after that build is not applied.
      /// </summary>
      private ManagedObject     mInitialNode = null;
      /// <summary>
      /// Mirrors the wizard's Next state so that OnActivate can restore it when the user returns to
      /// this page.
      /// </summary>
      private bool              mNextButtonEnabled = false;
      /// <summary>
      /// Starts true so that the first activation builds the tree even if no root was ever set.
      /// </summary>
      private bool              mNavigationRootChanged = true;
      private bool              mNavigationViewInitialized = false;
      /// <summary>
      /// Stays None until a derived class calls SetTreeFiters.
      /// </summary>
      private NavView.TreeFilters   mTreeFilters = NavView.TreeFilters.None;

      MigrationCompatibilityUserControl mUserControlCompatibility;
      System.Windows.Forms.Label mLabelCompatibility;

      #endregion Class Members

      #region Class Properties

      private Vmomi.VirtualMachineArray mVirtualMachineArray = new Vmomi.VirtualMachineArray();

      public bool MigrationMode
      {
         set { mMigrationMode = value; }
         get { return mMigrationMode; }
      }

      private bool mBoolMigrate = false;

      /// <summary>
      /// The root goes through SetNavigationRoot, so the tree is rebuilt only if the root node
      /// differs from the current one.
      /// </summary>
      public void  SetInitialState(ManagedObject initialRoot, ManagedObject initialNode)
      {
         mInitialNode = initialNode;
         this.SetNavigationRoot(Globals.Vmomi.InventoryData.GetNodeFromObject(initialRoot));
      }

      #endregion Class Properties

      #region Class Methods

      public MigrationWizardDest()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
      }

      /// <summary>
      /// Only this constructor subscribes to the tree events; an instance made with the
      /// parameterless constructor gets no selection callbacks.
      /// </summary>
      public MigrationWizardDest(TocWizard.TocWizard myBoss) :
         base(myBoss)
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();

         //
         // Navigation View Events
         //
         HookNavViewEvents();
      }

      public void      ResetNavigationRoot()
      {
         // A null root reaches InitializeNavigationView as a null folder on the next activation.
         SetNavigationRoot((InventoryTreeNode)null);
      }

      public void SetNavigationRoot(InventoryTreeNode root)
      {
         // Compares references, so setting the same node again does not trigger a rebuild;
         // OnNavigationRootChanged runs right away, while the tree itself is rebuilt only at the
         // next OnActivate.
         if (root != mRootTreeNode)
         {
            mRootTreeNode = root;
            mNavigationRootChanged = true;
            OnNavigationRootChanged();
         }
      }

      public void SetNavigationRoot(ManagedObject managedObject)
      {
         InventoryTreeNode treeNode = Globals.Vmomi.InventoryData.GetNodeFromObject(managedObject);
         SetNavigationRoot( treeNode );
      }

      public InventoryTreeNode GetNavigationRoot()
      {
         return mRootTreeNode;
      }

      protected virtual void OnNavigationRootChanged()
      {
         // Do nothing at base
      }

      public virtual void SetSelection(ManagedObject managedObject)
      {
         this.mUserControlNavView.SetSelectedObject(managedObject);
      }

      /// <summary>
      /// A null node clears the tree selection.
      /// </summary>
      public virtual void SetSelection(InventoryTreeNode treeNode)
      {        
          if (treeNode != null)
          {
              this.mUserControlNavView.SetSelectedObject(treeNode.ManagedObject);
              return;
          }
          this.mUserControlNavView.SetSelectedObject(null);
      }

      private void HookNavViewEvents()
      {
         // Unsubscribing first keeps repeated calls from adding each handler twice; in .NET,
         // removing a handler that was never added does nothing. The delegates bind to virtual
         // methods, so they dispatch to the derived overrides.
         UnhookNavViewEvents();
         this.mUserControlNavView.ClusterComputeResourceSelected += new NavViewEventHandler(this.OnClusterComputeResourceSelected);
         this.mUserControlNavView.HostSystemSelected += new NavViewEventHandler(this.OnHostSystemSelected);
         this.mUserControlNavView.ResourcePoolSelected += new NavViewEventHandler(this.OnResourcePoolSelected);
         this.mUserControlNavView.NothingSelected += new EventHandler(this.OnNothingSelected);
      }

      private void UnhookNavViewEvents()
      {
         this.mUserControlNavView.ClusterComputeResourceSelected -= new NavViewEventHandler(this.OnClusterComputeResourceSelected);
         this.mUserControlNavView.HostSystemSelected -= new NavViewEventHandler(this.OnHostSystemSelected);
         this.mUserControlNavView.ResourcePoolSelected -= new NavViewEventHandler(this.OnResourcePoolSelected);
         this.mUserControlNavView.NothingSelected -= new EventHandler(this.OnNothingSelected);
      }

      /// <summary>
      /// A root whose object is not a ManagedEntity becomes a null folder, just like a null root.
      /// </summary>
      protected void InitializeNavigationView(InventoryTreeNode root, NavView.TreeFilters filters)
      {
         ManagedEntity folder = null;
         if (root != null)
         {
            ManagedObject mo = root.ManagedObject;
            folder = mo as ManagedEntity;
         }
         InitializeNavigationView(folder, filters);
      }

      protected void InitializeNavigationView(ManagedEntity root, NavView.TreeFilters filters)
      {
         // The finally block restores the arrow cursor even if the tree initialization throws.
         Cursor.Current = Cursors.WaitCursor;
         try
         {
            mUserControlNavView.Initialize(root, filters);
            // The flag limits the initial selection to the first build, so later rebuilds keep
            // whatever the user selected.
            if (!mNavigationViewInitialized)
            {
               mUserControlNavView.SetSelectedObject(mInitialNode);
               mNavigationViewInitialized = true;
            }

         }
         finally
         {
            Cursor.Current = Cursors.Arrow;
         }
      }

      /// <summary>
      /// Unlike the ManagedEntity overload, this one never applies the initial selection and never
      /// sets the initialized flag.
      /// </summary>
      protected void InitializeNavigationView(ManagedObject root, NavView.TreeFilters filters)
      {
         Cursor.Current = Cursors.WaitCursor;
         try
         {
            mUserControlNavView.Initialize(root as ManagedEntity, filters);
         }
         finally
         {
            Cursor.Current = Cursors.Arrow;
         }
      }

      private void ShowValidationResults()
      {
         mMigrationValidator.GetLastSucceeded();
         ClearErrors();
         System.Exception ex = mMigrationValidator.GetLastException();
         Vmomi.Event.EventArray events = mMigrationValidator.GetLastEventArray();

         // An exception takes priority over events, and events over the success text; an empty
         // event array counts as success.
         if (ex != null)
         {
            mUserControlCompatibility.ShowException(ex);
         }
         else if (events != null && ((ArrayObject)events).Count > 0)
         {
            mUserControlCompatibility.ShowEventArray(events);
         }
         else
         {
             string message = Resource.GetString("VMMigration.MigrationWizardDest.ValidationSucceeded");
             mUserControlCompatibility.ShowText(message);

         }
      }

      protected override void Dispose( bool disposing )
      {
         if ( disposing )
         {
            if (components != null) 
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MigrationWizardDest));
         this.mLabelCompatibility = new System.Windows.Forms.Label();
         this.mUserControlCompatibility = new VpxClient.VMMigration.MigrationCompatibilityUserControl();
         this.mUserControlNavView = new VpxClient.VMMigration.UserControlNavView();
         this.SuspendLayout();
         // 
         // mLabelCompatibility
         // 
         this.mLabelCompatibility.AccessibleDescription = resources.GetString("mLabelCompatibility.AccessibleDescription");
         this.mLabelCompatibility.AccessibleName = resources.GetString("mLabelCompatibility.AccessibleName");
         this.mLabelCompatibility.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelCompatibility.Anchor")));
         this.mLabelCompatibility.AutoSize = ((bool)(resources.GetObject("mLabelCompatibility.AutoSize")));
         this.mLabelCompatibility.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelCompatibility.Dock")));
         this.mLabelCompatibility.Enabled = ((bool)(resources.GetObject("mLabelCompatibility.Enabled")));
         this.mLabelCompatibility.Font = ((System.Drawing.Font)(resources.GetObject("mLabelCompatibility.Font")));
         this.mLabelCompatibility.Image = ((System.Drawing.Image)(resources.GetObject("mLabelCompatibility.Image")));
         this.mLabelCompatibility.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelCompatibility.ImageAlign")));
         this.mLabelCompatibility.ImageIndex = ((int)(resources.GetObject("mLabelCompatibility.ImageIndex")));
         this.mLabelCompatibility.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelCompatibility.ImeMode")));
         this.mLabelCompatibility.Location = ((System.Drawing.Point)(resources.GetObject("mLabelCompatibility.Location")));
         this.mLabelCompatibility.Name = "mLabelCompatibility";
         this.mLabelCompatibility.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelCompatibility.RightToLeft")));
         this.mLabelCompatibility.Size = ((System.Drawing.Size)(resources.GetObject("mLabelCompatibility.Size")));
         this.mLabelCompatibility.TabIndex = ((int)(resources.GetObject("mLabelCompatibility.TabIndex")));
         this.mLabelCompatibility.Text = resources.GetString("mLabelCompatibility.Text");
         this.mLabelCompatibility.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelCompatibility.TextAlign")));
         this.mLabelCompatibility.Visible = ((bool)(resources.GetObject("mLabelCompatibility.Visible")));
         // 
         // mUserControlCompatibility
         // 
         this.mUserControlCompatibility.AccessibleDescription = resources.GetString("mUserControlCompatibility.AccessibleDescription");
         this.mUserControlCompatibility.AccessibleName = resources.GetString("mUserControlCompatibility.AccessibleName");
         this.mUserControlCompatibility.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUserControlCompatibility.Anchor")));
         this.mUserControlCompatibility.AutoScroll = ((bool)(resources.GetObject("mUserControlCompatibility.AutoScroll")));
         this.mUserControlCompatibility.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mUserControlCompatibility.AutoScrollMargin")));
         this.mUserControlCompatibility.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mUserControlCompatibility.AutoScrollMinSize")));
         this.mUserControlCompatibility.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mUserControlCompatibility.BackgroundImage")));
         this.mUserControlCompatibility.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUserControlCompatibility.Dock")));
         this.mUserControlCompatibility.Enabled = ((bool)(resources.GetObject("mUserControlCompatibility.Enabled")));
         this.mUserControlCompatibility.Font = ((System.Drawing.Font)(resources.GetObject("mUserControlCompatibility.Font")));
         this.mUserControlCompatibility.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUserControlCompatibility.ImeMode")));
         this.mUserControlCompatibility.Location = ((System.Drawing.Point)(resources.GetObject("mUserControlCompatibility.Location")));
         this.mUserControlCompatibility.Name = "mUserControlCompatibility";
         this.mUserControlCompatibility.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUserControlCompatibility.RightToLeft")));
         this.mUserControlCompatibility.Size = ((System.Drawing.Size)(resources.GetObject("mUserControlCompatibility.Size")));
         this.mUserControlCompatibility.TabIndex = ((int)(resources.GetObject("mUserControlCompatibility.TabIndex")));
         this.mUserControlCompatibility.Visible = ((bool)(resources.GetObject("mUserControlCompatibility.Visible")));
         // 
         // mUserControlNavView
         // 
         this.mUserControlNavView.AccessibleDescription = resources.GetString("mUserControlNavView.AccessibleDescription");
         this.mUserControlNavView.AccessibleName = resources.GetString("mUserControlNavView.AccessibleName");
         this.mUserControlNavView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUserControlNavView.Anchor")));
         this.mUserControlNavView.AutoScroll = ((bool)(resources.GetObject("mUserControlNavView.AutoScroll")));
         this.mUserControlNavView.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mUserControlNavView.AutoScrollMargin")));
         this.mUserControlNavView.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mUserControlNavView.AutoScrollMinSize")));
         this.mUserControlNavView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mUserControlNavView.BackgroundImage")));
         this.mUserControlNavView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUserControlNavView.Dock")));
         this.mUserControlNavView.Enabled = ((bool)(resources.GetObject("mUserControlNavView.Enabled")));
         this.mUserControlNavView.Font = ((System.Drawing.Font)(resources.GetObject("mUserControlNavView.Font")));
         this.mUserControlNavView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUserControlNavView.ImeMode")));
         this.mUserControlNavView.Location = ((System.Drawing.Point)(resources.GetObject("mUserControlNavView.Location")));
         this.mUserControlNavView.Name = "mUserControlNavView";
         this.mUserControlNavView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUserControlNavView.RightToLeft")));
         this.mUserControlNavView.Size = ((System.Drawing.Size)(resources.GetObject("mUserControlNavView.Size")));
         this.mUserControlNavView.TabIndex = ((int)(resources.GetObject("mUserControlNavView.TabIndex")));
         this.mUserControlNavView.Visible = ((bool)(resources.GetObject("mUserControlNavView.Visible")));
         // 
         // MigrationWizardDest
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mUserControlNavView);
         this.Controls.Add(this.mLabelCompatibility);
         this.Controls.Add(this.mUserControlCompatibility);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "MigrationWizardDest";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);
      }

      /// <summary>
      /// Re-raises the event with this page as the sender instead of the tree control.
      /// </summary>
      protected virtual void OnClusterComputeResourceSelected(Object source, NavViewEventArgs args)
      {
         if (ClusterComputeResourceSelected != null)
         {
            ClusterComputeResourceSelected(this, args);
         }
      }

      protected virtual void OnHostSystemSelected(Object source, NavViewEventArgs args)
      {
         if (HostSystemSelected != null)
         {
            HostSystemSelected(this, args);
         }
      }
      
      protected virtual void OnResourcePoolSelected(Object source, NavViewEventArgs args)
      {
         if (ResourcePoolSelected != null)
         {
            ResourcePoolSelected(this, args);
         }
      }

      protected virtual void OnNothingSelected(Object sender, System.EventArgs e)
      {
         if (NothingSelected != null)
         {
            NothingSelected(this, e);
         }
      }

      /// <summary>
      /// Exposes the page's selection events through the interface, so listeners need not know the
      /// concrete page type.
      /// </summary>
      public INavViewEvents INavViewEvents
      {
         get { return (INavViewEvents) this; }
      }

      /// <summary>
      /// Event fired when a ClusterComputeResource is selected from the TreeView
      /// </summary>
      public event NavViewEventHandler ClusterComputeResourceSelected;

      /// <summary>
      /// Event fired when a HostSystem is selected from the TreeView
      /// </summary>
      public event NavViewEventHandler HostSystemSelected;

      /// <summary>
      /// Event fired when a ResourcePool is selected from the TreeView
      /// </summary> 
      public event NavViewEventHandler ResourcePoolSelected;

      /// <summary>
      /// Event fired when the TreeView selection is cleared
      /// </summary> 
      public event System.EventHandler NothingSelected;

      protected void EnableButtonNext()
      {
         // Sets the wizard button and the remembered flag together, so OnActivate restores the
         // same state later.
         mWizard.NextEnabled = mNextButtonEnabled = true;
      }

      protected void DisableButtonNext()
      {
         mWizard.NextEnabled = mNextButtonEnabled = false;
      }

      protected void ShowTextError(string text)
      {
         mUserControlCompatibility.ShowText(text);
      }

      protected void ClearErrors()
      {
         mUserControlCompatibility.Clear();
      }

      /// <summary>
      /// Because of Conditional, calls to this method are dropped from non-DEBUG builds. It writes
      /// the last test names, each followed by a space, then the host, resource pool and cluster
      /// root pool names into the label, with "null" for any that is missing.
      /// </summary>
      [Conditional("DEBUG")]
      private void DebugShowTests()
      {
         StringArray tests = mMigrationValidator.GetLastTests();
         string tempText = string.Empty;
         foreach (string test in tests)
         {
            tempText += test;
            tempText += ' ';
         }

         HostSystem hostSystem = mMigrationValidator.HostSystem;
         String hostName  = "null";
         if (hostSystem != null)
         {
            hostName = hostSystem.GetName();
         }
         tempText += String.Format(" {0} ", hostName);

         ResourcePool resourcePool = mMigrationValidator.ResourcePool;
         String resourceName   = "null";
         if (resourcePool!=null)
         {
            resourceName = resourcePool.GetName();
         }
         tempText += String.Format("{0} ", resourceName);

         String poolName = "null";
         if (mMigrationValidator.ClusterRootPool != null)
         {
            poolName = mMigrationValidator.ClusterRootPool.GetName();
         }
         tempText += String.Format("{0} ", poolName);
         mLabelCompatibility.Text = tempText;
         mLabelCompatibility.Refresh();
      }

      protected bool RunTests(params EnumTest[] enums)
      {
         bool status = true;
         ClearErrors();

         string validatingText = Resource.GetString("VMMigration.MigrationWizardDest.Validating");
         // Refresh paints the validating text right away; the 500 ms sleep then blocks the UI
         // thread before validation starts.
         mUserControlCompatibility.ShowText(validatingText);
         mUserControlCompatibility.Refresh();
         Thread.Sleep(500);
         // With no validator assigned, the method returns true and the validating text stays on
         // screen.
         if (mMigrationValidator != null)
         {
            status = mMigrationValidator.RunTests(enums);
            ShowValidationResults();
         }
         return status;
      }

      /// <summary>
      /// A null host passes. A disconnected host reports only the disconnection, because connection
      /// is checked before maintenance mode.
      /// </summary>
      protected virtual bool CheckHostSystemState(HostSystem hostSystem)
      {
         if (hostSystem == null)
         {
            return true;
         }

         // The cast assumes the inventory node for a host is a HostSystemNode.
         HostSystemNode node = (HostSystemNode)Globals.Vmomi.InventoryData.GetNodeFromObject(hostSystem);
         bool connected = HostSystem.ConnectionState.Connected == node.ConnectionState;
         if (! connected)
         {
            string text = Resource.GetString("VMMigration.MigrationWizardDest.HostDisconnected");
            ShowTextError(text);
            return false;
         }

         bool maintenanceMode = node.InMaintenanceMode;
         if (maintenanceMode)
         {
            string text = Resource.GetString("VMMigration.MigrationWizardDest.HostInMaintenanceMode");
            ShowTextError(text);
            return false;
         }
         return true;
      }

      /// <summary>
      /// Shows the DRS-disabled message and returns false when the cluster's DRS configuration is
      /// not enabled.
      /// </summary>
      protected bool CheckClusterDrsEnabled(ClusterComputeResource cluster)
      {
         Vmomi.Cluster.ConfigInfo config = cluster.GetConfiguration();
         Vmomi.Cluster.DrsConfigInfo drsConfig = config.DrsConfig;
         if ((bool)drsConfig.Enabled)
         {
            return true;
         }
         
         string text = Resource.GetString("VMMigration.MigrationWizardDest.ClusterDrsDisabled");
         ShowTextError(text);
         return false;
      }

      /// <summary>
      /// Returns true only when DRS is enabled and the default VM behavior is fully or partially
      /// automated; Manual, any other behavior, or DRS being off gives false.
      /// </summary>
      protected bool ClusterAutomated(ClusterComputeResource cluster)
      {
         Vmomi.Cluster.ConfigInfo config = cluster.GetConfiguration();
         Vmomi.Cluster.DrsConfigInfo drsConfig = config.DrsConfig;
         if ((bool)drsConfig.Enabled)
         {
            if (drsConfig.DefaultVmBehavior == Vmomi.Cluster.DrsConfigInfo.DrsBehavior.FullyAutomated)
               return true;
            if (drsConfig.DefaultVmBehavior == Vmomi.Cluster.DrsConfigInfo.DrsBehavior.PartiallyAutomated)
               return true;
            if (drsConfig.DefaultVmBehavior == Vmomi.Cluster.DrsConfigInfo.DrsBehavior.Manual)
               return false;
         }

         return false;
      }

      public override void OnActivate()
      {
         // Next is forced off before the base activation, then set back to the remembered state.
         mWizard.NextEnabled = false;
         base.OnActivate();
         if (mNextButtonEnabled)
         {
            EnableButtonNext();
         }
         else
         {
            DisableButtonNext();
         }
         // The tree is rebuilt only when the root changed since the last build, using the filters
         // the derived class stored.
         if (mNavigationRootChanged)
         {
            InitializeNavigationView(GetNavigationRoot(), mTreeFilters);
            mNavigationRootChanged = false;
         }
      }

      /// <summary>
      /// Must be called before the first activation, which is why the derived constructor calls it
      /// first.
      /// </summary>
      protected void SetTreeFiters(NavView.TreeFilters treeFilters)
      {
         mTreeFilters = treeFilters;
      }

      /// <summary>
      /// Does nothing when no validator has been assigned.
      /// </summary>
      protected void CheckAndWarnOneWayUpgrade()
            {
            if(this.MigrationValidator != null)
            {
                  this.MigrationValidator.CheckAndWarnOneWayUpgrade();
               }
            }

      #endregion Class Methods

      #region Class Fields
      /// <summary>
      /// A null value means the tree is built from a null root.
      /// </summary>
      private VpxClient.Common.InventoryData.InventoryTreeNode mRootTreeNode;

      private System.ComponentModel.IContainer components = null;
      private bool mMigrationMode;

      private MigrationValidator mMigrationValidator;
      public MigrationValidator MigrationValidator
      {
         get { return mMigrationValidator; }
         set { mMigrationValidator = value; }
      }

      /// <summary>
      /// Starts as a HostValidator, which the property can replace.
      /// </summary>
      private IHostValidator mHostValidator = new HostValidator();
      internal IHostValidator HostValidator
      {
         get { return mHostValidator; }
         set { mHostValidator = value; }
      }

      /// <summary>
      /// Both the getter and the setter pass the array through ValueClone instead of handing over
      /// the stored reference.
      /// </summary>
      public Vmomi.VirtualMachineArray VirtualMachineArray
      {
         get
         {
            return
               ((ArrayObject)mVirtualMachineArray).ValueClone()
               as Vmomi.VirtualMachineArray;
         }

         set
         {
            mVirtualMachineArray =
               ((ArrayObject)value).ValueClone() as Vmomi.VirtualMachineArray;
         }
      }

      public bool BoolMigrate
      {
         get { return mBoolMigrate; }
         set { mBoolMigrate = value; }
      }

      protected UserControlNavView mUserControlNavView;
      #endregion Class Fields
   }
}
