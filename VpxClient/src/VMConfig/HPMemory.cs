/*
 * Lets the user pick a virtual machine's memory size, in MB on a 4 MB grid, with a slider and a
 * number box, and writes the choice into the editor's output spec. Activate loads the host limits
 * and a guest OS descriptor, sets both controls' ranges and value, and places colored triangles
 * for the guest minimum, recommended, optimal-performance and maximum sizes. A slider Scroll
 * rounds the value and writes it into the number box. That raises ValueChanged, which clamps,
 * rounds, syncs the slider, commits the size, marks the spec dirty and refreshes the summary. The
 * mIsActivated flag shuts off that commit path while Activate fills the controls. Deactivate
 * refuses to leave while the number box is off the 4 MB grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

namespace VpxClient.VMConfig {
   public class HPMemory : HardwarePage {
      private Label lblMemInfo1;
      private Label staticMemInfo2;
      /// <summary>
      /// The slider and the number box hold the same size and are kept in step by the two event
      /// handlers at the end of the class.
      /// </summary>
      private System.Windows.Forms.TrackBar mMemBar;
      private System.Windows.Forms.NumericUpDown mMemNum;
      private System.Windows.Forms.Label lblMB;
      private System.Windows.Forms.Label staticTriangles;
      private System.Windows.Forms.Label lblGosMin;
      private System.Windows.Forms.Label lblGosMinMB;
      private System.Windows.Forms.Label lblGosRec;
      private System.Windows.Forms.Label lblGosRecMB;
      private System.Windows.Forms.Label lblGosPerf;
      private System.Windows.Forms.Label lblGosPerfMB;
      private System.Windows.Forms.Label lblGosMax;
      private System.Windows.Forms.Label lblGosMaxMB;

      private Label lblMin;
      private Label lblMax;

      /// <summary>
      /// Each guest size has two triangles: a mark that Activate positions along the slider, and a
      /// legend that stays beside its label row.
      /// </summary>
      private MemoryTriangle mMinMark;
      private MemoryTriangle mRecMark;
      private MemoryTriangle mPerfMark;
      private MemoryTriangle mMaxMark;
      private MemoryTriangle mMinLegend;
      private MemoryTriangle mRecLegend;
      private MemoryTriangle mPerfLegend;
      private MemoryTriangle mMaxLegend;

      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Tells RoundOff which neighbouring multiple of 4 to pick.
      /// </summary>
      private enum Direction { Up, Down }

      ////////////////////////////////////////////////////////////////////
      //
      // HPMemory::HPMemory
      //
      // PURPOSE
      //    Constructor
      //
      ////////////////////////////////////////////////////////////////////
      public HPMemory() {
         // Builds only the designer controls. The triangle markers, their z-order and the help id
         // are set up by the other constructor.
         InitializeComponent();
      }

      ////////////////////////////////////////////////////////////////////
      //
      // HPMemory::HPMemory
      //
      //
      // INPUT
      //    ConfigEditor ce - The owning configuration editor
      //
      // PURPOSE
      //    Constructor
      //
      ////////////////////////////////////////////////////////////////////
      public HPMemory(ConfigEditor ce) : base(ce) {
         // This must run first, because the legend triangles are placed using the slider and label
         // locations that the designer sets.
         InitializeComponent();

         // Mark triangles start at the origin. Legend triangles sit at the bar's left edge on the
         // row of their matching label.
         mMinMark = new MemoryTriangle(0, 0, Color.Yellow, Color.LightYellow);
         mMinLegend = new MemoryTriangle(mMemBar.Location.X, lblGosMin.Location.Y, Color.Yellow, Color.LightYellow);
         mRecMark = new MemoryTriangle(0, 0, Color.LimeGreen, Color.Lime);
         mRecLegend = new MemoryTriangle(mMemBar.Location.X, lblGosRec.Location.Y, Color.LimeGreen, Color.Lime);
         mPerfMark = new MemoryTriangle(0, 0, Color.Blue, Color.LightBlue);
         mPerfLegend = new MemoryTriangle(mMemBar.Location.X, lblGosPerf.Location.Y, Color.Blue, Color.LightBlue);
         mMaxMark = new MemoryTriangle(0, 0, Color.Orange, Color.OrangeRed);
         mMaxLegend = new MemoryTriangle(mMemBar.Location.X, lblGosMax.Location.Y, Color.Orange, Color.OrangeRed);

         // As children of the page, the triangles are drawn with it and can be layered against
         // each other and the designer controls.
         base.Controls.Add(mMinMark);
         base.Controls.Add(mRecMark);
         base.Controls.Add(mPerfMark);
         base.Controls.Add(mMaxMark);
         base.Controls.Add(mMinLegend);
         base.Controls.Add(mRecLegend);
         base.Controls.Add(mPerfLegend);
         base.Controls.Add(mMaxLegend);

         // The mark brought to front last ends up on top, so where marks overlap, Min covers Rec,
         // Rec covers Perf, and Perf covers Max.
         mMaxMark.BringToFront();
         mPerfMark.BringToFront();
         mRecMark.BringToFront();
         mMinMark.BringToFront();

         mHelpID = 1086;
      }

      /////////////////////////////////////////////////////////////////////////
      // We can't really handle any "devices"
      //
      public override bool HandlesDevice(Vmomi.Vm.Device.VirtualDevice dev) {
         // Memory is edited through the config spec rather than a virtual device, so this page
         // claims no devices and cannot be removed.
         return false;
      }

      public override HardwareRemoveType RemoveType {
         // Memory is part of every configuration, so the page offers no way to remove it.
         get { return HardwareRemoveType.None; }
      }

      /////////////////////////////////////////////////////////////////////////
      // NewDeviceName
      //
      public override string NewDeviceName(Vmomi.Vm.Device.VirtualDevice device) {
         // The device argument is ignored, and the name is always the same localized memory label.
         return Resource.GetString("CfgEdit.HPMemory.Label");
      }

      /////////////////////////////////////////////////////////////////////////
      // SummarizeDevice
      //
      public override string SummarizeDevice(Vmomi.Vm.Device.VirtualDevice device) {
         // The summary is read from OutSpec.MemoryMB, so it shows the last committed size, not any
         // uncommitted text in the number box.
         VpxDebug.Assert(device == null, "HPMemory should never be called on a VirtualDevice");

         string s = Resource.GetString("CfgEdit.HPMemory.SummaryFormat");
         return string.Format(s, mCE.OutSpec.MemoryMB);
      }

      /// <summary>
      /// This only downgrades an Ok status. Either a missing memory privilege or a read-only memory
      /// option makes the page underprivileged.
      /// </summary>
      protected override void CheckPrivileges() {
         if (mStatus != DeviceStatus.OK) {
            return;
         }
         if (!mCE.Privileges.Memory) {
            mStatus = DeviceStatus.Underprivileged;
         }
         // check if value is read only
         if (mCE.Options.HardwareOptions.MemoryMB.ValueIsReadonly == true) {
            mStatus = DeviceStatus.Underprivileged;
         }
      }

      /////////////////////////////////////////////////////////////////////////
      // Activate
      //
      public override void Activate(object token, Vmomi.Vm.Device.VirtualDevice device) {
         base.Activate(token, device);
         // Kept false while the controls are filled in, so mMemNum_ValueChanged ignores these
         // programmatic changes and does not mark the spec dirty. It is set back to true at the
         // end.
         mIsActivated = false;

         VpxDebug.Assert(device == null, "HPMemory should never be called on a VirtualDevice");

         // set default options
         long MinMem = 4;
         // These defaults are replaced by the host limits below. The guest values are kept only
         // when no descriptor is found.
         long MaxMem = 3600;
         int Increment = 4;
         int DefaultTicksCount = 200;
         int GosMin = 900;
         int GosRec = 1900;
         int GosPerf = 2500;
         int GosMax = 3000;

         VpxDebug.Assert(mCE.VM != null);

         // get system limits
         MinMem = mCE.Options.HardwareOptions.MemoryMB.Min;
         MaxMem = mCE.Options.HardwareOptions.MemoryMB.Max;

         // Find the GosDesc we want to use
         Vmomi.Vm.GuestOsDescriptor gosDesc = null;
         // The first descriptor whose Id matches the guest id wins. With no match, the descriptor
         // at the default index is used.
         foreach (Vmomi.Vm.GuestOsDescriptor cur in mCE.Options.GuestOSDescriptor) {
            if (cur.Id == mCE.OutSpec.GuestId) {
               gosDesc = cur;
               break;
            }
         }

         if (gosDesc == null) {
            VirtualInfrastructure.Utils.Log.Trace("HPMemory: Couldn't find gos '" + mCE.OutSpec.GuestId + "', using default");
            gosDesc = mCE.Options.GuestOSDescriptor[mCE.Options.GuestOSDefaultIndex];
         }

         if (gosDesc != null) {
            GosMin = gosDesc.SupportedMinMemMB;
            GosRec = gosDesc.RecommendedMemMB;
            GosMax = gosDesc.SupportedMaxMemMB;

            // calculate optimal performance mem size
            int maxMemPerfMB = RoundOff(mCE.Target.MaxMemMBOptimalPerf, Direction.Down);
            // The optimal-performance size is rounded down to 4 MB. It is kept only if positive
            // and no larger than the guest maximum; otherwise -1 hides the performance marker
            // below.
            GosPerf = maxMemPerfMB <= GosMax && maxMemPerfMB > 0 ? maxMemPerfMB : -1;
         }

         // get internal options
         DefaultTicksCount = (int)(MaxMem / 32);
         // The tick spacing is about 1/32 of the host maximum, trimmed down to a multiple of 4.
         // For example, 3000 / 32 = 93, and 93 - 93 % 4 = 92; 3600 / 32 = 112 stays 112.
         DefaultTicksCount -= DefaultTicksCount % 4;

         // set the slider properties
         mMemBar.Minimum = (int)MinMem;
         mMemBar.Maximum = (int)MaxMem;
         mMemNum.Minimum = MinMem;
         mMemNum.Maximum = MaxMem;
         // A spinner step of 4 keeps arrow-key edits on the same grid that RoundOff and Deactivate
         // enforce.
         mMemNum.Increment = Increment;
         mMemBar.SmallChange = Increment;
         mMemBar.LargeChange = Increment;
         // The bar's Minimum and Maximum must be set first, because a TrackBar throws on a Value
         // outside its range.
         mMemBar.Value = (int)(long)mCE.OutSpec.MemoryMB;
         // The number box copies the spec value unrounded. With mIsActivated false, nothing is
         // committed here, so an off-grid stored size stays as it is until the user edits it or
         // Deactivate rejects it.
         mMemNum.Value = mMemBar.Value;
         lblMin.Text = MinMem.ToString();
         lblMax.Text = MaxMem.ToString();

         // guest OS minimum
         mMinMark.Associate(mMemBar, mMemNum, GosMin, true, mCE.ScalingSize);
         mMinLegend.Associate(mMemBar, mMemNum, GosMin, false, mCE.ScalingSize);
         // The MB label text comes from a localized format string filled with the guest size.
         lblGosMinMB.Text = string.Format(VpxClient.Common.Localization.Resource.GetString("VMConfig.NWzMemoryPage.MBVar"), GosMin.ToString());


         // guest OS recommended
         mRecMark.Associate(mMemBar, mMemNum, GosRec, true, mCE.ScalingSize);
         // The minimum and recommended markers are always associated, even when their value lies
         // outside the slider's range. Only the performance and maximum markers have a hide path.
         mRecLegend.Associate(mMemBar, mMemNum, GosRec, false, mCE.ScalingSize);
         lblGosRecMB.Text = string.Format(VpxClient.Common.Localization.Resource.GetString("VMConfig.NWzMemoryPage.MBVar"), GosRec.ToString());

         // guest OS performance
         if (GosPerf > 0) {
            mPerfMark.Associate(mMemBar, mMemNum, GosPerf, true, mCE.ScalingSize);
            mPerfLegend.Associate(mMemBar, mMemNum, GosPerf, false, mCE.ScalingSize);
            lblGosPerfMB.Text = string.Format(VpxClient.Common.Localization.Resource.GetString("VMConfig.NWzMemoryPage.MBVar"), GosPerf.ToString());
         }
         else {
            lblGosPerf.Visible = false;
            lblGosPerfMB.Visible = false;
            mPerfMark.Visible = false;
            mPerfLegend.Visible = false;
         }

         // guest OS maximum
         if (GosMax > 0 && GosMax <= MaxMem) {
            // The maximum marker is shown only when it fits within the host limit. For example, a
            // guest maximum of 65536 on a host limit of 16384 hides the marker, its legend and
            // both labels.
            mMaxMark.Associate(mMemBar, mMemNum, GosMax, true, mCE.ScalingSize);
            mMaxLegend.Associate(mMemBar, mMemNum, GosMax, false, mCE.ScalingSize);
            lblGosMaxMB.Text = string.Format(VpxClient.Common.Localization.Resource.GetString("VMConfig.NWzMemoryPage.MBVar"), GosMax.ToString());
         }
         else {
            lblGosMax.Visible = false;
            lblGosMaxMB.Visible = false;
            mMaxMark.Visible = false;
            mMaxLegend.Visible = false;
         }

         // The tick spacing is applied after Minimum and Maximum are in place, so it is measured
         // against the final range.
         mMemBar.TickFrequency = DefaultTicksCount;

         // The page title shown by the editor comes from the host memory resource string, with an
         // empty second part.
         mCE.SetPageInfo(Resource.GetString("HostConfig.Memory.Memory"), string.Empty);

         // From here on, user edits in the number box commit to the spec.
         mIsActivated = true;
      }

      ////////////////////////////////////////////////////////////////////////
      // Deactivate
      //
      public override bool Deactivate() {
         // Leaving the page is refused while the number box holds a value that is not a multiple
         // of 4, and focus returns to the number box.
         if ((mMemNum.Value % 4) != 0) {
            // The message is formatted with the rejected value, so the user sees exactly what
            // failed, for example 1030.
            MessageBox.Show(this.mCE,
               string.Format(Resource.GetString("VMConfig.HPMemory.AllocatedMemoryValues"), mMemNum.Value),
               Resource.GetString("VMConfig.HPMemory.MemoryAllocationError"));

            // Focus is put back on the box that holds the bad value, so the user can correct it in
            // place.
            mMemNum.Focus();
            return false;
         }

         // When the value is on the grid, the base class decides whether the page may be left.
         return base.Deactivate();
      }

      ////////////////////////////////////////////////////////////////////////
      // Dispose
      //
      protected override void Dispose(bool disposing) {
         // Designer-owned components are released only on an explicit dispose, not from a
         // finalizer.
         if (disposing) {
            if (components != null) {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #region Windows Forms Designer generated code
      ////////////////////////////////////////////////////////////////////////
      // InitializeComponent
      //
      private void InitializeComponent() {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HPMemory));
         this.lblMemInfo1 = new System.Windows.Forms.Label();
         this.mMemBar = new System.Windows.Forms.TrackBar();
         this.staticMemInfo2 = new System.Windows.Forms.Label();
         this.mMemNum = new System.Windows.Forms.NumericUpDown();
         this.lblMB = new System.Windows.Forms.Label();
         this.lblGosMin = new System.Windows.Forms.Label();
         this.lblGosPerf = new System.Windows.Forms.Label();
         this.lblGosMinMB = new System.Windows.Forms.Label();
         this.lblGosPerfMB = new System.Windows.Forms.Label();
         this.lblMin = new System.Windows.Forms.Label();
         this.lblMax = new System.Windows.Forms.Label();
         this.lblGosRec = new System.Windows.Forms.Label();
         this.lblGosRecMB = new System.Windows.Forms.Label();
         this.lblGosMax = new System.Windows.Forms.Label();
         this.lblGosMaxMB = new System.Windows.Forms.Label();
         this.staticTriangles = new System.Windows.Forms.Label();
         ((System.ComponentModel.ISupportInitialize)(this.mMemBar)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mMemNum)).BeginInit();
         this.SuspendLayout();
         // 
         // lblMemInfo1
         // 
         ((System.Windows.Forms.Control)(this.lblMemInfo1)).AccessibleDescription = resources.GetString("lblMemInfo1.AccessibleDescription");
         ((System.Windows.Forms.Control)(this.lblMemInfo1)).AccessibleName = resources.GetString("lblMemInfo1.AccessibleName");
         ((System.Windows.Forms.Control)(this.lblMemInfo1)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblMemInfo1.Anchor")));
         this.lblMemInfo1.AutoSize = ((bool)(resources.GetObject("lblMemInfo1.AutoSize")));
         ((System.Windows.Forms.Control)(this.lblMemInfo1)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblMemInfo1.Dock")));
         ((System.Windows.Forms.Control)(this.lblMemInfo1)).Enabled = ((bool)(resources.GetObject("lblMemInfo1.Enabled")));
         ((System.Windows.Forms.Control)(this.lblMemInfo1)).Font = ((System.Drawing.Font)(resources.GetObject("lblMemInfo1.Font")));
         this.lblMemInfo1.Image = ((System.Drawing.Image)(resources.GetObject("lblMemInfo1.Image")));
         this.lblMemInfo1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMemInfo1.ImageAlign")));
         this.lblMemInfo1.ImageIndex = ((int)(resources.GetObject("lblMemInfo1.ImageIndex")));
         this.lblMemInfo1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblMemInfo1.ImeMode")));
         ((System.Windows.Forms.Control)(this.lblMemInfo1)).Location = ((System.Drawing.Point)(resources.GetObject("lblMemInfo1.Location")));
         ((System.Windows.Forms.Control)(this.lblMemInfo1)).Name = "lblMemInfo1";
         ((System.Windows.Forms.Control)(this.lblMemInfo1)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblMemInfo1.RightToLeft")));
         ((System.Windows.Forms.Control)(this.lblMemInfo1)).Size = ((System.Drawing.Size)(resources.GetObject("lblMemInfo1.Size")));
         ((System.Windows.Forms.Control)(this.lblMemInfo1)).TabIndex = ((int)(resources.GetObject("lblMemInfo1.TabIndex")));
         ((System.Windows.Forms.Control)(this.lblMemInfo1)).Text = resources.GetString("lblMemInfo1.Text");
         this.lblMemInfo1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMemInfo1.TextAlign")));
         ((System.Windows.Forms.Control)(this.lblMemInfo1)).Visible = ((bool)(resources.GetObject("lblMemInfo1.Visible")));
         // 
         // mMemBar
         // 
         ((System.Windows.Forms.Control)(this.mMemBar)).AccessibleDescription = resources.GetString("mMemBar.AccessibleDescription");
         ((System.Windows.Forms.Control)(this.mMemBar)).AccessibleName = resources.GetString("mMemBar.AccessibleName");
         ((System.Windows.Forms.Control)(this.mMemBar)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMemBar.Anchor")));
         ((System.Windows.Forms.Control)(this.mMemBar)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mMemBar.BackgroundImage")));
         ((System.Windows.Forms.Control)(this.mMemBar)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMemBar.Dock")));
         ((System.Windows.Forms.Control)(this.mMemBar)).Enabled = ((bool)(resources.GetObject("mMemBar.Enabled")));
         ((System.Windows.Forms.Control)(this.mMemBar)).Font = ((System.Drawing.Font)(resources.GetObject("mMemBar.Font")));
         this.mMemBar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMemBar.ImeMode")));
         this.mMemBar.LargeChange = 4;
         ((System.Windows.Forms.Control)(this.mMemBar)).Location = ((System.Drawing.Point)(resources.GetObject("mMemBar.Location")));
         this.mMemBar.Maximum = 3600;
         this.mMemBar.Minimum = 4;
         ((System.Windows.Forms.Control)(this.mMemBar)).Name = "mMemBar";
         this.mMemBar.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("mMemBar.Orientation")));
         ((System.Windows.Forms.Control)(this.mMemBar)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMemBar.RightToLeft")));
         ((System.Windows.Forms.Control)(this.mMemBar)).Size = ((System.Drawing.Size)(resources.GetObject("mMemBar.Size")));
         this.mMemBar.SmallChange = 4;
         ((System.Windows.Forms.Control)(this.mMemBar)).TabIndex = ((int)(resources.GetObject("mMemBar.TabIndex")));
         ((System.Windows.Forms.Control)(this.mMemBar)).Text = resources.GetString("mMemBar.Text");
         this.mMemBar.TickFrequency = 400;
         this.mMemBar.Value = 1024;
         ((System.Windows.Forms.Control)(this.mMemBar)).Visible = ((bool)(resources.GetObject("mMemBar.Visible")));
         this.mMemBar.Scroll += new System.EventHandler(this.mMemBar_Scroll);
         // 
         // staticMemInfo2
         // 
         ((System.Windows.Forms.Control)(this.staticMemInfo2)).AccessibleDescription = resources.GetString("staticMemInfo2.AccessibleDescription");
         ((System.Windows.Forms.Control)(this.staticMemInfo2)).AccessibleName = resources.GetString("staticMemInfo2.AccessibleName");
         ((System.Windows.Forms.Control)(this.staticMemInfo2)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMemInfo2.Anchor")));
         this.staticMemInfo2.AutoSize = ((bool)(resources.GetObject("staticMemInfo2.AutoSize")));
         ((System.Windows.Forms.Control)(this.staticMemInfo2)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMemInfo2.Dock")));
         ((System.Windows.Forms.Control)(this.staticMemInfo2)).Enabled = ((bool)(resources.GetObject("staticMemInfo2.Enabled")));
         ((System.Windows.Forms.Control)(this.staticMemInfo2)).Font = ((System.Drawing.Font)(resources.GetObject("staticMemInfo2.Font")));
         this.staticMemInfo2.Image = ((System.Drawing.Image)(resources.GetObject("staticMemInfo2.Image")));
         this.staticMemInfo2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMemInfo2.ImageAlign")));
         this.staticMemInfo2.ImageIndex = ((int)(resources.GetObject("staticMemInfo2.ImageIndex")));
         this.staticMemInfo2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMemInfo2.ImeMode")));
         ((System.Windows.Forms.Control)(this.staticMemInfo2)).Location = ((System.Drawing.Point)(resources.GetObject("staticMemInfo2.Location")));
         ((System.Windows.Forms.Control)(this.staticMemInfo2)).Name = "staticMemInfo2";
         ((System.Windows.Forms.Control)(this.staticMemInfo2)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMemInfo2.RightToLeft")));
         ((System.Windows.Forms.Control)(this.staticMemInfo2)).Size = ((System.Drawing.Size)(resources.GetObject("staticMemInfo2.Size")));
         ((System.Windows.Forms.Control)(this.staticMemInfo2)).TabIndex = ((int)(resources.GetObject("staticMemInfo2.TabIndex")));
         ((System.Windows.Forms.Control)(this.staticMemInfo2)).Text = resources.GetString("staticMemInfo2.Text");
         this.staticMemInfo2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMemInfo2.TextAlign")));
         ((System.Windows.Forms.Control)(this.staticMemInfo2)).Visible = ((bool)(resources.GetObject("staticMemInfo2.Visible")));
         // 
         // mMemNum
         // 
         ((System.Windows.Forms.Control)(this.mMemNum)).AccessibleDescription = resources.GetString("mMemNum.AccessibleDescription");
         ((System.Windows.Forms.Control)(this.mMemNum)).AccessibleName = resources.GetString("mMemNum.AccessibleName");
         ((System.Windows.Forms.Control)(this.mMemNum)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMemNum.Anchor")));
         ((System.Windows.Forms.Control)(this.mMemNum)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMemNum.Dock")));
         ((System.Windows.Forms.Control)(this.mMemNum)).Enabled = ((bool)(resources.GetObject("mMemNum.Enabled")));
         ((System.Windows.Forms.Control)(this.mMemNum)).Font = ((System.Drawing.Font)(resources.GetObject("mMemNum.Font")));
         ((System.Windows.Forms.Control)(this.mMemNum)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMemNum.ImeMode")));
         this.mMemNum.Increment = new decimal(new int[] {
                4,
                0,
                0,
                0});
         ((System.Windows.Forms.Control)(this.mMemNum)).Location = ((System.Drawing.Point)(resources.GetObject("mMemNum.Location")));
         this.mMemNum.Maximum = new decimal(new int[] {
                16384,
                0,
                0,
                0});
         this.mMemNum.Minimum = new decimal(new int[] {
                4,
                0,
                0,
                0});
         ((System.Windows.Forms.Control)(this.mMemNum)).Name = "mMemNum";
         ((System.Windows.Forms.Control)(this.mMemNum)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMemNum.RightToLeft")));
         ((System.Windows.Forms.Control)(this.mMemNum)).Size = ((System.Drawing.Size)(resources.GetObject("mMemNum.Size")));
         ((System.Windows.Forms.Control)(this.mMemNum)).TabIndex = ((int)(resources.GetObject("mMemNum.TabIndex")));
         ((System.Windows.Forms.UpDownBase)(this.mMemNum)).TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mMemNum.TextAlign")));
         this.mMemNum.ThousandsSeparator = ((bool)(resources.GetObject("mMemNum.ThousandsSeparator")));
         ((System.Windows.Forms.UpDownBase)(this.mMemNum)).UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("mMemNum.UpDownAlign")));
         this.mMemNum.Value = new decimal(new int[] {
                16384,
                0,
                0,
                0});
         ((System.Windows.Forms.Control)(this.mMemNum)).Visible = ((bool)(resources.GetObject("mMemNum.Visible")));
         this.mMemNum.ValueChanged += new System.EventHandler(this.mMemNum_ValueChanged);
         // 
         // lblMB
         // 
         ((System.Windows.Forms.Control)(this.lblMB)).AccessibleDescription = resources.GetString("lblMB.AccessibleDescription");
         ((System.Windows.Forms.Control)(this.lblMB)).AccessibleName = resources.GetString("lblMB.AccessibleName");
         ((System.Windows.Forms.Control)(this.lblMB)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblMB.Anchor")));
         this.lblMB.AutoSize = ((bool)(resources.GetObject("lblMB.AutoSize")));
         ((System.Windows.Forms.Control)(this.lblMB)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblMB.Dock")));
         ((System.Windows.Forms.Control)(this.lblMB)).Enabled = ((bool)(resources.GetObject("lblMB.Enabled")));
         ((System.Windows.Forms.Control)(this.lblMB)).Font = ((System.Drawing.Font)(resources.GetObject("lblMB.Font")));
         this.lblMB.Image = ((System.Drawing.Image)(resources.GetObject("lblMB.Image")));
         this.lblMB.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMB.ImageAlign")));
         this.lblMB.ImageIndex = ((int)(resources.GetObject("lblMB.ImageIndex")));
         this.lblMB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblMB.ImeMode")));
         ((System.Windows.Forms.Control)(this.lblMB)).Location = ((System.Drawing.Point)(resources.GetObject("lblMB.Location")));
         ((System.Windows.Forms.Control)(this.lblMB)).Name = "lblMB";
         ((System.Windows.Forms.Control)(this.lblMB)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblMB.RightToLeft")));
         ((System.Windows.Forms.Control)(this.lblMB)).Size = ((System.Drawing.Size)(resources.GetObject("lblMB.Size")));
         ((System.Windows.Forms.Control)(this.lblMB)).TabIndex = ((int)(resources.GetObject("lblMB.TabIndex")));
         ((System.Windows.Forms.Control)(this.lblMB)).Text = resources.GetString("lblMB.Text");
         this.lblMB.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMB.TextAlign")));
         ((System.Windows.Forms.Control)(this.lblMB)).Visible = ((bool)(resources.GetObject("lblMB.Visible")));
         // 
         // lblGosMin
         // 
         ((System.Windows.Forms.Control)(this.lblGosMin)).AccessibleDescription = resources.GetString("lblGosMin.AccessibleDescription");
         ((System.Windows.Forms.Control)(this.lblGosMin)).AccessibleName = resources.GetString("lblGosMin.AccessibleName");
         ((System.Windows.Forms.Control)(this.lblGosMin)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblGosMin.Anchor")));
         this.lblGosMin.AutoSize = ((bool)(resources.GetObject("lblGosMin.AutoSize")));
         ((System.Windows.Forms.Control)(this.lblGosMin)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblGosMin.Dock")));
         ((System.Windows.Forms.Control)(this.lblGosMin)).Enabled = ((bool)(resources.GetObject("lblGosMin.Enabled")));
         ((System.Windows.Forms.Control)(this.lblGosMin)).Font = ((System.Drawing.Font)(resources.GetObject("lblGosMin.Font")));
         this.lblGosMin.Image = ((System.Drawing.Image)(resources.GetObject("lblGosMin.Image")));
         this.lblGosMin.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosMin.ImageAlign")));
         this.lblGosMin.ImageIndex = ((int)(resources.GetObject("lblGosMin.ImageIndex")));
         this.lblGosMin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblGosMin.ImeMode")));
         ((System.Windows.Forms.Control)(this.lblGosMin)).Location = ((System.Drawing.Point)(resources.GetObject("lblGosMin.Location")));
         ((System.Windows.Forms.Control)(this.lblGosMin)).Name = "lblGosMin";
         ((System.Windows.Forms.Control)(this.lblGosMin)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblGosMin.RightToLeft")));
         ((System.Windows.Forms.Control)(this.lblGosMin)).Size = ((System.Drawing.Size)(resources.GetObject("lblGosMin.Size")));
         ((System.Windows.Forms.Control)(this.lblGosMin)).TabIndex = ((int)(resources.GetObject("lblGosMin.TabIndex")));
         ((System.Windows.Forms.Control)(this.lblGosMin)).Text = resources.GetString("lblGosMin.Text");
         this.lblGosMin.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosMin.TextAlign")));
         ((System.Windows.Forms.Control)(this.lblGosMin)).Visible = ((bool)(resources.GetObject("lblGosMin.Visible")));
         // 
         // lblGosPerf
         // 
         ((System.Windows.Forms.Control)(this.lblGosPerf)).AccessibleDescription = resources.GetString("lblGosPerf.AccessibleDescription");
         ((System.Windows.Forms.Control)(this.lblGosPerf)).AccessibleName = resources.GetString("lblGosPerf.AccessibleName");
         ((System.Windows.Forms.Control)(this.lblGosPerf)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblGosPerf.Anchor")));
         this.lblGosPerf.AutoSize = ((bool)(resources.GetObject("lblGosPerf.AutoSize")));
         ((System.Windows.Forms.Control)(this.lblGosPerf)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblGosPerf.Dock")));
         ((System.Windows.Forms.Control)(this.lblGosPerf)).Enabled = ((bool)(resources.GetObject("lblGosPerf.Enabled")));
         ((System.Windows.Forms.Control)(this.lblGosPerf)).Font = ((System.Drawing.Font)(resources.GetObject("lblGosPerf.Font")));
         this.lblGosPerf.Image = ((System.Drawing.Image)(resources.GetObject("lblGosPerf.Image")));
         this.lblGosPerf.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosPerf.ImageAlign")));
         this.lblGosPerf.ImageIndex = ((int)(resources.GetObject("lblGosPerf.ImageIndex")));
         this.lblGosPerf.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblGosPerf.ImeMode")));
         ((System.Windows.Forms.Control)(this.lblGosPerf)).Location = ((System.Drawing.Point)(resources.GetObject("lblGosPerf.Location")));
         ((System.Windows.Forms.Control)(this.lblGosPerf)).Name = "lblGosPerf";
         ((System.Windows.Forms.Control)(this.lblGosPerf)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblGosPerf.RightToLeft")));
         ((System.Windows.Forms.Control)(this.lblGosPerf)).Size = ((System.Drawing.Size)(resources.GetObject("lblGosPerf.Size")));
         ((System.Windows.Forms.Control)(this.lblGosPerf)).TabIndex = ((int)(resources.GetObject("lblGosPerf.TabIndex")));
         ((System.Windows.Forms.Control)(this.lblGosPerf)).Text = resources.GetString("lblGosPerf.Text");
         this.lblGosPerf.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosPerf.TextAlign")));
         ((System.Windows.Forms.Control)(this.lblGosPerf)).Visible = ((bool)(resources.GetObject("lblGosPerf.Visible")));
         // 
         // lblGosMinMB
         // 
         ((System.Windows.Forms.Control)(this.lblGosMinMB)).AccessibleDescription = resources.GetString("lblGosMinMB.AccessibleDescription");
         ((System.Windows.Forms.Control)(this.lblGosMinMB)).AccessibleName = resources.GetString("lblGosMinMB.AccessibleName");
         ((System.Windows.Forms.Control)(this.lblGosMinMB)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblGosMinMB.Anchor")));
         this.lblGosMinMB.AutoSize = ((bool)(resources.GetObject("lblGosMinMB.AutoSize")));
         ((System.Windows.Forms.Control)(this.lblGosMinMB)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblGosMinMB.Dock")));
         ((System.Windows.Forms.Control)(this.lblGosMinMB)).Enabled = ((bool)(resources.GetObject("lblGosMinMB.Enabled")));
         ((System.Windows.Forms.Control)(this.lblGosMinMB)).Font = ((System.Drawing.Font)(resources.GetObject("lblGosMinMB.Font")));
         this.lblGosMinMB.Image = ((System.Drawing.Image)(resources.GetObject("lblGosMinMB.Image")));
         this.lblGosMinMB.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosMinMB.ImageAlign")));
         this.lblGosMinMB.ImageIndex = ((int)(resources.GetObject("lblGosMinMB.ImageIndex")));
         this.lblGosMinMB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblGosMinMB.ImeMode")));
         ((System.Windows.Forms.Control)(this.lblGosMinMB)).Location = ((System.Drawing.Point)(resources.GetObject("lblGosMinMB.Location")));
         ((System.Windows.Forms.Control)(this.lblGosMinMB)).Name = "lblGosMinMB";
         ((System.Windows.Forms.Control)(this.lblGosMinMB)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblGosMinMB.RightToLeft")));
         ((System.Windows.Forms.Control)(this.lblGosMinMB)).Size = ((System.Drawing.Size)(resources.GetObject("lblGosMinMB.Size")));
         ((System.Windows.Forms.Control)(this.lblGosMinMB)).TabIndex = ((int)(resources.GetObject("lblGosMinMB.TabIndex")));
         ((System.Windows.Forms.Control)(this.lblGosMinMB)).Text = resources.GetString("lblGosMinMB.Text");
         this.lblGosMinMB.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosMinMB.TextAlign")));
         ((System.Windows.Forms.Control)(this.lblGosMinMB)).Visible = ((bool)(resources.GetObject("lblGosMinMB.Visible")));
         // 
         // lblGosPerfMB
         // 
         ((System.Windows.Forms.Control)(this.lblGosPerfMB)).AccessibleDescription = resources.GetString("lblGosPerfMB.AccessibleDescription");
         ((System.Windows.Forms.Control)(this.lblGosPerfMB)).AccessibleName = resources.GetString("lblGosPerfMB.AccessibleName");
         ((System.Windows.Forms.Control)(this.lblGosPerfMB)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblGosPerfMB.Anchor")));
         this.lblGosPerfMB.AutoSize = ((bool)(resources.GetObject("lblGosPerfMB.AutoSize")));
         ((System.Windows.Forms.Control)(this.lblGosPerfMB)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblGosPerfMB.Dock")));
         ((System.Windows.Forms.Control)(this.lblGosPerfMB)).Enabled = ((bool)(resources.GetObject("lblGosPerfMB.Enabled")));
         ((System.Windows.Forms.Control)(this.lblGosPerfMB)).Font = ((System.Drawing.Font)(resources.GetObject("lblGosPerfMB.Font")));
         this.lblGosPerfMB.Image = ((System.Drawing.Image)(resources.GetObject("lblGosPerfMB.Image")));
         this.lblGosPerfMB.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosPerfMB.ImageAlign")));
         this.lblGosPerfMB.ImageIndex = ((int)(resources.GetObject("lblGosPerfMB.ImageIndex")));
         this.lblGosPerfMB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblGosPerfMB.ImeMode")));
         ((System.Windows.Forms.Control)(this.lblGosPerfMB)).Location = ((System.Drawing.Point)(resources.GetObject("lblGosPerfMB.Location")));
         ((System.Windows.Forms.Control)(this.lblGosPerfMB)).Name = "lblGosPerfMB";
         ((System.Windows.Forms.Control)(this.lblGosPerfMB)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblGosPerfMB.RightToLeft")));
         ((System.Windows.Forms.Control)(this.lblGosPerfMB)).Size = ((System.Drawing.Size)(resources.GetObject("lblGosPerfMB.Size")));
         ((System.Windows.Forms.Control)(this.lblGosPerfMB)).TabIndex = ((int)(resources.GetObject("lblGosPerfMB.TabIndex")));
         ((System.Windows.Forms.Control)(this.lblGosPerfMB)).Text = resources.GetString("lblGosPerfMB.Text");
         this.lblGosPerfMB.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosPerfMB.TextAlign")));
         ((System.Windows.Forms.Control)(this.lblGosPerfMB)).Visible = ((bool)(resources.GetObject("lblGosPerfMB.Visible")));
         // 
         // lblMin
         // 
         ((System.Windows.Forms.Control)(this.lblMin)).AccessibleDescription = resources.GetString("lblMin.AccessibleDescription");
         ((System.Windows.Forms.Control)(this.lblMin)).AccessibleName = resources.GetString("lblMin.AccessibleName");
         ((System.Windows.Forms.Control)(this.lblMin)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblMin.Anchor")));
         this.lblMin.AutoSize = ((bool)(resources.GetObject("lblMin.AutoSize")));
         ((System.Windows.Forms.Control)(this.lblMin)).BackColor = System.Drawing.Color.Transparent;
         ((System.Windows.Forms.Control)(this.lblMin)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblMin.Dock")));
         ((System.Windows.Forms.Control)(this.lblMin)).Enabled = ((bool)(resources.GetObject("lblMin.Enabled")));
         ((System.Windows.Forms.Control)(this.lblMin)).Font = ((System.Drawing.Font)(resources.GetObject("lblMin.Font")));
         this.lblMin.Image = ((System.Drawing.Image)(resources.GetObject("lblMin.Image")));
         this.lblMin.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMin.ImageAlign")));
         this.lblMin.ImageIndex = ((int)(resources.GetObject("lblMin.ImageIndex")));
         this.lblMin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblMin.ImeMode")));
         ((System.Windows.Forms.Control)(this.lblMin)).Location = ((System.Drawing.Point)(resources.GetObject("lblMin.Location")));
         ((System.Windows.Forms.Control)(this.lblMin)).Name = "lblMin";
         ((System.Windows.Forms.Control)(this.lblMin)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblMin.RightToLeft")));
         ((System.Windows.Forms.Control)(this.lblMin)).Size = ((System.Drawing.Size)(resources.GetObject("lblMin.Size")));
         ((System.Windows.Forms.Control)(this.lblMin)).TabIndex = ((int)(resources.GetObject("lblMin.TabIndex")));
         ((System.Windows.Forms.Control)(this.lblMin)).Text = resources.GetString("lblMin.Text");
         this.lblMin.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMin.TextAlign")));
         ((System.Windows.Forms.Control)(this.lblMin)).Visible = ((bool)(resources.GetObject("lblMin.Visible")));
         // 
         // lblMax
         // 
         ((System.Windows.Forms.Control)(this.lblMax)).AccessibleDescription = resources.GetString("lblMax.AccessibleDescription");
         ((System.Windows.Forms.Control)(this.lblMax)).AccessibleName = resources.GetString("lblMax.AccessibleName");
         ((System.Windows.Forms.Control)(this.lblMax)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblMax.Anchor")));
         this.lblMax.AutoSize = ((bool)(resources.GetObject("lblMax.AutoSize")));
         ((System.Windows.Forms.Control)(this.lblMax)).BackColor = System.Drawing.Color.Transparent;
         ((System.Windows.Forms.Control)(this.lblMax)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblMax.Dock")));
         ((System.Windows.Forms.Control)(this.lblMax)).Enabled = ((bool)(resources.GetObject("lblMax.Enabled")));
         ((System.Windows.Forms.Control)(this.lblMax)).Font = ((System.Drawing.Font)(resources.GetObject("lblMax.Font")));
         this.lblMax.Image = ((System.Drawing.Image)(resources.GetObject("lblMax.Image")));
         this.lblMax.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMax.ImageAlign")));
         this.lblMax.ImageIndex = ((int)(resources.GetObject("lblMax.ImageIndex")));
         this.lblMax.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblMax.ImeMode")));
         ((System.Windows.Forms.Control)(this.lblMax)).Location = ((System.Drawing.Point)(resources.GetObject("lblMax.Location")));
         ((System.Windows.Forms.Control)(this.lblMax)).Name = "lblMax";
         ((System.Windows.Forms.Control)(this.lblMax)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblMax.RightToLeft")));
         ((System.Windows.Forms.Control)(this.lblMax)).Size = ((System.Drawing.Size)(resources.GetObject("lblMax.Size")));
         ((System.Windows.Forms.Control)(this.lblMax)).TabIndex = ((int)(resources.GetObject("lblMax.TabIndex")));
         ((System.Windows.Forms.Control)(this.lblMax)).Text = resources.GetString("lblMax.Text");
         this.lblMax.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMax.TextAlign")));
         ((System.Windows.Forms.Control)(this.lblMax)).Visible = ((bool)(resources.GetObject("lblMax.Visible")));
         // 
         // lblGosRec
         // 
         ((System.Windows.Forms.Control)(this.lblGosRec)).AccessibleDescription = resources.GetString("lblGosRec.AccessibleDescription");
         ((System.Windows.Forms.Control)(this.lblGosRec)).AccessibleName = resources.GetString("lblGosRec.AccessibleName");
         ((System.Windows.Forms.Control)(this.lblGosRec)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblGosRec.Anchor")));
         this.lblGosRec.AutoSize = ((bool)(resources.GetObject("lblGosRec.AutoSize")));
         ((System.Windows.Forms.Control)(this.lblGosRec)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblGosRec.Dock")));
         ((System.Windows.Forms.Control)(this.lblGosRec)).Enabled = ((bool)(resources.GetObject("lblGosRec.Enabled")));
         ((System.Windows.Forms.Control)(this.lblGosRec)).Font = ((System.Drawing.Font)(resources.GetObject("lblGosRec.Font")));
         this.lblGosRec.Image = ((System.Drawing.Image)(resources.GetObject("lblGosRec.Image")));
         this.lblGosRec.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosRec.ImageAlign")));
         this.lblGosRec.ImageIndex = ((int)(resources.GetObject("lblGosRec.ImageIndex")));
         this.lblGosRec.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblGosRec.ImeMode")));
         ((System.Windows.Forms.Control)(this.lblGosRec)).Location = ((System.Drawing.Point)(resources.GetObject("lblGosRec.Location")));
         ((System.Windows.Forms.Control)(this.lblGosRec)).Name = "lblGosRec";
         ((System.Windows.Forms.Control)(this.lblGosRec)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblGosRec.RightToLeft")));
         ((System.Windows.Forms.Control)(this.lblGosRec)).Size = ((System.Drawing.Size)(resources.GetObject("lblGosRec.Size")));
         ((System.Windows.Forms.Control)(this.lblGosRec)).TabIndex = ((int)(resources.GetObject("lblGosRec.TabIndex")));
         ((System.Windows.Forms.Control)(this.lblGosRec)).Text = resources.GetString("lblGosRec.Text");
         this.lblGosRec.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosRec.TextAlign")));
         ((System.Windows.Forms.Control)(this.lblGosRec)).Visible = ((bool)(resources.GetObject("lblGosRec.Visible")));
         // 
         // lblGosRecMB
         // 
         ((System.Windows.Forms.Control)(this.lblGosRecMB)).AccessibleDescription = resources.GetString("lblGosRecMB.AccessibleDescription");
         ((System.Windows.Forms.Control)(this.lblGosRecMB)).AccessibleName = resources.GetString("lblGosRecMB.AccessibleName");
         ((System.Windows.Forms.Control)(this.lblGosRecMB)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblGosRecMB.Anchor")));
         this.lblGosRecMB.AutoSize = ((bool)(resources.GetObject("lblGosRecMB.AutoSize")));
         ((System.Windows.Forms.Control)(this.lblGosRecMB)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblGosRecMB.Dock")));
         ((System.Windows.Forms.Control)(this.lblGosRecMB)).Enabled = ((bool)(resources.GetObject("lblGosRecMB.Enabled")));
         ((System.Windows.Forms.Control)(this.lblGosRecMB)).Font = ((System.Drawing.Font)(resources.GetObject("lblGosRecMB.Font")));
         this.lblGosRecMB.Image = ((System.Drawing.Image)(resources.GetObject("lblGosRecMB.Image")));
         this.lblGosRecMB.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosRecMB.ImageAlign")));
         this.lblGosRecMB.ImageIndex = ((int)(resources.GetObject("lblGosRecMB.ImageIndex")));
         this.lblGosRecMB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblGosRecMB.ImeMode")));
         ((System.Windows.Forms.Control)(this.lblGosRecMB)).Location = ((System.Drawing.Point)(resources.GetObject("lblGosRecMB.Location")));
         ((System.Windows.Forms.Control)(this.lblGosRecMB)).Name = "lblGosRecMB";
         ((System.Windows.Forms.Control)(this.lblGosRecMB)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblGosRecMB.RightToLeft")));
         ((System.Windows.Forms.Control)(this.lblGosRecMB)).Size = ((System.Drawing.Size)(resources.GetObject("lblGosRecMB.Size")));
         ((System.Windows.Forms.Control)(this.lblGosRecMB)).TabIndex = ((int)(resources.GetObject("lblGosRecMB.TabIndex")));
         ((System.Windows.Forms.Control)(this.lblGosRecMB)).Text = resources.GetString("lblGosRecMB.Text");
         this.lblGosRecMB.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosRecMB.TextAlign")));
         ((System.Windows.Forms.Control)(this.lblGosRecMB)).Visible = ((bool)(resources.GetObject("lblGosRecMB.Visible")));
         // 
         // lblGosMax
         // 
         ((System.Windows.Forms.Control)(this.lblGosMax)).AccessibleDescription = resources.GetString("lblGosMax.AccessibleDescription");
         ((System.Windows.Forms.Control)(this.lblGosMax)).AccessibleName = resources.GetString("lblGosMax.AccessibleName");
         ((System.Windows.Forms.Control)(this.lblGosMax)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblGosMax.Anchor")));
         this.lblGosMax.AutoSize = ((bool)(resources.GetObject("lblGosMax.AutoSize")));
         ((System.Windows.Forms.Control)(this.lblGosMax)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblGosMax.Dock")));
         ((System.Windows.Forms.Control)(this.lblGosMax)).Enabled = ((bool)(resources.GetObject("lblGosMax.Enabled")));
         ((System.Windows.Forms.Control)(this.lblGosMax)).Font = ((System.Drawing.Font)(resources.GetObject("lblGosMax.Font")));
         this.lblGosMax.Image = ((System.Drawing.Image)(resources.GetObject("lblGosMax.Image")));
         this.lblGosMax.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosMax.ImageAlign")));
         this.lblGosMax.ImageIndex = ((int)(resources.GetObject("lblGosMax.ImageIndex")));
         this.lblGosMax.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblGosMax.ImeMode")));
         ((System.Windows.Forms.Control)(this.lblGosMax)).Location = ((System.Drawing.Point)(resources.GetObject("lblGosMax.Location")));
         ((System.Windows.Forms.Control)(this.lblGosMax)).Name = "lblGosMax";
         ((System.Windows.Forms.Control)(this.lblGosMax)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblGosMax.RightToLeft")));
         ((System.Windows.Forms.Control)(this.lblGosMax)).Size = ((System.Drawing.Size)(resources.GetObject("lblGosMax.Size")));
         ((System.Windows.Forms.Control)(this.lblGosMax)).TabIndex = ((int)(resources.GetObject("lblGosMax.TabIndex")));
         ((System.Windows.Forms.Control)(this.lblGosMax)).Text = resources.GetString("lblGosMax.Text");
         this.lblGosMax.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosMax.TextAlign")));
         ((System.Windows.Forms.Control)(this.lblGosMax)).Visible = ((bool)(resources.GetObject("lblGosMax.Visible")));
         // 
         // lblGosMaxMB
         // 
         ((System.Windows.Forms.Control)(this.lblGosMaxMB)).AccessibleDescription = resources.GetString("lblGosMaxMB.AccessibleDescription");
         ((System.Windows.Forms.Control)(this.lblGosMaxMB)).AccessibleName = resources.GetString("lblGosMaxMB.AccessibleName");
         ((System.Windows.Forms.Control)(this.lblGosMaxMB)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblGosMaxMB.Anchor")));
         this.lblGosMaxMB.AutoSize = ((bool)(resources.GetObject("lblGosMaxMB.AutoSize")));
         ((System.Windows.Forms.Control)(this.lblGosMaxMB)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblGosMaxMB.Dock")));
         ((System.Windows.Forms.Control)(this.lblGosMaxMB)).Enabled = ((bool)(resources.GetObject("lblGosMaxMB.Enabled")));
         ((System.Windows.Forms.Control)(this.lblGosMaxMB)).Font = ((System.Drawing.Font)(resources.GetObject("lblGosMaxMB.Font")));
         this.lblGosMaxMB.Image = ((System.Drawing.Image)(resources.GetObject("lblGosMaxMB.Image")));
         this.lblGosMaxMB.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosMaxMB.ImageAlign")));
         this.lblGosMaxMB.ImageIndex = ((int)(resources.GetObject("lblGosMaxMB.ImageIndex")));
         this.lblGosMaxMB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblGosMaxMB.ImeMode")));
         ((System.Windows.Forms.Control)(this.lblGosMaxMB)).Location = ((System.Drawing.Point)(resources.GetObject("lblGosMaxMB.Location")));
         ((System.Windows.Forms.Control)(this.lblGosMaxMB)).Name = "lblGosMaxMB";
         ((System.Windows.Forms.Control)(this.lblGosMaxMB)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblGosMaxMB.RightToLeft")));
         ((System.Windows.Forms.Control)(this.lblGosMaxMB)).Size = ((System.Drawing.Size)(resources.GetObject("lblGosMaxMB.Size")));
         ((System.Windows.Forms.Control)(this.lblGosMaxMB)).TabIndex = ((int)(resources.GetObject("lblGosMaxMB.TabIndex")));
         ((System.Windows.Forms.Control)(this.lblGosMaxMB)).Text = resources.GetString("lblGosMaxMB.Text");
         this.lblGosMaxMB.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosMaxMB.TextAlign")));
         ((System.Windows.Forms.Control)(this.lblGosMaxMB)).Visible = ((bool)(resources.GetObject("lblGosMaxMB.Visible")));
         // 
         // staticTriangles
         // 
         ((System.Windows.Forms.Control)(this.staticTriangles)).AccessibleDescription = resources.GetString("staticTriangles.AccessibleDescription");
         ((System.Windows.Forms.Control)(this.staticTriangles)).AccessibleName = resources.GetString("staticTriangles.AccessibleName");
         ((System.Windows.Forms.Control)(this.staticTriangles)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticTriangles.Anchor")));
         this.staticTriangles.AutoSize = ((bool)(resources.GetObject("staticTriangles.AutoSize")));
         ((System.Windows.Forms.Control)(this.staticTriangles)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticTriangles.Dock")));
         ((System.Windows.Forms.Control)(this.staticTriangles)).Enabled = ((bool)(resources.GetObject("staticTriangles.Enabled")));
         ((System.Windows.Forms.Control)(this.staticTriangles)).Font = ((System.Drawing.Font)(resources.GetObject("staticTriangles.Font")));
         this.staticTriangles.Image = ((System.Drawing.Image)(resources.GetObject("staticTriangles.Image")));
         this.staticTriangles.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTriangles.ImageAlign")));
         this.staticTriangles.ImageIndex = ((int)(resources.GetObject("staticTriangles.ImageIndex")));
         this.staticTriangles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticTriangles.ImeMode")));
         ((System.Windows.Forms.Control)(this.staticTriangles)).Location = ((System.Drawing.Point)(resources.GetObject("staticTriangles.Location")));
         ((System.Windows.Forms.Control)(this.staticTriangles)).Name = "staticTriangles";
         ((System.Windows.Forms.Control)(this.staticTriangles)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticTriangles.RightToLeft")));
         ((System.Windows.Forms.Control)(this.staticTriangles)).Size = ((System.Drawing.Size)(resources.GetObject("staticTriangles.Size")));
         ((System.Windows.Forms.Control)(this.staticTriangles)).TabIndex = ((int)(resources.GetObject("staticTriangles.TabIndex")));
         ((System.Windows.Forms.Control)(this.staticTriangles)).Text = resources.GetString("staticTriangles.Text");
         this.staticTriangles.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTriangles.TextAlign")));
         ((System.Windows.Forms.Control)(this.staticTriangles)).Visible = ((bool)(resources.GetObject("staticTriangles.Visible")));
         // 
         // HPMemory
         // 
         ((System.Windows.Forms.Control)(this)).AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         ((System.Windows.Forms.Control)(this)).AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackColor = System.Drawing.SystemColors.Control;
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         ((System.Windows.Forms.Control)(this)).Controls.Add(this.staticTriangles);
         ((System.Windows.Forms.Control)(this)).Controls.Add(this.lblGosMaxMB);
         ((System.Windows.Forms.Control)(this)).Controls.Add(this.lblGosMax);
         ((System.Windows.Forms.Control)(this)).Controls.Add(this.lblGosPerfMB);
         ((System.Windows.Forms.Control)(this)).Controls.Add(this.lblGosPerf);
         ((System.Windows.Forms.Control)(this)).Controls.Add(this.lblGosRecMB);
         ((System.Windows.Forms.Control)(this)).Controls.Add(this.lblGosRec);
         ((System.Windows.Forms.Control)(this)).Controls.Add(this.lblMax);
         ((System.Windows.Forms.Control)(this)).Controls.Add(this.lblMin);
         ((System.Windows.Forms.Control)(this)).Controls.Add(this.lblGosMinMB);
         ((System.Windows.Forms.Control)(this)).Controls.Add(this.lblGosMin);
         ((System.Windows.Forms.Control)(this)).Controls.Add(this.lblMB);
         ((System.Windows.Forms.Control)(this)).Controls.Add(this.mMemNum);
         ((System.Windows.Forms.Control)(this)).Controls.Add(this.staticMemInfo2);
         ((System.Windows.Forms.Control)(this)).Controls.Add(this.lblMemInfo1);
         ((System.Windows.Forms.Control)(this)).Controls.Add(this.mMemBar);
         ((System.Windows.Forms.Control)(this)).Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         ((System.Windows.Forms.Control)(this)).Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         ((System.Windows.Forms.Control)(this)).Name = "HPMemory";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         ((System.Windows.Forms.Control)(this)).Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         ((System.ComponentModel.ISupportInitialize)(this.mMemBar)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mMemNum)).EndInit();
         this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// Once activated, an out-of-range value is clamped with an error shown, and nothing is
      /// committed on that pass. The clamping assignment raises ValueChanged again if the value
      /// changes, and that nested call is the one that rounds and commits.
      /// </summary>
      private void mMemNum_ValueChanged(object sender, System.EventArgs e) {
         // Activate clears this flag while it fills the controls, so its programmatic assignments
         // skip the clamp, commit and dirty marking below.
         if (mIsActivated) {
            bool isError = false;

            if (mMemNum.Maximum < mMemNum.Value) {
               Dialogs.ShowError(
                  string.Format(
                     Resource.GetString("VMConfig.HPMemory.GuestMemorySize"),
                     mMemNum.Maximum
                  ),
                  Resource.GetString("VMConfig.HPMemory.SetMemorySize")
               );
               mMemNum.Value = mMemNum.Maximum;
               isError = true;
            }
            else if (mMemNum.Minimum > mMemNum.Value) {
               Dialogs.ShowError(
                  string.Format(
                     Resource.GetString("VMConfig.HPMemory.MinimumMemorySize"),
                     mMemNum.Minimum
                  ),
                  Resource.GetString("VMConfig.HPMemory.SetMemorySize")
               );
               mMemNum.Value = mMemNum.Minimum;
               isError = true;
            }

            if (!isError) {
               // The decimal is cast to int and rounded down to the 4 MB grid. For example, 1030
               // becomes 1028 and 1031 becomes 1028.
               int newValue = RoundOff((int)mMemNum.Value, Direction.Down);
               // Assigning the rounded value raises ValueChanged again. Since the value is already
               // a multiple of 4, that nested call rounds it to itself and stops.
               mMemNum.Value = newValue;

               // Setting TrackBar.Value from code does not raise Scroll, so this sync does not
               // call back into mMemBar_Scroll.
               mMemBar.Value = newValue;
               // The committed size is the rounded value, never the raw typed one.
               mCE.OutSpec.MemoryMB = newValue;

               // update the request spec
               mCE.MarkDirty(mToken);

               // The summary is rebuilt from the spec just written, so it now shows the new size.
               mCE.UpdateSummary(mToken);
            }
         }
      }

      private void mMemBar_Scroll(object sender, System.EventArgs e) {
         // The bar value is rounded down and clamped to the number box range. Assigning the number
         // box raises its ValueChanged, which also updates the summary once the page is activated.
         decimal newValue = RoundOff(mMemBar.Value, Direction.Down);

         // validate memory
         if (newValue < mMemNum.Minimum) {
            // A rounded value below the number box range is raised to its minimum. With a minimum
            // of 4 and a slider at 2, RoundOff gives 0, which becomes 4.
            newValue = mMemNum.Minimum;
         }
         else if (newValue > mMemNum.Maximum) {
            newValue = mMemNum.Maximum;
         }

         // update the memory control
         mMemNum.Value = newValue;
         // The spec is written and marked dirty here whether or not the page is activated. When it
         // is activated, the ValueChanged raised by the line above also writes the same rounded
         // value.
         mCE.OutSpec.MemoryMB = (int)newValue;

         // update the request spec
         mCE.MarkDirty(mToken);
      }

      /// <summary>
      /// Rounds to a 4 MB step: 1029 gives 1028 going Down and 1032 going Up, and multiples of 4
      /// come back unchanged. C# remainders keep the sign of x, so a negative x that is not a
      /// multiple of 4 falls to the default branch and returns -1.
      /// </summary>
      private int RoundOff(int x, Direction dir) {
         // The remainder is how far x sits above the multiple of 4 below it. Down subtracts that
         // remainder, and Up adds 4 minus it.
         switch (x % 4) {
            case 0: {
               return x;
            }
            case 1: {
               return (dir == Direction.Down) ? x - 1 : x + 3;
            }
            case 2: {
               return (dir == Direction.Down) ? x - 2 : x + 2;
            }
            case 3: {
               return (dir == Direction.Down) ? x - 3 : x + 1;
            }
            default: return -1;
         }
      }
   }
}
