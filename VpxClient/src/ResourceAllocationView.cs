/*
 * Shows a resource pool's CPU and memory reservation figures above two tabs, a CPU view and a
 * memory view, and keeps those figures current from property-collector updates. The constructor
 * lays out two caption/value column pairs and moves the tab buttons below them. SetObject maps the
 * selected object to a resource pool and passes it to both tab views before the base class
 * refreshes. RefreshManagedObjectRelatedData then either drops the reservation-type rows (root
 * pool) or adds an edit-settings link (other pools), subscribes to the pool summary, and registers
 * a permission handler that Cleanup and Dispose later remove. Each summary update rewrites the
 * value labels through DoRefresh.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using EvteTo.CustomControls;
using VpxClient.Common.Controls;
using static VpxClient.Common.Globals;
using VpxClient.Common.Localization;
using static VpxClient.Common.UiCommands;
using VpxClient.Common.Util;
using vclient = Vmomi;
using LinkBehavior = System.Windows.Forms.LinkBehavior;

namespace VpxClient
{
   /// <summary>
   /// Property view for a resource pool; m_summary holds the latest pool summary received, and the
   /// label fields are the value cells of the reservation grid.
   /// </summary>
   public class ResourceAllocationView : PropViewBase
   {
      private LabelEx mCPUReservation;
      private LabelEx mCPUReservationUsed;
      private LabelEx mCPUUnreserved;
      private LabelEx mCPUReservationType;
      private LabelEx mCPUReservationTypeLabel;
      private LabelEx mMemReservation;
      private LabelEx mMemReservationUsed;
      private LabelEx mMemUnreserved;
      private LabelEx mMemReservationType;
      private LabelEx mMemReservationTypeLabel;
      private LabelEx mViewLabel;
      private CPUView m_cpuView;
      private MemoryView m_memoryView;
      private vclient.ResourcePool.Summary m_summary;
      /// <summary>
      /// Created only for non-root pools, then kept for later objects; its existence decides
      /// whether the permission handler is registered.
      /// </summary>
      private LinkLabel mRPLinkLabel = null;
      /// <summary>
      /// Pool name shown in the link, kept so DoRefresh can skip rebuilding the link when the name
      /// has not changed.
      /// </summary>
      private string mRPName;

      public ResourceAllocationView(bool hasHeaderLabel, bool tabStyleButtons, bool hasAlarmCounter)
         : base(hasHeaderLabel, tabStyleButtons, hasAlarmCounter)
      {
         mRPName = "";

         // Don't have the "Add/Remove Column" option
         CanShowButtonsTextOptions = false;
         m_cpuView = new CPUView();
         m_memoryView = new MemoryView();

         SuspendLayout();

         // Fixed width of every value label; columnWidth1 is measured from the caption labels
         // instead.
         int columnWidth  = 150;
         int columnWidth1 = 0;
         int nextX = ButtonsStartPosition.X + 10;
         int nextY = ButtonsStartPosition.Y + 10;

         // Captions are stacked by their own height plus 2 pixels, and columnWidth1 tracks the
         // widest one so the value column lines up past it; for caption widths 120, 135 and 110 it
         // ends at 135.
         LabelEx label = Helper.AddLabel(this, nextX, nextY,
                                    Resource.GetString("vpxClient.ResourceAllocationView.CPUReservation"),
                                    FontStyle.Regular, true);
         nextY += label.Size.Height + 2;
         columnWidth1 = label.Size.Width;

         label = Helper.AddLabel(this, nextX, nextY,
                                Resource.GetString("vpxClient.ResourceAllocationView.CPUReservationUsed"),
                                FontStyle.Regular, true);
         nextY += label.Size.Height + 2;
         if (columnWidth1 < label.Size.Width)
         {
            columnWidth1 = label.Size.Width;
         }

         label = Helper.AddLabel(this, nextX, nextY, Resource.GetString("vpxClient.ResourceAllocationView.CPUUnreserved"),
                                 FontStyle.Regular, true);
         nextY += label.Size.Height + 2;
         if (columnWidth1 < label.Size.Width)
         {
            columnWidth1 = label.Size.Width;
         }

         mCPUReservationTypeLabel = Helper.AddLabel(this, nextX, nextY, Resource.GetString("vpxClient.ResourceAllocationView.CPUReservationType"),
                                                    FontStyle.Regular, true);

         // The value column starts 10 pixels past the widest caption and goes back to the top row,
         // so each value sits beside its caption.
         nextX += columnWidth1 + 10;
         nextY = ButtonsStartPosition.Y + 10;

         mCPUReservation = Helper.AddLabel(this, nextX, nextY, "", FontStyle.Bold, columnWidth, true);

         nextY += mCPUReservation.Size.Height + 2;
         mCPUReservationUsed = Helper.AddLabel(this, nextX, nextY, "", FontStyle.Bold, columnWidth, true);

         nextY += mCPUReservationUsed.Size.Height + 2;
         mCPUUnreserved = Helper.AddLabel(this, nextX, nextY, "", FontStyle.Bold, columnWidth, true);

         nextY += mCPUUnreserved.Size.Height + 2;
         mCPUReservationType = Helper.AddLabel(this, nextX, nextY, "", FontStyle.Bold, columnWidth, true);

         // The memory captions start 20 pixels past the CPU value column, and their width is
         // measured again from scratch.
         nextX += columnWidth + 20;
         nextY = ButtonsStartPosition.Y + 10;

         label = Helper.AddLabel(this, nextX, nextY, Resource.GetString("vpxClient.ResourceAllocationView.MemoryReservation"),
                                 FontStyle.Regular,
                                 true);
         nextY += label.Size.Height + 2;
         columnWidth1 = label.Size.Width;

         label = Helper.AddLabel(this, nextX, nextY,
                                Resource.GetString("vpxClient.ResourceAllocationView.MemoryReservationUsed"),
                                FontStyle.Regular, true);
         nextY += label.Size.Height + 2;
         if (columnWidth1 < label.Size.Width)
         {
            columnWidth1 = label.Size.Width;
         }

         label = Helper.AddLabel(this, nextX, nextY, Resource.GetString("vpxClient.ResourceAllocationView.MemoryUnreserved"),
                                 FontStyle.Regular, true);
         nextY += label.Size.Height + 2;
         if (columnWidth1 < label.Size.Width)
         {
            columnWidth1 = label.Size.Width;
         }

         mMemReservationTypeLabel = Helper.AddLabel(this, nextX, nextY,
                                                    Resource.GetString("vpxClient.ResourceAllocationView.MemoryReservationType"),
                                                    FontStyle.Regular,
                                                    true);

         nextX += columnWidth1 + 10;
         nextY = ButtonsStartPosition.Y + 10;

         mMemReservation = Helper.AddLabel(this, nextX, nextY, "", FontStyle.Bold, columnWidth, true);

         nextY += mMemReservation.Size.Height + 2;
         mMemReservationUsed = Helper.AddLabel(this, nextX, nextY, "", FontStyle.Bold, columnWidth, true);

         nextY += mMemReservationUsed.Size.Height + 2;
         mMemUnreserved = Helper.AddLabel(this, nextX, nextY, "", FontStyle.Bold, columnWidth, true);

         nextY += mMemUnreserved.Size.Height + 2;
         mMemReservationType = Helper.AddLabel(this, nextX, nextY, "", FontStyle.Bold, columnWidth, true);

         // The "View" label sits 16 pixels below the last memory row, at the original button X.
         nextY += mMemReservationType.Size.Height + 16;
         mViewLabel = Helper.AddLabel(this, ButtonsStartPosition.X, nextY, Resource.GetString("vpxClient.ResourceAllocationView.View"),
                                      FontStyle.Bold, true);

         // Moving ButtonsStartPosition to the right of the View label makes the tab buttons added
         // next line up with it on the same row.
         ButtonsStartPosition = new Point(mViewLabel.Location.X + mViewLabel.Size.Width + 10, nextY);

         AddTab(Resource.GetString("ResourceAllocationView.AddTab.CPU"), m_cpuView, ViewID.CPUAllocationViewId);
         AddTab(Resource.GetString("ResourceAllocationView.AddTab.Memory"), m_memoryView, ViewID.MemAllocationViewId);

         ResumeLayout(false);
      }

      /// <summary>
      /// Runs after construction, when the tab views have their filter controls and name columns,
      /// so the event hookups and column images are done here rather than in the constructor.
      /// </summary>
      public override void Init(Form main, Control parent, long styleEx)
      {
         base.Init(main, parent, styleEx);
         m_cpuView.FilterControl.HideControl += OnHideFilterControl;
         m_memoryView.FilterControl.HideControl += OnHideFilterControl;

         AddColumnImage(m_cpuView.NameColumn);
         AddColumnImage(m_memoryView.NameColumn);
      }

      /// <summary>
      /// Removes the permission handler of the current pool while it is still registered, before
      /// the base class releases the rest.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            UndoRPSpecificExternallyRegisteredHandlers();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Image order sets the image indexes named in the trailing comments; ColumnImageCount is set
      /// to 9, the number of images added.
      /// </summary>
      public void AddColumnImage(ColumnHeaderEx column)
      {
         column.AddColumnImage(Resource.GetImage("icons/resourcePool"));        // 0, vim.ResourcePool
         column.AddColumnImage(Resource.GetImage("icons/resourcePool-yellow")); // 1, vim.ResourcePool
         column.AddColumnImage(Resource.GetImage("icons/resourcePool-red"));    // 2, vim.ResourcePool
         column.AddColumnImage(Resource.GetImage("icons/virtualMachine"));      // 3, vim.VirtualMachine
         column.AddColumnImage(Resource.GetImage("icons/virtualMachine-poweredOn")); // 4, vim.VirtualMachine     
         column.AddColumnImage(Resource.GetImage("icons/virtualMachine-yellow"));    // 5, vim.VirtualMachine     
         column.AddColumnImage(Resource.GetImage("icons/virtualMachine-red"));       // 6, vim.VirtualMachine
         column.AddColumnImage(Resource.GetImage("icons/virtualMachine-stuck"));     // 7, vim.VirtualMachine disconnected
         column.AddColumnImage(Resource.GetImage("icons/virtualMachine-template"));     // 8, vim.VirtualMachine template
         column.ColumnImageCount = 9;
      }


      /// <summary>
      /// Builds the link on the first call only; later calls just refresh its text from the current
      /// object's name.
      /// </summary>
      private void CreateRPLinkLabel()
      {
         if (mRPLinkLabel == null)
         {
            // The start X is provisional, because SetRPLinkLabelText right-aligns the label once
            // its size is known; Y matches the first tab button.
            int x = Width - 10;
            int y = Buttons[0].Location.Y;

            mRPLinkLabel = Helper.CreateLinkLabel(this, x, y,
                                                  new LinkLabelLinkClickedEventHandler(OnRPLinkLabelClicked));
            mRPLinkLabel.LinkBehavior = LinkBehavior.NeverUnderline;

            SetRPLinkLabelText(Common.Globals.Vmomi.mData.GetObjectName(mManagedObject));

            // The top-right anchor keeps the link at the right edge when the view is resized.
            mRPLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // Starts disabled; only OnDisabledMethodChange enables it.
            mRPLinkLabel.Enabled = false;
         }
         else
         {
            SetRPLinkLabelText(Common.Globals.Vmomi.mData.GetObjectName(mManagedObject));
         }
      }

      /// <summary>
      /// Fills the localized format with the pool name and makes only the name clickable.
      /// </summary>
      private void SetRPLinkLabelText(string text)
      {
         mRPName = text;

         string formatString = Resource.GetString("vpxClient.ResourceAllocationView.EditResourceSettings");
         // The link area starts at the first '{' of the unformatted string and spans the name's
         // length; with "Edit {0}" and name "Pool1" it covers characters 5 to 9.
         int argIndex = formatString.IndexOf('{');

         mRPLinkLabel.Text = string.Format(formatString, text);
         Helper.CalcSize(mRPLinkLabel, false);

         mRPLinkLabel.LinkArea = new LinkArea(argIndex, text.Length);

         // Recalculating X after sizing keeps the label's right edge 10 pixels from the view's
         // edge whatever the name length.
         mRPLinkLabel.Location = new Point(Width - mRPLinkLabel.Width - 10, mRPLinkLabel.Location.Y);
      }

      /// <summary>
      /// Must run while mManagedObject still refers to the pool the handler was added for, since
      /// removal is keyed on that object.
      /// </summary>
      private void UndoRPSpecificExternallyRegisteredHandlers()
      {
         // Undo the specific to previous input element event handler registrations
         Vmomi.Directory.Instance.PermissionsManager.RemoveHandler((vclient.ManagedEntity)mManagedObject,
                                                                   VmomiSupport.MetaTypes.Vmomi.ResourcePool.UpdateConfig,
                                                                   OnDisabledMethodChange);
      }

      /// <summary>
      /// When no object is set there is nothing to undo, and the early return also skips the base
      /// cleanup.
      /// </summary>
      protected override void CleanupManagedObjectRelatedData()
      {
         if (mManagedObject == null)
         {
            return;
         }
         UndoRPSpecificExternallyRegisteredHandlers();

         base.CleanupManagedObjectRelatedData();
      }

      /// <summary>
      /// The base refresh runs first; then the layout is adapted to root or non-root pools and a
      /// filter on the pool summary is created so that OnUpdates starts receiving it.
      /// </summary>
      protected override void RefreshManagedObjectRelatedData()
      {
         base.RefreshManagedObjectRelatedData();

         try
         {
            vclient.ResourcePool rootRP = Common.Globals.Vmomi.InventoryData.GetRootResourcePool((vclient.ResourcePool)mManagedObject);
            if (mManagedObject == rootRP)
            {
               // The null checks let the rows be removed only once; later refreshes of a root pool
               // skip this block.
               if (mMemReservationType != null && mCPUReservationType != null)
               {
                  // Remove CPU/MEM Reservation type.
                  int labelHeight = mMemReservationType.Height;


                  mCPUReservationTypeLabel.Dispose();
                  mCPUReservationType.Dispose();
                  mCPUReservationType = null;

                  mMemReservationTypeLabel.Dispose();
                  mMemReservationType.Dispose();
                  mMemReservationType = null;

                  // Removing the type row leaves a gap of one label height, so the View label,
                  // button start and existing buttons all move up by that height.
                  mViewLabel.Location = new Point(mViewLabel.Location.X, mViewLabel.Location.Y - labelHeight);

                  ButtonsStartPosition = new Point(ButtonsStartPosition.X, ButtonsStartPosition.Y - labelHeight);
                  DoAutoArrangeButtons(0, -labelHeight);

                  SetDockPadding();
               }
            }
            else
            {
               CreateRPLinkLabel();
            }

            CreateFilter(VmomiSupport.MetaTypes.Vmomi.ResourcePool.PropertyPath.Summary_);
         }
         catch (Exception exc)
         {
            // Failures are shown to the user rather than propagated; the handler registration
            // below still runs.
            Dialogs.ShowException(exc);
         }

         // After undoing the specific to previous input element event handler registrations,
         // we add new specific event handlers in this method if applicable
         if (mRPLinkLabel != null)
         {
            Vmomi.Directory.Instance.PermissionsManager.AddHandler(mManagedObject as vclient.ResourcePool,
                                                                   VmomiSupport.MetaTypes.Vmomi.ResourcePool.UpdateConfig,
                                                                   OnDisabledMethodChange);
         }
      }

      /// <summary>
      /// The link is enabled only when the UpdateConfig method is enabled and the user also holds
      /// the EditPool privilege on the pool.
      /// </summary>
      private void OnDisabledMethodChange(vclient.ManagedEntity entity, VirtualInfrastructure.MethodName method, bool enabled)
      {
         if (method == VmomiSupport.MetaTypes.Vmomi.ResourcePool.UpdateConfig)
         {
            mRPLinkLabel.Enabled = enabled
            && Helper.CheckPrivilegeOnEntity((vclient.ManagedEntity)mManagedObject, VmomiSupport.PrivilegeIds.Resource.EditPool);
         }
      }

      /// <summary>
      /// Any object is first mapped through GetRootResPool, so the view always holds a resource
      /// pool or null.
      /// </summary>
      public override void SetObject(VirtualInfrastructure.ManagedObject obj)
      {
         obj = Helper.GetRootResPool(obj);
         VpxDebug.Assert(obj == null || obj is vclient.ResourcePool);

         // Setting the same pool again returns early, which avoids a duplicate cleanup, refresh
         // and handler registration.
         if (obj == ManagedObject)
         {
            return;
         }

         // The tab views receive the pool before the base class refreshes this view's own data.
         m_cpuView.SetObject(obj);
         m_memoryView.SetObject(obj);

         base.SetObject(obj);
      }

      public vclient.ResourcePool.Summary Summary
      {
         get
         {
            return m_summary;
         }
      }

       /// <summary>
       /// Copies m_summary into the labels; reservation values that are null leave the previous
       /// text in place.
       /// </summary>
       void DoRefresh()
      {
         // Assign values to labels
         string mhzFormat = Resource.GetString("vpxClient.ResourceAllocationView.ParamsMHz");
         string mbFormat  = Resource.GetString("vpxClient.ResourceAllocationView.ParamsMB");
         mCPUReservationUsed.Text = string.Format(mhzFormat, m_summary.Runtime.Cpu.ReservationUsed);
         mCPUUnreserved.Text      = string.Format(mhzFormat, m_summary.Runtime.Cpu.UnreservedForVm);
         // Memory figures go through ByteToMByte, while CPU figures are formatted straight into
         // the MHz string.
         mMemReservationUsed.Text = Helper.ByteToMByte(m_summary.Runtime.Memory.ReservationUsed, true);
         mMemUnreserved.Text      = Helper.ByteToMByte(m_summary.Runtime.Memory.UnreservedForVm, true);
         if (m_summary.Config.CpuAllocation.Reservation != null)
         {
            mCPUReservation.Text = string.Format(mhzFormat, m_summary.Config.CpuAllocation.Reservation);
         }

         if (mCPUReservationType != null)
         {
            // A null ExpandableReservation is shown as Fixed, as is false.
            if (m_summary.Config.CpuAllocation.ExpandableReservation != null
                && (bool)m_summary.Config.CpuAllocation.ExpandableReservation)
            {
               mCPUReservationType.Text = Resource.GetString("vpxClient.ResourceAllocationView.Expandable");
            }
            else
            {
               mCPUReservationType.Text = Resource.GetString("vpxClient.ResourceAllocationView.Fixed");
            }
         }

         if (m_summary.Config.MemoryAllocation.Reservation != null)
         {
            mMemReservation.Text = string.Format(mbFormat, m_summary.Config.MemoryAllocation.Reservation);
         }
         if (mMemReservationType != null)
         {
            if (m_summary.Config.MemoryAllocation.ExpandableReservation != null
                && (bool)m_summary.Config.MemoryAllocation.ExpandableReservation)
            {
               mMemReservationType.Text = Resource.GetString("vpxClient.ResourceAllocationView.Expandable");
            }
            else
            {
               mMemReservationType.Text = Resource.GetString("vpxClient.ResourceAllocationView.Fixed");
            }
         }

         // An empty name, or one equal to the shown name, leaves the link unchanged.
         if (mRPLinkLabel != null && m_summary.Name.Length > 0 && m_summary.Name != mRPName)
         {
            SetRPLinkLabelText(m_summary.Name);
         }
      }

      /// <summary>
      /// Reads only the first filter update; when several summary changes arrive, the last one in
      /// the loop wins, and the labels are redrawn once per batch.
      /// </summary>
      protected override void OnUpdates(vclient.Core.PropertyCollector.FilterUpdateArray fUpdates)
      {
         try
         {
            vclient.Core.PropertyCollector.ObjectUpdateArray ouArray = fUpdates[0].ObjectSet;
            foreach (vclient.Core.PropertyCollector.ObjectUpdate ou in ouArray)
            {
               foreach (vclient.Core.PropertyCollector.Change c in ou.ChangeSet)
               {
                  if (c.Val is vclient.ResourcePool.Summary)
                  {
                     m_summary = (vclient.ResourcePool.Summary)c.Val;
                  }
               }
            }
            DoRefresh();
         }
         catch (Exception e)
         {
            Dialogs.ShowException(e);
         }
      }

      /// <summary>
      /// Turns off the bottom separator and repaints when a tab's filter control is hidden.
      /// </summary>
      void OnHideFilterControl()
      {
         base.BottomSeparator = false;
         Invalidate();
      }

      /// <summary>
      /// Button IDs "CPU" and "Memory" pick which tab view gets the filtering separator after the
      /// base handling.
      /// </summary>
      public override void OnButtonClicked(ButtonEx b)
      {
         base.OnButtonClicked(b);
         if (b.ID == "CPU")
         {
            ShowFilteringSeparator(m_cpuView);
         }
         else if (b.ID == "Memory")
         {
            ShowFilteringSeparator(m_memoryView);
         }
      }

      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ResourceAllocationView));
         this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
         this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         DockPadding.Top = 44;
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "ResourceAllocationView";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
      }

      /// <summary>
      /// The active view is cast to ViewData, so every tab added must be of that type.
      /// </summary>
      public override void ShowFiltering()
      {
         base.ShowFiltering();
         ViewData v = (ViewData)GetActiveView();
         ShowFilteringSeparator(v);
      }

      /// <summary>
      /// Clicks before the first summary arrives do nothing; otherwise the current config and
      /// runtime values are passed to the edit dialog.
      /// </summary>
      private void OnRPLinkLabelClicked(Object sender, LinkLabelLinkClickedEventArgs e)
      {
         if (m_summary != null)
         {
            Common.UiCommands.ResourcePool.EditResourcePool(mManagedObject as vclient.ResourcePool,
                                                            m_summary.Config, m_summary.Runtime);
         }
      }
   }
}
