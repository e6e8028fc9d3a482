/*
 * Provides a wizard page where the user picks file or device backing for a virtual parallel port
 * using two radio buttons. On load, the page tags each button with a backing option, binds both
 * buttons to the builder's backing switch, and subscribes to the builder's change event. Each
 * change and each activation enable Next only when the builder's backing option is not None, and
 * ValidateData applies the same test. AddSummaryItems creates a parallel-port summary builder,
 * points it at the same device builder and the given list view, and has it write the summary.
 * Every member shares one device builder, which it reads through PortBuilder from the base page's
 * GetDeviceBuilder.
 */
using System;
using System.Text;
using System.Windows.Forms;

using VpxClient.Common.ControlBinding;
using VpxClient.Common.Localization;
using VpxClient.VMConfig.HWzInternals.ParallelPort;

namespace VpxClient.VMConfig.HWzInternals.ParallelPort
{
   /// <summary>
   /// select the type of backing the virtual parallel port uses
   /// </summary>
   internal class ParallelSelectPortTypePage : HWzBasePage
   {
      private System.Windows.Forms.GroupBox staticgroupBoxPortType;
      private System.Windows.Forms.RadioButton mRadioButtonFileBacking;
      private System.Windows.Forms.RadioButton mRadioButtonDeviceBacking;
      private System.Windows.Forms.Label staticLabelPageTitle;

      #region Constructors
      #region constructor-usage
      /// <summary>
      /// Builds the controls only; it loads no page strings and sets no context ID, unlike the
      /// wizard constructor below.
      /// </summary>
      public ParallelSelectPortTypePage(Vmomi.Vm.Device.VirtualParallelPortOption option)
      {
         InitializeComponent();
      }
      #endregion

      public ParallelSelectPortTypePage(VpxClient.TocWizard.TocWizard myBoss) : base(myBoss)
      {
         InitializeComponent();

         LoadStrings();

         mPageContextID = 1157;
      }
      #endregion

      #region data
      /// <summary>
      /// GetDeviceBuilder is called again on every access, so each use sees the builder currently
      /// attached to the base page.
      /// </summary>
      private VirtualParallelPortBuilder PortBuilder
      {
         get
         {
            // A direct cast lets null through but throws InvalidCastException if a builder of
            // another type is attached.
            return (VirtualParallelPortBuilder)GetDeviceBuilder();
         }
      }

      private System.ComponentModel.IContainer components = null;
      #endregion

      /// <summary>
      /// Fills the base page's title, subtitle and table-of-contents text from localized resources.
      /// </summary>
      private void LoadStrings()
      {
         mTitle = Resource.GetString("HWz.ParallelSelectPortTypePage.Title");
         mSubtitle = Resource.GetString("HWz.ParallelSelectPortTypePage.SubTitle");
         mTocEntry = Resource.GetString("HWz.ParallelSelectPortTypePage.TocEntry");
      }

      #region virtuals
      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);

         // PortBuilder casts whatever GetDeviceBuilder returns, so the wizard must have attached a
         // VirtualParallelPortBuilder before this page loads; otherwise the binding below is
         // skipped.
         VpxDebug.Assert(null != PortBuilder);
         if (null != PortBuilder)
         {
            PortBuilder.BackingOptionChanged += new EventHandler( OnBackingOptionChanged );

            // The radio buttons carry the backing enum in Tag so the binding can map each button
            // to a state of BackingOptionSwitch.
            mRadioButtonDeviceBacking.Tag = VirtualParallelPortBuilder.BackingOptions.Port;
            mRadioButtonFileBacking.Tag = VirtualParallelPortBuilder.BackingOptions.File;

            GuiMediator.Bind( PortBuilder.BackingOptionSwitch, mRadioButtonDeviceBacking, mRadioButtonFileBacking );
         }
      }

      protected override void Dispose(bool disposing)
      {
         // Managed components are released only on explicit disposal, not when called from a
         // finalizer.
         if( disposing && null != components )
         {
            components.Dispose(  );
         }

         base.Dispose(  disposing  );
      }
      #endregion

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent(  )
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ParallelSelectPortTypePage));
         this.staticgroupBoxPortType = new System.Windows.Forms.GroupBox();
         this.mRadioButtonFileBacking = new System.Windows.Forms.RadioButton();
         this.mRadioButtonDeviceBacking = new System.Windows.Forms.RadioButton();
         this.staticLabelPageTitle = new System.Windows.Forms.Label();
         this.staticgroupBoxPortType.SuspendLayout();
         this.SuspendLayout();
         // 
         // staticgroupBoxPortType
         // 
         this.staticgroupBoxPortType.AccessibleDescription = resources.GetString("staticgroupBoxPortType.AccessibleDescription");
         this.staticgroupBoxPortType.AccessibleName = resources.GetString("staticgroupBoxPortType.AccessibleName");
         this.staticgroupBoxPortType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticgroupBoxPortType.Anchor")));
         this.staticgroupBoxPortType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticgroupBoxPortType.BackgroundImage")));
         this.staticgroupBoxPortType.Controls.Add(this.mRadioButtonFileBacking);
         this.staticgroupBoxPortType.Controls.Add(this.mRadioButtonDeviceBacking);
         this.staticgroupBoxPortType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticgroupBoxPortType.Dock")));
         this.staticgroupBoxPortType.Enabled = ((bool)(resources.GetObject("staticgroupBoxPortType.Enabled")));
         this.staticgroupBoxPortType.Font = ((System.Drawing.Font)(resources.GetObject("staticgroupBoxPortType.Font")));
         this.staticgroupBoxPortType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticgroupBoxPortType.ImeMode")));
         this.staticgroupBoxPortType.Location = ((System.Drawing.Point)(resources.GetObject("staticgroupBoxPortType.Location")));
         this.staticgroupBoxPortType.Name = "staticgroupBoxPortType";
         this.staticgroupBoxPortType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticgroupBoxPortType.RightToLeft")));
         this.staticgroupBoxPortType.Size = ((System.Drawing.Size)(resources.GetObject("staticgroupBoxPortType.Size")));
         this.staticgroupBoxPortType.TabIndex = ((int)(resources.GetObject("staticgroupBoxPortType.TabIndex")));
         this.staticgroupBoxPortType.TabStop = false;
         this.staticgroupBoxPortType.Text = resources.GetString("staticgroupBoxPortType.Text");
         this.staticgroupBoxPortType.Visible = ((bool)(resources.GetObject("staticgroupBoxPortType.Visible")));
         // 
         // mRadioButtonFileBacking
         // 
         this.mRadioButtonFileBacking.AccessibleDescription = resources.GetString("mRadioButtonFileBacking.AccessibleDescription");
         this.mRadioButtonFileBacking.AccessibleName = resources.GetString("mRadioButtonFileBacking.AccessibleName");
         this.mRadioButtonFileBacking.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonFileBacking.Anchor")));
         this.mRadioButtonFileBacking.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonFileBacking.Appearance")));
         this.mRadioButtonFileBacking.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonFileBacking.BackgroundImage")));
         this.mRadioButtonFileBacking.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonFileBacking.CheckAlign")));
         this.mRadioButtonFileBacking.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonFileBacking.Dock")));
         this.mRadioButtonFileBacking.Enabled = ((bool)(resources.GetObject("mRadioButtonFileBacking.Enabled")));
         this.mRadioButtonFileBacking.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonFileBacking.FlatStyle")));
         this.mRadioButtonFileBacking.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonFileBacking.Font")));
         this.mRadioButtonFileBacking.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonFileBacking.Image")));
         this.mRadioButtonFileBacking.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonFileBacking.ImageAlign")));
         this.mRadioButtonFileBacking.ImageIndex = ((int)(resources.GetObject("mRadioButtonFileBacking.ImageIndex")));
         this.mRadioButtonFileBacking.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonFileBacking.ImeMode")));
         this.mRadioButtonFileBacking.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonFileBacking.Location")));
         this.mRadioButtonFileBacking.Name = "mRadioButtonFileBacking";
         this.mRadioButtonFileBacking.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonFileBacking.RightToLeft")));
         this.mRadioButtonFileBacking.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonFileBacking.Size")));
         this.mRadioButtonFileBacking.TabIndex = ((int)(resources.GetObject("mRadioButtonFileBacking.TabIndex")));
         this.mRadioButtonFileBacking.Text = resources.GetString("mRadioButtonFileBacking.Text");
         this.mRadioButtonFileBacking.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonFileBacking.TextAlign")));
         this.mRadioButtonFileBacking.Visible = ((bool)(resources.GetObject("mRadioButtonFileBacking.Visible")));
         // 
         // mRadioButtonDeviceBacking
         // 
         this.mRadioButtonDeviceBacking.AccessibleDescription = resources.GetString("mRadioButtonDeviceBacking.AccessibleDescription");
         this.mRadioButtonDeviceBacking.AccessibleName = resources.GetString("mRadioButtonDeviceBacking.AccessibleName");
         this.mRadioButtonDeviceBacking.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonDeviceBacking.Anchor")));
         this.mRadioButtonDeviceBacking.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonDeviceBacking.Appearance")));
         this.mRadioButtonDeviceBacking.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonDeviceBacking.BackgroundImage")));
         this.mRadioButtonDeviceBacking.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonDeviceBacking.CheckAlign")));
         this.mRadioButtonDeviceBacking.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonDeviceBacking.Dock")));
         this.mRadioButtonDeviceBacking.Enabled = ((bool)(resources.GetObject("mRadioButtonDeviceBacking.Enabled")));
         this.mRadioButtonDeviceBacking.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonDeviceBacking.FlatStyle")));
         this.mRadioButtonDeviceBacking.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonDeviceBacking.Font")));
         this.mRadioButtonDeviceBacking.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonDeviceBacking.Image")));
         this.mRadioButtonDeviceBacking.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonDeviceBacking.ImageAlign")));
         this.mRadioButtonDeviceBacking.ImageIndex = ((int)(resources.GetObject("mRadioButtonDeviceBacking.ImageIndex")));
         this.mRadioButtonDeviceBacking.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonDeviceBacking.ImeMode")));
         this.mRadioButtonDeviceBacking.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonDeviceBacking.Location")));
         this.mRadioButtonDeviceBacking.Name = "mRadioButtonDeviceBacking";
         this.mRadioButtonDeviceBacking.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonDeviceBacking.RightToLeft")));
         this.mRadioButtonDeviceBacking.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonDeviceBacking.Size")));
         this.mRadioButtonDeviceBacking.TabIndex = ((int)(resources.GetObject("mRadioButtonDeviceBacking.TabIndex")));
         this.mRadioButtonDeviceBacking.Text = resources.GetString("mRadioButtonDeviceBacking.Text");
         this.mRadioButtonDeviceBacking.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonDeviceBacking.TextAlign")));
         this.mRadioButtonDeviceBacking.Visible = ((bool)(resources.GetObject("mRadioButtonDeviceBacking.Visible")));
         // 
         // staticLabelPageTitle
         // 
         this.staticLabelPageTitle.AccessibleDescription = resources.GetString("staticLabelPageTitle.AccessibleDescription");
         this.staticLabelPageTitle.AccessibleName = resources.GetString("staticLabelPageTitle.AccessibleName");
         this.staticLabelPageTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelPageTitle.Anchor")));
         this.staticLabelPageTitle.AutoSize = ((bool)(resources.GetObject("staticLabelPageTitle.AutoSize")));
         this.staticLabelPageTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelPageTitle.Dock")));
         this.staticLabelPageTitle.Enabled = ((bool)(resources.GetObject("staticLabelPageTitle.Enabled")));
         this.staticLabelPageTitle.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelPageTitle.Font")));
         this.staticLabelPageTitle.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelPageTitle.Image")));
         this.staticLabelPageTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelPageTitle.ImageAlign")));
         this.staticLabelPageTitle.ImageIndex = ((int)(resources.GetObject("staticLabelPageTitle.ImageIndex")));
         this.staticLabelPageTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelPageTitle.ImeMode")));
         this.staticLabelPageTitle.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelPageTitle.Location")));
         this.staticLabelPageTitle.Name = "staticLabelPageTitle";
         this.staticLabelPageTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelPageTitle.RightToLeft")));
         this.staticLabelPageTitle.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelPageTitle.Size")));
         this.staticLabelPageTitle.TabIndex = ((int)(resources.GetObject("staticLabelPageTitle.TabIndex")));
         this.staticLabelPageTitle.Text = resources.GetString("staticLabelPageTitle.Text");
         this.staticLabelPageTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelPageTitle.TextAlign")));
         this.staticLabelPageTitle.Visible = ((bool)(resources.GetObject("staticLabelPageTitle.Visible")));
         // 
         // ParallelSelectPortTypePage
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.staticgroupBoxPortType);
         this.Controls.Add(this.staticLabelPageTitle);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "ParallelSelectPortTypePage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.staticgroupBoxPortType.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      #region virtuals
      public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         // None is the switch's initial state, so this stays invalid until a backing is chosen.
         if (VirtualParallelPortBuilder.BackingOptions.None != PortBuilder.BackingOption)
         {
            return VpxClient.TocWizard.TocWizard.PageValidationResult.OK;
         }
         else
         {
            return VpxClient.TocWizard.TocWizard.PageValidationResult.Invalid;
         }
      }

      /// <summary>
      /// Has no page-specific work and defers entirely to the base page.
      /// </summary>
      public override void OnBack()
      {
         base.OnBack();
      }

      /// <summary>
      /// Has no page-specific work and defers entirely to the base page.
      /// </summary>
      public override void OnDevalidate()
      {
         base.OnDevalidate();
      }

      public override void OnActivate()
      {
         // The button is set on every activation because the choice may have changed while another
         // page was showing.
         EnableNextPageButton( VirtualParallelPortBuilder.BackingOptions.None != PortBuilder.BackingOption );

         base.OnActivate();
      }

      public override void AddSummaryItems( ListView list )
      {
         // The summary is rebuilt from the builder's current state each time, so it reflects the
         // latest backing choice.
         Object summaryBuilder = Activator.CreateInstance( typeof(ParallelPortSummaryBuilder) );
         // The as-cast yields null if the created type lacks the interface, and this assert
         // reports that in debug builds.
         VpxDebug.Assert( summaryBuilder is IDeviceSummaryBuilder );
         IDeviceSummaryBuilder deviceSummaryBuilder = summaryBuilder as IDeviceSummaryBuilder;

         deviceSummaryBuilder.AttachDeviceBuilder( PortBuilder );
         deviceSummaryBuilder.AttachSummaryWriter( new ListViewSummaryWriter( list ) );

         // Runs after both attach calls, so the summary has its source builder and its target list
         // in place.
         deviceSummaryBuilder.BuildDeviceSummary();
      }
      #endregion

      #region event handlers
      /// <summary>
      /// Raised by the builder whenever the backing switch changes, including changes made through
      /// the bound radio buttons.
      /// </summary>
      private void OnBackingOptionChanged( Object sender, EventArgs e )
      {
         // toggle Next button per backing option
         if (null != PortBuilder)
         {
            // Uses the same test as OnActivate and ValidateData, so all three must change
            // together.
            EnableNextPageButton( VirtualParallelPortBuilder.BackingOptions.None != PortBuilder.BackingOption );
         }
      }
      #endregion
   }
}
