/*
 * Lists the server's diagnostic log descriptors in a combo box and shows the selected plain-format
 * log in a log view control, loading it a chapter at a time. On first activation
 * PopulateComboBoxLogs queries the descriptors and selects the first one. That selection raises
 * SelectedIndexChanged, which runs DisplayLog and then DisplayPlainLog; DisplayPlainLog browses
 * the log header and hands a SystemLogBrowser to the view control. The More and Show All buttons
 * both call GetNextChapter, which returns true once the log is exhausted. mLogFetchingLoopFlag and
 * mEscapeKeyDownFlag let a second Show All click stop a running loop. The combo box and the
 * no-permission label share one spot, and their visibility follows the filter control.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using VirtualInfrastructure.Utils;
using VirtualInfrastructure;
using VpxClient.Common;
using VpxClient.Common.Util;
using VpxClient.Common.Localization;

namespace VpxClient.Host.SystemLog
{
   /// <summary>
   /// Displays a full system log.
   /// Contains a combo box of the possible logs and a view of its entries
   /// </summary>
   public class SystemLogs : VpxClient.ViewData
   {
      /// <summary>
      /// Constructor.
      /// </summary>
      public SystemLogs()
      {
         // Required for Windows Form Designer support
         InitializeComponent();
         // Hiding the filter control has to re-sync the combo box or label visibility, so the
         // handler reruns ShowSysLogControls.
         this.mLogViewControl.FilterControl.HideControl +=
            new FilterControlHide(OnHideFilterControl);
      }

      #region Public functions

      public override void OnFirstActive()
      {
         base.OnFirstActive();
         // Setting the first item in here raises SelectedIndexChanged, so the first log is fetched
         // on first activation and not at construction.
         PopulateComboBoxLogs();
      }

      /// <summary>
      /// Init the view
      /// </summary>
      public override void Init(System.Windows.Forms.Form main, Control parent, long styleEx)
      {
      }

      #endregion

      #region Private functions

      private void ShowSysLogControls()
      {
         // hide the system log controls, only if we can see log entries
         if (this.mLabelNoPermissonIsDefault)
         {
            // When the descriptor query was refused, the label takes the combo box's role and is
            // the control tied to the filter control; otherwise the combo box is.
            this.mLabelNoPermisson.Visible = this.mLogViewControl.FilterControl.Visible;
         }
         else
         {
            this.mComboBoxLogs.Visible = this.mLogViewControl.FilterControl.Visible;
         }
      }

      /// <summary>
      /// Populate the combo box that holds the logs, will later determine the log we fetch logs from
      /// </summary>
      private void PopulateComboBoxLogs()
      {
         // The DiagnosticManager getter reads Globals.Vmomi.ServiceContent on each access, so
         // every use goes to the current service content.
         if (null != DiagnosticManager)
         {
            // Starting from an empty array means a NoPermission fault leaves the foreach with
            // nothing to add and the combo box empty.
            Vmomi.DiagnosticManager.LogDescriptorArray descriptors = new Vmomi.DiagnosticManager.LogDescriptorArray();
            try
            {
               Cursor.Current = Cursors.WaitCursor;
               // The label is hidden before the query so that only a NoPermission fault in this
               // call leaves it visible; other exceptions propagate after the cursor is reset.
               this.mLabelNoPermisson.Visible = false;
               // Fetch the descriptors of the logs
               descriptors = DiagnosticManager.QueryDescriptions(null);
            }
            catch (Vmomi.Fault.NoPermission /*ex*/)
            {
               this.mLabelNoPermisson.Visible = true;
            }
            finally
            {
               Cursor.Current = Cursors.Arrow;
            }
            // Records the query outcome for ShowSysLogControls: true here means the query was
            // refused.
            this.mLabelNoPermissonIsDefault = this.mLabelNoPermisson.Visible;

            foreach (Vmomi.DiagnosticManager.LogDescriptor descriptor in descriptors)
            {
               this.mComboBoxLogs.Items.Add(new DescriptorItem(descriptor));
            }

            // Select the first item
            if (this.mComboBoxLogs.Items.Count > 0)
            {
               // Setting SelectedIndex raises SelectedIndexChanged, which loads this log; with
               // zero descriptors nothing is selected and nothing loads.
               this.mComboBoxLogs.SelectedIndex = 0;
            }
         }
      }

      /// <summary>
      /// Change and fill the filter descriptions
      /// </summary>
      public override void ShowFiltering()
      {
         // show the filter control
         base.ShowFiltering();
         // call on the real filter control
         this.mLogViewControl.ShowFiltering();
         // Runs after the filter control is shown so the combo box or label follows its new
         // visibility.
         ShowSysLogControls();
      }

      /// <summary>
      /// The filter control was hidden, need to update the system log controls
      /// </summary>
      private void OnHideFilterControl()
      {
         ShowSysLogControls();
      }

      /// <summary>
      /// Returns the diagnostic manager
      /// </summary>
      [Browsable(false)]
      private Vmomi.DiagnosticManager DiagnosticManager
      {
         get
         {
            // Get Instance
            Vmomi.ServiceInstanceContent content = Globals.Vmomi.ServiceContent;

            // Return Diagnostic Manager
            return content.DiagnosticManager;
         }
      }

      /// <summary>
      /// after the view is displayed
      /// </summary>
      public override void AfterViewActivated()
      {
         // The cast yields null when the parent is not an AdminPropView, and then nothing is
         // notified.
         Admin.AdminPropView sampleView = (this.Parent as Admin.AdminPropView);
         if (null != sampleView)
         {
            sampleView.NewViewActivated();
         }
      }

      /// <summary>
      /// Need to be able to display the filtering control
      /// </summary>
      public override bool CanFilter()
      {
         return true;
      }

      /// <summary>
      ///  Says if the filtering can be seen
      /// </summary>
      public override bool FilteringVisible()
      {
         return this.mLogViewControl.FilterControl.Visible;
      }

      #endregion

      #region Window Form Vars Etc

      //Constants
      private static readonly string FORMAT_PLAIN =
         TypeOps.ServerGivenEnumName ((Vmomi.DiagnosticManager.LogDescriptor.Format.Plain));

      //Varibles
      /** Will hole the currently displayed log descriptor */
      private Vmomi.DiagnosticManager.LogDescriptor mLogDescriptor = null;

      private ImageList imageList1;
      /// <summary>
      /// Starts true and is overwritten by PopulateComboBoxLogs after the descriptor query.
      /// </summary>
      private bool mLabelNoPermissonIsDefault = true;

      /** Set to stop a running show all fetching loop */
      private bool mEscapeKeyDownFlag = false;

      /** Set while the show all fetching loop is running */
      private bool mLogFetchingLoopFlag = false;
   
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /** The log view control that holds the log entries */
      private LogViewControl mLogViewControl;

      /** Combo box that holds the possible logs to be displayed */
      private System.Windows.Forms.ComboBox mComboBoxLogs;

      private System.Windows.Forms.Label mLabelNoPermisson;

      private System.Windows.Forms.Button mButtonMore;

      private System.Windows.Forms.Button mButtonShowAll;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // Only managed components are released, and only when called from Dispose rather than a
         // finalizer.
         if (disposing)
         {
            if (null != components)
            {
               components.Dispose();
            }
         }
         base.Dispose (disposing);
      }

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.Resources.ResourceManager resources =
            new System.Resources.ResourceManager(typeof (SystemLogs));
         this.imageList1 = new System.Windows.Forms.ImageList (this.components);
         this.mLogViewControl = new VpxClient.Host.SystemLog.LogViewControl ();
         this.mComboBoxLogs = new System.Windows.Forms.ComboBox ();
         this.mLabelNoPermisson = new System.Windows.Forms.Label ();
         this.mButtonMore = new System.Windows.Forms.Button ();
         this.mButtonShowAll = new System.Windows.Forms.Button ();
         this.SuspendLayout ();
         // 
         // imageList1
         // 
         this.imageList1.ImageSize = ((System.Drawing.Size) (resources.GetObject ("imageList1.ImageSize")));
         this.imageList1.ImageStream =
            ((System.Windows.Forms.ImageListStreamer) (resources.GetObject ("imageList1.ImageStream")));
         this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
         // 
         // mLogViewControl
         // 
         this.mLogViewControl.AccessibleDescription =
            resources.GetString ("mLogViewControl.AccessibleDescription");
         this.mLogViewControl.AccessibleName = resources.GetString ("mLogViewControl.AccessibleName");
         this.mLogViewControl.Active = false;
         this.mLogViewControl.Anchor = ((System.Windows.Forms.AnchorStyles) (resources.GetObject ("mLogViewControl.Anchor")));
         this.mLogViewControl.AutoArrangeButtons = true;
         this.mLogViewControl.AutoScroll = ((bool) (resources.GetObject ("mLogViewControl.AutoScroll")));
         this.mLogViewControl.AutoScrollMargin =
            ((System.Drawing.Size) (resources.GetObject ("mLogViewControl.AutoScrollMargin")));
         this.mLogViewControl.AutoScrollMinSize =
            ((System.Drawing.Size) (resources.GetObject ("mLogViewControl.AutoScrollMinSize")));
         this.mLogViewControl.BackColor = System.Drawing.SystemColors.Control;
         this.mLogViewControl.BackgroundImage =
            ((System.Drawing.Image) (resources.GetObject ("mLogViewControl.BackgroundImage")));
         this.mLogViewControl.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.mLogViewControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.mLogViewControl.BottomSeparator = false;
         this.mLogViewControl.ButtonsStartPosition = new System.Drawing.Point (4, 6);
         this.mLogViewControl.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.Full;
         this.mLogViewControl.CanHideToolbar = true;
         this.mLogViewControl.CanShowButtonsTextOptions = true;
         this.mLogViewControl.ControlIndex = 0;
         this.mLogViewControl.Dock = ((System.Windows.Forms.DockStyle) (resources.GetObject ("mLogViewControl.Dock")));
         this.mLogViewControl.DockPaddingExtend = 6;
         this.mLogViewControl.Enabled = ((bool) (resources.GetObject ("mLogViewControl.Enabled")));
         this.mLogViewControl.Font = ((System.Drawing.Font) (resources.GetObject ("mLogViewControl.Font")));
         this.mLogViewControl.GapBetweenButtons = 4;
         this.mLogViewControl.HasBorder = false;
         this.mLogViewControl.ImeMode =
            ((System.Windows.Forms.ImeMode) (resources.GetObject ("mLogViewControl.ImeMode")));
         this.mLogViewControl.InsertControl = false;
         this.mLogViewControl.LeftSeparator = false;
         this.mLogViewControl.Location = ((System.Drawing.Point) (resources.GetObject ("mLogViewControl.Location")));
         this.mLogViewControl.Name = "mLogViewControl";
         this.mLogViewControl.RightSeparator = false;
         this.mLogViewControl.RightToLeft =
            ((System.Windows.Forms.RightToLeft) (resources.GetObject ("mLogViewControl.RightToLeft")));
         this.mLogViewControl.Size = ((System.Drawing.Size) (resources.GetObject ("mLogViewControl.Size")));
         this.mLogViewControl.SlidingBtnText = "";
         this.mLogViewControl.StyleEx = ((long) (0));
         this.mLogViewControl.TabIndex = ((int) (resources.GetObject ("mLogViewControl.TabIndex")));
         this.mLogViewControl.TabStyleButtons = false;
         this.mLogViewControl.ToolbarProp = "";
         this.mLogViewControl.TopSeparator = false;
         this.mLogViewControl.ViewID = EvteTo.CustomControls.ViewID.View0;
         this.mLogViewControl.ViewType = EvteTo.CustomControls.ViewType.Filtering;
         this.mLogViewControl.Visible = ((bool) (resources.GetObject ("mLogViewControl.Visible")));
         // 
         // mComboBoxLogs
         // 
         this.mComboBoxLogs.AccessibleDescription = resources.GetString ("mComboBoxLogs.AccessibleDescription");
         this.mComboBoxLogs.AccessibleName = resources.GetString ("mComboBoxLogs.AccessibleName");
         this.mComboBoxLogs.Anchor = ((System.Windows.Forms.AnchorStyles) (resources.GetObject ("mComboBoxLogs.Anchor")));
         this.mComboBoxLogs.BackgroundImage =
            ((System.Drawing.Image) (resources.GetObject ("mComboBoxLogs.BackgroundImage")));
         this.mComboBoxLogs.Dock = ((System.Windows.Forms.DockStyle) (resources.GetObject ("mComboBoxLogs.Dock")));
         this.mComboBoxLogs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mComboBoxLogs.Enabled = ((bool) (resources.GetObject ("mComboBoxLogs.Enabled")));
         this.mComboBoxLogs.Font = ((System.Drawing.Font) (resources.GetObject ("mComboBoxLogs.Font")));
         this.mComboBoxLogs.ImeMode = ((System.Windows.Forms.ImeMode) (resources.GetObject ("mComboBoxLogs.ImeMode")));
         this.mComboBoxLogs.IntegralHeight = ((bool) (resources.GetObject ("mComboBoxLogs.IntegralHeight")));
         this.mComboBoxLogs.ItemHeight = ((int) (resources.GetObject ("mComboBoxLogs.ItemHeight")));
         this.mComboBoxLogs.Location = ((System.Drawing.Point) (resources.GetObject ("mComboBoxLogs.Location")));
         this.mComboBoxLogs.MaxDropDownItems = ((int) (resources.GetObject ("mComboBoxLogs.MaxDropDownItems")));
         this.mComboBoxLogs.MaxLength = ((int) (resources.GetObject ("mComboBoxLogs.MaxLength")));
         this.mComboBoxLogs.Name = "mComboBoxLogs";
         this.mComboBoxLogs.RightToLeft =
            ((System.Windows.Forms.RightToLeft) (resources.GetObject ("mComboBoxLogs.RightToLeft")));
         this.mComboBoxLogs.Size = ((System.Drawing.Size) (resources.GetObject ("mComboBoxLogs.Size")));
         this.mComboBoxLogs.TabIndex = ((int) (resources.GetObject ("mComboBoxLogs.TabIndex")));
         this.mComboBoxLogs.Text = resources.GetString ("mComboBoxLogs.Text");
         this.mComboBoxLogs.Visible = ((bool) (resources.GetObject ("mComboBoxLogs.Visible")));
         this.mComboBoxLogs.SelectedIndexChanged +=
            new System.EventHandler (this.mComboBoxLogs_SelectedIndexChanged);
         // 
         // mLabelNoPermisson
         // 
         this.mLabelNoPermisson.AccessibleDescription = resources.GetString ("mLabelNoPermisson.AccessibleDescription");
         this.mLabelNoPermisson.AccessibleName = resources.GetString ("mLabelNoPermisson.AccessibleName");
         this.mLabelNoPermisson.Anchor =
            ((System.Windows.Forms.AnchorStyles) (resources.GetObject ("mLabelNoPermisson.Anchor")));
         this.mLabelNoPermisson.AutoSize = ((bool) (resources.GetObject ("mLabelNoPermisson.AutoSize")));
         this.mLabelNoPermisson.Dock = ((System.Windows.Forms.DockStyle) (resources.GetObject ("mLabelNoPermisson.Dock")));
         this.mLabelNoPermisson.Enabled = ((bool) (resources.GetObject ("mLabelNoPermisson.Enabled")));
         this.mLabelNoPermisson.Font =
            ((System.Drawing.Font) (resources.GetObject ("mLabelNoPermisson.Font")));
         this.mLabelNoPermisson.Image =
            ((System.Drawing.Image) (resources.GetObject ("mLabelNoPermisson.Image")));
         this.mLabelNoPermisson.ImageAlign =
            ((System.Drawing.ContentAlignment) (resources.GetObject ("mLabelNoPermisson.ImageAlign")));
         this.mLabelNoPermisson.ImageIndex =
            ((int) (resources.GetObject ("mLabelNoPermisson.ImageIndex")));
         this.mLabelNoPermisson.ImeMode =
            ((System.Windows.Forms.ImeMode) (resources.GetObject ("mLabelNoPermisson.ImeMode")));
         this.mLabelNoPermisson.Location =
            ((System.Drawing.Point) (resources.GetObject ("mLabelNoPermisson.Location")));
         this.mLabelNoPermisson.Name = "mLabelNoPermisson";
         this.mLabelNoPermisson.RightToLeft =
            ((System.Windows.Forms.RightToLeft) (resources.GetObject ("mLabelNoPermisson.RightToLeft")));
         this.mLabelNoPermisson.Size = ((System.Drawing.Size) (resources.GetObject ("mLabelNoPermisson.Size")));
         this.mLabelNoPermisson.TabIndex = ((int) (resources.GetObject ("mLabelNoPermisson.TabIndex")));
         this.mLabelNoPermisson.Text = resources.GetString ("mLabelNoPermisson.Text");
         this.mLabelNoPermisson.TextAlign =
            ((System.Drawing.ContentAlignment) (resources.GetObject ("mLabelNoPermisson.TextAlign")));
         this.mLabelNoPermisson.Visible = ((bool) (resources.GetObject ("mLabelNoPermisson.Visible")));
         // 
         // mButtonMore
         // 
         this.mButtonMore.AccessibleDescription = resources.GetString ("mButtonMore.AccessibleDescription");
         this.mButtonMore.AccessibleName = resources.GetString ("mButtonMore.AccessibleName");
         this.mButtonMore.Anchor = ((System.Windows.Forms.AnchorStyles) (resources.GetObject ("mButtonMore.Anchor")));
         this.mButtonMore.BackColor = System.Drawing.SystemColors.Control;
         this.mButtonMore.BackgroundImage =
            ((System.Drawing.Image) (resources.GetObject ("mButtonMore.BackgroundImage")));
         this.mButtonMore.Dock = ((System.Windows.Forms.DockStyle) (resources.GetObject ("mButtonMore.Dock")));
         this.mButtonMore.Enabled = ((bool) (resources.GetObject ("mButtonMore.Enabled")));
         this.mButtonMore.FlatStyle = ((System.Windows.Forms.FlatStyle) (resources.GetObject ("mButtonMore.FlatStyle")));
         this.mButtonMore.Font = ((System.Drawing.Font) (resources.GetObject ("mButtonMore.Font")));
         this.mButtonMore.Image = ((System.Drawing.Image) (resources.GetObject ("mButtonMore.Image")));
         this.mButtonMore.ImageAlign =
            ((System.Drawing.ContentAlignment) (resources.GetObject ("mButtonMore.ImageAlign")));
         this.mButtonMore.ImageIndex = ((int) (resources.GetObject ("mButtonMore.ImageIndex")));
         this.mButtonMore.ImeMode = ((System.Windows.Forms.ImeMode) (resources.GetObject ("mButtonMore.ImeMode")));
         this.mButtonMore.Location = ((System.Drawing.Point) (resources.GetObject ("mButtonMore.Location")));
         this.mButtonMore.Name = "mButtonMore";
         this.mButtonMore.RightToLeft = ((System.Windows.Forms.RightToLeft) (resources.GetObject ("mButtonMore.RightToLeft")));
         this.mButtonMore.Size = ((System.Drawing.Size) (resources.GetObject ("mButtonMore.Size")));
         this.mButtonMore.TabIndex = ((int) (resources.GetObject ("mButtonMore.TabIndex")));
         this.mButtonMore.Text = resources.GetString ("mButtonMore.Text");
         this.mButtonMore.TextAlign = ((System.Drawing.ContentAlignment) (resources.GetObject ("mButtonMore.TextAlign")));
         this.mButtonMore.Visible = ((bool) (resources.GetObject ("mButtonMore.Visible")));
         this.mButtonMore.Click += new System.EventHandler (this.mButtonMore_Click);
         // 
         // mButtonShowAll
         // 
         this.mButtonShowAll.AccessibleDescription = resources.GetString ("mButtonShowAll.AccessibleDescription");
         this.mButtonShowAll.AccessibleName = resources.GetString ("mButtonShowAll.AccessibleName");
         this.mButtonShowAll.Anchor =
            ((System.Windows.Forms.AnchorStyles) (resources.GetObject ("mButtonShowAll.Anchor")));
         this.mButtonShowAll.BackColor = System.Drawing.SystemColors.Control;
         this.mButtonShowAll.BackgroundImage =
            ((System.Drawing.Image) (resources.GetObject ("mButtonShowAll.BackgroundImage")));
         this.mButtonShowAll.Dock = ((System.Windows.Forms.DockStyle) (resources.GetObject ("mButtonShowAll.Dock")));
         this.mButtonShowAll.Enabled = ((bool) (resources.GetObject ("mButtonShowAll.Enabled")));
         this.mButtonShowAll.FlatStyle =
            ((System.Windows.Forms.FlatStyle) (resources.GetObject ("mButtonShowAll.FlatStyle")));
         this.mButtonShowAll.Font = ((System.Drawing.Font) (resources.GetObject ("mButtonShowAll.Font")));
         this.mButtonShowAll.Image =
            ((System.Drawing.Image) (resources.GetObject ("mButtonShowAll.Image")));
         this.mButtonShowAll.ImageAlign =
            ((System.Drawing.ContentAlignment) (resources.GetObject ("mButtonShowAll.ImageAlign")));
         this.mButtonShowAll.ImageIndex =
            ((int) (resources.GetObject ("mButtonShowAll.ImageIndex")));
         this.mButtonShowAll.ImeMode =
            ((System.Windows.Forms.ImeMode) (resources.GetObject ("mButtonShowAll.ImeMode")));
         this.mButtonShowAll.Location =
            ((System.Drawing.Point) (resources.GetObject ("mButtonShowAll.Location")));
         this.mButtonShowAll.Name = "mButtonShowAll";
         this.mButtonShowAll.RightToLeft =
            ((System.Windows.Forms.RightToLeft) (resources.GetObject ("mButtonShowAll.RightToLeft")));
         this.mButtonShowAll.Size = ((System.Drawing.Size) (resources.GetObject ("mButtonShowAll.Size")));
         this.mButtonShowAll.TabIndex = ((int) (resources.GetObject ("mButtonShowAll.TabIndex")));
         this.mButtonShowAll.Text = resources.GetString ("mButtonShowAll.Text");
         this.mButtonShowAll.TextAlign =
            ((System.Drawing.ContentAlignment) (resources.GetObject ("mButtonShowAll.TextAlign")));
         this.mButtonShowAll.Visible = ((bool) (resources.GetObject ("mButtonShowAll.Visible")));
         this.mButtonShowAll.Click += new System.EventHandler (this.mButtonShowAll_Click);
         // 
         // SystemLogs
         // 
         this.AccessibleDescription = resources.GetString ("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString ("$this.AccessibleName");
         this.AutoScroll = ((bool) (resources.GetObject ("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size) (resources.GetObject ("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size) (resources.GetObject ("$this.AutoScrollMinSize")));
         this.BackColor = System.Drawing.SystemColors.Window;
         this.BackgroundImage = ((System.Drawing.Image) (resources.GetObject ("$this.BackgroundImage")));
         this.BorderColor = System.Drawing.SystemColors.Window;
         this.Controls.Add (this.mButtonShowAll);
         this.Controls.Add (this.mButtonMore);
         this.Controls.Add (this.mLabelNoPermisson);
         this.Controls.Add (this.mComboBoxLogs);
         this.Controls.Add (this.mLogViewControl);
         this.DockPadding.Bottom = 4;
         this.DockPadding.Left = 4;
         this.DockPadding.Right = 4;
         this.DockPadding.Top = 4;
         this.Enabled = ((bool) (resources.GetObject ("$this.Enabled")));
         this.Font = ((System.Drawing.Font) (resources.GetObject ("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode) (resources.GetObject ("$this.ImeMode")));
         this.Location = ((System.Drawing.Point) (resources.GetObject ("$this.Location")));
         this.Name = "SystemLogs";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft) (resources.GetObject ("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size) (resources.GetObject ("$this.Size")));
         this.Views.Add (this.mLogViewControl);
         this.ResumeLayout (false);

      }

      #endregion

      #region Log fetching

      /**
       * Return the LogHeader of the argument descriptor's log.
       */
      private Vmomi.DiagnosticManager.LogHeader GetLogHeader (
         Vmomi.DiagnosticManager.LogDescriptor descriptor,
         Vmomi.HostSystem host)
      {
         // DiagnosticManager is re-read here and again for Browse.
         VpxDebug.Assert (null != DiagnosticManager);

         Vmomi.DiagnosticManager.LogHeader header = null;
         try
         {
            // The header is fetched with a null host and null range arguments; the result is
            // discarded by DisplayPlainLog, which calls this only because the header must be
            // loaded before entries can be fetched.
            header = DiagnosticManager.Browse(host, descriptor.Key, null, null);
         }
         catch (System.Exception e)
         {
            VirtualInfrastructure.Utils.Log.Trace(e.Message);
            // A bare throw keeps the original stack trace after the message is traced.
            throw;
         }
         return header;
      }

      #endregion

      #region Events

      /**
       * SelectedIndexChanged event handler.
       * Populate the log contents list.
       */
      private void mComboBoxLogs_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         // The displayed text is saved and written back after DisplayLog.
         string s = this.mComboBoxLogs.Text;
         try
         {
            // All three controls stay disabled while the log loads; the finally block re-enables
            // them even if the selection is not plain or is already shown.
            this.mComboBoxLogs.Enabled = false;
            this.mButtonMore.Enabled = false;
            this.mButtonShowAll.Enabled = false;
            this.mComboBoxLogs.Refresh();
            DescriptorItem item = mComboBoxLogs.SelectedItem as DescriptorItem;
            // SelectedItem is null when nothing is selected, and DisplayLog then does nothing.
            DisplayLog(item);
            this.mComboBoxLogs.Text = s;
         }
         catch (Exception system_exception)
         {
            Dialogs.ShowException(system_exception);
         }
         finally
         {
            this.mComboBoxLogs.Enabled = true;
            this.mButtonMore.Enabled = true;
            this.mButtonShowAll.Enabled = true;
         }
      }

      private void DisplayLog(DescriptorItem descriptorItem)
      {
         if (null != descriptorItem)
         {
            Vmomi.DiagnosticManager.LogDescriptor descriptor = descriptorItem.mDescriptor;
            // Only descriptors whose format equals the server name of the Plain format are shown;
            // other formats leave the current view unchanged.
            if ((null != descriptor) &&
                (descriptor.Format_ == FORMAT_PLAIN))
            {
               DisplayPlainLog(descriptor);
            }
         }
      }

      #endregion

      /**
       *  Handler Methods
       */

      #region PlainLog
      private void DisplayPlainLog (Vmomi.DiagnosticManager.LogDescriptor descriptor)
      {
         try
         {
            // Selecting the same descriptor object again is a no-op because this is a reference
            // comparison with mLogDescriptor.
            if ((null != descriptor) && (descriptor !=this.mLogDescriptor))
            {
               this.mLogDescriptor = descriptor;

               // must load log header for logs to be fetched
               this.GetLogHeader(descriptor, null);

               // fetch and populate the log, displaying the beggining of the log
               SystemLogBrowser logBrowser =
                  new SystemLogBrowser (DiagnosticManager, descriptor, null);

               // The view control takes over the browser, and later GetNextChapter calls read
               // further chapters through it.
               this.mLogViewControl.PopulateLogList(logBrowser);
               this.mButtonMore.Enabled = true;
               this.mButtonShowAll.Enabled = true;
            }
         }
         catch (System.Exception e)
         {
            // The error dialog carries the selected log's label so the user can see which log
            // failed.
            Dialogs.ShowException (e, descriptor.Info.Label);
         }
      }

      #endregion

      /**
       *  Event Handlers
       */
      #region Event Handlers

      /// <summary>
      /// More button pressed , populate the next set of lines
      /// </summary>
      private void mButtonMore_Click(object sender, System.EventArgs e)
      {
         Cursor.Current = Cursors.WaitCursor;
         try
         {
            this.mButtonMore.Enabled = false;
            this.mButtonShowAll.Enabled = false;
            this.mComboBoxLogs.Enabled = false;
            // GetNextChapter returns true when no more data remains, false when more may follow.
            bool endOfLog = this.mLogViewControl.GetNextChapter();
            // At end of log, More and Show All stay disabled; only the combo box is re-enabled, in
            // finally.
            if (endOfLog)
            {
               // stop fetching more lines, no more data , the end of the log
               ShowEndOfLogMessageBox();
            }
            else
            {
               this.mButtonMore.Enabled = true;
               this.mButtonShowAll.Enabled = true;
            }
         }
         catch (System.Exception exception)
         {
            Dialogs.ShowException(exception);
         }
         finally
         {
            this.mComboBoxLogs.Enabled = true;
            Cursor.Current = Cursors.Default;
         }
      }

      /**
       * Show all button handler.
       */
      private void mButtonShowAll_Click(object sender, System.EventArgs e)
      {
         // s1 is the cancel caption shown while the loop runs, and s2 is the original caption
         // restored in finally.
         string s1 = Resource.GetString("SystemLog.SystemLogs.Cancel");
         string s2 = this.mButtonShowAll.Text;
         this.mButtonMore.Enabled = false;
         this.mComboBoxLogs.Enabled = false;
         // A click while a loop is running only raises the escape flag and returns before the try,
         // so it does not touch the caption or the loop state. The running invocation then sees
         // the flag on its next pass and restores More and the combo box.
         if (mLogFetchingLoopFlag)
         {
            // To stop the fetching loop of another click event handling
            mEscapeKeyDownFlag = true;
            return;
         }
         try
         {
            this.mButtonShowAll.Text = s1;
            mLogFetchingLoopFlag = true;
            // The loop runs until GetNextChapter reports the end of the log, checking the escape
            // flag after each chapter.
            while (!this.mLogViewControl.GetNextChapter())
            {
               if (mEscapeKeyDownFlag)
               {
                  // The flag is cleared so the next Show All click starts a fresh loop.
                  mEscapeKeyDownFlag = false;
                  this.mButtonMore.Enabled = true;
                  return;
               }
            }
            //no more data , the end of the log
            ShowEndOfLogMessageBox();
            // Both buttons stay disabled at end of log until another selection's load re-enables
            // them.
            this.mButtonShowAll.Enabled = false;
            this.mButtonMore.Enabled = false;
         }
         catch (System.Exception exception)
         {
            Dialogs.ShowException(exception);
         }
         finally
         {
            // The loop flag is cleared even on exception, so the next click starts fetching again
            // instead of acting as cancel.
            mLogFetchingLoopFlag = false;
            this.mButtonShowAll.Text = s2;
            this.mComboBoxLogs.Enabled = true;
         }
      }

      private void ShowEndOfLogMessageBox()
      {
         // Both strings come from resources, so the message follows the UI localization.
         string msg = Resource.GetString("SystemLog.SystemLogs.EndOfLog");
         string caption = Resource.GetString("SystemLog.SystemLogs.SystemLogs");
         Dialogs.ShowInfo(msg, caption);
      }

      #endregion
   }
}
