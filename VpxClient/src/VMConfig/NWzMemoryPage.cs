/*
 * Lets the user choose a virtual machine's memory size in megabytes through a slider and a number
 * box kept in step. OnActivate reads the allowed range from the wizard's options and the memory
 * hints from the chosen guest system, configures both controls, and ties coloured triangle markers
 * to the minimum, recommended, best-performance and maximum values, hiding the last two rows when
 * their values do not qualify. A slider scroll truncates its position to the step and writes it to
 * the number box, whose change handler rounds up to a multiple of 4. ValidateData checks range and
 * step before saving the value.
 */
namespace VpxClient.VMConfig
{
   using System;
   using System.Drawing;
   using System.ComponentModel;
   using System.ComponentModel.Design;
   using System.Windows.Forms;

   using VpxClient.Common.Localization;
   using VirtualInfrastructure;
   using VpxClient.TocWizard;

   /// <summary>
   /// Needs the constructor that takes the wizard at run time, since only that one sets mNWz, which
   /// OnActivate and ValidateData dereference.
   /// </summary>
   public class NWzMemoryPage : TocWzPage
   {
      private System.Windows.Forms.Label staticMemPage;
      private System.Windows.Forms.Label staticMemory;
      /// <summary>
      /// Scrolling this slider updates mupdMemory through OnTrackbarScroll; none of this page's
      /// handlers moves the slider when the number box changes.
      /// </summary>
      private System.Windows.Forms.TrackBar mtrkMemory;
      private System.Windows.Forms.Label lblMin;
      private System.Windows.Forms.Label lblMax;
      /// <summary>
      /// The number box holds the value that ValidateData checks and saves.
      /// </summary>
      private System.Windows.Forms.NumericUpDown mupdMemory;
      private System.Windows.Forms.Label staticMB;
      private System.Windows.Forms.Label staticTriangles;
      private System.Windows.Forms.Label lblGosMax;
      private System.Windows.Forms.Label lblGosMaxMB;
      private System.Windows.Forms.Label lblGosPerf;
      private System.Windows.Forms.Label lblGosPerfMB;
      private System.Windows.Forms.Label lblGosRec;
      private System.Windows.Forms.Label lblGosRecMB;
      private System.Windows.Forms.Label lblGosMin;
      private System.Windows.Forms.Label lblGosMinMB;
      /// <summary>
      /// Each marker pair is created in InitializeTriangles and bound to a memory value in
      /// OnActivate.
      /// </summary>
      private MemoryTriangle triMin;
      private MemoryTriangle triMinLegend;
      private MemoryTriangle triRec;
      private MemoryTriangle triRecLegend;
      private MemoryTriangle triPerf;
      private MemoryTriangle triPerfLegend;
      private MemoryTriangle triMax;
      private MemoryTriangle triMaxLegend;
      
      #region Fields

      /// <summary>
      /// The owning wizard, cast from the constructor argument; it supplies the guest system, the
      /// hardware options, the target limits and the output configuration.
      /// </summary>
      private NWz mNWz;
      /// <summary>
      /// Option limits loaded in OnActivate and used by the scroll clamp and by ValidateData; they
      /// stay zero until the page is first activated.
      /// </summary>
      private Int64 mMin;
      private Int64 mMax;
      /// <summary>
      /// The memory step, set only in OnActivate; OnTrackbarScroll and ValidateData take remainders
      /// by it, so they rely on activation having happened first.
      /// </summary>
      private int mDelta;

      #endregion

      #region Constructors

      /// <summary>
      /// Public constructor required by Win Form Designer.
      /// </summary>
      public NWzMemoryPage()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();

         // Initialize localized resources.
         lblGosMin.Text = Resource.GetString("VMConfig.NWzMemoryPage.GuestOSMinimum");
         lblGosRec.Text = Resource.GetString("VMConfig.NWzMemoryPage.RecommendedMemory");
         lblGosPerf.Text = Resource.GetString("VMConfig.NWzMemoryPage.MaximumPerformance");
         // Must come after InitializeComponent, because the legend triangles read the slider's and
         // the labels' positions.
         InitializeTriangles();
      }

      /// <summary>
      /// Public constructor.
      /// </summary>
      /// <param name="myBoss">NWz instance</param>
      public NWzMemoryPage(TocWizard myBoss)
         : base(myBoss)
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();

         // Initialize localized resources.
         lblGosMin.Text = Resource.GetString("VMConfig.NWzMemoryPage.GuestOSMinimum");
         lblGosRec.Text = Resource.GetString("VMConfig.NWzMemoryPage.RecommendedMemory");
         lblGosPerf.Text = Resource.GetString("VMConfig.NWzMemoryPage.MaximumPerformance");
         InitializeTriangles();

         // The constructor parameter must really be an NWz; this cast throws otherwise.
         mNWz = (NWz) myBoss;
         mGroupDepth = 0;
         mTitle = Resource.GetString("VMConfig.NWzMemoryPage.Memory");
         mSubtitle = Resource.GetString("VMConfig.NWzMemoryPage.ConfVmmemorysize");
         mTocEntry = Resource.GetString("VMConfig.NWzMemoryPage.Memory");
         mSummaryOption = Resource.GetString("VMConfig.NWzMemoryPage.Memory");
         mPageContextID = 1007;
      }

      /// <summary>
      /// Each marker has two triangles: one that follows the slider (positioned by Associate with
      /// true) and a legend triangle beside its label row.
      /// </summary>
      protected void InitializeTriangles()
      {
         // Moving triangles start at the origin; Associate in OnActivate gives them their real
         // place.
         triMin = new MemoryTriangle(0, 0, Color.Yellow, Color.LightYellow);
         this.Controls.Add(triMin);

         // Legend triangles take the slider's X and their label row's Y from the designer layout,
         // fixed at construction.
         triMinLegend = new MemoryTriangle(mtrkMemory.Location.X, lblGosMin.Location.Y, Color.Yellow, Color.LightYellow);
         this.Controls.Add(triMinLegend);

         triRec = new MemoryTriangle(0, 0, Color.LimeGreen, Color.Lime);
         this.Controls.Add(triRec);

         triRecLegend = new MemoryTriangle(mtrkMemory.Location.X, lblGosRec.Location.Y, Color.LimeGreen, Color.Lime);
         this.Controls.Add(triRecLegend);

         triPerf = new MemoryTriangle(0, 0, Color.Blue, Color.LightBlue);
         this.Controls.Add(triPerf);

         triPerfLegend = new MemoryTriangle(mtrkMemory.Location.X, lblGosPerf.Location.Y, Color.Blue, Color.LightBlue);
         this.Controls.Add(triPerfLegend);

         triMax = new MemoryTriangle(0, 0, Color.Orange, Color.OrangeRed);
         this.Controls.Add(triMax);

         triMaxLegend = new MemoryTriangle(mtrkMemory.Location.X, lblGosMax.Location.Y, Color.Orange, Color.OrangeRed);
         this.Controls.Add(triMaxLegend);


         // The moving triangles are brought to the front so that other controls on the page do not
         // cover them.
         triMin.BringToFront();
         triRec.BringToFront();
         triPerf.BringToFront();
         triMax.BringToFront();
      }

      #endregion

      #region Overridden TocWzPage methods

      // virtual
      public override void OnActivate()
      {
         // Every memory hint below is read from GOS, so a guest system must be chosen before this
         // page is shown.
         VpxDebug.Assert(mNWz.mHardware.GOS != null);

         // The slider's own range comes from the host options, while the guest hints below only
         // place or hide markers within it.
         mMin = mNWz.Options.HardwareOptions.MemoryMB.Min;
         mMax = mNWz.Options.HardwareOptions.MemoryMB.Max;
         // Every memory value on this page moves in 4 MB steps: the slider, the number box, the
         // rounding and the check in ValidateData.
         mDelta = 4;


         int min = mNWz.mHardware.GOS.SupportedMinMemMB;
         int rec = mNWz.mHardware.GOS.RecommendedMemMB;
         int max = mNWz.mHardware.GOS.SupportedMaxMemMB;
         // The target's best-performance limit is rounded up to the step before the range test, so
         // 1030 becomes 1032.
         int maxOptPerf = RoundBy4(mNWz.Target.MaxMemMBOptimalPerf);
         // A best-performance marker is shown only for a positive value no larger than the guest's
         // supported maximum; -1 means none and hides that row below.
         int perf = ( maxOptPerf <= max && maxOptPerf > 0 ) ? maxOptPerf : -1;
         // Tick spacing is about one thirty-second of the range, cut down to a multiple of mDelta:
         // a range of 4 to 16384 gives 511, then 508.
         int stick = (int)((mMax - mMin) / 32);
         stick -= stick % mDelta;

         // The Int64 limits are cast to int for the TrackBar, so the option range must fit in an
         // int.
         this.mtrkMemory.Minimum = (int)mMin;
         this.mtrkMemory.Maximum = (int)mMax;
         this.mtrkMemory.SmallChange = mDelta;
         this.mtrkMemory.LargeChange = mDelta;

         this.mupdMemory.Minimum = mMin;
         this.mupdMemory.Maximum = mMax;
         this.mupdMemory.Increment = mDelta;

         // The end labels show the option range, not the guest's hints.
         this.lblMin.Text = mMin.ToString();
         this.lblMax.Text = mMax.ToString();

         this.lblGosMinMB.Text = String.Format(Resource.GetString("VMConfig.NWzMemoryPage.MBVar"), min.ToString());
         // The true/false flag separates the moving marker from its legend twin; both get the same
         // value and scaling size.
         triMin.Associate(mtrkMemory, mupdMemory, min, true, mNWz.ScalingSize);
         triMinLegend.Associate(mtrkMemory, mupdMemory, min, false, mNWz.ScalingSize);

         this.lblGosRecMB.Text = String.Format(Resource.GetString("VMConfig.NWzMemoryPage.MBVar"), rec.ToString());
         triRec.Associate(mtrkMemory, mupdMemory, rec, true, mNWz.ScalingSize);
         triRecLegend.Associate(mtrkMemory, mupdMemory, rec, false, mNWz.ScalingSize);

         if (perf > 0)
         {
            this.lblGosPerfMB.Text = String.Format(Resource.GetString("VMConfig.NWzMemoryPage.MBVar"), perf.ToString());
            triPerf.Associate(mtrkMemory, mupdMemory, perf, true, mNWz.ScalingSize);
            triPerfLegend.Associate(mtrkMemory, mupdMemory, perf, false, mNWz.ScalingSize);
         }
         else
         {
            lblGosPerf.Visible = false;
            lblGosPerfMB.Visible = false;
            triPerf.Visible = false;
            triPerfLegend.Visible = false;
         }
         // The guest maximum marker is hidden when it is unknown (zero or less) or beyond what the
         // slider can reach.
         if (max > 0 && max <= mMax)
         {
            this.lblGosMaxMB.Text = String.Format(Resource.GetString("VMConfig.NWzMemoryPage.MBVar"), max.ToString());
            triMax.Associate(mtrkMemory, mupdMemory, max, true, mNWz.ScalingSize);
            triMaxLegend.Associate(mtrkMemory, mupdMemory, max, false, mNWz.ScalingSize);
         }
         else
         {
            lblGosMax.Visible = false;
            lblGosMaxMB.Visible = false;
            triMax.Visible = false;
            triMaxLegend.Visible = false;
         }

         this.mtrkMemory.TickFrequency = stick;

         // The slider must take the saved value before the number box copies it; a saved value
         // outside mMin..mMax makes the TrackBar setter throw.
         this.mtrkMemory.Value = (int) mNWz.OutConfig.MemoryMB;
         // Copying into the number box fires its ValueChanged handler, which rounds the value up
         // to a multiple of 4 but leaves the slider where it was set.
         this.mupdMemory.Value = mtrkMemory.Value;

         base.OnActivate();
      }

      // virtual
      public override TocWizard.PageValidationResult ValidateData()
      {
         // The casts and checks below still guard the range and the step of 4, since typed input
         // reaches this point and the range limits come from the options.
         int val = (int)mupdMemory.Value;

         // Only the first failing check is reported; each branch shows a message, puts focus back
         // on the number box and returns Invalid.
         if (val < mMin)
         {
            MessageBox.Show(
               String.Format(Resource.GetString("VMConfig.NWzMemoryPage.AllocatedMinMemoryVal"), mMin.ToString(), val.ToString()),
               Resource.GetString("VMConfig.NWZMemoryPage.VMMemory"));
            this.mupdMemory.Focus();
            return TocWizard.PageValidationResult.Invalid;
         }
         else if (val > mMax)
         {
            MessageBox.Show(
               String.Format(Resource.GetString("VMConfig.NWzMemoryPage.AllocatedMaxMemoryVal"), mMax.ToString(), val.ToString()),
               Resource.GetString("VMConfig.NWZMemoryPage.VMMemory"));
            this.mupdMemory.Focus();
            return TocWizard.PageValidationResult.Invalid;
         }
         else if (val % mDelta != 0)
         {
            // A plain remainder test: with mDelta 4, 1030 fails and 1028 passes.
            MessageBox.Show(
               String.Format(Resource.GetString("VMConfig.NWzMemoryPage.AllocatedMulMemoryVal"), mDelta.ToString(), val.ToString()),
               Resource.GetString("VMConfig.NWZMemoryPage.VMMemory"));
            this.mupdMemory.Focus();
            return TocWizard.PageValidationResult.Invalid;
         }
         else
         {
            // OutConfig is written only after every check passes; an Invalid result leaves the
            // earlier value in place.
            mNWz.OutConfig.MemoryMB = val;

            // The accepted size, formatted with the same MB pattern as the marker labels, becomes
            // this page's summary value.
            mSummaryValue = String.Format(
               Resource.GetString("VMConfig.NWzMemoryPage.MBVar"),
               val.ToString());

            return TocWizard.PageValidationResult.OK;
         }
      }
      #endregion

      #region Component Designer generated code

      protected override void
      Dispose( bool disposing )
      {
      // Releases the designer container only when called from Dispose rather than a finalizer,
      // then lets the base class dispose the controls.
      if( disposing && components != null )
      {
      components.Dispose();
      }
      base.Dispose( disposing );
      }

      /// <summary>
      /// Required designer variable
      /// </summary>
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// Builds the controls from the form's resources and wires the slider's Scroll and the number
      /// box's ValueChanged handlers; every fixed limit, step and value set here for those two
      /// controls is overwritten in OnActivate.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NWzMemoryPage));
         this.lblGosMaxMB = new System.Windows.Forms.Label();
         this.lblGosMax = new System.Windows.Forms.Label();
         this.lblGosPerfMB = new System.Windows.Forms.Label();
         this.lblGosPerf = new System.Windows.Forms.Label();
         this.lblGosRecMB = new System.Windows.Forms.Label();
         this.lblGosRec = new System.Windows.Forms.Label();
         this.lblMax = new System.Windows.Forms.Label();
         this.lblMin = new System.Windows.Forms.Label();
         this.lblGosMinMB = new System.Windows.Forms.Label();
         this.lblGosMin = new System.Windows.Forms.Label();
         this.staticMB = new System.Windows.Forms.Label();
         this.mupdMemory = new System.Windows.Forms.NumericUpDown();
         this.staticMemory = new System.Windows.Forms.Label();
         this.staticMemPage = new System.Windows.Forms.Label();
         this.mtrkMemory = new System.Windows.Forms.TrackBar();
         this.staticTriangles = new System.Windows.Forms.Label();
         ((System.ComponentModel.ISupportInitialize)(this.mupdMemory)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mtrkMemory)).BeginInit();
         this.SuspendLayout();
         // 
         // lblGosMaxMB
         // 
         this.lblGosMaxMB.AccessibleDescription = resources.GetString("lblGosMaxMB.AccessibleDescription");
         this.lblGosMaxMB.AccessibleName = resources.GetString("lblGosMaxMB.AccessibleName");
         this.lblGosMaxMB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblGosMaxMB.Anchor")));
         this.lblGosMaxMB.AutoSize = ((bool)(resources.GetObject("lblGosMaxMB.AutoSize")));
         this.lblGosMaxMB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblGosMaxMB.Dock")));
         this.lblGosMaxMB.Enabled = ((bool)(resources.GetObject("lblGosMaxMB.Enabled")));
         this.lblGosMaxMB.Font = ((System.Drawing.Font)(resources.GetObject("lblGosMaxMB.Font")));
         this.lblGosMaxMB.Image = ((System.Drawing.Image)(resources.GetObject("lblGosMaxMB.Image")));
         this.lblGosMaxMB.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosMaxMB.ImageAlign")));
         this.lblGosMaxMB.ImageIndex = ((int)(resources.GetObject("lblGosMaxMB.ImageIndex")));
         this.lblGosMaxMB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblGosMaxMB.ImeMode")));
         this.lblGosMaxMB.Location = ((System.Drawing.Point)(resources.GetObject("lblGosMaxMB.Location")));
         this.lblGosMaxMB.Name = "lblGosMaxMB";
         this.lblGosMaxMB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblGosMaxMB.RightToLeft")));
         this.lblGosMaxMB.Size = ((System.Drawing.Size)(resources.GetObject("lblGosMaxMB.Size")));
         this.lblGosMaxMB.TabIndex = ((int)(resources.GetObject("lblGosMaxMB.TabIndex")));
         this.lblGosMaxMB.Text = resources.GetString("lblGosMaxMB.Text");
         this.lblGosMaxMB.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosMaxMB.TextAlign")));
         this.lblGosMaxMB.Visible = ((bool)(resources.GetObject("lblGosMaxMB.Visible")));
         // 
         // lblGosMax
         // 
         this.lblGosMax.AccessibleDescription = resources.GetString("lblGosMax.AccessibleDescription");
         this.lblGosMax.AccessibleName = resources.GetString("lblGosMax.AccessibleName");
         this.lblGosMax.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblGosMax.Anchor")));
         this.lblGosMax.AutoSize = ((bool)(resources.GetObject("lblGosMax.AutoSize")));
         this.lblGosMax.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblGosMax.Dock")));
         this.lblGosMax.Enabled = ((bool)(resources.GetObject("lblGosMax.Enabled")));
         this.lblGosMax.Font = ((System.Drawing.Font)(resources.GetObject("lblGosMax.Font")));
         this.lblGosMax.Image = ((System.Drawing.Image)(resources.GetObject("lblGosMax.Image")));
         this.lblGosMax.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosMax.ImageAlign")));
         this.lblGosMax.ImageIndex = ((int)(resources.GetObject("lblGosMax.ImageIndex")));
         this.lblGosMax.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblGosMax.ImeMode")));
         this.lblGosMax.Location = ((System.Drawing.Point)(resources.GetObject("lblGosMax.Location")));
         this.lblGosMax.Name = "lblGosMax";
         this.lblGosMax.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblGosMax.RightToLeft")));
         this.lblGosMax.Size = ((System.Drawing.Size)(resources.GetObject("lblGosMax.Size")));
         this.lblGosMax.TabIndex = ((int)(resources.GetObject("lblGosMax.TabIndex")));
         this.lblGosMax.Text = resources.GetString("lblGosMax.Text");
         this.lblGosMax.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosMax.TextAlign")));
         this.lblGosMax.Visible = ((bool)(resources.GetObject("lblGosMax.Visible")));
         // 
         // lblGosPerfMB
         // 
         this.lblGosPerfMB.AccessibleDescription = resources.GetString("lblGosPerfMB.AccessibleDescription");
         this.lblGosPerfMB.AccessibleName = resources.GetString("lblGosPerfMB.AccessibleName");
         this.lblGosPerfMB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblGosPerfMB.Anchor")));
         this.lblGosPerfMB.AutoSize = ((bool)(resources.GetObject("lblGosPerfMB.AutoSize")));
         this.lblGosPerfMB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblGosPerfMB.Dock")));
         this.lblGosPerfMB.Enabled = ((bool)(resources.GetObject("lblGosPerfMB.Enabled")));
         this.lblGosPerfMB.Font = ((System.Drawing.Font)(resources.GetObject("lblGosPerfMB.Font")));
         this.lblGosPerfMB.Image = ((System.Drawing.Image)(resources.GetObject("lblGosPerfMB.Image")));
         this.lblGosPerfMB.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosPerfMB.ImageAlign")));
         this.lblGosPerfMB.ImageIndex = ((int)(resources.GetObject("lblGosPerfMB.ImageIndex")));
         this.lblGosPerfMB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblGosPerfMB.ImeMode")));
         this.lblGosPerfMB.Location = ((System.Drawing.Point)(resources.GetObject("lblGosPerfMB.Location")));
         this.lblGosPerfMB.Name = "lblGosPerfMB";
         this.lblGosPerfMB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblGosPerfMB.RightToLeft")));
         this.lblGosPerfMB.Size = ((System.Drawing.Size)(resources.GetObject("lblGosPerfMB.Size")));
         this.lblGosPerfMB.TabIndex = ((int)(resources.GetObject("lblGosPerfMB.TabIndex")));
         this.lblGosPerfMB.Text = resources.GetString("lblGosPerfMB.Text");
         this.lblGosPerfMB.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosPerfMB.TextAlign")));
         this.lblGosPerfMB.Visible = ((bool)(resources.GetObject("lblGosPerfMB.Visible")));
         // 
         // lblGosPerf
         // 
         this.lblGosPerf.AccessibleDescription = resources.GetString("lblGosPerf.AccessibleDescription");
         this.lblGosPerf.AccessibleName = resources.GetString("lblGosPerf.AccessibleName");
         this.lblGosPerf.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblGosPerf.Anchor")));
         this.lblGosPerf.AutoSize = ((bool)(resources.GetObject("lblGosPerf.AutoSize")));
         this.lblGosPerf.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblGosPerf.Dock")));
         this.lblGosPerf.Enabled = ((bool)(resources.GetObject("lblGosPerf.Enabled")));
         this.lblGosPerf.Font = ((System.Drawing.Font)(resources.GetObject("lblGosPerf.Font")));
         this.lblGosPerf.Image = ((System.Drawing.Image)(resources.GetObject("lblGosPerf.Image")));
         this.lblGosPerf.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosPerf.ImageAlign")));
         this.lblGosPerf.ImageIndex = ((int)(resources.GetObject("lblGosPerf.ImageIndex")));
         this.lblGosPerf.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblGosPerf.ImeMode")));
         this.lblGosPerf.Location = ((System.Drawing.Point)(resources.GetObject("lblGosPerf.Location")));
         this.lblGosPerf.Name = "lblGosPerf";
         this.lblGosPerf.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblGosPerf.RightToLeft")));
         this.lblGosPerf.Size = ((System.Drawing.Size)(resources.GetObject("lblGosPerf.Size")));
         this.lblGosPerf.TabIndex = ((int)(resources.GetObject("lblGosPerf.TabIndex")));
         this.lblGosPerf.Text = resources.GetString("lblGosPerf.Text");
         this.lblGosPerf.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosPerf.TextAlign")));
         this.lblGosPerf.Visible = ((bool)(resources.GetObject("lblGosPerf.Visible")));
         // 
         // lblGosRecMB
         // 
         this.lblGosRecMB.AccessibleDescription = resources.GetString("lblGosRecMB.AccessibleDescription");
         this.lblGosRecMB.AccessibleName = resources.GetString("lblGosRecMB.AccessibleName");
         this.lblGosRecMB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblGosRecMB.Anchor")));
         this.lblGosRecMB.AutoSize = ((bool)(resources.GetObject("lblGosRecMB.AutoSize")));
         this.lblGosRecMB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblGosRecMB.Dock")));
         this.lblGosRecMB.Enabled = ((bool)(resources.GetObject("lblGosRecMB.Enabled")));
         this.lblGosRecMB.Font = ((System.Drawing.Font)(resources.GetObject("lblGosRecMB.Font")));
         this.lblGosRecMB.Image = ((System.Drawing.Image)(resources.GetObject("lblGosRecMB.Image")));
         this.lblGosRecMB.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosRecMB.ImageAlign")));
         this.lblGosRecMB.ImageIndex = ((int)(resources.GetObject("lblGosRecMB.ImageIndex")));
         this.lblGosRecMB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblGosRecMB.ImeMode")));
         this.lblGosRecMB.Location = ((System.Drawing.Point)(resources.GetObject("lblGosRecMB.Location")));
         this.lblGosRecMB.Name = "lblGosRecMB";
         this.lblGosRecMB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblGosRecMB.RightToLeft")));
         this.lblGosRecMB.Size = ((System.Drawing.Size)(resources.GetObject("lblGosRecMB.Size")));
         this.lblGosRecMB.TabIndex = ((int)(resources.GetObject("lblGosRecMB.TabIndex")));
         this.lblGosRecMB.Text = resources.GetString("lblGosRecMB.Text");
         this.lblGosRecMB.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosRecMB.TextAlign")));
         this.lblGosRecMB.Visible = ((bool)(resources.GetObject("lblGosRecMB.Visible")));
         // 
         // lblGosRec
         // 
         this.lblGosRec.AccessibleDescription = resources.GetString("lblGosRec.AccessibleDescription");
         this.lblGosRec.AccessibleName = resources.GetString("lblGosRec.AccessibleName");
         this.lblGosRec.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblGosRec.Anchor")));
         this.lblGosRec.AutoSize = ((bool)(resources.GetObject("lblGosRec.AutoSize")));
         this.lblGosRec.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblGosRec.Dock")));
         this.lblGosRec.Enabled = ((bool)(resources.GetObject("lblGosRec.Enabled")));
         this.lblGosRec.Font = ((System.Drawing.Font)(resources.GetObject("lblGosRec.Font")));
         this.lblGosRec.Image = ((System.Drawing.Image)(resources.GetObject("lblGosRec.Image")));
         this.lblGosRec.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosRec.ImageAlign")));
         this.lblGosRec.ImageIndex = ((int)(resources.GetObject("lblGosRec.ImageIndex")));
         this.lblGosRec.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblGosRec.ImeMode")));
         this.lblGosRec.Location = ((System.Drawing.Point)(resources.GetObject("lblGosRec.Location")));
         this.lblGosRec.Name = "lblGosRec";
         this.lblGosRec.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblGosRec.RightToLeft")));
         this.lblGosRec.Size = ((System.Drawing.Size)(resources.GetObject("lblGosRec.Size")));
         this.lblGosRec.TabIndex = ((int)(resources.GetObject("lblGosRec.TabIndex")));
         this.lblGosRec.Text = resources.GetString("lblGosRec.Text");
         this.lblGosRec.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosRec.TextAlign")));
         this.lblGosRec.Visible = ((bool)(resources.GetObject("lblGosRec.Visible")));
         // 
         // lblMax
         // 
         this.lblMax.AccessibleDescription = resources.GetString("lblMax.AccessibleDescription");
         this.lblMax.AccessibleName = resources.GetString("lblMax.AccessibleName");
         this.lblMax.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblMax.Anchor")));
         this.lblMax.AutoSize = ((bool)(resources.GetObject("lblMax.AutoSize")));
         this.lblMax.BackColor = System.Drawing.Color.Transparent;
         this.lblMax.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblMax.Dock")));
         this.lblMax.Enabled = ((bool)(resources.GetObject("lblMax.Enabled")));
         this.lblMax.Font = ((System.Drawing.Font)(resources.GetObject("lblMax.Font")));
         this.lblMax.Image = ((System.Drawing.Image)(resources.GetObject("lblMax.Image")));
         this.lblMax.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMax.ImageAlign")));
         this.lblMax.ImageIndex = ((int)(resources.GetObject("lblMax.ImageIndex")));
         this.lblMax.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblMax.ImeMode")));
         this.lblMax.Location = ((System.Drawing.Point)(resources.GetObject("lblMax.Location")));
         this.lblMax.Name = "lblMax";
         this.lblMax.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblMax.RightToLeft")));
         this.lblMax.Size = ((System.Drawing.Size)(resources.GetObject("lblMax.Size")));
         this.lblMax.TabIndex = ((int)(resources.GetObject("lblMax.TabIndex")));
         this.lblMax.Text = resources.GetString("lblMax.Text");
         this.lblMax.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMax.TextAlign")));
         this.lblMax.Visible = ((bool)(resources.GetObject("lblMax.Visible")));
         // 
         // lblMin
         // 
         this.lblMin.AccessibleDescription = resources.GetString("lblMin.AccessibleDescription");
         this.lblMin.AccessibleName = resources.GetString("lblMin.AccessibleName");
         this.lblMin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblMin.Anchor")));
         this.lblMin.AutoSize = ((bool)(resources.GetObject("lblMin.AutoSize")));
         this.lblMin.BackColor = System.Drawing.Color.Transparent;
         this.lblMin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblMin.Dock")));
         this.lblMin.Enabled = ((bool)(resources.GetObject("lblMin.Enabled")));
         this.lblMin.Font = ((System.Drawing.Font)(resources.GetObject("lblMin.Font")));
         this.lblMin.Image = ((System.Drawing.Image)(resources.GetObject("lblMin.Image")));
         this.lblMin.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMin.ImageAlign")));
         this.lblMin.ImageIndex = ((int)(resources.GetObject("lblMin.ImageIndex")));
         this.lblMin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblMin.ImeMode")));
         this.lblMin.Location = ((System.Drawing.Point)(resources.GetObject("lblMin.Location")));
         this.lblMin.Name = "lblMin";
         this.lblMin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblMin.RightToLeft")));
         this.lblMin.Size = ((System.Drawing.Size)(resources.GetObject("lblMin.Size")));
         this.lblMin.TabIndex = ((int)(resources.GetObject("lblMin.TabIndex")));
         this.lblMin.Text = resources.GetString("lblMin.Text");
         this.lblMin.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMin.TextAlign")));
         this.lblMin.Visible = ((bool)(resources.GetObject("lblMin.Visible")));
         // 
         // lblGosMinMB
         // 
         this.lblGosMinMB.AccessibleDescription = resources.GetString("lblGosMinMB.AccessibleDescription");
         this.lblGosMinMB.AccessibleName = resources.GetString("lblGosMinMB.AccessibleName");
         this.lblGosMinMB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblGosMinMB.Anchor")));
         this.lblGosMinMB.AutoSize = ((bool)(resources.GetObject("lblGosMinMB.AutoSize")));
         this.lblGosMinMB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblGosMinMB.Dock")));
         this.lblGosMinMB.Enabled = ((bool)(resources.GetObject("lblGosMinMB.Enabled")));
         this.lblGosMinMB.Font = ((System.Drawing.Font)(resources.GetObject("lblGosMinMB.Font")));
         this.lblGosMinMB.Image = ((System.Drawing.Image)(resources.GetObject("lblGosMinMB.Image")));
         this.lblGosMinMB.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosMinMB.ImageAlign")));
         this.lblGosMinMB.ImageIndex = ((int)(resources.GetObject("lblGosMinMB.ImageIndex")));
         this.lblGosMinMB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblGosMinMB.ImeMode")));
         this.lblGosMinMB.Location = ((System.Drawing.Point)(resources.GetObject("lblGosMinMB.Location")));
         this.lblGosMinMB.Name = "lblGosMinMB";
         this.lblGosMinMB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblGosMinMB.RightToLeft")));
         this.lblGosMinMB.Size = ((System.Drawing.Size)(resources.GetObject("lblGosMinMB.Size")));
         this.lblGosMinMB.TabIndex = ((int)(resources.GetObject("lblGosMinMB.TabIndex")));
         this.lblGosMinMB.Text = resources.GetString("lblGosMinMB.Text");
         this.lblGosMinMB.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosMinMB.TextAlign")));
         this.lblGosMinMB.Visible = ((bool)(resources.GetObject("lblGosMinMB.Visible")));
         // 
         // lblGosMin
         // 
         this.lblGosMin.AccessibleDescription = resources.GetString("lblGosMin.AccessibleDescription");
         this.lblGosMin.AccessibleName = resources.GetString("lblGosMin.AccessibleName");
         this.lblGosMin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblGosMin.Anchor")));
         this.lblGosMin.AutoSize = ((bool)(resources.GetObject("lblGosMin.AutoSize")));
         this.lblGosMin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblGosMin.Dock")));
         this.lblGosMin.Enabled = ((bool)(resources.GetObject("lblGosMin.Enabled")));
         this.lblGosMin.Font = ((System.Drawing.Font)(resources.GetObject("lblGosMin.Font")));
         this.lblGosMin.Image = ((System.Drawing.Image)(resources.GetObject("lblGosMin.Image")));
         this.lblGosMin.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosMin.ImageAlign")));
         this.lblGosMin.ImageIndex = ((int)(resources.GetObject("lblGosMin.ImageIndex")));
         this.lblGosMin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblGosMin.ImeMode")));
         this.lblGosMin.Location = ((System.Drawing.Point)(resources.GetObject("lblGosMin.Location")));
         this.lblGosMin.Name = "lblGosMin";
         this.lblGosMin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblGosMin.RightToLeft")));
         this.lblGosMin.Size = ((System.Drawing.Size)(resources.GetObject("lblGosMin.Size")));
         this.lblGosMin.TabIndex = ((int)(resources.GetObject("lblGosMin.TabIndex")));
         this.lblGosMin.Text = resources.GetString("lblGosMin.Text");
         this.lblGosMin.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGosMin.TextAlign")));
         this.lblGosMin.Visible = ((bool)(resources.GetObject("lblGosMin.Visible")));
         // 
         // staticMB
         // 
         this.staticMB.AccessibleDescription = resources.GetString("staticMB.AccessibleDescription");
         this.staticMB.AccessibleName = resources.GetString("staticMB.AccessibleName");
         this.staticMB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMB.Anchor")));
         this.staticMB.AutoSize = ((bool)(resources.GetObject("staticMB.AutoSize")));
         this.staticMB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMB.Dock")));
         this.staticMB.Enabled = ((bool)(resources.GetObject("staticMB.Enabled")));
         this.staticMB.Font = ((System.Drawing.Font)(resources.GetObject("staticMB.Font")));
         this.staticMB.Image = ((System.Drawing.Image)(resources.GetObject("staticMB.Image")));
         this.staticMB.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMB.ImageAlign")));
         this.staticMB.ImageIndex = ((int)(resources.GetObject("staticMB.ImageIndex")));
         this.staticMB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMB.ImeMode")));
         this.staticMB.Location = ((System.Drawing.Point)(resources.GetObject("staticMB.Location")));
         this.staticMB.Name = "staticMB";
         this.staticMB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMB.RightToLeft")));
         this.staticMB.Size = ((System.Drawing.Size)(resources.GetObject("staticMB.Size")));
         this.staticMB.TabIndex = ((int)(resources.GetObject("staticMB.TabIndex")));
         this.staticMB.Text = resources.GetString("staticMB.Text");
         this.staticMB.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMB.TextAlign")));
         this.staticMB.Visible = ((bool)(resources.GetObject("staticMB.Visible")));
         // 
         // mupdMemory
         // 
         this.mupdMemory.AccessibleDescription = resources.GetString("mupdMemory.AccessibleDescription");
         this.mupdMemory.AccessibleName = resources.GetString("mupdMemory.AccessibleName");
         this.mupdMemory.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mupdMemory.Anchor")));
         this.mupdMemory.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mupdMemory.Dock")));
         this.mupdMemory.Enabled = ((bool)(resources.GetObject("mupdMemory.Enabled")));
         this.mupdMemory.Font = ((System.Drawing.Font)(resources.GetObject("mupdMemory.Font")));
         this.mupdMemory.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mupdMemory.ImeMode")));
         this.mupdMemory.Increment = new System.Decimal(new int[] {
                                                                     4,
                                                                     0,
                                                                     0,
                                                                     0});
         this.mupdMemory.Location = ((System.Drawing.Point)(resources.GetObject("mupdMemory.Location")));
         this.mupdMemory.Maximum = new System.Decimal(new int[] {
                                                                   16384,
                                                                   0,
                                                                   0,
                                                                   0});
         this.mupdMemory.Minimum = new System.Decimal(new int[] {
                                                                   4,
                                                                   0,
                                                                   0,
                                                                   0});
         this.mupdMemory.Name = "mupdMemory";
         this.mupdMemory.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mupdMemory.RightToLeft")));
         this.mupdMemory.Size = ((System.Drawing.Size)(resources.GetObject("mupdMemory.Size")));
         this.mupdMemory.TabIndex = ((int)(resources.GetObject("mupdMemory.TabIndex")));
         this.mupdMemory.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mupdMemory.TextAlign")));
         this.mupdMemory.ThousandsSeparator = ((bool)(resources.GetObject("mupdMemory.ThousandsSeparator")));
         this.mupdMemory.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("mupdMemory.UpDownAlign")));
         this.mupdMemory.Value = new System.Decimal(new int[] {
                                                                 16384,
                                                                 0,
                                                                 0,
                                                                 0});
         this.mupdMemory.Visible = ((bool)(resources.GetObject("mupdMemory.Visible")));
         this.mupdMemory.ValueChanged += new System.EventHandler(this.mupdMemory_ValueChanged);
         // 
         // staticMemory
         // 
         this.staticMemory.AccessibleDescription = resources.GetString("staticMemory.AccessibleDescription");
         this.staticMemory.AccessibleName = resources.GetString("staticMemory.AccessibleName");
         this.staticMemory.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMemory.Anchor")));
         this.staticMemory.AutoSize = ((bool)(resources.GetObject("staticMemory.AutoSize")));
         this.staticMemory.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMemory.Dock")));
         this.staticMemory.Enabled = ((bool)(resources.GetObject("staticMemory.Enabled")));
         this.staticMemory.Font = ((System.Drawing.Font)(resources.GetObject("staticMemory.Font")));
         this.staticMemory.Image = ((System.Drawing.Image)(resources.GetObject("staticMemory.Image")));
         this.staticMemory.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMemory.ImageAlign")));
         this.staticMemory.ImageIndex = ((int)(resources.GetObject("staticMemory.ImageIndex")));
         this.staticMemory.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMemory.ImeMode")));
         this.staticMemory.Location = ((System.Drawing.Point)(resources.GetObject("staticMemory.Location")));
         this.staticMemory.Name = "staticMemory";
         this.staticMemory.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMemory.RightToLeft")));
         this.staticMemory.Size = ((System.Drawing.Size)(resources.GetObject("staticMemory.Size")));
         this.staticMemory.TabIndex = ((int)(resources.GetObject("staticMemory.TabIndex")));
         this.staticMemory.Text = resources.GetString("staticMemory.Text");
         this.staticMemory.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMemory.TextAlign")));
         this.staticMemory.Visible = ((bool)(resources.GetObject("staticMemory.Visible")));
         // 
         // staticMemPage
         // 
         this.staticMemPage.AccessibleDescription = resources.GetString("staticMemPage.AccessibleDescription");
         this.staticMemPage.AccessibleName = resources.GetString("staticMemPage.AccessibleName");
         this.staticMemPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMemPage.Anchor")));
         this.staticMemPage.AutoSize = ((bool)(resources.GetObject("staticMemPage.AutoSize")));
         this.staticMemPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMemPage.Dock")));
         this.staticMemPage.Enabled = ((bool)(resources.GetObject("staticMemPage.Enabled")));
         this.staticMemPage.Font = ((System.Drawing.Font)(resources.GetObject("staticMemPage.Font")));
         this.staticMemPage.Image = ((System.Drawing.Image)(resources.GetObject("staticMemPage.Image")));
         this.staticMemPage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMemPage.ImageAlign")));
         this.staticMemPage.ImageIndex = ((int)(resources.GetObject("staticMemPage.ImageIndex")));
         this.staticMemPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMemPage.ImeMode")));
         this.staticMemPage.Location = ((System.Drawing.Point)(resources.GetObject("staticMemPage.Location")));
         this.staticMemPage.Name = "staticMemPage";
         this.staticMemPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMemPage.RightToLeft")));
         this.staticMemPage.Size = ((System.Drawing.Size)(resources.GetObject("staticMemPage.Size")));
         this.staticMemPage.TabIndex = ((int)(resources.GetObject("staticMemPage.TabIndex")));
         this.staticMemPage.Text = resources.GetString("staticMemPage.Text");
         this.staticMemPage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMemPage.TextAlign")));
         this.staticMemPage.Visible = ((bool)(resources.GetObject("staticMemPage.Visible")));
         // 
         // mtrkMemory
         // 
         this.mtrkMemory.AccessibleDescription = resources.GetString("mtrkMemory.AccessibleDescription");
         this.mtrkMemory.AccessibleName = resources.GetString("mtrkMemory.AccessibleName");
         this.mtrkMemory.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mtrkMemory.Anchor")));
         this.mtrkMemory.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mtrkMemory.BackgroundImage")));
         this.mtrkMemory.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mtrkMemory.Dock")));
         this.mtrkMemory.Enabled = ((bool)(resources.GetObject("mtrkMemory.Enabled")));
         this.mtrkMemory.Font = ((System.Drawing.Font)(resources.GetObject("mtrkMemory.Font")));
         this.mtrkMemory.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mtrkMemory.ImeMode")));
         this.mtrkMemory.LargeChange = 4;
         this.mtrkMemory.Location = ((System.Drawing.Point)(resources.GetObject("mtrkMemory.Location")));
         this.mtrkMemory.Maximum = 3600;
         this.mtrkMemory.Minimum = 4;
         this.mtrkMemory.Name = "mtrkMemory";
         this.mtrkMemory.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("mtrkMemory.Orientation")));
         this.mtrkMemory.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mtrkMemory.RightToLeft")));
         this.mtrkMemory.Size = ((System.Drawing.Size)(resources.GetObject("mtrkMemory.Size")));
         this.mtrkMemory.SmallChange = 4;
         this.mtrkMemory.TabIndex = ((int)(resources.GetObject("mtrkMemory.TabIndex")));
         this.mtrkMemory.Text = resources.GetString("mtrkMemory.Text");
         this.mtrkMemory.TickFrequency = 400;
         this.mtrkMemory.Value = 1024;
         this.mtrkMemory.Visible = ((bool)(resources.GetObject("mtrkMemory.Visible")));
         this.mtrkMemory.Scroll += new System.EventHandler(this.OnTrackbarScroll);
         // 
         // staticTriangles
         // 
         this.staticTriangles.AccessibleDescription = resources.GetString("staticTriangles.AccessibleDescription");
         this.staticTriangles.AccessibleName = resources.GetString("staticTriangles.AccessibleName");
         this.staticTriangles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticTriangles.Anchor")));
         this.staticTriangles.AutoSize = ((bool)(resources.GetObject("staticTriangles.AutoSize")));
         this.staticTriangles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticTriangles.Dock")));
         this.staticTriangles.Enabled = ((bool)(resources.GetObject("staticTriangles.Enabled")));
         this.staticTriangles.Font = ((System.Drawing.Font)(resources.GetObject("staticTriangles.Font")));
         this.staticTriangles.Image = ((System.Drawing.Image)(resources.GetObject("staticTriangles.Image")));
         this.staticTriangles.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTriangles.ImageAlign")));
         this.staticTriangles.ImageIndex = ((int)(resources.GetObject("staticTriangles.ImageIndex")));
         this.staticTriangles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticTriangles.ImeMode")));
         this.staticTriangles.Location = ((System.Drawing.Point)(resources.GetObject("staticTriangles.Location")));
         this.staticTriangles.Name = "staticTriangles";
         this.staticTriangles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticTriangles.RightToLeft")));
         this.staticTriangles.Size = ((System.Drawing.Size)(resources.GetObject("staticTriangles.Size")));
         this.staticTriangles.TabIndex = ((int)(resources.GetObject("staticTriangles.TabIndex")));
         this.staticTriangles.Text = resources.GetString("staticTriangles.Text");
         this.staticTriangles.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTriangles.TextAlign")));
         this.staticTriangles.Visible = ((bool)(resources.GetObject("staticTriangles.Visible")));
         // 
         // NWzMemoryPage
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.staticTriangles);
         this.Controls.Add(this.lblGosMaxMB);
         this.Controls.Add(this.lblGosMax);
         this.Controls.Add(this.lblGosPerfMB);
         this.Controls.Add(this.lblGosPerf);
         this.Controls.Add(this.lblGosRecMB);
         this.Controls.Add(this.lblGosRec);
         this.Controls.Add(this.lblMax);
         this.Controls.Add(this.lblMin);
         this.Controls.Add(this.lblGosMinMB);
         this.Controls.Add(this.lblGosMin);
         this.Controls.Add(this.staticMB);
         this.Controls.Add(this.mupdMemory);
         this.Controls.Add(this.staticMemory);
         this.Controls.Add(this.staticMemPage);
         this.Controls.Add(this.mtrkMemory);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "NWzMemoryPage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         ((System.ComponentModel.ISupportInitialize)(this.mupdMemory)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mtrkMemory)).EndInit();
         this.ResumeLayout(false);

      }

      /// <summary>
      /// Runs on user scrolling: with mMin 6, a slider at 6 truncates to 4, clamps back to 6, and
      /// the number box's handler then rounds it to 8.
      /// </summary>
      private void OnTrackbarScroll(object sender, System.EventArgs e)
      {
         decimal sliderPos = mtrkMemory.Value;
         // The slider can land on any integer, so its position is truncated down to a multiple of
         // mDelta: 1030 with a delta of 4 becomes 1028.
         decimal remainder = sliderPos % mDelta;

         sliderPos -= remainder;

         // Truncating can drop below mMin when mMin is not a multiple of mDelta, so the value is
         // clamped back into the range the number box accepts.
         if (sliderPos < mMin)
         {
            sliderPos = mMin;
         }
         else if (sliderPos > mMax)
         {
            sliderPos = mMax;
         }

         // Only the number box is updated; the slider keeps its raw position until the next
         // scroll.
         mupdMemory.Value = sliderPos;
      }

      /// <summary>
      /// Fires on typing, spinning and every programmatic set, so a value reaching the box ends as
      /// a multiple of 4: typing 1026 yields 1028.
      /// </summary>
      private void mupdMemory_ValueChanged(object sender, System.EventArgs e)
      {
         // Setting Value here raises ValueChanged again; the second pass finds an already rounded
         // value, so the value no longer changes and the recursion stops.
         int val = (int)mupdMemory.Value;

         mupdMemory.Value = RoundBy4(val);
      }
      /// <summary>
      /// Also used on the best-performance target in OnActivate; because the right shift is
      /// arithmetic, negatives round up as well, so -5 becomes -4.
      /// </summary>
      private static int RoundBy4(int value)
      {
         // Rounds up to the next multiple of 4: adding 3 then clearing the two low bits, so 5
         // becomes 8, 8 stays 8 and 0 stays 0.
         return (((value + 3) >> 2) << 2);
      }
      #endregion
   }
}
