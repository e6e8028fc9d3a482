/*
 * Shows a host's physical memory split into total, virtual machine reservation, service console
 * reservation and a derived system figure. A refresh reads the memory manager and the hardware
 * memory size, then opens two property subscriptions: one on the host's system resource config,
 * handled by Updates, and one on the memory manager's console reservation, handled by OnUpdates.
 * Each handler stores the newest value in a field and calls UpdatePage, which fills whichever rows
 * its stored values allow and computes the system row only once both values exist. Cleanup and
 * Dispose drop the filters tied to Updates, and the properties link opens a modal dialog seeded
 * with the memory manager and total from the last refresh.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using VpxClient.Common;
using VpxClient.Common.Util;

namespace VpxClient.HostConfig
{
   /// <summary>
   /// ManagedObject, mManagedObject, IsHostConnected, mMinSize, OnUpdates and the two-argument
   /// CreateFilter are not declared here, so they come from HostConfigPage.
   /// </summary>
   public class Memory : HostConfigPage
   {
      private HeaderLabel headerLabel2;
      private HeaderLabel headerLabel1;
      private LinkButton mButtonProperties;
      private ConfigSummaryRow mRowTotalMem;
      private ConfigSummaryRow mRowVmMem;
      private ConfigSummaryRow mRowConsoleMem;

      /// <summary>
      /// Set on each refresh; it is the object the console reservation filter watches and the one
      /// handed to the edit dialog.
      /// </summary>
      private Vmomi.Host.MemoryManagerSystem mMemMgr;
      /// <summary>
      /// Byte count from the host's hardware summary, read once per refresh; it is the starting
      /// term of the system row subtraction.
      /// </summary>
      private long mTotalMem;
      /// <summary>
      /// Null until the first non-null console update; it holds the live and configured
      /// reservations, which are passed to Format.Storage without a unit, like the byte-valued
      /// total.
      /// </summary>
      private Vmomi.Host.MemoryManagerSystem.ServiceConsoleReservationInfo mConsoleInfo;
      /// <summary>
      /// Remains at its designer text "--" until both the resource config and the console info are
      /// known.
      /// </summary>
      private ConfigSummaryRow mSystemRow;
      public bool HasModifyPrivilege
      {
         get
         {
            // False when no managed object is set, so the edit link stays disabled before the page
            // is bound.
            return ManagedObject != null && VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(ManagedObject as Vmomi.ManagedEntity, VmomiSupport.PrivilegeIds.Host.Config.Memory);
         }
      }

      /// <summary>
      /// Latest system resource config from the Updates subscription; a later null change
      /// overwrites it with null.
      /// </summary>
      private Vmomi.ResourceConfigSpec mResConfigSpec;

      /// <summary>
      /// Localized captions must be set after InitializeComponent, which creates the controls and
      /// first assigns English literals.
      /// </summary>
      public Memory()
      {
         InitializeComponent();
         headerLabel2.Caption = VpxClient.Common.Localization.Resource.GetString("HostConfig.Memory.Physical");
         headerLabel1.Caption = VpxClient.Common.Localization.Resource.GetString("HostConfig.Memory.Memory");
         mSystemRow.RowName = VpxClient.Common.Localization.Resource.GetString("HostConfig.Memory.System");
         mRowTotalMem.RowName = VpxClient.Common.Localization.Resource.GetString("HostConfig.Memory.Total");
         mRowVmMem.RowName = VpxClient.Common.Localization.Resource.GetString("HostConfig.Memory.VirtMachine");
         mRowConsoleMem.RowName = VpxClient.Common.Localization.Resource.GetString("HostConfig.Memory.ServiceConsole");

         // Makes the whole localized caption clickable, whatever its length.
         mButtonProperties.LinkArea = new LinkArea(0, mButtonProperties.Text.Length);
         // Records the designer size as the minimum page size.
         mMinSize = this.Size;
      }


      /// <summary>
      /// The casts assume the managed object is a HostSystem. If the cast or a server call throws,
      /// the remaining steps are skipped, so no filters are created for that refresh.
      /// </summary>
      protected override void RefreshManagedObjectRelatedData()
      {
         try
         {
            // A failure anywhere in this block is shown to the user, and the base refresh still
            // runs afterwards.
            mMemMgr = ((Vmomi.HostSystem)ManagedObject).GetConfigManager().MemoryManager;

            Vmomi.Host.Summary sum = ((Vmomi.HostSystem)mManagedObject).GetSummary();
            mTotalMem = sum.Hardware.MemorySize;
            // The total row is written directly here and is not refreshed by either subscription.
            mRowTotalMem.RowValue = VpxClient.Common.Util.Format.Storage(mTotalMem, 2);

            // Two subscriptions: one on the host's system resource config, handled by Updates, and
            // one on the memory manager's console reservation, delivered through OnUpdates.
            CreateFilter();
            // This call depends on mMemMgr having been assigned two lines earlier; reordering
            // would subscribe on the previous or a null manager.
            CreateFilter(mMemMgr, VmomiSupport.MetaTypes.Vmomi.Host.MemoryManagerSystem.PropertyPath.ConsoleReservationInfo);
         }
         catch (Exception e)
         {
            VpxClient.Common.Util.Dialogs.ShowException(e);
         }

         base.RefreshManagedObjectRelatedData();
      }

      protected override void CleanupManagedObjectRelatedData()
      {
         // Filters are tied to the Updates delegate, so removing by that handler drops the
         // subscription created in CreateFilter.
         RemoveHandlers();
         base.CleanupManagedObjectRelatedData();
      }

      /// <summary>
      /// A fresh delegate built from the same instance method compares equal to the one given at
      /// creation, which lets the filter be found without keeping the original delegate.
      /// </summary>
      private void RemoveHandlers()
      {
         VirtualInfrastructure.UpdatesManager manager = Vmomi.Directory.Instance.UpdatesManager;
         manager.RemoveAssociatedFiltersAsync(new VirtualInfrastructure.UpdatesHandler(Updates));
      }

      /// <summary>
      /// Builds a filter spec with one object, the page's host, and one property path, so Updates
      /// receives only changes to the system resource config.
      /// </summary>
      private void CreateFilter()
      {
         VirtualInfrastructure.UpdatesManager manager = Vmomi.Directory.Instance.UpdatesManager;

         Vmomi.ServiceInstance si = VpxClient.Common.Globals.Vmomi.ServiceInstance;
         Vmomi.Core.PropertyCollector.FilterSpec filter = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();
         Vmomi.Core.PropertyCollector.ObjectSpec oSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
         oSpec.Obj = mManagedObject;
         Vmomi.Core.PropertyCollector.PropertySpec pSpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
         // The property spec's type must match the object's type for the path to apply to it.
         pSpec.Type = typeof(Vmomi.HostSystem);
         pSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.SystemResources.Config);

         filter.ObjectSet.Append(oSpec);
         filter.PropSet.Append(pSpec);
         manager.CreateFilter(null, si, filter, false, new VirtualInfrastructure.UpdatesHandler(Updates));
      }

      /// <summary>
      /// Each matching change replaces the stored spec and redraws the whole page; changes with any
      /// other name are ignored.
      /// </summary>
      private void Updates(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates)
      {
         // One batch can hold several filter and object updates, and each matching change triggers
         // a full redraw.
         foreach (Vmomi.Core.PropertyCollector.FilterUpdate fUpd in fUpdates)
         {
            Vmomi.Core.PropertyCollector.ObjectUpdateArray objs = fUpd.ObjectSet;
            foreach (Vmomi.Core.PropertyCollector.ObjectUpdate obj in objs)
            {
               foreach (Vmomi.Core.PropertyCollector.Change ch in obj.ChangeSet)
               {
                  if (ch.Name == VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.SystemResources.Config)
                  {
                     // Unlike the console path, a null value is stored as is, which keeps the VM
                     // and system rows at their last text.
                     mResConfigSpec = (Vmomi.ResourceConfigSpec)ch.Val;
                     UpdatePage();
                  }
               }
            }
         }
      }

      /// <summary>
      /// Receives changes for the console reservation filter created on the memory manager, while
      /// Updates handles the host's resource config filter.
      /// </summary>
      protected override void OnUpdates(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates)
      {
         // Walks every object update in each filter update and reacts only to console reservation
         // changes.
         foreach (Vmomi.Core.PropertyCollector.FilterUpdate fUpd in fUpdates)
         {
            Vmomi.Core.PropertyCollector.ObjectUpdateArray objs = fUpd.ObjectSet;

            for (int i = 0; i < objs.Count; i++)
            {
               Vmomi.Core.PropertyCollector.ObjectUpdate obj = objs[i];

               foreach (Vmomi.Core.PropertyCollector.Change ch in obj.ChangeSet)
               {
                  // Null console info is skipped, so an earlier value stays on screen rather than
                  // being cleared.
                  if (ch.Name == VmomiSupport.MetaTypes.Vmomi.Host.MemoryManagerSystem.PropertyPath.ConsoleReservationInfo && ch.Val != null)
                  {
                     mConsoleInfo = (Vmomi.Host.MemoryManagerSystem.ServiceConsoleReservationInfo)ch.Val;
                     UpdatePage();
                  }
               }
            }
         }
      }

      /// <summary>
      /// Each block is guarded on its own input, so a page with only one of the two values still
      /// fills the rows that value supports.
      /// </summary>
      private void UpdatePage()
      {
         // Re-evaluated on every update so the link tracks both the user's privilege and the
         // connection state.
         mButtonProperties.Enabled = HasModifyPrivilege && IsHostConnected;

         if (mResConfigSpec != null)
         {
            // The reservation is in megabytes, so the "m" unit argument is passed here, while the
            // other rows pass byte counts.
            mRowVmMem.RowValue = VpxClient.Common.Util.Format.Storage((long)mResConfigSpec.MemoryAllocation.Reservation, 2,"m");
         }
         // When only console info has arrived, the console row is filled and the system row keeps
         // its previous text.
         if (mConsoleInfo != null)
         {
            mRowConsoleMem.RowValue = VpxClient.Common.Util.Format.Storage(mConsoleInfo.ServiceConsoleReserved, 2);
            // A differing configured value means a new console reservation is pending until the
            // host restarts, so both figures are shown with the restart warning.
            if (mConsoleInfo.ServiceConsoleReserved != mConsoleInfo.ServiceConsoleReservedCfg)
            {
               // Appends to the value set just above, so the row reads the live figure, then the
               // configured figure and the localized restart text in parentheses.
               mRowConsoleMem.RowValue += " ( " + VpxClient.Common.Util.Format.Storage(mConsoleInfo.ServiceConsoleReservedCfg, 2) + " " +
                  VpxClient.Common.Localization.Resource.GetString("Memory.Restart") + ")";
               mRowConsoleMem.ShowRestartWarning(true);
            }
            else
            {
               // The warning is switched off again here, so it clears once the live value matches
               // the configured one.
               mRowConsoleMem.ShowRestartWarning(false);
            }
         }
         if (mResConfigSpec != null && mConsoleInfo != null)
         {
            // Reservation arrives in megabytes and is scaled to bytes to match the other two
            // terms. Example: 4 GiB total (4294967296) minus 1024 MB reserved (1073741824) minus
            // 272 MB console (285212672) leaves 2935013376 bytes. The row stays at its initial
            // value until both the resource config and the console info have arrived.
            mSystemRow.RowValue = VpxClient.Common.Util.Format.Storage(mTotalMem - (long)mResConfigSpec.MemoryAllocation.Reservation * Constants.Megabyte - mConsoleInfo.ServiceConsoleReserved, 2);
         }
      }

      /// <summary>
      /// The dialog is modal and the page is not redrawn when it closes; rows change only when the
      /// handlers receive new values.
      /// </summary>
      public void EditProperties()
      {
         FormMemory fMem = new FormMemory();
         // The dialog is given the total memory read at the last refresh, not a fresh server
         // value.
         fMem.Init(mMemMgr, mTotalMem);
         fMem.ShowDialog();
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
            // Handlers are removed again here, which covers the case of disposal without a prior
            // cleanup.
            RemoveHandlers();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Holds designer components; it is only disposed when non-null.
      /// </summary>
      private System.ComponentModel.Container components = null;

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Memory));
            this.headerLabel2 = new HeaderLabel();
            this.headerLabel1 = new HeaderLabel();
            this.mButtonProperties = new LinkButton();
            this.mRowTotalMem = new ConfigSummaryRow();
            this.mRowVmMem = new ConfigSummaryRow();
            this.mRowConsoleMem = new ConfigSummaryRow();
            this.mSystemRow = new ConfigSummaryRow();
            this.SuspendLayout();
            // 
            // headerLabel2
            // 
            this.headerLabel2.AccessibleDescription = resources.GetString("headerLabel2.AccessibleDescription");
            this.headerLabel2.AccessibleName = resources.GetString("headerLabel2.AccessibleName");
            this.headerLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("headerLabel2.Anchor")));
            this.headerLabel2.AutoScroll = ((bool)(resources.GetObject("headerLabel2.AutoScroll")));
            this.headerLabel2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("headerLabel2.AutoScrollMargin")));
            this.headerLabel2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("headerLabel2.AutoScrollMinSize")));
            this.headerLabel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("headerLabel2.BackgroundImage")));
            this.headerLabel2.BorderStyle = HeaderLabel.Style.DottedLine;
            this.headerLabel2.Caption = "Physical";
            this.headerLabel2.Closed = false;
            this.headerLabel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("headerLabel2.Dock")));
            this.headerLabel2.Enabled = ((bool)(resources.GetObject("headerLabel2.Enabled")));
            this.headerLabel2.Font = ((System.Drawing.Font)(resources.GetObject("headerLabel2.Font")));
            this.headerLabel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("headerLabel2.ImeMode")));
            this.headerLabel2.Location = ((System.Drawing.Point)(resources.GetObject("headerLabel2.Location")));
            this.headerLabel2.Name = "headerLabel2";
            this.headerLabel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("headerLabel2.RightToLeft")));
            this.headerLabel2.Size = ((System.Drawing.Size)(resources.GetObject("headerLabel2.Size")));
            this.headerLabel2.TabIndex = ((int)(resources.GetObject("headerLabel2.TabIndex")));
            this.headerLabel2.Visible = ((bool)(resources.GetObject("headerLabel2.Visible")));
            // 
            // headerLabel1
            // 
            this.headerLabel1.AccessibleDescription = resources.GetString("headerLabel1.AccessibleDescription");
            this.headerLabel1.AccessibleName = resources.GetString("headerLabel1.AccessibleName");
            this.headerLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("headerLabel1.Anchor")));
            this.headerLabel1.AutoScroll = ((bool)(resources.GetObject("headerLabel1.AutoScroll")));
            this.headerLabel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("headerLabel1.AutoScrollMargin")));
            this.headerLabel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("headerLabel1.AutoScrollMinSize")));
            this.headerLabel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("headerLabel1.BackgroundImage")));
            this.headerLabel1.BorderStyle = HeaderLabel.Style.Line;
            this.headerLabel1.Caption = "Memory";
            this.headerLabel1.Closed = false;
            this.headerLabel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("headerLabel1.Dock")));
            this.headerLabel1.Enabled = ((bool)(resources.GetObject("headerLabel1.Enabled")));
            this.headerLabel1.Font = ((System.Drawing.Font)(resources.GetObject("headerLabel1.Font")));
            this.headerLabel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("headerLabel1.ImeMode")));
            this.headerLabel1.Location = ((System.Drawing.Point)(resources.GetObject("headerLabel1.Location")));
            this.headerLabel1.Name = "headerLabel1";
            this.headerLabel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("headerLabel1.RightToLeft")));
            this.headerLabel1.Size = ((System.Drawing.Size)(resources.GetObject("headerLabel1.Size")));
            this.headerLabel1.TabIndex = ((int)(resources.GetObject("headerLabel1.TabIndex")));
            this.headerLabel1.Visible = ((bool)(resources.GetObject("headerLabel1.Visible")));
            // 
            // mButtonProperties
            // 
            this.mButtonProperties.AccessibleDescription = resources.GetString("mButtonProperties.AccessibleDescription");
            this.mButtonProperties.AccessibleName = resources.GetString("mButtonProperties.AccessibleName");
            this.mButtonProperties.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonProperties.Anchor")));
            this.mButtonProperties.AutoSize = ((bool)(resources.GetObject("mButtonProperties.AutoSize")));
            this.mButtonProperties.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonProperties.Dock")));
            this.mButtonProperties.Enabled = ((bool)(resources.GetObject("mButtonProperties.Enabled")));
            this.mButtonProperties.Font = ((System.Drawing.Font)(resources.GetObject("mButtonProperties.Font")));
            this.mButtonProperties.Image = ((System.Drawing.Image)(resources.GetObject("mButtonProperties.Image")));
            this.mButtonProperties.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonProperties.ImageAlign")));
            this.mButtonProperties.ImageIndex = ((int)(resources.GetObject("mButtonProperties.ImageIndex")));
            this.mButtonProperties.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonProperties.ImeMode")));
            this.mButtonProperties.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mButtonProperties.LinkArea")));
            this.mButtonProperties.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.mButtonProperties.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(255)))));
            this.mButtonProperties.Location = ((System.Drawing.Point)(resources.GetObject("mButtonProperties.Location")));
            this.mButtonProperties.Name = "mButtonProperties";
            this.mButtonProperties.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonProperties.RightToLeft")));
            this.mButtonProperties.Size = ((System.Drawing.Size)(resources.GetObject("mButtonProperties.Size")));
            this.mButtonProperties.TabIndex = ((int)(resources.GetObject("mButtonProperties.TabIndex")));
            this.mButtonProperties.TabStop = true;
            this.mButtonProperties.Text = resources.GetString("mButtonProperties.Text");
            this.mButtonProperties.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonProperties.TextAlign")));
            this.mButtonProperties.Visible = ((bool)(resources.GetObject("mButtonProperties.Visible")));
            this.mButtonProperties.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(255)))));
            this.mButtonProperties.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mButtonProperties_LinkClicked);
            // 
            // mRowTotalMem
            // 
            this.mRowTotalMem.AccessibleDescription = resources.GetString("mRowTotalMem.AccessibleDescription");
            this.mRowTotalMem.AccessibleName = resources.GetString("mRowTotalMem.AccessibleName");
            this.mRowTotalMem.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRowTotalMem.Anchor")));
            this.mRowTotalMem.AutoScroll = ((bool)(resources.GetObject("mRowTotalMem.AutoScroll")));
            this.mRowTotalMem.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mRowTotalMem.AutoScrollMargin")));
            this.mRowTotalMem.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mRowTotalMem.AutoScrollMinSize")));
            this.mRowTotalMem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRowTotalMem.BackgroundImage")));
            this.mRowTotalMem.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRowTotalMem.Dock")));
            this.mRowTotalMem.Enabled = ((bool)(resources.GetObject("mRowTotalMem.Enabled")));
            this.mRowTotalMem.Font = ((System.Drawing.Font)(resources.GetObject("mRowTotalMem.Font")));
            this.mRowTotalMem.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRowTotalMem.ImeMode")));
            this.mRowTotalMem.Location = ((System.Drawing.Point)(resources.GetObject("mRowTotalMem.Location")));
            this.mRowTotalMem.Name = "mRowTotalMem";
            this.mRowTotalMem.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRowTotalMem.RightToLeft")));
            this.mRowTotalMem.RowName = "Total";
            this.mRowTotalMem.RowValue = "--";
            this.mRowTotalMem.Size = ((System.Drawing.Size)(resources.GetObject("mRowTotalMem.Size")));
            this.mRowTotalMem.TabIndex = ((int)(resources.GetObject("mRowTotalMem.TabIndex")));
            this.mRowTotalMem.Visible = ((bool)(resources.GetObject("mRowTotalMem.Visible")));
            // 
            // mRowVmMem
            // 
            this.mRowVmMem.AccessibleDescription = resources.GetString("mRowVmMem.AccessibleDescription");
            this.mRowVmMem.AccessibleName = resources.GetString("mRowVmMem.AccessibleName");
            this.mRowVmMem.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRowVmMem.Anchor")));
            this.mRowVmMem.AutoScroll = ((bool)(resources.GetObject("mRowVmMem.AutoScroll")));
            this.mRowVmMem.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mRowVmMem.AutoScrollMargin")));
            this.mRowVmMem.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mRowVmMem.AutoScrollMinSize")));
            this.mRowVmMem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRowVmMem.BackgroundImage")));
            this.mRowVmMem.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRowVmMem.Dock")));
            this.mRowVmMem.Enabled = ((bool)(resources.GetObject("mRowVmMem.Enabled")));
            this.mRowVmMem.Font = ((System.Drawing.Font)(resources.GetObject("mRowVmMem.Font")));
            this.mRowVmMem.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRowVmMem.ImeMode")));
            this.mRowVmMem.Location = ((System.Drawing.Point)(resources.GetObject("mRowVmMem.Location")));
            this.mRowVmMem.Name = "mRowVmMem";
            this.mRowVmMem.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRowVmMem.RightToLeft")));
            this.mRowVmMem.RowName = "Virtual Machines";
            this.mRowVmMem.RowValue = "--";
            this.mRowVmMem.Size = ((System.Drawing.Size)(resources.GetObject("mRowVmMem.Size")));
            this.mRowVmMem.TabIndex = ((int)(resources.GetObject("mRowVmMem.TabIndex")));
            this.mRowVmMem.Visible = ((bool)(resources.GetObject("mRowVmMem.Visible")));
            // 
            // mRowConsoleMem
            // 
            this.mRowConsoleMem.AccessibleDescription = resources.GetString("mRowConsoleMem.AccessibleDescription");
            this.mRowConsoleMem.AccessibleName = resources.GetString("mRowConsoleMem.AccessibleName");
            this.mRowConsoleMem.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRowConsoleMem.Anchor")));
            this.mRowConsoleMem.AutoScroll = ((bool)(resources.GetObject("mRowConsoleMem.AutoScroll")));
            this.mRowConsoleMem.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mRowConsoleMem.AutoScrollMargin")));
            this.mRowConsoleMem.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mRowConsoleMem.AutoScrollMinSize")));
            this.mRowConsoleMem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRowConsoleMem.BackgroundImage")));
            this.mRowConsoleMem.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRowConsoleMem.Dock")));
            this.mRowConsoleMem.Enabled = ((bool)(resources.GetObject("mRowConsoleMem.Enabled")));
            this.mRowConsoleMem.Font = ((System.Drawing.Font)(resources.GetObject("mRowConsoleMem.Font")));
            this.mRowConsoleMem.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRowConsoleMem.ImeMode")));
            this.mRowConsoleMem.Location = ((System.Drawing.Point)(resources.GetObject("mRowConsoleMem.Location")));
            this.mRowConsoleMem.Name = "mRowConsoleMem";
            this.mRowConsoleMem.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRowConsoleMem.RightToLeft")));
            this.mRowConsoleMem.RowName = "Service Console";
            this.mRowConsoleMem.RowValue = "--";
            this.mRowConsoleMem.Size = ((System.Drawing.Size)(resources.GetObject("mRowConsoleMem.Size")));
            this.mRowConsoleMem.TabIndex = ((int)(resources.GetObject("mRowConsoleMem.TabIndex")));
            this.mRowConsoleMem.Visible = ((bool)(resources.GetObject("mRowConsoleMem.Visible")));
            // 
            // mSystemRow
            // 
            this.mSystemRow.AccessibleDescription = resources.GetString("mSystemRow.AccessibleDescription");
            this.mSystemRow.AccessibleName = resources.GetString("mSystemRow.AccessibleName");
            this.mSystemRow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSystemRow.Anchor")));
            this.mSystemRow.AutoScroll = ((bool)(resources.GetObject("mSystemRow.AutoScroll")));
            this.mSystemRow.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mSystemRow.AutoScrollMargin")));
            this.mSystemRow.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mSystemRow.AutoScrollMinSize")));
            this.mSystemRow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mSystemRow.BackgroundImage")));
            this.mSystemRow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSystemRow.Dock")));
            this.mSystemRow.Enabled = ((bool)(resources.GetObject("mSystemRow.Enabled")));
            this.mSystemRow.Font = ((System.Drawing.Font)(resources.GetObject("mSystemRow.Font")));
            this.mSystemRow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSystemRow.ImeMode")));
            this.mSystemRow.Location = ((System.Drawing.Point)(resources.GetObject("mSystemRow.Location")));
            this.mSystemRow.Name = "mSystemRow";
            this.mSystemRow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSystemRow.RightToLeft")));
            this.mSystemRow.RowName = "System";
            this.mSystemRow.RowValue = "--";
            this.mSystemRow.Size = ((System.Drawing.Size)(resources.GetObject("mSystemRow.Size")));
            this.mSystemRow.TabIndex = ((int)(resources.GetObject("mSystemRow.TabIndex")));
            this.mSystemRow.Visible = ((bool)(resources.GetObject("mSystemRow.Visible")));
            // 
            // Memory
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.mSystemRow);
            this.Controls.Add(this.mRowConsoleMem);
            this.Controls.Add(this.mRowVmMem);
            this.Controls.Add(this.mRowTotalMem);
            this.Controls.Add(this.mButtonProperties);
            this.Controls.Add(this.headerLabel2);
            this.Controls.Add(this.headerLabel1);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "Memory";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// Fires only while the link is enabled, which UpdatePage sets from the modify privilege and
      /// the host connection state.
      /// </summary>
      private void mButtonProperties_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
      {
         EditProperties();
      }

    }
}
