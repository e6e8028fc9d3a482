/*
 * Shows a host's processor and system hardware details and its hyperthreading state, with a link
 * that opens an edit dialog. RefreshManagedObjectRelatedData registers a property filter on the
 * host's ConfigManager and subscribes to the host's inventory node for summary and hyperthreading
 * notifications. OnUpdates keeps the CPU scheduler from ConfigManager changes, and the two node
 * handlers keep the latest summary and hyperthreading info and refill the rows. Whether the edit
 * link is enabled is recomputed from privilege, connection state, scheduler and hyperthreading
 * info in EnableEditLink, UpdatePage, SetLinkState and cleanup. Cleanup and Dispose remove the
 * node subscriptions.
 */
namespace VpxClient.HostConfig {
   using System;
   using System.Drawing;
   using System.ComponentModel;
   using System.Windows.Forms;
   using System.Resources;
   using VirtualInfrastructure;
   using VpxClient.Common;
   using VpxClient.Common.Localization;
   using VpxClient.Common.InventoryData;
   using VpxClient.Common.Util;
   using static Vmomi.Core.PropertyCollector;
   using Vmomi.Host;
   using VmomiSupport;
   using Vci = Vmomi;
   using MetaTypes = VmomiSupport.MetaTypes;

   /// <summary>
   /// Host settings page for processor details; hyperthreading can be edited only with the
   /// HyperThreading config privilege on a connected host.
   /// </summary>
   public class Processors : HostConfigPage {
      private HeaderLabel headerLabel1;
      private HeaderLabel headerLabel2;
      private HeaderLabel headerLabel3;

      private ConfigSummaryRow mRowModel;
      private ConfigSummaryRow mRowPhysicalProcessors;
      private ConfigSummaryRow mRowProcessorSpeed;
      private ConfigSummaryRow mRowLogicalProcessors;
      private ConfigSummaryRow mRowSystemModel;
      private ConfigSummaryRow mRowSystemManufacturer;
      private ConfigSummaryRow mRowHT;
      /// <summary>
      /// Latest summary from the node handler; it is replaced only by a different non-null object
      /// and never cleared.
      /// </summary>
      private Vmomi.Host.Summary mSummary;
      /// <summary>
      /// Set only from ConfigManager changes and cleared in cleanup; the edit dialog works through
      /// it.
      /// </summary>
      private Vci.Host.CpuSchedulerSystem mCpuScheduler;
      private LinkButton mLinkProperties;
      private ConfigSummaryRow mRowCores;
      /// <summary>
      /// Null until the first hyperthreading notification; UpdatePage runs only after the handler
      /// has assigned it.
      /// </summary>
      private CpuSchedulerSystem.HyperThreadScheduleInfo mHTinfo;
      private Label mHTnotActivelbl;
      /// <summary>
      /// The node whose events this page subscribed to; null means there is nothing to unsubscribe.
      /// </summary>
      private HostSystemNode mHNode;
      private System.ComponentModel.Container components = null;

      public Processors() {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();

         headerLabel1.Caption = Resource.GetString("HostConfig.Processors.Processors");
         headerLabel2.Caption = Resource.GetString("HostConfig.Processors.General");
         headerLabel3.Caption = Resource.GetString("HostConfig.Processors.System");
         
         mRowModel.RowName = Resource.GetString("HostConfig.Processors.Model");
         // The system model row reuses the processor model's resource key, so both rows carry the
         // same name under different headers.
         mRowSystemModel.RowName = Resource.GetString("HostConfig.Processors.Model");
         mRowPhysicalProcessors.RowName = Resource.GetString("HostConfig.Processors.PhysicalProcesor");
         mRowProcessorSpeed.RowName = Resource.GetString("HostConfig.Processors.ProcessorSpeed");
         mRowHT.RowName = Resource.GetString("HostConfig.Processors.HyperThreading");
         mRowLogicalProcessors.RowName = Resource.GetString("HostConfig.Processors.LogicalProcessor");
         mRowSystemManufacturer.RowName = Resource.GetString("HostConfig.Processors.Manufacturer");
         // Makes the whole caption clickable, after localization has set the text.
         mLinkProperties.LinkArea = new LinkArea(0, mLinkProperties.Text.Length);
         mRowCores.RowName = Resource.GetString("HostConfig.Processors.ProcessorCores");
         // Records the designer size as the minimum page size.
         mMinSize = Size;
      }

      /// <summary>
      /// Evaluated on every read without caching; without a managed object it is false and the
      /// privilege check is not made.
      /// </summary>
      public bool HasModifyPrivilege {
         get {
            return (ManagedObject != null) && Helper.CheckPrivilegeOnEntity(ManagedObject as Vmomi.ManagedEntity, VmomiSupport.PrivilegeIds.Host.Config.HyperThreading);
         }
      }

      protected override void RefreshManagedObjectRelatedData() {
         // The filter is created before the node lookup, so ConfigManager updates still arrive
         // when no node is found.
         CreateFilter();
         // The cast goes through object before HostSystemNode; a lookup that finds no node leaves
         // the page without listeners.
         mHNode = (HostSystemNode)(object)Globals.Vmomi.InventoryData.GetNodeFromObject(ManagedObject);
         if (mHNode == null) {
            return;
         }
         // These subscriptions are removed in UndoHostNodeHandlers, which both cleanup and Dispose
         // call.
         mHNode.SummaryChangeListeners += new HostSystemNode.SummaryChangeHandler(mHNode_SummaryChangeListeners);
         mHNode.HyperThreadChangeListeners += new HostSystemNode.HyperThreadChangeHandler(mHNode_HyperThreadChangeListeners);
      }

      private void CreateFilter() {
         // Watches only the ConfigManager property of this host; OnUpdates matches changes by that
         // same property path.
         FilterSpec filterSpec = FilterSpec.NewInstance();

         ObjectSpec objSpec = ObjectSpec.NewInstance();
         objSpec.Obj = this.ManagedObject;
         filterSpec.ObjectSet.Append(objSpec);

         PropertySpec propSpec1 = PropertySpec.NewInstance();
         propSpec1.Type = typeof(Vmomi.HostSystem);
         propSpec1.PathSet.Append(MetaTypes.Vmomi.HostSystem.PropertyPath.ConfigManager);
         filterSpec.PropSet.Append(propSpec1);

         CreateFilter(filterSpec);
      }

      protected override void OnUpdates(FilterUpdateArray fUpdates) {
         // Walks every filter, object and change in the batch; changes to any other property are
         // ignored.
         foreach (FilterUpdate fUpdate in fUpdates) {
            foreach (ObjectUpdate oUpdate in fUpdate.ObjectSet) {
               foreach (Change change in oUpdate.ChangeSet) {
                  if (change.Name == MetaTypes.Vmomi.HostSystem.PropertyPath.ConfigManager) {
                     // Each ConfigManager change replaces the scheduler and re-evaluates the edit
                     // link.
                     mCpuScheduler = ((ConfigManager) change.Val).CpuScheduler;
                     EnableEditLink();
                  }
               }
            }
         }
      }

      private void UpdatePage() {
         // Any exception while filling the row is shown in a dialog and not passed on to the
         // notifying node.
         try {
            // Without hyperthreading support the link is disabled and the row reads NA; the
            // restart warning and the inactive label keep their previous state.
            if (!mHTinfo.Available) {
               mLinkProperties.Enabled = false;
               mRowHT.RowValue = Resource.GetString("vpxClient.NA");
               return;
            }
            // When hyperthreading is available, the link depends on privilege and connection state
            // only.
            mLinkProperties.Enabled = HasModifyPrivilege && IsHostConnected;
            // Example: Config true and Active false gives "Enabled" plus the inactive suffix,
            // shows the restart warning and makes the inactive label visible.
            mRowHT.RowValue = mHTinfo.Config ? Resource.GetString("HostConfig.Processors.Enabled") : Resource.GetString("HostConfig.Processors.Disabled");
            // Config is the setting that takes effect after restart; when it differs from the
            // active state, the row warns that a restart is pending.
            if (mHTinfo.Config != mHTinfo.Active) {
               mRowHT.ShowRestartWarning(true);
            } else {
               mRowHT.ShowRestartWarning(false);
            }
            if (!mHTinfo.Active) {
               // Appended to the Enabled/Disabled text, so an inactive state reads as both values
               // together.
               mRowHT.RowValue += Resource.GetString("Processors.HyperThreadingInactive");
               mHTnotActivelbl.Visible = true;               
            } else {
               mHTnotActivelbl.Visible = false;               
            }
         } catch (Exception e) {
            Dialogs.ShowException(e);
         }
      }

      private void UpdateSummary() {
         // Without hardware data the rows keep their previous values, or "--" from the designer.
         if (mSummary.Hardware == null) {
            return;
         }
         mRowModel.RowValue = mSummary.Hardware.CpuModel;
         // Converts MHz to GHz: 2394 MHz becomes 2.394, and "#.#" shows "2.4". A speed of 0
         // formats as an empty string, because "#" drops a zero digit.
         float cpuMhz = (float)mSummary.Hardware.CpuMhz / 1000;
         mRowProcessorSpeed.RowValue = String.Format(Resource.GetString("HostConfig.Processors.GHz"), cpuMhz.ToString("#.#"));
         mRowPhysicalProcessors.RowValue = mSummary.Hardware.NumCpuPkgs.ToString();
         // Integer division that truncates: 16 cores over 2 sockets shows 8, and 12 over 5 would
         // show 2. A summary reporting zero packages throws DivideByZeroException here, which this
         // method does not catch.
         mRowCores.RowValue = (mSummary.Hardware.NumCpuCores/mSummary.Hardware.NumCpuPkgs).ToString();
         mRowLogicalProcessors.RowValue = mSummary.Hardware.NumCpuThreads.ToString();
         mRowSystemModel.RowValue = mSummary.Hardware.Model;
         mRowSystemManufacturer.RowValue = mSummary.Hardware.Vendor;
      }

      /// <summary>
      /// Called after ConfigManager and summary changes; unlike UpdatePage it also requires the
      /// scheduler and non-null hyperthreading info.
      /// </summary>
      private void EnableEditLink() {
         // The edit link stays as it is until hardware data has arrived, so the dialog cannot open
         // before the summary rows are filled.
         if ((mSummary == null) || (mSummary.Hardware == null)) {
            return;
         }
         // The scheduler is also required, since the dialog edits through it.
         mLinkProperties.Enabled = HasModifyPrivilege && IsHostConnected && mCpuScheduler != null
            && mHTinfo != null && mHTinfo.Available;
      }

      private void mLinkProperties_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
         EditProperties();
      }

      /// <summary>
      /// The dialog is modal, and nothing is read back from the form after ShowDialog returns.
      /// </summary>
      private void EditProperties() {
         FormProcessors form = new FormProcessors();
         // Passes the displayed row texts, so the dialog receives "--" if no summary has arrived
         // yet.
         form.Init(mCpuScheduler, mHTinfo, mRowPhysicalProcessors.RowValue, mRowLogicalProcessors.RowValue);
         form.ShowDialog();
      }

      /// <summary>
      /// Returns when either the managed object or the node is null, leaving any existing
      /// subscription as it is.
      /// </summary>
      private void UndoHostNodeHandlers() {
         if (ManagedObject == null || mHNode == null) {
            return;
         }
         // Removing with a fresh delegate works because delegates compare equal by target and
         // method.
         mHNode.SummaryChangeListeners -= new HostSystemNode.SummaryChangeHandler(mHNode_SummaryChangeListeners);
         mHNode.HyperThreadChangeListeners -= new HostSystemNode.HyperThreadChangeHandler(mHNode_HyperThreadChangeListeners);
      }

      /// <summary>
      /// Local state is reset first and the base cleanup runs last.
      /// </summary>
      protected override void CleanupManagedObjectRelatedData() {
         // Handlers must be unhooked while mHNode is still set, because UndoHostNodeHandlers
         // returns early on a null node.
         UndoHostNodeHandlers();
         mCpuScheduler = null;
         // Disabled here so the link cannot open the dialog with a cleared scheduler.
         mLinkProperties.Enabled = false;
         mHNode = null;
         base.CleanupManagedObjectRelatedData();
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing ) {
         // Components and node subscriptions are released only on an explicit dispose, not on a
         // finalizer call.
         if(disposing) {
            if(components != null) {
               components.Dispose();
            }
            UndoHostNodeHandlers();
         }
         base.Dispose(disposing);
      }


      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         ResourceManager resources = new ResourceManager(typeof(Processors));
         this.headerLabel1 = new HeaderLabel();
         this.headerLabel2 = new HeaderLabel();
         this.headerLabel3 = new HeaderLabel();
         this.mLinkProperties = new LinkButton();
         this.mRowModel = new ConfigSummaryRow();
         this.mRowPhysicalProcessors = new ConfigSummaryRow();
         this.mRowProcessorSpeed = new ConfigSummaryRow();
         this.mRowHT = new ConfigSummaryRow();
         this.mRowLogicalProcessors = new ConfigSummaryRow();
         this.mRowSystemModel = new ConfigSummaryRow();
         this.mRowSystemManufacturer = new ConfigSummaryRow();
         this.mRowCores = new ConfigSummaryRow();
         this.mHTnotActivelbl = new Label();
         this.SuspendLayout();
         // 
         // headerLabel1
         // 
         this.headerLabel1.AccessibleDescription = resources.GetString("headerLabel1.AccessibleDescription");
         this.headerLabel1.AccessibleName = resources.GetString("headerLabel1.AccessibleName");
         this.headerLabel1.Anchor = (AnchorStyles)(resources.GetObject("headerLabel1.Anchor"));
         this.headerLabel1.AutoScroll = (bool)(resources.GetObject("headerLabel1.AutoScroll"));
         this.headerLabel1.AutoScrollMargin = (Size)(resources.GetObject("headerLabel1.AutoScrollMargin"));
         this.headerLabel1.AutoScrollMinSize = (Size)(resources.GetObject("headerLabel1.AutoScrollMinSize"));
         this.headerLabel1.BackgroundImage = (Image)(resources.GetObject("headerLabel1.BackgroundImage"));
         this.headerLabel1.BorderStyle = HeaderLabel.Style.Line;
         this.headerLabel1.Caption = "Processors";
         this.headerLabel1.Closed = false;
         this.headerLabel1.Dock = (DockStyle)(resources.GetObject("headerLabel1.Dock"));
         this.headerLabel1.Enabled = (bool)(resources.GetObject("headerLabel1.Enabled"));
         this.headerLabel1.Font = (Font)(resources.GetObject("headerLabel1.Font"));
         this.headerLabel1.ImeMode = (ImeMode)(resources.GetObject("headerLabel1.ImeMode"));
         this.headerLabel1.Location = (Point)(resources.GetObject("headerLabel1.Location"));
         this.headerLabel1.Name = "headerLabel1";
         this.headerLabel1.RightToLeft = (RightToLeft)(resources.GetObject("headerLabel1.RightToLeft"));
         this.headerLabel1.Size = (Size)(resources.GetObject("headerLabel1.Size"));
         this.headerLabel1.TabIndex = (int)(resources.GetObject("headerLabel1.TabIndex"));
         this.headerLabel1.Visible = (bool)(resources.GetObject("headerLabel1.Visible"));
         // 
         // headerLabel2
         // 
         this.headerLabel2.AccessibleDescription = resources.GetString("headerLabel2.AccessibleDescription");
         this.headerLabel2.AccessibleName = resources.GetString("headerLabel2.AccessibleName");
         this.headerLabel2.Anchor = (AnchorStyles)(resources.GetObject("headerLabel2.Anchor"));
         this.headerLabel2.AutoScroll = (bool)(resources.GetObject("headerLabel2.AutoScroll"));
         this.headerLabel2.AutoScrollMargin = (Size)(resources.GetObject("headerLabel2.AutoScrollMargin"));
         this.headerLabel2.AutoScrollMinSize = (Size)(resources.GetObject("headerLabel2.AutoScrollMinSize"));
         this.headerLabel2.BackgroundImage = (Image)(resources.GetObject("headerLabel2.BackgroundImage"));
         this.headerLabel2.BorderStyle = HeaderLabel.Style.DottedLine;
         this.headerLabel2.Caption = "General";
         this.headerLabel2.Closed = false;
         this.headerLabel2.Dock = (DockStyle)(resources.GetObject("headerLabel2.Dock"));
         this.headerLabel2.Enabled = (bool)(resources.GetObject("headerLabel2.Enabled"));
         this.headerLabel2.Font = (Font)(resources.GetObject("headerLabel2.Font"));
         this.headerLabel2.ImeMode = (ImeMode)(resources.GetObject("headerLabel2.ImeMode"));
         this.headerLabel2.Location = (Point)(resources.GetObject("headerLabel2.Location"));
         this.headerLabel2.Name = "headerLabel2";
         this.headerLabel2.RightToLeft = (RightToLeft)(resources.GetObject("headerLabel2.RightToLeft"));
         this.headerLabel2.Size = (Size)(resources.GetObject("headerLabel2.Size"));
         this.headerLabel2.TabIndex = (int)(resources.GetObject("headerLabel2.TabIndex"));
         this.headerLabel2.Visible = (bool)(resources.GetObject("headerLabel2.Visible"));
         // 
         // headerLabel3
         // 
         this.headerLabel3.AccessibleDescription = resources.GetString("headerLabel3.AccessibleDescription");
         this.headerLabel3.AccessibleName = resources.GetString("headerLabel3.AccessibleName");
         this.headerLabel3.Anchor = (AnchorStyles)(resources.GetObject("headerLabel3.Anchor"));
         this.headerLabel3.AutoScroll = (bool)(resources.GetObject("headerLabel3.AutoScroll"));
         this.headerLabel3.AutoScrollMargin = (Size)(resources.GetObject("headerLabel3.AutoScrollMargin"));
         this.headerLabel3.AutoScrollMinSize = (Size)(resources.GetObject("headerLabel3.AutoScrollMinSize"));
         this.headerLabel3.BackgroundImage = (Image)(resources.GetObject("headerLabel3.BackgroundImage"));
         this.headerLabel3.BorderStyle = HeaderLabel.Style.DottedLine;
         this.headerLabel3.Caption = "System";
         this.headerLabel3.Closed = false;
         this.headerLabel3.Dock = (DockStyle)(resources.GetObject("headerLabel3.Dock"));
         this.headerLabel3.Enabled = (bool)(resources.GetObject("headerLabel3.Enabled"));
         this.headerLabel3.Font = (Font)(resources.GetObject("headerLabel3.Font"));
         this.headerLabel3.ImeMode = (ImeMode)(resources.GetObject("headerLabel3.ImeMode"));
         this.headerLabel3.Location = (Point)(resources.GetObject("headerLabel3.Location"));
         this.headerLabel3.Name = "headerLabel3";
         this.headerLabel3.RightToLeft = (RightToLeft)(resources.GetObject("headerLabel3.RightToLeft"));
         this.headerLabel3.Size = (Size)(resources.GetObject("headerLabel3.Size"));
         this.headerLabel3.TabIndex = (int)(resources.GetObject("headerLabel3.TabIndex"));
         this.headerLabel3.Visible = (bool)(resources.GetObject("headerLabel3.Visible"));
         // 
         // mLinkProperties
         // 
         this.mLinkProperties.AccessibleDescription = resources.GetString("mLinkProperties.AccessibleDescription");
         this.mLinkProperties.AccessibleName = resources.GetString("mLinkProperties.AccessibleName");
         this.mLinkProperties.Anchor = (AnchorStyles)(resources.GetObject("mLinkProperties.Anchor"));
         this.mLinkProperties.AutoSize = (bool)(resources.GetObject("mLinkProperties.AutoSize"));
         this.mLinkProperties.Dock = (DockStyle)(resources.GetObject("mLinkProperties.Dock"));
         this.mLinkProperties.Enabled = (bool)(resources.GetObject("mLinkProperties.Enabled"));
         this.mLinkProperties.Font = (Font)(resources.GetObject("mLinkProperties.Font"));
         this.mLinkProperties.Image = (Image)(resources.GetObject("mLinkProperties.Image"));
         this.mLinkProperties.ImageAlign = (ContentAlignment)(resources.GetObject("mLinkProperties.ImageAlign"));
         this.mLinkProperties.ImageIndex = (int)(resources.GetObject("mLinkProperties.ImageIndex"));
         this.mLinkProperties.ImeMode = (ImeMode)(resources.GetObject("mLinkProperties.ImeMode"));
         this.mLinkProperties.LinkArea = (LinkArea)(resources.GetObject("mLinkProperties.LinkArea"));
         this.mLinkProperties.LinkBehavior = LinkBehavior.NeverUnderline;
         this.mLinkProperties.LinkColor = Color.FromArgb(((Byte)(0)), ((Byte)(102)), ((Byte)(255)));
         this.mLinkProperties.Location = (Point)(resources.GetObject("mLinkProperties.Location"));
         this.mLinkProperties.Name = "mLinkProperties";
         this.mLinkProperties.RightToLeft = (RightToLeft)(resources.GetObject("mLinkProperties.RightToLeft"));
         this.mLinkProperties.Size = (Size)(resources.GetObject("mLinkProperties.Size"));
         this.mLinkProperties.TabIndex = (int)(resources.GetObject("mLinkProperties.TabIndex"));
         this.mLinkProperties.TabStop = true;
         this.mLinkProperties.Text = resources.GetString("mLinkProperties.Text");
         this.mLinkProperties.TextAlign = (ContentAlignment)(resources.GetObject("mLinkProperties.TextAlign"));
         this.mLinkProperties.Visible = (bool)(resources.GetObject("mLinkProperties.Visible"));
         this.mLinkProperties.VisitedLinkColor = Color.FromArgb(((Byte)(0)), ((Byte)(102)), ((Byte)(255)));
         this.mLinkProperties.LinkClicked += new LinkLabelLinkClickedEventHandler(this.mLinkProperties_LinkClicked);
         // 
         // mRowModel
         // 
         this.mRowModel.AccessibleDescription = resources.GetString("mRowModel.AccessibleDescription");
         this.mRowModel.AccessibleName = resources.GetString("mRowModel.AccessibleName");
         this.mRowModel.Anchor = (AnchorStyles)(resources.GetObject("mRowModel.Anchor"));
         this.mRowModel.AutoScroll = (bool)(resources.GetObject("mRowModel.AutoScroll"));
         this.mRowModel.AutoScrollMargin = (Size)(resources.GetObject("mRowModel.AutoScrollMargin"));
         this.mRowModel.AutoScrollMinSize = (Size)(resources.GetObject("mRowModel.AutoScrollMinSize"));
         this.mRowModel.BackgroundImage = (Image)(resources.GetObject("mRowModel.BackgroundImage"));
         this.mRowModel.Dock = (DockStyle)(resources.GetObject("mRowModel.Dock"));
         this.mRowModel.Enabled = (bool)(resources.GetObject("mRowModel.Enabled"));
         this.mRowModel.Font = (Font)(resources.GetObject("mRowModel.Font"));
         this.mRowModel.ImeMode = (ImeMode)(resources.GetObject("mRowModel.ImeMode"));
         this.mRowModel.Location = (Point)(resources.GetObject("mRowModel.Location"));
         this.mRowModel.Name = "mRowModel";
         this.mRowModel.RightToLeft = (RightToLeft)(resources.GetObject("mRowModel.RightToLeft"));
         this.mRowModel.RowName = "Model";
         this.mRowModel.RowValue = "--";
         this.mRowModel.Size = (Size)(resources.GetObject("mRowModel.Size"));
         this.mRowModel.TabIndex = (int)(resources.GetObject("mRowModel.TabIndex"));
         this.mRowModel.Visible = (bool)(resources.GetObject("mRowModel.Visible"));
         // 
         // mRowPhysicalProcessors
         // 
         this.mRowPhysicalProcessors.AccessibleDescription = resources.GetString("mRowPhysicalProcessors.AccessibleDescription");
         this.mRowPhysicalProcessors.AccessibleName = resources.GetString("mRowPhysicalProcessors.AccessibleName");
         this.mRowPhysicalProcessors.Anchor = (AnchorStyles)(resources.GetObject("mRowPhysicalProcessors.Anchor"));
         this.mRowPhysicalProcessors.AutoScroll = (bool)(resources.GetObject("mRowPhysicalProcessors.AutoScroll"));
         this.mRowPhysicalProcessors.AutoScrollMargin = (Size)(resources.GetObject("mRowPhysicalProcessors.AutoScrollMargin"));
         this.mRowPhysicalProcessors.AutoScrollMinSize = (Size)(resources.GetObject("mRowPhysicalProcessors.AutoScrollMinSize"));
         this.mRowPhysicalProcessors.BackgroundImage = (Image)(resources.GetObject("mRowPhysicalProcessors.BackgroundImage"));
         this.mRowPhysicalProcessors.Dock = (DockStyle)(resources.GetObject("mRowPhysicalProcessors.Dock"));
         this.mRowPhysicalProcessors.Enabled = (bool)(resources.GetObject("mRowPhysicalProcessors.Enabled"));
         this.mRowPhysicalProcessors.Font = (Font)(resources.GetObject("mRowPhysicalProcessors.Font"));
         this.mRowPhysicalProcessors.ImeMode = (ImeMode)(resources.GetObject("mRowPhysicalProcessors.ImeMode"));
         this.mRowPhysicalProcessors.Location = (Point)(resources.GetObject("mRowPhysicalProcessors.Location"));
         this.mRowPhysicalProcessors.Name = "mRowPhysicalProcessors";
         this.mRowPhysicalProcessors.RightToLeft = (RightToLeft)(resources.GetObject("mRowPhysicalProcessors.RightToLeft"));
         this.mRowPhysicalProcessors.RowName = "Processor Sockets:";
         this.mRowPhysicalProcessors.RowValue = "--";
         this.mRowPhysicalProcessors.Size = (Size)(resources.GetObject("mRowPhysicalProcessors.Size"));
         this.mRowPhysicalProcessors.TabIndex = (int)(resources.GetObject("mRowPhysicalProcessors.TabIndex"));
         this.mRowPhysicalProcessors.Visible = (bool)(resources.GetObject("mRowPhysicalProcessors.Visible"));
         // 
         // mRowProcessorSpeed
         // 
         this.mRowProcessorSpeed.AccessibleDescription = resources.GetString("mRowProcessorSpeed.AccessibleDescription");
         this.mRowProcessorSpeed.AccessibleName = resources.GetString("mRowProcessorSpeed.AccessibleName");
         this.mRowProcessorSpeed.Anchor = (AnchorStyles)(resources.GetObject("mRowProcessorSpeed.Anchor"));
         this.mRowProcessorSpeed.AutoScroll = (bool)(resources.GetObject("mRowProcessorSpeed.AutoScroll"));
         this.mRowProcessorSpeed.AutoScrollMargin = (Size)(resources.GetObject("mRowProcessorSpeed.AutoScrollMargin"));
         this.mRowProcessorSpeed.AutoScrollMinSize = (Size)(resources.GetObject("mRowProcessorSpeed.AutoScrollMinSize"));
         this.mRowProcessorSpeed.BackgroundImage = (Image)(resources.GetObject("mRowProcessorSpeed.BackgroundImage"));
         this.mRowProcessorSpeed.Dock = (DockStyle)(resources.GetObject("mRowProcessorSpeed.Dock"));
         this.mRowProcessorSpeed.Enabled = (bool)(resources.GetObject("mRowProcessorSpeed.Enabled"));
         this.mRowProcessorSpeed.Font = (Font)(resources.GetObject("mRowProcessorSpeed.Font"));
         this.mRowProcessorSpeed.ImeMode = (ImeMode)(resources.GetObject("mRowProcessorSpeed.ImeMode"));
         this.mRowProcessorSpeed.Location = (Point)(resources.GetObject("mRowProcessorSpeed.Location"));
         this.mRowProcessorSpeed.Name = "mRowProcessorSpeed";
         this.mRowProcessorSpeed.RightToLeft = (RightToLeft)(resources.GetObject("mRowProcessorSpeed.RightToLeft"));
         this.mRowProcessorSpeed.RowName = "Processor Speed";
         this.mRowProcessorSpeed.RowValue = "--";
         this.mRowProcessorSpeed.Size = (Size)(resources.GetObject("mRowProcessorSpeed.Size"));
         this.mRowProcessorSpeed.TabIndex = (int)(resources.GetObject("mRowProcessorSpeed.TabIndex"));
         this.mRowProcessorSpeed.Visible = (bool)(resources.GetObject("mRowProcessorSpeed.Visible"));
         // 
         // mRowHT
         // 
         this.mRowHT.AccessibleDescription = resources.GetString("mRowHT.AccessibleDescription");
         this.mRowHT.AccessibleName = resources.GetString("mRowHT.AccessibleName");
         this.mRowHT.Anchor = (AnchorStyles)(resources.GetObject("mRowHT.Anchor"));
         this.mRowHT.AutoScroll = (bool)(resources.GetObject("mRowHT.AutoScroll"));
         this.mRowHT.AutoScrollMargin = (Size)(resources.GetObject("mRowHT.AutoScrollMargin"));
         this.mRowHT.AutoScrollMinSize = (Size)(resources.GetObject("mRowHT.AutoScrollMinSize"));
         this.mRowHT.BackgroundImage = (Image)(resources.GetObject("mRowHT.BackgroundImage"));
         this.mRowHT.Dock = (DockStyle)(resources.GetObject("mRowHT.Dock"));
         this.mRowHT.Enabled = (bool)(resources.GetObject("mRowHT.Enabled"));
         this.mRowHT.Font = (Font)(resources.GetObject("mRowHT.Font"));
         this.mRowHT.ImeMode = (ImeMode)(resources.GetObject("mRowHT.ImeMode"));
         this.mRowHT.Location = (Point)(resources.GetObject("mRowHT.Location"));
         this.mRowHT.Name = "mRowHT";
         this.mRowHT.RightToLeft = (RightToLeft)(resources.GetObject("mRowHT.RightToLeft"));
         this.mRowHT.RowName = "Hyperthreading";
         this.mRowHT.RowValue = "--";
         this.mRowHT.Size = (Size)(resources.GetObject("mRowHT.Size"));
         this.mRowHT.TabIndex = (int)(resources.GetObject("mRowHT.TabIndex"));
         this.mRowHT.Visible = (bool)(resources.GetObject("mRowHT.Visible"));
         // 
         // mRowLogicalProcessors
         // 
         this.mRowLogicalProcessors.AccessibleDescription = resources.GetString("mRowLogicalProcessors.AccessibleDescription");
         this.mRowLogicalProcessors.AccessibleName = resources.GetString("mRowLogicalProcessors.AccessibleName");
         this.mRowLogicalProcessors.Anchor = (AnchorStyles)(resources.GetObject("mRowLogicalProcessors.Anchor"));
         this.mRowLogicalProcessors.AutoScroll = (bool)(resources.GetObject("mRowLogicalProcessors.AutoScroll"));
         this.mRowLogicalProcessors.AutoScrollMargin = (Size)(resources.GetObject("mRowLogicalProcessors.AutoScrollMargin"));
         this.mRowLogicalProcessors.AutoScrollMinSize = (Size)(resources.GetObject("mRowLogicalProcessors.AutoScrollMinSize"));
         this.mRowLogicalProcessors.BackgroundImage = (Image)(resources.GetObject("mRowLogicalProcessors.BackgroundImage"));
         this.mRowLogicalProcessors.Dock = (DockStyle)(resources.GetObject("mRowLogicalProcessors.Dock"));
         this.mRowLogicalProcessors.Enabled = (bool)(resources.GetObject("mRowLogicalProcessors.Enabled"));
         this.mRowLogicalProcessors.Font = (Font)(resources.GetObject("mRowLogicalProcessors.Font"));
         this.mRowLogicalProcessors.ImeMode = (ImeMode)(resources.GetObject("mRowLogicalProcessors.ImeMode"));
         this.mRowLogicalProcessors.Location = (Point)(resources.GetObject("mRowLogicalProcessors.Location"));
         this.mRowLogicalProcessors.Name = "mRowLogicalProcessors";
         this.mRowLogicalProcessors.RightToLeft = (RightToLeft)(resources.GetObject("mRowLogicalProcessors.RightToLeft"));
         this.mRowLogicalProcessors.RowName = "Total Logical Processors";
         this.mRowLogicalProcessors.RowValue = "--";
         this.mRowLogicalProcessors.Size = (Size)(resources.GetObject("mRowLogicalProcessors.Size"));
         this.mRowLogicalProcessors.TabIndex = (int)(resources.GetObject("mRowLogicalProcessors.TabIndex"));
         this.mRowLogicalProcessors.Visible = (bool)(resources.GetObject("mRowLogicalProcessors.Visible"));
         // 
         // mRowSystemModel
         // 
         this.mRowSystemModel.AccessibleDescription = resources.GetString("mRowSystemModel.AccessibleDescription");
         this.mRowSystemModel.AccessibleName = resources.GetString("mRowSystemModel.AccessibleName");
         this.mRowSystemModel.Anchor = (AnchorStyles)(resources.GetObject("mRowSystemModel.Anchor"));
         this.mRowSystemModel.AutoScroll = (bool)(resources.GetObject("mRowSystemModel.AutoScroll"));
         this.mRowSystemModel.AutoScrollMargin = (Size)(resources.GetObject("mRowSystemModel.AutoScrollMargin"));
         this.mRowSystemModel.AutoScrollMinSize = (Size)(resources.GetObject("mRowSystemModel.AutoScrollMinSize"));
         this.mRowSystemModel.BackgroundImage = (Image)(resources.GetObject("mRowSystemModel.BackgroundImage"));
         this.mRowSystemModel.Dock = (DockStyle)(resources.GetObject("mRowSystemModel.Dock"));
         this.mRowSystemModel.Enabled = (bool)(resources.GetObject("mRowSystemModel.Enabled"));
         this.mRowSystemModel.Font = (Font)(resources.GetObject("mRowSystemModel.Font"));
         this.mRowSystemModel.ImeMode = (ImeMode)(resources.GetObject("mRowSystemModel.ImeMode"));
         this.mRowSystemModel.Location = (Point)(resources.GetObject("mRowSystemModel.Location"));
         this.mRowSystemModel.Name = "mRowSystemModel";
         this.mRowSystemModel.RightToLeft = (RightToLeft)(resources.GetObject("mRowSystemModel.RightToLeft"));
         this.mRowSystemModel.RowName = "Model";
         this.mRowSystemModel.RowValue = "--";
         this.mRowSystemModel.Size = (Size)(resources.GetObject("mRowSystemModel.Size"));
         this.mRowSystemModel.TabIndex = (int)(resources.GetObject("mRowSystemModel.TabIndex"));
         this.mRowSystemModel.Visible = (bool)(resources.GetObject("mRowSystemModel.Visible"));
         // 
         // mRowSystemManufacturer
         // 
         this.mRowSystemManufacturer.AccessibleDescription = resources.GetString("mRowSystemManufacturer.AccessibleDescription");
         this.mRowSystemManufacturer.AccessibleName = resources.GetString("mRowSystemManufacturer.AccessibleName");
         this.mRowSystemManufacturer.Anchor = (AnchorStyles)(resources.GetObject("mRowSystemManufacturer.Anchor"));
         this.mRowSystemManufacturer.AutoScroll = (bool)(resources.GetObject("mRowSystemManufacturer.AutoScroll"));
         this.mRowSystemManufacturer.AutoScrollMargin = (Size)(resources.GetObject("mRowSystemManufacturer.AutoScrollMargin"));
         this.mRowSystemManufacturer.AutoScrollMinSize = (Size)(resources.GetObject("mRowSystemManufacturer.AutoScrollMinSize"));
         this.mRowSystemManufacturer.BackgroundImage = (Image)(resources.GetObject("mRowSystemManufacturer.BackgroundImage"));
         this.mRowSystemManufacturer.Dock = (DockStyle)(resources.GetObject("mRowSystemManufacturer.Dock"));
         this.mRowSystemManufacturer.Enabled = (bool)(resources.GetObject("mRowSystemManufacturer.Enabled"));
         this.mRowSystemManufacturer.Font = (Font)(resources.GetObject("mRowSystemManufacturer.Font"));
         this.mRowSystemManufacturer.ImeMode = (ImeMode)(resources.GetObject("mRowSystemManufacturer.ImeMode"));
         this.mRowSystemManufacturer.Location = (Point)(resources.GetObject("mRowSystemManufacturer.Location"));
         this.mRowSystemManufacturer.Name = "mRowSystemManufacturer";
         this.mRowSystemManufacturer.RightToLeft = (RightToLeft)(resources.GetObject("mRowSystemManufacturer.RightToLeft"));
         this.mRowSystemManufacturer.RowName = "Manufacturer";
         this.mRowSystemManufacturer.RowValue = "--";
         this.mRowSystemManufacturer.Size = (Size)(resources.GetObject("mRowSystemManufacturer.Size"));
         this.mRowSystemManufacturer.TabIndex = (int)(resources.GetObject("mRowSystemManufacturer.TabIndex"));
         this.mRowSystemManufacturer.Visible = (bool)(resources.GetObject("mRowSystemManufacturer.Visible"));
         // 
         // mRowCores
         // 
         this.mRowCores.AccessibleDescription = resources.GetString("mRowCores.AccessibleDescription");
         this.mRowCores.AccessibleName = resources.GetString("mRowCores.AccessibleName");
         this.mRowCores.Anchor = (AnchorStyles)(resources.GetObject("mRowCores.Anchor"));
         this.mRowCores.AutoScroll = (bool)(resources.GetObject("mRowCores.AutoScroll"));
         this.mRowCores.AutoScrollMargin = (Size)(resources.GetObject("mRowCores.AutoScrollMargin"));
         this.mRowCores.AutoScrollMinSize = (Size)(resources.GetObject("mRowCores.AutoScrollMinSize"));
         this.mRowCores.BackgroundImage = (Image)(resources.GetObject("mRowCores.BackgroundImage"));
         this.mRowCores.Dock = (DockStyle)(resources.GetObject("mRowCores.Dock"));
         this.mRowCores.Enabled = (bool)(resources.GetObject("mRowCores.Enabled"));
         this.mRowCores.Font = (Font)(resources.GetObject("mRowCores.Font"));
         this.mRowCores.ImeMode = (ImeMode)(resources.GetObject("mRowCores.ImeMode"));
         this.mRowCores.Location = (Point)(resources.GetObject("mRowCores.Location"));
         this.mRowCores.Name = "mRowCores";
         this.mRowCores.RightToLeft = (RightToLeft)(resources.GetObject("mRowCores.RightToLeft"));
         this.mRowCores.RowName = "Processor Cores per Socket:";
         this.mRowCores.RowValue = "--";
         this.mRowCores.Size = (Size)(resources.GetObject("mRowCores.Size"));
         this.mRowCores.TabIndex = (int)(resources.GetObject("mRowCores.TabIndex"));
         this.mRowCores.Visible = (bool)(resources.GetObject("mRowCores.Visible"));
         // 
         // mHTnotActivelbl
         // 
         this.mHTnotActivelbl.AccessibleDescription = resources.GetString("mHTnotActivelbl.AccessibleDescription");
         this.mHTnotActivelbl.AccessibleName = resources.GetString("mHTnotActivelbl.AccessibleName");
         this.mHTnotActivelbl.Anchor = (AnchorStyles)(resources.GetObject("mHTnotActivelbl.Anchor"));
         this.mHTnotActivelbl.AutoSize = (bool)(resources.GetObject("mHTnotActivelbl.AutoSize"));
         this.mHTnotActivelbl.Dock = (DockStyle)(resources.GetObject("mHTnotActivelbl.Dock"));
         this.mHTnotActivelbl.Enabled = (bool)(resources.GetObject("mHTnotActivelbl.Enabled"));
         this.mHTnotActivelbl.Font = (Font)(resources.GetObject("mHTnotActivelbl.Font"));
         this.mHTnotActivelbl.Image = (Image)(resources.GetObject("mHTnotActivelbl.Image"));
         this.mHTnotActivelbl.ImageAlign = (ContentAlignment)(resources.GetObject("mHTnotActivelbl.ImageAlign"));
         this.mHTnotActivelbl.ImageIndex = (int)(resources.GetObject("mHTnotActivelbl.ImageIndex"));
         this.mHTnotActivelbl.ImeMode = (ImeMode)(resources.GetObject("mHTnotActivelbl.ImeMode"));
         this.mHTnotActivelbl.Location = (Point)(resources.GetObject("mHTnotActivelbl.Location"));
         this.mHTnotActivelbl.Name = "mHTnotActivelbl";
         this.mHTnotActivelbl.RightToLeft = (RightToLeft)(resources.GetObject("mHTnotActivelbl.RightToLeft"));
         this.mHTnotActivelbl.Size = (Size)(resources.GetObject("mHTnotActivelbl.Size"));
         this.mHTnotActivelbl.TabIndex = (int)(resources.GetObject("mHTnotActivelbl.TabIndex"));
         this.mHTnotActivelbl.Text = resources.GetString("mHTnotActivelbl.Text");
         this.mHTnotActivelbl.TextAlign = (ContentAlignment)(resources.GetObject("mHTnotActivelbl.TextAlign"));
         this.mHTnotActivelbl.Visible = (bool)(resources.GetObject("mHTnotActivelbl.Visible"));
         // 
         // Processors
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = (bool)(resources.GetObject("$this.AutoScroll"));
         this.AutoScrollMargin = (Size)(resources.GetObject("$this.AutoScrollMargin"));
         this.AutoScrollMinSize = (Size)(resources.GetObject("$this.AutoScrollMinSize"));
         this.BackgroundImage = (Image)(resources.GetObject("$this.BackgroundImage"));
         this.Controls.Add(this.mHTnotActivelbl);
         this.Controls.Add(this.mRowCores);
         this.Controls.Add(this.mRowSystemModel);
         this.Controls.Add(this.mRowSystemManufacturer);
         this.Controls.Add(this.mRowLogicalProcessors);
         this.Controls.Add(this.mRowHT);
         this.Controls.Add(this.mRowProcessorSpeed);
         this.Controls.Add(this.mRowPhysicalProcessors);
         this.Controls.Add(this.mRowModel);
         this.Controls.Add(this.mLinkProperties);
         this.Controls.Add(this.headerLabel3);
         this.Controls.Add(this.headerLabel2);
         this.Controls.Add(this.headerLabel1);
         this.Enabled = (bool)(resources.GetObject("$this.Enabled"));
         this.Font = (Font)(resources.GetObject("$this.Font"));
         this.ImeMode = (ImeMode)(resources.GetObject("$this.ImeMode"));
         this.Location = (Point)(resources.GetObject("$this.Location"));
         this.Name = "Processors";
         this.RightToLeft = (RightToLeft)(resources.GetObject("$this.RightToLeft"));
         this.Size = (Size)(resources.GetObject("$this.Size"));
         this.ResumeLayout(false);

      }
      #endregion

      protected override void SetLinkState() {
         // The &= can only turn the link off; it never enables a link that the privilege or
         // hyperthreading checks left disabled.
         mLinkProperties.Enabled &= IsHostConnected;
         // The base runs after the connection check has been applied to this page's link.
         base.SetLinkState();
      }
   
      /// <summary>
      /// A null summary is ignored, so the rows keep the last values received.
      /// </summary>
      private void mHNode_SummaryChangeListeners(HostSystemNode node, Vmomi.Host.Summary summary) {
         // Comparison is by reference, so a repeated notification with the same summary object
         // does not redraw the rows.
         if ((summary != null) && mSummary != summary) {
            mSummary = summary;
            // The rows are filled before EnableEditLink runs, because EnableEditLink returns early
            // until mSummary holds hardware data.
            UpdateSummary();
            EnableEditLink();
         }
      }
      /// <summary>
      /// This path does not call EnableEditLink; UpdatePage sets the link state itself, without the
      /// scheduler check.
      /// </summary>
      private void mHNode_HyperThreadChangeListeners(HostSystemNode node, CpuSchedulerSystem.HyperThreadScheduleInfo HTinfo) {
         // Same reference check as the summary handler; only a new info object triggers
         // UpdatePage.
         if ((HTinfo != null) && mHTinfo != HTinfo) {
            mHTinfo = HTinfo;
            UpdatePage();
         }
      }
   }
}
