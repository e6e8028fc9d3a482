/*
 * Lays out the host's panels in two columns and fills them from property updates.
 * RefreshManagedObjectRelatedData subscribes to four host properties, to inventory changes and to
 * disabled-method changes. OnUpdates then routes each change to DisplaySummary, ShowNames or
 * UpdateConfigIssues. UpdateCommands is reached from all three sources; it decides which commands
 * show and restacks the right column. CleanupManagedObjectRelatedData blanks the values and undoes
 * the subscriptions.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VpxClient.Common;
using VpxClient.Common.Controls;
using VpxClient.Common.InventoryData;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using MetaTypes = VmomiSupport.MetaTypes;

namespace VpxClient
{
   /// <summary>
   /// The Summary tab of a host: hardware and state (General), CPU and memory in use (Resources),
   /// the host's commands, and its datastores and networks. Everything follows the host's summary,
   /// datastore, network and configIssue properties; config issues show as the red bar
   /// (ConfigIssueView) above the panels.
   /// </summary>
   public class HostSummary : ViewData
   {
      private SlidePanel mGeneralSlidePanel;
      private SlidePanel mResourcesSlidePanel;
      private SlidePanel mCommandsSlidePanel;
      private SlidePanel mDatastoresSlidePanel;
      private SlidePanel mNetworksSlidePanel;
      private CommandList mCommandList;
      private ListBox mDatastoreList;
      private ListBox mNetworkList;

      private Label mManufacturer;
      private Label mModel;
      private Label mProcessors;
      private Label mProcessorType;
      private Label mHyperthreading;
      private Label mNumNics;
      private Label mState;
      private Label mMaintenanceMode;
      private Label mUptime;
      private Label mProduct;
      private Label mVmotionEnabled;
      private Label mCpuUsage;
      private Label mMemoryUsage;

      private CommandListItem mNewVmCommandItem;
      private CommandListItem mNewResPoolCommandItem;
      private CommandListItem mMaintenanceCommandItem;
      private CommandListItem mRebootCommandItem;
      private CommandListItem mShutdownCommandItem;

      /// <summary>
      /// Created on the first config issue change and reused for later ones.
      /// </summary>
      private ConfigIssueView mConfigIssueList = null;
      /// <summary>
      /// Set from the latest summary; it decides both the maintenance command's text and which way
      /// a click on that command goes.
      /// </summary>
      private bool mInMaintenanceMode = false;
      /// <summary>
      /// Kept so an inventory change can redraw the datastore names without waiting for the next
      /// property update; cleared on cleanup.
      /// </summary>
      private Vmomi.DatastoreArray mDatastores = null;
      /// <summary>
      /// Held in a field so that RemoveHandler receives the same delegate instance that AddHandler
      /// registered.
      /// </summary>
      private VmomiSupport.EntityDisabilityUpdateHandler mDisabledMethodHandler;

      /// <summary>
      /// Vertical step between caption rows and the unit of the name lists' height.
      /// </summary>
      private const int ROW_HEIGHT = 18;
      /// <summary>
      /// Width of every panel; the right column starts at PANEL_WIDTH + 16 = 386.
      /// </summary>
      private const int PANEL_WIDTH = 370;

      public HostSummary()
      {
         InitializeComponent();
         // Runs after InitializeComponent because it fills mCommandList, which is created there.
         InitCommandList();
         mDisabledMethodHandler = OnDisabledMethodChange;
      }

      #region Layout
      private void InitializeComponent()
      {
         this.mGeneralSlidePanel = NewSlidePanel("General", 8);
         this.mManufacturer = AddRow(this.mGeneralSlidePanel, "Manufacturer:");
         this.mModel = AddRow(this.mGeneralSlidePanel, "Model:");
         this.mProcessors = AddRow(this.mGeneralSlidePanel, "Processors:");
         this.mProcessorType = AddRow(this.mGeneralSlidePanel, "Processor Type:");
         this.mHyperthreading = AddRow(this.mGeneralSlidePanel, "Hyperthreading:");
         this.mNumNics = AddRow(this.mGeneralSlidePanel, "Number of NICs:");
         this.mState = AddRow(this.mGeneralSlidePanel, "State:");
         this.mMaintenanceMode = AddRow(this.mGeneralSlidePanel, "Maintenance Mode:");
         this.mUptime = AddRow(this.mGeneralSlidePanel, "Uptime:");
         this.mProduct = AddRow(this.mGeneralSlidePanel, "Product:");
         this.mVmotionEnabled = AddRow(this.mGeneralSlidePanel, "VMotion Enabled:");
         this.mGeneralSlidePanel.ShrinkWrap();

         this.mResourcesSlidePanel = NewSlidePanel("Resources", 8);
         this.mCpuUsage = AddRow(this.mResourcesSlidePanel, "CPU Usage:");
         this.mMemoryUsage = AddRow(this.mResourcesSlidePanel, "Memory Usage:");
         this.mResourcesSlidePanel.ShrinkWrap();
         this.mResourcesSlidePanel.Top = this.mGeneralSlidePanel.Bottom + 8;

         this.mCommandsSlidePanel = NewSlidePanel("Commands", PANEL_WIDTH + 16);
         this.mCommandList = new EvteTo.CustomControls.CommandList();
         this.mCommandList.BackColor = System.Drawing.Color.White;
         this.mCommandList.Location = new System.Drawing.Point(8, this.mCommandsSlidePanel.DockPadding.Top);
         this.mCommandList.Name = "mCommandList";
         this.mCommandList.Size = new System.Drawing.Size(PANEL_WIDTH - 16, 100);
         this.mCommandsSlidePanel.Controls.Add(this.mCommandList);

         this.mDatastoresSlidePanel = NewSlidePanel("Datastores", PANEL_WIDTH + 16);
         this.mDatastoreList = NewNameList(this.mDatastoresSlidePanel, "mDatastoreList");
         this.mDatastoresSlidePanel.ShrinkWrap();

         this.mNetworksSlidePanel = NewSlidePanel("Networks", PANEL_WIDTH + 16);
         this.mNetworkList = NewNameList(this.mNetworksSlidePanel, "mNetworkList");
         this.mNetworksSlidePanel.ShrinkWrap();

         this.SuspendLayout();
         this.AutoScroll = true;
         this.BackColor = System.Drawing.Color.White;
         this.Controls.Add(this.mGeneralSlidePanel);
         this.Controls.Add(this.mResourcesSlidePanel);
         this.Controls.Add(this.mCommandsSlidePanel);
         this.Controls.Add(this.mDatastoresSlidePanel);
         this.Controls.Add(this.mNetworksSlidePanel);
         this.Name = "HostSummary";
         this.ResumeLayout(false);
      }

      private static SlidePanel NewSlidePanel(string header, int left)
      {
         SlidePanel panel = new SlidePanel();
         panel.BackColor = System.Drawing.Color.White;
         // Every row and list is placed from DockPadding.Top, 24 px down.
         panel.DockPadding.Top = 24;
         panel.DockPadding.Bottom = 4;
         panel.HeaderText = header;
         panel.Location = new System.Drawing.Point(left, 8);
         panel.Size = new System.Drawing.Size(PANEL_WIDTH, 40);
         return panel;
      }

      /// <summary>
      /// Adds a caption and its value label below the panel's last row and returns the value label.
      /// </summary>
      private static Label AddRow(SlidePanel panel, string caption)
      {
         // Each row adds two labels, so the row index is (Count - 1) / 2 with integer division;
         // for example, with 5 controls in the panel the new row lands at 24 + 2 × 18 = 60.
         int top = panel.DockPadding.Top + (panel.Controls.Count - 1) / 2 * ROW_HEIGHT;

         Label captionLabel = new Label();
         captionLabel.Location = new System.Drawing.Point(8, top);
         captionLabel.Size = new System.Drawing.Size(120, ROW_HEIGHT);
         captionLabel.Text = caption;
         panel.Controls.Add(captionLabel);

         Label valueLabel = new Label();
         // Long values end in an ellipsis within the 230 px label instead of running past the
         // panel edge.
         valueLabel.AutoEllipsis = true;
         valueLabel.Location = new System.Drawing.Point(132, top);
         valueLabel.Size = new System.Drawing.Size(PANEL_WIDTH - 140, ROW_HEIGHT);
         panel.Controls.Add(valueLabel);
         return valueLabel;
      }

      private static ListBox NewNameList(SlidePanel panel, string name)
      {
         ListBox list = new ListBox();
         list.BorderStyle = System.Windows.Forms.BorderStyle.None;
         list.IntegralHeight = false;
         list.Location = new System.Drawing.Point(8, panel.DockPadding.Top);
         list.Name = name;
         // Display only: names cannot be selected, and Sorted keeps them alphabetical whatever
         // order the server sends.
         list.SelectionMode = System.Windows.Forms.SelectionMode.None;
         list.Size = new System.Drawing.Size(PANEL_WIDTH - 16, 5 * ROW_HEIGHT);
         list.Sorted = true;
         panel.Controls.Add(list);
         return list;
      }

      /// <summary>
      /// Stacks the right-hand panels under one another after one of them changed height.
      /// </summary>
      private void LayoutRightColumn()
      {
         // Only the commands panel is shrink-wrapped here; the datastore and network panels are
         // moved, not resized.
         mCommandsSlidePanel.ShrinkWrap();
         mDatastoresSlidePanel.Top = mCommandsSlidePanel.Bottom + 8;
         mNetworksSlidePanel.Top = mDatastoresSlidePanel.Bottom + 8;
      }

      private void InitCommandList()
      {
         ImageList imageList = new ImageList();
         imageList.ImageSize = new Size(16, 16);
         imageList.ColorDepth = ColorDepth.Depth16Bit;
         // The order sets the image indexes used below.
         imageList.Images.Add(Resource.GetImage("icons/new-vm-16"));
         imageList.Images.Add(Resource.GetImage("icons/resourcePool-new"));
         imageList.Images.Add(Resource.GetImage("icons/host-maintenance-mode"));
         imageList.Images.Add(Resource.GetImage("hostConfig/restart"));
         imageList.Images.Add(Resource.GetImage("hostConfig/shutDown"));
         mCommandList.ImageList = imageList;

         // The middle number is the image index, and the last string is the tag that
         // OnCommandListItemClicked switches on; changing a tag needs the same change there.
         mNewVmCommandItem = mCommandList.Items.Add("New Virtual Machine", 0, "NewVM");
         mNewResPoolCommandItem = mCommandList.Items.Add("New Resource Pool", 1, "NewResPool");
         mMaintenanceCommandItem = mCommandList.Items.Add("Enter Maintenance Mode", 2, "Maintenance");
         mRebootCommandItem = mCommandList.Items.Add("Reboot", 3, "Reboot");
         mShutdownCommandItem = mCommandList.Items.Add("Shut Down", 4, "Shutdown");

         mCommandList.ItemClicked += new CommandList.CommandListItemClickedEventHandler(OnCommandListItemClicked);
         mCommandList.LayoutItems();
         // Called after LayoutItems so the right column is stacked from the laid-out command list.
         LayoutRightColumn();
      }
      #endregion

      #region Data
      protected override void RefreshManagedObjectRelatedData()
      {
         // Calls the base first, then asks for the four properties whose changes reach OnUpdates.
         base.RefreshManagedObjectRelatedData();

         VirtualInfrastructure.PropertyPathArray pathSet = new VirtualInfrastructure.PropertyPathArray();
         pathSet.Append(MetaTypes.Vmomi.HostSystem.PropertyPath.Summary);
         pathSet.Append(MetaTypes.Vmomi.HostSystem.PropertyPath.Datastore);
         pathSet.Append(MetaTypes.Vmomi.HostSystem.PropertyPath.Network);
         pathSet.Append(MetaTypes.Vmomi.ManagedEntity.PropertyPath.ConfigIssue);
         CreateFilter(mManagedObject, pathSet);
         // Both subscriptions are undone in CleanupManagedObjectRelatedData; without that cleanup,
         // a second refresh would add the inventory handler twice.
         Globals.Vmomi.InventoryData.InventoryChanged += OnInventoryChanged;
         Vmomi.Directory.Instance.PermissionsManager.AddHandler((Vmomi.ManagedEntity)mManagedObject, mDisabledMethodHandler);
      }

      protected override void CleanupManagedObjectRelatedData()
      {
         // With no host nothing was subscribed, so it returns before unsubscribing; the base
         // cleanup is skipped as well.
         if (mManagedObject == null)
         {
            return;
         }

         foreach (Control panel in Controls)
         {
            if (panel is SlidePanel)
            {
               foreach (Control row in panel.Controls)
               {
                  // Value labels are the second of each pair; captions keep their text.
                  if (row is Label && row.Left > 8)
                  {
                     row.Text = "";
                  }
               }
            }
         }
         Globals.Vmomi.InventoryData.InventoryChanged -= OnInventoryChanged;
         Vmomi.Directory.Instance.PermissionsManager.RemoveHandler((Vmomi.ManagedEntity)mManagedObject, mDisabledMethodHandler);
         // Cleared so a late inventory change cannot redraw the previous host's datastores.
         mDatastores = null;
         mDatastoreList.Items.Clear();
         mNetworkList.Items.Clear();
         if (mConfigIssueList != null)
         {
            mConfigIssueList.RemoveConfigIssuesIfAny();
         }

         base.CleanupManagedObjectRelatedData();
      }

      protected override void OnUpdates(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates)
      {
         // Any exception while handling a batch shows a dialog and drops the rest of that batch.
         try
         {
            foreach (Vmomi.Core.PropertyCollector.FilterUpdate fu in fUpdates)
            {
               foreach (Vmomi.Core.PropertyCollector.ObjectUpdate ou in fu.ObjectSet)
               {
                  foreach (Vmomi.Core.PropertyCollector.Change change in ou.ChangeSet)
                  {
                     // Changes are told apart by value type, except config issues, which are
                     // matched by property name so that a change with a null value still reaches
                     // UpdateConfigIssues.
                     if (change.Val is Vmomi.Host.Summary)
                     {
                        DisplaySummary((Vmomi.Host.Summary)change.Val);
                     }
                     else if (change.Val is Vmomi.DatastoreArray)
                     {
                        // Stored as well as shown, for use by OnInventoryChanged.
                        mDatastores = (Vmomi.DatastoreArray)change.Val;
                        ShowNames(mDatastoreList, mDatastores);
                     }
                     else if (change.Val is Vmomi.NetworkArray)
                     {
                        ShowNames(mNetworkList, (Vmomi.NetworkArray)change.Val);
                     }
                     else if (change.Name == MetaTypes.Vmomi.ManagedEntity.PropertyPath.ConfigIssue)
                     {
                        UpdateConfigIssues(change.Val as Vmomi.Event.EventArray);
                     }
                  }
               }
            }
         }
         catch (Exception e)
         {
            Dialogs.ShowException(e);
         }
      }

      private void DisplaySummary(Vmomi.Host.Summary summary)
      {
         Vmomi.Host.Summary.HardwareSummary hw = summary.Hardware;
         // Each part of the summary is checked separately; a missing part leaves its labels with
         // their previous text.
         if (hw != null)
         {
            mManufacturer.Text = hw.Vendor;
            mModel.Text = hw.Model;
            mProcessors.Text = string.Format("{0} CPU x {1} MHz", hw.NumCpuCores, hw.CpuMhz);
            mProcessorType.Text = hw.CpuModel;
            // For example, 8 threads on 4 cores shows Active; equal counts show Inactive.
            mHyperthreading.Text = hw.NumCpuThreads > hw.NumCpuCores ? "Active" : "Inactive";
            mNumNics.Text = hw.NumNics.ToString();
         }

         if (summary.Runtime != null)
         {
            mState.Text = ServerEnumsList.mHostSystemConnectionState.Val(summary.Runtime.ConnectionState);
            // Stored before UpdateCommands runs at the end, so the command text matches the new
            // mode.
            mInMaintenanceMode = summary.Runtime.InMaintenanceMode;
            mMaintenanceMode.Text = mInMaintenanceMode ? "Yes" : "No";
            // BootTime is nullable; without it the uptime is blank.
            mUptime.Text = summary.Runtime.BootTime != null ? Helper.GetUpTime((DateTime)summary.Runtime.BootTime) : "";
         }

         if (summary.Config != null)
         {
            mProduct.Text = summary.Config.Product != null ? summary.Config.Product.FullName : "";
            mVmotionEnabled.Text = summary.Config.VmotionEnabled ? "Yes" : "No";
         }

         // CPU is used MHz out of cores x MHz, memory used MB out of the memory size.
         Vmomi.Host.Summary.QuickStats stats = summary.QuickStats_;
         // Needs the hardware part too, since the totals come from it: 4 cores at 2400 MHz give
         // 9600 MHz, and 8589934592 bytes give 8192 MB.
         if (stats != null && hw != null)
         {
            mCpuUsage.Text = stats.OverallCpuUsage != null
               ? string.Format("{0} MHz of {1} MHz", (int)stats.OverallCpuUsage, hw.NumCpuCores * hw.CpuMhz) : "";
            mMemoryUsage.Text = stats.OverallMemoryUsage != null
               ? string.Format("{0} MB of {1} MB", (int)stats.OverallMemoryUsage, hw.MemorySize / (1024 * 1024)) : "";
         }

         UpdateCommands();
      }

      private static void ShowNames(ListBox list, IEnumerable entities)
      {
         // BeginUpdate and EndUpdate wrap the rebuild so the list redraws once.
         list.BeginUpdate();
         list.Items.Clear();
         foreach (VirtualInfrastructure.ManagedObject mo in entities)
         {
            // Names come from the inventory data, not from the managed objects themselves.
            list.Items.Add(Globals.Vmomi.InventoryData.GetObjectName(mo));
         }
         list.EndUpdate();
      }

      /// <summary>
      /// A renamed datastore leaves the host's datastore list as it was: its new name comes from
      /// the inventory. The commands follow the host's node, which can take a new state after
      /// the summary has shown it.
      /// </summary>
      private void OnInventoryChanged(InventoryTreeNodeCollection changedNodes)
      {
         // One redraw covers every renamed datastore, so it returns after the first datastore
         // node; nodes later in the batch, including the host's, are not checked.
         foreach (InventoryTreeNode node in changedNodes)
         {
            if (node.ManagedObject == mManagedObject)
            {
               UpdateCommands();
            }
            else if (node.ManagedObject is Vmomi.Datastore && mDatastores != null)
            {
               ShowNames(mDatastoreList, mDatastores);
               return;
            }
         }
      }

      /// <summary>
      /// New Virtual Machine follows the host's disabled methods, which the permissions manager
      /// takes from the server on its own, before or after the host's node.
      /// </summary>
      private void OnDisabledMethodChange(Vmomi.ManagedEntity entity, VmomiSupport.MethodNameISet disabledMethods)
      {
         UpdateCommands();
      }

      /// <summary>
      /// The width passed below is 2 × 370 + 8 = 748 px.
      /// </summary>
      private void UpdateConfigIssues(Vmomi.Event.EventArray issues)
      {
         if (mConfigIssueList == null)
         {
            mConfigIssueList = new ConfigIssueView();
         }
         // The bar spans both columns of panels.
         mConfigIssueList.UpdateConfigIssues(this, 2 * PANEL_WIDTH + 8, issues);
      }

      /// <summary>
      /// Shows the commands the host allows now, and names the maintenance command for the way
      /// it would go.
      /// </summary>
      private void UpdateCommands()
      {
         HostSystemNode hostNode = Globals.Vmomi.InventoryData.GetNodeFromObject(mManagedObject) as HostSystemNode;
         // Leaves the commands as they are when the inventory has no HostSystemNode for the host;
         // a later inventory change on the host calls this again.
         if (hostNode == null)
         {
            return;
         }
         // Maintenance, reboot and shutdown show only for a connected host; the two New commands
         // follow Helper's rules.
         bool connected = hostNode.ConnectionState == Vmomi.HostSystem.ConnectionState.Connected;

         mNewVmCommandItem.Visible = Helper.ShowNewVmCommandInHost(hostNode);
         mNewResPoolCommandItem.Visible = Helper.ShowNewResPoolCommandInHost(mManagedObject, hostNode);
         // The text names the opposite of the current mode: in maintenance mode it offers Exit.
         mMaintenanceCommandItem.Text = mInMaintenanceMode ? "Exit Maintenance Mode" : "Enter Maintenance Mode";
         mMaintenanceCommandItem.Visible = connected;
         mRebootCommandItem.Visible = connected;
         mShutdownCommandItem.Visible = connected;

         // Hiding items changes the list, so the items are laid out again and the right column is
         // restacked.
         mCommandList.LayoutItems();
         LayoutRightColumn();
      }

      private void OnCommandListItemClicked(object sender, CommandListItem item)
      {
         try
         {
            Vmomi.HostSystem host = (Vmomi.HostSystem)mManagedObject;
            // The tags were set in InitCommandList; an unknown tag does nothing.
            switch ((string)item.Tag)
            {
               case "NewVM":
                  Common.UiCommands.VirtualMachine.NewVM(host);
                  break;
               case "NewResPool":
                  // The new pool is edited under the host's root resource pool, with both other
                  // arguments null.
                  HostSystemNode hostNode = (HostSystemNode)Globals.Vmomi.InventoryData.GetNodeFromObject(host);
                  Common.UiCommands.ResourcePool.EditResourcePool(
                     hostNode.GetRootResourcePool().ManagedObject as Vmomi.ResourcePool, null, null);
                  break;
               case "Maintenance":
                  // Uses the mode from the last summary, the same value that set the item's text.
                  if (mInMaintenanceMode)
                  {
                     Common.UiCommands.HostSystem.ExitMaintenanceMode(host);
                  }
                  else
                  {
                     Common.UiCommands.HostSystem.EnterMaintenanceMode(host);
                  }
                  break;
               case "Reboot":
                  // Reboot and shut down share one call; the second argument is true for reboot.
                  Common.UiCommands.HostSystem.Shutdown(host, true);
                  break;
               case "Shutdown":
                  Common.UiCommands.HostSystem.Shutdown(host, false);
                  break;
            }
         }
         catch (Exception e)
         {
            Dialogs.ShowException(e);
         }
      }
      #endregion
   }
}
