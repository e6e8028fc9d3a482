/*
 * Implements a wizard page where the user picks how a virtual serial port is backed: a physical
 * port, an output file or a named pipe. It also holds a summary builder that writes the chosen
 * backing and its settings as rows, and a page manager that decides which pages follow the
 * selection page. The three radio buttons are bound to the port builder's backing switch. A change
 * to the backing option raises BackingOptionChanged, and two handlers react to it. The page
 * re-evaluates its Next button, and the manager signals that its page sequence has changed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using VpxClient.Common.ControlBinding;
using VpxClient.Common.Localization;
using VpxClient.TocWizard;

namespace VpxClient.VMConfig.HWzInternals.SerialPort
{
   internal class SerialPortSelectTypePage : SerialPortPageBase
   {
      private System.Windows.Forms.GroupBox staticGroupBoxPortOutput;
      private System.Windows.Forms.RadioButton mRadioButtonPipe;
      private System.Windows.Forms.RadioButton mRadioButtonFile;
      private System.Windows.Forms.RadioButton mRadioButtonPort;
      private System.Windows.Forms.Label staticLabelPageTitle;
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      public SerialPortSelectTypePage()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();
      }

      public SerialPortSelectTypePage( VpxClient.TocWizard.TocWizard myBoss ) : base( myBoss )
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();

         LoadStrings();
         mPageContextID = 0x484;
      }

      private void LoadStrings()
      {
         mTitle = Resource.GetString( "HWz.SerialPortSelectTypePage.Title" );
         mSubtitle = Resource.GetString( "HWz.SerialPortSelectTypePage.SubTitle" );
         mTocEntry = Resource.GetString( "HWz.SerialPortSelectTypePage.TocEntry" );
         mSummaryOption = String.Empty; // covered under all
      }

      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad (e);

         // Each radio button carries its backing option in Tag. These assignments come before the
         // Bind call that receives all three buttons.
         mRadioButtonPort.Tag = VirtualSerialPortBuilder.BackingOptions.Port;
         mRadioButtonFile.Tag = VirtualSerialPortBuilder.BackingOptions.File;
         mRadioButtonPipe.Tag = VirtualSerialPortBuilder.BackingOptions.Pipe;

         // With no port builder, the buttons stay unbound and the page does not subscribe to
         // backing changes.
         if( Port != null )
         {
            GuiMediator.Bind( Port.BackingOptionSwitch, mRadioButtonPort, mRadioButtonFile, mRadioButtonPipe );
            Port.BackingOptionChanged += new EventHandler( OnBackingOptionChanged );
         }
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if(components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SerialPortSelectTypePage));
         this.staticGroupBoxPortOutput = new System.Windows.Forms.GroupBox();
         this.mRadioButtonPipe = new System.Windows.Forms.RadioButton();
         this.mRadioButtonFile = new System.Windows.Forms.RadioButton();
         this.mRadioButtonPort = new System.Windows.Forms.RadioButton();
         this.staticLabelPageTitle = new System.Windows.Forms.Label();
         this.staticGroupBoxPortOutput.SuspendLayout();
         this.SuspendLayout();
         //
         // staticGroupBoxPortOutput
         //
         this.staticGroupBoxPortOutput.AccessibleDescription = resources.GetString("staticGroupBoxPortOutput.AccessibleDescription");
         this.staticGroupBoxPortOutput.AccessibleName = resources.GetString("staticGroupBoxPortOutput.AccessibleName");
         this.staticGroupBoxPortOutput.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxPortOutput.Anchor")));
         this.staticGroupBoxPortOutput.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxPortOutput.BackgroundImage")));
         this.staticGroupBoxPortOutput.Controls.Add(this.mRadioButtonPipe);
         this.staticGroupBoxPortOutput.Controls.Add(this.mRadioButtonFile);
         this.staticGroupBoxPortOutput.Controls.Add(this.mRadioButtonPort);
         this.staticGroupBoxPortOutput.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxPortOutput.Dock")));
         this.staticGroupBoxPortOutput.Enabled = ((bool)(resources.GetObject("staticGroupBoxPortOutput.Enabled")));
         this.staticGroupBoxPortOutput.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxPortOutput.Font")));
         this.staticGroupBoxPortOutput.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxPortOutput.ImeMode")));
         this.staticGroupBoxPortOutput.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxPortOutput.Location")));
         this.staticGroupBoxPortOutput.Name = "staticGroupBoxPortOutput";
         this.staticGroupBoxPortOutput.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxPortOutput.RightToLeft")));
         this.staticGroupBoxPortOutput.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxPortOutput.Size")));
         this.staticGroupBoxPortOutput.TabIndex = ((int)(resources.GetObject("staticGroupBoxPortOutput.TabIndex")));
         this.staticGroupBoxPortOutput.TabStop = false;
         this.staticGroupBoxPortOutput.Text = resources.GetString("staticGroupBoxPortOutput.Text");
         this.staticGroupBoxPortOutput.Visible = ((bool)(resources.GetObject("staticGroupBoxPortOutput.Visible")));
         //
         // mRadioButtonPipe
         //
         this.mRadioButtonPipe.AccessibleDescription = resources.GetString("mRadioButtonPipe.AccessibleDescription");
         this.mRadioButtonPipe.AccessibleName = resources.GetString("mRadioButtonPipe.AccessibleName");
         this.mRadioButtonPipe.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonPipe.Anchor")));
         this.mRadioButtonPipe.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonPipe.Appearance")));
         this.mRadioButtonPipe.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonPipe.BackgroundImage")));
         this.mRadioButtonPipe.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonPipe.CheckAlign")));
         this.mRadioButtonPipe.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonPipe.Dock")));
         this.mRadioButtonPipe.Enabled = ((bool)(resources.GetObject("mRadioButtonPipe.Enabled")));
         this.mRadioButtonPipe.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonPipe.FlatStyle")));
         this.mRadioButtonPipe.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonPipe.Font")));
         this.mRadioButtonPipe.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonPipe.Image")));
         this.mRadioButtonPipe.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonPipe.ImageAlign")));
         this.mRadioButtonPipe.ImageIndex = ((int)(resources.GetObject("mRadioButtonPipe.ImageIndex")));
         this.mRadioButtonPipe.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonPipe.ImeMode")));
         this.mRadioButtonPipe.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonPipe.Location")));
         this.mRadioButtonPipe.Name = "mRadioButtonPipe";
         this.mRadioButtonPipe.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonPipe.RightToLeft")));
         this.mRadioButtonPipe.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonPipe.Size")));
         this.mRadioButtonPipe.TabIndex = ((int)(resources.GetObject("mRadioButtonPipe.TabIndex")));
         this.mRadioButtonPipe.Text = resources.GetString("mRadioButtonPipe.Text");
         this.mRadioButtonPipe.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonPipe.TextAlign")));
         this.mRadioButtonPipe.Visible = ((bool)(resources.GetObject("mRadioButtonPipe.Visible")));
         //
         // mRadioButtonFile
         //
         this.mRadioButtonFile.AccessibleDescription = resources.GetString("mRadioButtonFile.AccessibleDescription");
         this.mRadioButtonFile.AccessibleName = resources.GetString("mRadioButtonFile.AccessibleName");
         this.mRadioButtonFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonFile.Anchor")));
         this.mRadioButtonFile.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonFile.Appearance")));
         this.mRadioButtonFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonFile.BackgroundImage")));
         this.mRadioButtonFile.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonFile.CheckAlign")));
         this.mRadioButtonFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonFile.Dock")));
         this.mRadioButtonFile.Enabled = ((bool)(resources.GetObject("mRadioButtonFile.Enabled")));
         this.mRadioButtonFile.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonFile.FlatStyle")));
         this.mRadioButtonFile.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonFile.Font")));
         this.mRadioButtonFile.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonFile.Image")));
         this.mRadioButtonFile.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonFile.ImageAlign")));
         this.mRadioButtonFile.ImageIndex = ((int)(resources.GetObject("mRadioButtonFile.ImageIndex")));
         this.mRadioButtonFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonFile.ImeMode")));
         this.mRadioButtonFile.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonFile.Location")));
         this.mRadioButtonFile.Name = "mRadioButtonFile";
         this.mRadioButtonFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonFile.RightToLeft")));
         this.mRadioButtonFile.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonFile.Size")));
         this.mRadioButtonFile.TabIndex = ((int)(resources.GetObject("mRadioButtonFile.TabIndex")));
         this.mRadioButtonFile.Text = resources.GetString("mRadioButtonFile.Text");
         this.mRadioButtonFile.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonFile.TextAlign")));
         this.mRadioButtonFile.Visible = ((bool)(resources.GetObject("mRadioButtonFile.Visible")));
         //
         // mRadioButtonPort
         //
         this.mRadioButtonPort.AccessibleDescription = resources.GetString("mRadioButtonPort.AccessibleDescription");
         this.mRadioButtonPort.AccessibleName = resources.GetString("mRadioButtonPort.AccessibleName");
         this.mRadioButtonPort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonPort.Anchor")));
         this.mRadioButtonPort.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonPort.Appearance")));
         this.mRadioButtonPort.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonPort.BackgroundImage")));
         this.mRadioButtonPort.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonPort.CheckAlign")));
         this.mRadioButtonPort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonPort.Dock")));
         this.mRadioButtonPort.Enabled = ((bool)(resources.GetObject("mRadioButtonPort.Enabled")));
         this.mRadioButtonPort.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonPort.FlatStyle")));
         this.mRadioButtonPort.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonPort.Font")));
         this.mRadioButtonPort.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonPort.Image")));
         this.mRadioButtonPort.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonPort.ImageAlign")));
         this.mRadioButtonPort.ImageIndex = ((int)(resources.GetObject("mRadioButtonPort.ImageIndex")));
         this.mRadioButtonPort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonPort.ImeMode")));
         this.mRadioButtonPort.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonPort.Location")));
         this.mRadioButtonPort.Name = "mRadioButtonPort";
         this.mRadioButtonPort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonPort.RightToLeft")));
         this.mRadioButtonPort.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonPort.Size")));
         this.mRadioButtonPort.TabIndex = ((int)(resources.GetObject("mRadioButtonPort.TabIndex")));
         this.mRadioButtonPort.Text = resources.GetString("mRadioButtonPort.Text");
         this.mRadioButtonPort.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonPort.TextAlign")));
         this.mRadioButtonPort.Visible = ((bool)(resources.GetObject("mRadioButtonPort.Visible")));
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
         // SerialPortSelectTypePage
         //
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.staticLabelPageTitle);
         this.Controls.Add(this.staticGroupBoxPortOutput);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "SerialPortSelectTypePage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.staticGroupBoxPortOutput.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      #region IPage Members

      public override TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         return TocWizard.TocWizard.PageValidationResult.OK;
      }

      public override void OnBack()
      {
         base.OnBack ();
      }

      public override void OnDevalidate()
      {
         base.OnDevalidate ();
      }

      /// <summary>
      /// Next is enabled only once a backing other than None is chosen. OnBackingOptionChanged
      /// keeps this in step with later changes while the page is shown.
      /// </summary>
      public override void OnActivate()
      {
         EnableNextPageButton( Port.BackingOption != VirtualSerialPortBuilder.BackingOptions.None );
         base.OnActivate ();
      }

      #endregion

      #region ISummaryBuilder

      /// <summary>
      /// Both attachments happen before BuildDeviceSummary. Building checks for a serial port
      /// builder and asserts, writing nothing, when none is attached.
      /// </summary>
      public override void AddSummaryItems( System.Windows.Forms.ListView list )
      {
         IDeviceSummaryBuilder summaryBuilder = new SerialPortSummaryBuilder();
         summaryBuilder.AttachDeviceBuilder( Port );
         summaryBuilder.AttachSummaryWriter( new ListViewSummaryWriter( list ) );
         summaryBuilder.BuildDeviceSummary();
      }

      #endregion

      /// <summary>
      /// Repeats the rule from OnActivate: Next stays disabled while the backing option is None.
      /// </summary>
      private void OnBackingOptionChanged( object sender, EventArgs e )
      {
         EnableNextPageButton( Port.BackingOption != VirtualSerialPortBuilder.BackingOptions.None );
      }
   } //end class SerialPortSelectTypePage

   
   /// <summary>
   /// Writes summary rows for a serial port. It first writes a port-type row plus the details of
   /// the selected backing, then the advanced options.
   /// </summary>
   internal class SerialPortSummaryBuilder : DeviceSummaryBuilder
   {
      public SerialPortSummaryBuilder()
      {
      }

      /// <summary>
      /// Besides the base checks, the attached device builder must be a VirtualSerialPortBuilder,
      /// because BuildDeviceSummary casts to it.
      /// </summary>
      protected override bool CheckValid()
      {
         return ( base.CheckValid() && DeviceBuilder as VirtualSerialPortBuilder != null );
      }

      public override void BuildDeviceSummary()
      {
         // In an invalid state it asserts in debug builds and adds no rows at all.
         if( !CheckValid() )
         {
            VpxDebug.Assert( false );
            return;
         }

         VirtualSerialPortBuilder serialPortBuilder = DeviceBuilder as VirtualSerialPortBuilder;

         switch ( serialPortBuilder.BackingOption )
         {
            case VirtualSerialPortBuilder.BackingOptions.File :
               AppendCaseOutputFile( serialPortBuilder );
               break;

            case VirtualSerialPortBuilder.BackingOptions.Pipe :
               AppendCaseNamedPipe( serialPortBuilder );
               break;

            case VirtualSerialPortBuilder.BackingOptions.Port :
               AppendCasePhysicalPort( serialPortBuilder );
               break;

            // A None or unrecognized backing writes no type rows, but execution falls through to
            // the advanced options below.
            default :
               //none
               VpxDebug.Assert( false );
               break;

         }

         AppendAdvancedOptions( serialPortBuilder );

      }



      private void AppendCasePhysicalPort( VirtualSerialPortBuilder builder )
      {
         SummaryWriter.AddLocalizedItem2( "HWz.SerialPort.SummaryPortType",
                                          "HWz.SerialPort.SummaryPortTypePhysical" );

         // When no physical port is selected, a localized placeholder string is shown instead, so
         // the row still appears.
         Object obj = builder.PhysicalPorts.SelectedItem;
         if ( obj == null )
         {
            obj = Resource.GetString( "Common.Rules.NullParen" );
         }
         SummaryWriter.AddLocalizedItem( "HWz.SerialPort.SummaryPhysicalPort", obj.ToString() );

      }

      private void AppendCaseOutputFile( VirtualSerialPortBuilder builder )
      {
         SummaryWriter.AddLocalizedItem2( "HWz.SerialPort.SummaryPortType",
                                          "HWz.SerialPort.SummaryPortTypeOutputFile" );

         // Unlike the port and pipe cases, the file name is passed as is, with no placeholder
         // substitution.
         SummaryWriter.AddLocalizedItem( "HWz.SerialPort.SummaryOutputFile", builder.OutputFile );
      }

      private void AppendCaseNamedPipe( VirtualSerialPortBuilder builder )
      {
         SummaryWriter.AddLocalizedItem2( "HWz.SerialPort.SummaryPortType", "HWz.SerialPort.SummaryPortTypeNamedPipe" );
            
         SummaryWriter.AddLocalizedItem( "HWz.SerialPort.SummaryNamedPipe", builder.PipeName );

         // The near end and far end are each replaced with the placeholder independently when they
         // have no selection.
         Object obj = builder.PipeNearEnds.SelectedItem;
         if ( obj == null )
         {
            obj = Resource.GetString( "Common.Rules.NullParen" );
         }
         SummaryWriter.AddLocalizedItem( "HWz.SerialPort.SummaryPipeNearEnd", obj.ToString() );

         obj = builder.PipeFarEnds.SelectedItem;
         if ( obj == null )
         {
            obj = Resource.GetString( "Common.Rules.NullParen" );
         }
         SummaryWriter.AddLocalizedItem( "HWz.SerialPort.SummaryPipeFarEnd", obj.ToString() );

      }

      private void AppendAdvancedOptions( VirtualSerialPortBuilder builder )
      {
         // The connectable summary comes first, then exactly one yield-CPU row, which reads either
         // yes or no.
         AppendConnectableSummary();

         if ( builder.YieldCpuOnPoll )
         {
            SummaryWriter.AddLocalizedItem2( "HWz.SerialPort.SummaryYieldCpuOnPoll",
                                             "HWz.SerialPort.SummaryYeldCpuYes" );
         }
         else
         {
            SummaryWriter.AddLocalizedItem2( "HWz.SerialPort.SummaryYieldCpuOnPoll",
                                             "HWz.SerialPort.SummaryYieldCpuNo" );
         }

      }

   } //end class SerialPortSummaryBuilder

   /// <summary>
   /// Owns one instance of each serial port page. It exposes them either all together or as the
   /// sequence matching the current backing option.
   /// </summary>
   internal class SerialPortWizardPageManager : HWzPageManager
   {
      private TocWzPage page1;
      private TocWzPage page2;
      private TocWzPage page3;
      private TocWzPage page4;

      /// <summary>
      /// All four lists share the same page instances, so a page reached through different
      /// sequences keeps its state.
      /// </summary>
      private ArrayList mPagesPortBacking = new ArrayList();
      private ArrayList mPagesFileBacking = new ArrayList();
      private ArrayList mPagesPipeBacking = new ArrayList();
      private ArrayList mPagesAllBackings = new ArrayList();

      public SerialPortWizardPageManager( VpxClient.TocWizard.TocWizard myBoss ) : base( myBoss )
      {
         page1 = new SerialPortSelectTypePage( myBoss );
         page2 = new SerialPortPhysicalPortPage( myBoss );
         page3 = new SerialPortOutputFilePage( myBoss );
         page4 = new SerialPortNamedPipePage( myBoss );
         BuildPageArray();
      }

      /// <summary>
      /// Every per-backing sequence starts with the selection page. Port gives [page1, page2], File
      /// gives [page1, page3], Pipe gives [page1, page4], and the all-backings list holds all four
      /// pages in order.
      /// </summary>
      private ArrayList BuildPageArray()
      {
         mPagesAllBackings.Add( page1 );
         mPagesAllBackings.Add( page2 );
         mPagesAllBackings.Add( page3 );
         mPagesAllBackings.Add( page4 );

         mPagesPortBacking.Add( page1 );
         mPagesFileBacking.Add( page1 );
         mPagesPipeBacking.Add( page1 );
         mPagesPortBacking.Add( page2 );
         mPagesFileBacking.Add( page3 );
         mPagesPipeBacking.Add( page4 );

         return mPagesAllBackings;
      }


      /// <summary>
      /// Subscribes to backing changes on the device builder, so that a new selection re-routes the
      /// wizard.
      /// </summary>
      protected override void HookEventHandlers( VirtualDeviceBuilder deviceBuilder )
      {
         deviceBuilder.BackingOptionChanged += new EventHandler( builder_BackingOptionChanged );
      }

      protected override void UnhookEventHandlers( VirtualDeviceBuilder deviceBuilder )
      {
         // Removing with a fresh delegate works because C# delegate equality compares target and
         // method, so this detaches the handler added in HookEventHandlers.
         deviceBuilder.BackingOptionChanged -= new EventHandler( builder_BackingOptionChanged );
      }


      public override IEnumerable GetPages()
      {
         // Returns a shallow copy, so callers cannot add or remove pages in the internal list. The
         // page objects themselves are shared.
         return mPagesAllBackings.Clone() as IEnumerable;
      }

      /// <summary>
      /// Chooses the sequence from the builder's current backing option. For example, a File
      /// backing returns a copy of [page1, page3].
      /// </summary>
      public override IEnumerable GetPageThread()
      {
         VirtualSerialPortBuilder builder = GetDeviceBuilder() as VirtualSerialPortBuilder;

         VpxDebug.Assert( null != builder );

         if ( null != builder )
         {
            switch ( builder.BackingOption )
            {
               case VirtualSerialPortBuilder.BackingOptions.Port:

                  VpxDebug.Assert( null != mPagesPortBacking );

                  return mPagesPortBacking.Clone() as IEnumerable;

               case VirtualSerialPortBuilder.BackingOptions.File:

                  VpxDebug.Assert( null != mPagesFileBacking );

                  return mPagesFileBacking.Clone() as IEnumerable;

               case VirtualSerialPortBuilder.BackingOptions.Pipe:

                  VpxDebug.Assert( null != mPagesPipeBacking );

                  return mPagesPipeBacking.Clone() as IEnumerable;

               // With no backing chosen, only the selection page is returned, because no detail
               // page applies yet.
               case VirtualSerialPortBuilder.BackingOptions.None: {

                  ArrayList ret = new ArrayList();
               
                  ret.Add( page1 );

                  return ret;
                  }

               // An unrecognized option asserts in debug builds and returns null, the same result
               // as a missing serial port builder.
               default:
                  VpxDebug.Assert(false);
                  return null;
            }
         }

         return null;
      }

      /// <summary>
      /// Any backing change can alter the result of GetPageThread, so the manager raises its
      /// page-thread-changed notification.
      /// </summary>
      private void builder_BackingOptionChanged( object sender, EventArgs e )
      {
         FirePageThreadChanged();
      }

   } //end class SerialPortWizardPageManager


} //end namespace
