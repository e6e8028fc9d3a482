/*
 * Shows a dialog that exports performance data for one managed entity to an Excel workbook. The
 * constructor lays out the form and keeps it hidden. OnLoad shows it, fetches the entity's
 * counters once into a PerfCounterData, fills the metric group list and applies the chart type.
 * Checking a group stores default metrics for it in mMetricHash, and may remove the "Current" time
 * entry. mCurrentRemoved then shifts the time-combo index that GetFromTime and isCurrentSelected
 * read. OnOkButton validates the time range, file name and selection, retrieves data for the
 * merged metrics of all checked groups, and hands it with chart options to ExcelPopulate.
 */
#region Using directives

using	System;
using	System.IO;
using	System.Collections;
using	System.ComponentModel;
using	System.Diagnostics;
using	System.Drawing;
using	System.Windows.Forms;
using	System.Collections.Specialized;

using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.Common;

using VpxClient.Performance;


#endregion

namespace VpxClient.Performance
{

   /// <summary>
   /// Acts both as the form and as the PerfExportData source passed to FormSelectMetrics.Init when
   /// Advanced is clicked.
   /// </summary>
   public class ExportPerfDlg : System.Windows.Forms.Form, PerfExportData
   {

       // Controls
       private System.Windows.Forms.TextBox m_fileNameTextBox;
       private System.Windows.Forms.Button m_okButton;
       private System.Windows.Forms.Button m_cancelButton;
       private System.Windows.Forms.Label m_fileNamelabel;
       /// <summary>
       /// Holds the count of hours, days, weeks or months for a "Last" range. The designer limits
       /// it to 1..999 and starts it at 1.
       /// </summary>
       private System.Windows.Forms.NumericUpDown mUpDownNum;
       private System.Windows.Forms.RadioButton mRadBtnLast;
       private System.Windows.Forms.DateTimePicker m_toDateTimePicker;
       private System.Windows.Forms.DateTimePicker m_fromDateTimePicker;
       private System.Windows.Forms.Label m_toLabel;
       private System.Windows.Forms.RadioButton m_fromRadioButton;
       private System.Windows.Forms.ComboBox mCmbBxTime;
       private System.Windows.Forms.Label staticType;
       private System.Windows.Forms.Button mBtnHelp;

       /// <summary>
       /// Holds the last name picked in the save dialog. OnOkButton skips its overwrite question
       /// while the text box still equals this value.
       /// </summary>
       private string m_browseFileName = string.Empty;
       private System.Windows.Forms.Button m_browseButton;
       private System.Windows.Forms.GroupBox mBxFile;
       private System.Windows.Forms.GroupBox mBxTime;
       /// <summary>
       /// Created by InitPerformanceData or assigned through CounterData. Every group list, default
       /// metric list and data fetch goes through it.
       /// </summary>
       private PerfCounterData mCounterData;
       private Vmomi.PerformanceManager mPerfManager;
       private System.Windows.Forms.Button mBtnAdvanced;
       private System.Windows.Forms.RadioButton mRadMedium;
       private System.Windows.Forms.RadioButton mRadSmall;
       private System.Windows.Forms.Label staticSizeLbl;
       private System.Windows.Forms.RadioButton mRadLarge;

       // Graph sizes
       private static int[] Sizes = new int[] { 380, 242, 
                                                552, 380,
                                                815, 390 };

       // graph size enum
       private enum GraphSize { Width, Height }


       /// <summary>
       /// These values match the combo order only while "Current" sits at index 0. When that entry
       /// is gone, the selected index is shifted up by one before it is compared with these values.
       /// </summary>
       private enum Time {Current, Hours, Days, Weeks, Months}
       private System.Windows.Forms.GroupBox mBxChartOptions;
       private System.Windows.Forms.CheckedListBox mComboMetric;
       /// <summary>
       /// Line by default. It is read when default metrics are built, when the retrieve call is
       /// chosen and when the Excel chart kind is set.
       /// </summary>
       private PerformanceView.PerfChartTypes mChartType = PerformanceView.PerfChartTypes.Line;
       /// <summary>
       /// Maps each checked MetricGroupItem to its MetricIdArray. Entries are removed on uncheck,
       /// so MergeMetrics in OnOkButton only sees checked groups.
       /// </summary>
       private System.Collections.Specialized.ListDictionary mMetricHash;
       private System.Windows.Forms.Button mBtnAll;
       private System.Windows.Forms.Button mBtnNone;
       private Vmomi.ManagedEntity mManagedObject;
       /// <summary>
       /// Holds a group index preselected by the caller, or -1 for none. InitUIControls reads it.
       /// </summary>
       private int mPerfViewGroupIndex;
       /// <summary>
       /// Set to false for resource pools and clusters, whose time combo loses "Current" in the
       /// constructor.
       /// </summary>
       private bool mObjSupportsRealTimeStats = true;
       /// <summary>
       /// Stays null until Advanced is used with a per-VM stacked chart. It is passed to
       /// Util.PopulateMetrics for every default list built afterwards.
       /// </summary>
       private System.Collections.ArrayList mMetricInstances;
       /// <summary>
       /// Holds the removed "Current" combo entry so it can be reinserted. It is null while the
       /// entry is in the combo.
       /// </summary>
       private object mCurrentItem;
       /// <summary>
       /// True while "Current" has been taken out because of a checked group. Like
       /// mObjSupportsRealTimeStats being false, it makes index 0 mean Hours.
       /// </summary>
       private bool mCurrentRemoved = false;
       private System.Windows.Forms.Panel panel1;
       private System.Windows.Forms.RadioButton mRadioStackedGraphPerVm;
       private System.Windows.Forms.RadioButton mRadioStackedGraph;
       private System.Windows.Forms.RadioButton mRadioLineGraph;
       private System.Windows.Forms.Label label1;

       /// <summary>
       /// obj is the entity to export. perfViewGroupIndex picks one group to check at load, or -1
       /// to check all. Counter data is not fetched here but in OnLoad.
       /// </summary>
       public ExportPerfDlg(Vmomi.ManagedEntity obj, int perfViewGroupIndex) 
      {
         //
         // Required for Windows Form Designer support
         //

         InitializeComponent();
         // Replaces the combo item texts with localized strings looked up under the given key
         // prefix.
         VpxClient.Common.Util.Helper.localizeComboValues( mCmbBxTime, "vpxClient.Common." );
         Dialogs.SetDialogDisplayParams(this);

         System.Globalization.DateTimeFormatInfo formatInfo = I18N.GetDTFormat();

         mPerfViewGroupIndex = perfViewGroupIndex;
         mMetricHash = new ListDictionary();

         // A single host hides the time box and moves the chart options up into its place, so only
         // current data is exported.
         if( Globals.Vmomi.IsSingleHost )
         {
            mBxTime.Visible = false;
            mBxChartOptions.Location = mBxTime.Location;
            // The form shrinks by the hidden box's height, so no empty band remains.
            this.Height -= mBxTime.Height;
         } else
         {
            // Set up date-time pickers
            m_fromDateTimePicker.Format = DateTimePickerFormat.Custom;
            // Both pickers use the current culture's short date and short time patterns joined by
            // a space.
            m_fromDateTimePicker.CustomFormat = formatInfo.ShortDatePattern + " " + formatInfo.ShortTimePattern;
            m_toDateTimePicker.Format = DateTimePickerFormat.Custom;
            m_toDateTimePicker.CustomFormat = formatInfo.ShortDatePattern + " " + formatInfo.ShortTimePattern;
         }

         // Only display line charts for cluster and resource pools
         if (obj is Vmomi.ResourcePool || obj is Vmomi.ClusterComputeResource)
         {
            // Disable "current" option
            mCmbBxTime.Items.RemoveAt(0);
            // Once index 0 is removed, Hours is the first entry and needs a count, so the up-down
            // is enabled. The false flag makes GetFromTime add one to every index, and
            // isCurrentSelected return false.
            mUpDownNum.Enabled = true;
            mObjSupportsRealTimeStats = false;
         }

         mManagedObject = obj;
         mPerfManager = Globals.Vmomi.ServiceContent.PerfManager;


         // Init controls
         mCmbBxTime.SelectedIndex = (int)Time.Current;
         // The default path is the startup path with the generated file name appended below.
         m_fileNameTextBox.Text = VpxClient.Common.Util.Helper.GetFileStartupPath();
         // The name is the localized suffix format filled with the entity's name, plus ".xls".
         string fileName = String.Format(Resource.GetString("Performance.ExportPerfDlg.FileNameSuffix"), obj.GetName()) + ".xls";
         
         // Check for invalid charactures in MORef
         int index = fileName.IndexOf(':');
         if( index != -1 )
         {
            // A colon cannot appear in a Windows file name, and Replace changes every occurrence
            // to an underscore.
            fileName = fileName.Replace(':', '_');
         }
         m_fileNameTextBox.Text += fileName;
         
         // LostFocus and ItemCheck are wired here, not in InitializeComponent.
         mUpDownNum.LostFocus += new EventHandler(mUpDownNum_LostFocus);
         mComboMetric.ItemCheck += new ItemCheckEventHandler(mComboMetric_ItemCheck);

         // The form stays hidden until OnLoad shows it and fetches the data.
         Hide();
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Builds every control from the form's resource file. mRadBtnLast, mRadioLineGraph and
      /// mRadSmall start checked, and the up-down is limited to 1..999. Only the two stacked radios
      /// get OnGraphTypeChanged; the line radio has no handler.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ExportPerfDlg));
         this.m_fileNameTextBox = new System.Windows.Forms.TextBox();
         this.m_browseButton = new System.Windows.Forms.Button();
         this.m_okButton = new System.Windows.Forms.Button();
         this.m_cancelButton = new System.Windows.Forms.Button();
         this.m_fileNamelabel = new System.Windows.Forms.Label();
         this.staticType = new System.Windows.Forms.Label();
         this.mBxFile = new System.Windows.Forms.GroupBox();
         this.mUpDownNum = new System.Windows.Forms.NumericUpDown();
         this.mRadBtnLast = new System.Windows.Forms.RadioButton();
         this.m_toDateTimePicker = new System.Windows.Forms.DateTimePicker();
         this.m_fromDateTimePicker = new System.Windows.Forms.DateTimePicker();
         this.m_toLabel = new System.Windows.Forms.Label();
         this.m_fromRadioButton = new System.Windows.Forms.RadioButton();
         this.mBxTime = new System.Windows.Forms.GroupBox();
         this.mCmbBxTime = new System.Windows.Forms.ComboBox();
         this.mBtnHelp = new System.Windows.Forms.Button();
         this.mBxChartOptions = new System.Windows.Forms.GroupBox();
         this.panel1 = new System.Windows.Forms.Panel();
         this.mRadioStackedGraphPerVm = new System.Windows.Forms.RadioButton();
         this.mRadioStackedGraph = new System.Windows.Forms.RadioButton();
         this.mRadioLineGraph = new System.Windows.Forms.RadioButton();
         this.label1 = new System.Windows.Forms.Label();
         this.mBtnNone = new System.Windows.Forms.Button();
         this.mBtnAll = new System.Windows.Forms.Button();
         this.mComboMetric = new System.Windows.Forms.CheckedListBox();
         this.mBtnAdvanced = new System.Windows.Forms.Button();
         this.mRadMedium = new System.Windows.Forms.RadioButton();
         this.mRadSmall = new System.Windows.Forms.RadioButton();
         this.staticSizeLbl = new System.Windows.Forms.Label();
         this.mRadLarge = new System.Windows.Forms.RadioButton();
         this.mBxFile.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mUpDownNum)).BeginInit();
         this.mBxTime.SuspendLayout();
         this.mBxChartOptions.SuspendLayout();
         this.panel1.SuspendLayout();
         this.SuspendLayout();
         // 
         // m_fileNameTextBox
         // 
         this.m_fileNameTextBox.AccessibleDescription = resources.GetString("m_fileNameTextBox.AccessibleDescription");
         this.m_fileNameTextBox.AccessibleName = resources.GetString("m_fileNameTextBox.AccessibleName");
         this.m_fileNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_fileNameTextBox.Anchor")));
         this.m_fileNameTextBox.AutoSize = ((bool)(resources.GetObject("m_fileNameTextBox.AutoSize")));
         this.m_fileNameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_fileNameTextBox.BackgroundImage")));
         this.m_fileNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_fileNameTextBox.Dock")));
         this.m_fileNameTextBox.Enabled = ((bool)(resources.GetObject("m_fileNameTextBox.Enabled")));
         this.m_fileNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_fileNameTextBox.Font")));
         this.m_fileNameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_fileNameTextBox.ImeMode")));
         this.m_fileNameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_fileNameTextBox.Location")));
         this.m_fileNameTextBox.MaxLength = ((int)(resources.GetObject("m_fileNameTextBox.MaxLength")));
         this.m_fileNameTextBox.Multiline = ((bool)(resources.GetObject("m_fileNameTextBox.Multiline")));
         this.m_fileNameTextBox.Name = "m_fileNameTextBox";
         this.m_fileNameTextBox.PasswordChar = ((char)(resources.GetObject("m_fileNameTextBox.PasswordChar")));
         this.m_fileNameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_fileNameTextBox.RightToLeft")));
         this.m_fileNameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_fileNameTextBox.ScrollBars")));
         this.m_fileNameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_fileNameTextBox.Size")));
         this.m_fileNameTextBox.TabIndex = ((int)(resources.GetObject("m_fileNameTextBox.TabIndex")));
         this.m_fileNameTextBox.Text = resources.GetString("m_fileNameTextBox.Text");
         this.m_fileNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_fileNameTextBox.TextAlign")));
         this.m_fileNameTextBox.Visible = ((bool)(resources.GetObject("m_fileNameTextBox.Visible")));
         this.m_fileNameTextBox.WordWrap = ((bool)(resources.GetObject("m_fileNameTextBox.WordWrap")));
         // 
         // m_browseButton
         // 
         this.m_browseButton.AccessibleDescription = resources.GetString("m_browseButton.AccessibleDescription");
         this.m_browseButton.AccessibleName = resources.GetString("m_browseButton.AccessibleName");
         this.m_browseButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_browseButton.Anchor")));
         this.m_browseButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_browseButton.BackgroundImage")));
         this.m_browseButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_browseButton.Dock")));
         this.m_browseButton.Enabled = ((bool)(resources.GetObject("m_browseButton.Enabled")));
         this.m_browseButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_browseButton.FlatStyle")));
         this.m_browseButton.Font = ((System.Drawing.Font)(resources.GetObject("m_browseButton.Font")));
         this.m_browseButton.Image = ((System.Drawing.Image)(resources.GetObject("m_browseButton.Image")));
         this.m_browseButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_browseButton.ImageAlign")));
         this.m_browseButton.ImageIndex = ((int)(resources.GetObject("m_browseButton.ImageIndex")));
         this.m_browseButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_browseButton.ImeMode")));
         this.m_browseButton.Location = ((System.Drawing.Point)(resources.GetObject("m_browseButton.Location")));
         this.m_browseButton.Name = "m_browseButton";
         this.m_browseButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_browseButton.RightToLeft")));
         this.m_browseButton.Size = ((System.Drawing.Size)(resources.GetObject("m_browseButton.Size")));
         this.m_browseButton.TabIndex = ((int)(resources.GetObject("m_browseButton.TabIndex")));
         this.m_browseButton.Text = resources.GetString("m_browseButton.Text");
         this.m_browseButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_browseButton.TextAlign")));
         this.m_browseButton.Visible = ((bool)(resources.GetObject("m_browseButton.Visible")));
         this.m_browseButton.Click += new System.EventHandler(this.OnBrowseButton);
         // 
         // m_okButton
         // 
         this.m_okButton.AccessibleDescription = resources.GetString("m_okButton.AccessibleDescription");
         this.m_okButton.AccessibleName = resources.GetString("m_okButton.AccessibleName");
         this.m_okButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_okButton.Anchor")));
         this.m_okButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_okButton.BackgroundImage")));
         this.m_okButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_okButton.Dock")));
         this.m_okButton.Enabled = ((bool)(resources.GetObject("m_okButton.Enabled")));
         this.m_okButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_okButton.FlatStyle")));
         this.m_okButton.Font = ((System.Drawing.Font)(resources.GetObject("m_okButton.Font")));
         this.m_okButton.Image = ((System.Drawing.Image)(resources.GetObject("m_okButton.Image")));
         this.m_okButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_okButton.ImageAlign")));
         this.m_okButton.ImageIndex = ((int)(resources.GetObject("m_okButton.ImageIndex")));
         this.m_okButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_okButton.ImeMode")));
         this.m_okButton.Location = ((System.Drawing.Point)(resources.GetObject("m_okButton.Location")));
         this.m_okButton.Name = "m_okButton";
         this.m_okButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_okButton.RightToLeft")));
         this.m_okButton.Size = ((System.Drawing.Size)(resources.GetObject("m_okButton.Size")));
         this.m_okButton.TabIndex = ((int)(resources.GetObject("m_okButton.TabIndex")));
         this.m_okButton.Text = resources.GetString("m_okButton.Text");
         this.m_okButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_okButton.TextAlign")));
         this.m_okButton.Visible = ((bool)(resources.GetObject("m_okButton.Visible")));
         this.m_okButton.Click += new System.EventHandler(this.OnOkButton);
         // 
         // m_cancelButton
         // 
         this.m_cancelButton.AccessibleDescription = resources.GetString("m_cancelButton.AccessibleDescription");
         this.m_cancelButton.AccessibleName = resources.GetString("m_cancelButton.AccessibleName");
         this.m_cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_cancelButton.Anchor")));
         this.m_cancelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_cancelButton.BackgroundImage")));
         this.m_cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.m_cancelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_cancelButton.Dock")));
         this.m_cancelButton.Enabled = ((bool)(resources.GetObject("m_cancelButton.Enabled")));
         this.m_cancelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_cancelButton.FlatStyle")));
         this.m_cancelButton.Font = ((System.Drawing.Font)(resources.GetObject("m_cancelButton.Font")));
         this.m_cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("m_cancelButton.Image")));
         this.m_cancelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cancelButton.ImageAlign")));
         this.m_cancelButton.ImageIndex = ((int)(resources.GetObject("m_cancelButton.ImageIndex")));
         this.m_cancelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_cancelButton.ImeMode")));
         this.m_cancelButton.Location = ((System.Drawing.Point)(resources.GetObject("m_cancelButton.Location")));
         this.m_cancelButton.Name = "m_cancelButton";
         this.m_cancelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_cancelButton.RightToLeft")));
         this.m_cancelButton.Size = ((System.Drawing.Size)(resources.GetObject("m_cancelButton.Size")));
         this.m_cancelButton.TabIndex = ((int)(resources.GetObject("m_cancelButton.TabIndex")));
         this.m_cancelButton.Text = resources.GetString("m_cancelButton.Text");
         this.m_cancelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cancelButton.TextAlign")));
         this.m_cancelButton.Visible = ((bool)(resources.GetObject("m_cancelButton.Visible")));
         this.m_cancelButton.Click += new System.EventHandler(this.m_cancelButton_Click);
         // 
         // m_fileNamelabel
         // 
         this.m_fileNamelabel.AccessibleDescription = resources.GetString("m_fileNamelabel.AccessibleDescription");
         this.m_fileNamelabel.AccessibleName = resources.GetString("m_fileNamelabel.AccessibleName");
         this.m_fileNamelabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_fileNamelabel.Anchor")));
         this.m_fileNamelabel.AutoSize = ((bool)(resources.GetObject("m_fileNamelabel.AutoSize")));
         this.m_fileNamelabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_fileNamelabel.Dock")));
         this.m_fileNamelabel.Enabled = ((bool)(resources.GetObject("m_fileNamelabel.Enabled")));
         this.m_fileNamelabel.Font = ((System.Drawing.Font)(resources.GetObject("m_fileNamelabel.Font")));
         this.m_fileNamelabel.Image = ((System.Drawing.Image)(resources.GetObject("m_fileNamelabel.Image")));
         this.m_fileNamelabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_fileNamelabel.ImageAlign")));
         this.m_fileNamelabel.ImageIndex = ((int)(resources.GetObject("m_fileNamelabel.ImageIndex")));
         this.m_fileNamelabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_fileNamelabel.ImeMode")));
         this.m_fileNamelabel.Location = ((System.Drawing.Point)(resources.GetObject("m_fileNamelabel.Location")));
         this.m_fileNamelabel.Name = "m_fileNamelabel";
         this.m_fileNamelabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_fileNamelabel.RightToLeft")));
         this.m_fileNamelabel.Size = ((System.Drawing.Size)(resources.GetObject("m_fileNamelabel.Size")));
         this.m_fileNamelabel.TabIndex = ((int)(resources.GetObject("m_fileNamelabel.TabIndex")));
         this.m_fileNamelabel.Text = resources.GetString("m_fileNamelabel.Text");
         this.m_fileNamelabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_fileNamelabel.TextAlign")));
         this.m_fileNamelabel.Visible = ((bool)(resources.GetObject("m_fileNamelabel.Visible")));
         // 
         // staticType
         // 
         this.staticType.AccessibleDescription = resources.GetString("staticType.AccessibleDescription");
         this.staticType.AccessibleName = resources.GetString("staticType.AccessibleName");
         this.staticType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticType.Anchor")));
         this.staticType.AutoSize = ((bool)(resources.GetObject("staticType.AutoSize")));
         this.staticType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticType.Dock")));
         this.staticType.Enabled = ((bool)(resources.GetObject("staticType.Enabled")));
         this.staticType.Font = ((System.Drawing.Font)(resources.GetObject("staticType.Font")));
         this.staticType.Image = ((System.Drawing.Image)(resources.GetObject("staticType.Image")));
         this.staticType.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticType.ImageAlign")));
         this.staticType.ImageIndex = ((int)(resources.GetObject("staticType.ImageIndex")));
         this.staticType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticType.ImeMode")));
         this.staticType.Location = ((System.Drawing.Point)(resources.GetObject("staticType.Location")));
         this.staticType.Name = "staticType";
         this.staticType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticType.RightToLeft")));
         this.staticType.Size = ((System.Drawing.Size)(resources.GetObject("staticType.Size")));
         this.staticType.TabIndex = ((int)(resources.GetObject("staticType.TabIndex")));
         this.staticType.Text = resources.GetString("staticType.Text");
         this.staticType.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticType.TextAlign")));
         this.staticType.Visible = ((bool)(resources.GetObject("staticType.Visible")));
         // 
         // mBxFile
         // 
         this.mBxFile.AccessibleDescription = resources.GetString("mBxFile.AccessibleDescription");
         this.mBxFile.AccessibleName = resources.GetString("mBxFile.AccessibleName");
         this.mBxFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBxFile.Anchor")));
         this.mBxFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBxFile.BackgroundImage")));
         this.mBxFile.Controls.Add(this.m_browseButton);
         this.mBxFile.Controls.Add(this.m_fileNamelabel);
         this.mBxFile.Controls.Add(this.m_fileNameTextBox);
         this.mBxFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBxFile.Dock")));
         this.mBxFile.Enabled = ((bool)(resources.GetObject("mBxFile.Enabled")));
         this.mBxFile.Font = ((System.Drawing.Font)(resources.GetObject("mBxFile.Font")));
         this.mBxFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBxFile.ImeMode")));
         this.mBxFile.Location = ((System.Drawing.Point)(resources.GetObject("mBxFile.Location")));
         this.mBxFile.Name = "mBxFile";
         this.mBxFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBxFile.RightToLeft")));
         this.mBxFile.Size = ((System.Drawing.Size)(resources.GetObject("mBxFile.Size")));
         this.mBxFile.TabIndex = ((int)(resources.GetObject("mBxFile.TabIndex")));
         this.mBxFile.TabStop = false;
         this.mBxFile.Text = resources.GetString("mBxFile.Text");
         this.mBxFile.Visible = ((bool)(resources.GetObject("mBxFile.Visible")));
         // 
         // mUpDownNum
         // 
         this.mUpDownNum.AccessibleDescription = resources.GetString("mUpDownNum.AccessibleDescription");
         this.mUpDownNum.AccessibleName = resources.GetString("mUpDownNum.AccessibleName");
         this.mUpDownNum.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUpDownNum.Anchor")));
         this.mUpDownNum.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUpDownNum.Dock")));
         this.mUpDownNum.Enabled = ((bool)(resources.GetObject("mUpDownNum.Enabled")));
         this.mUpDownNum.Font = ((System.Drawing.Font)(resources.GetObject("mUpDownNum.Font")));
         this.mUpDownNum.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUpDownNum.ImeMode")));
         this.mUpDownNum.Location = ((System.Drawing.Point)(resources.GetObject("mUpDownNum.Location")));
         this.mUpDownNum.Maximum = new System.Decimal(new int[] {
                                                                   999,
                                                                   0,
                                                                   0,
                                                                   0});
         this.mUpDownNum.Minimum = new System.Decimal(new int[] {
                                                                   1,
                                                                   0,
                                                                   0,
                                                                   0});
         this.mUpDownNum.Name = "mUpDownNum";
         this.mUpDownNum.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUpDownNum.RightToLeft")));
         this.mUpDownNum.Size = ((System.Drawing.Size)(resources.GetObject("mUpDownNum.Size")));
         this.mUpDownNum.TabIndex = ((int)(resources.GetObject("mUpDownNum.TabIndex")));
         this.mUpDownNum.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mUpDownNum.TextAlign")));
         this.mUpDownNum.ThousandsSeparator = ((bool)(resources.GetObject("mUpDownNum.ThousandsSeparator")));
         this.mUpDownNum.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("mUpDownNum.UpDownAlign")));
         this.mUpDownNum.Value = new System.Decimal(new int[] {
                                                                 1,
                                                                 0,
                                                                 0,
                                                                 0});
         this.mUpDownNum.Visible = ((bool)(resources.GetObject("mUpDownNum.Visible")));
         // 
         // mRadBtnLast
         // 
         this.mRadBtnLast.AccessibleDescription = resources.GetString("mRadBtnLast.AccessibleDescription");
         this.mRadBtnLast.AccessibleName = resources.GetString("mRadBtnLast.AccessibleName");
         this.mRadBtnLast.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadBtnLast.Anchor")));
         this.mRadBtnLast.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadBtnLast.Appearance")));
         this.mRadBtnLast.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadBtnLast.BackgroundImage")));
         this.mRadBtnLast.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnLast.CheckAlign")));
         this.mRadBtnLast.Checked = true;
         this.mRadBtnLast.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadBtnLast.Dock")));
         this.mRadBtnLast.Enabled = ((bool)(resources.GetObject("mRadBtnLast.Enabled")));
         this.mRadBtnLast.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadBtnLast.FlatStyle")));
         this.mRadBtnLast.Font = ((System.Drawing.Font)(resources.GetObject("mRadBtnLast.Font")));
         this.mRadBtnLast.Image = ((System.Drawing.Image)(resources.GetObject("mRadBtnLast.Image")));
         this.mRadBtnLast.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnLast.ImageAlign")));
         this.mRadBtnLast.ImageIndex = ((int)(resources.GetObject("mRadBtnLast.ImageIndex")));
         this.mRadBtnLast.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadBtnLast.ImeMode")));
         this.mRadBtnLast.Location = ((System.Drawing.Point)(resources.GetObject("mRadBtnLast.Location")));
         this.mRadBtnLast.Name = "mRadBtnLast";
         this.mRadBtnLast.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadBtnLast.RightToLeft")));
         this.mRadBtnLast.Size = ((System.Drawing.Size)(resources.GetObject("mRadBtnLast.Size")));
         this.mRadBtnLast.TabIndex = ((int)(resources.GetObject("mRadBtnLast.TabIndex")));
         this.mRadBtnLast.TabStop = true;
         this.mRadBtnLast.Text = resources.GetString("mRadBtnLast.Text");
         this.mRadBtnLast.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnLast.TextAlign")));
         this.mRadBtnLast.Visible = ((bool)(resources.GetObject("mRadBtnLast.Visible")));
         this.mRadBtnLast.CheckedChanged += new System.EventHandler(this.mRadBtnLast_CheckedChanged);
         // 
         // m_toDateTimePicker
         // 
         this.m_toDateTimePicker.AccessibleDescription = resources.GetString("m_toDateTimePicker.AccessibleDescription");
         this.m_toDateTimePicker.AccessibleName = resources.GetString("m_toDateTimePicker.AccessibleName");
         this.m_toDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_toDateTimePicker.Anchor")));
         this.m_toDateTimePicker.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_toDateTimePicker.BackgroundImage")));
         this.m_toDateTimePicker.CalendarFont = ((System.Drawing.Font)(resources.GetObject("m_toDateTimePicker.CalendarFont")));
         this.m_toDateTimePicker.Checked = false;
         this.m_toDateTimePicker.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_toDateTimePicker.Dock")));
         this.m_toDateTimePicker.DropDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("m_toDateTimePicker.DropDownAlign")));
         this.m_toDateTimePicker.Enabled = ((bool)(resources.GetObject("m_toDateTimePicker.Enabled")));
         this.m_toDateTimePicker.Font = ((System.Drawing.Font)(resources.GetObject("m_toDateTimePicker.Font")));
         this.m_toDateTimePicker.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_toDateTimePicker.ImeMode")));
         this.m_toDateTimePicker.Location = ((System.Drawing.Point)(resources.GetObject("m_toDateTimePicker.Location")));
         this.m_toDateTimePicker.Name = "m_toDateTimePicker";
         this.m_toDateTimePicker.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_toDateTimePicker.RightToLeft")));
         this.m_toDateTimePicker.Size = ((System.Drawing.Size)(resources.GetObject("m_toDateTimePicker.Size")));
         this.m_toDateTimePicker.TabIndex = ((int)(resources.GetObject("m_toDateTimePicker.TabIndex")));
         this.m_toDateTimePicker.Visible = ((bool)(resources.GetObject("m_toDateTimePicker.Visible")));
         this.m_toDateTimePicker.TextChanged += new System.EventHandler(this.OnDateTimePickeTextChanged);
         // 
         // m_fromDateTimePicker
         // 
         this.m_fromDateTimePicker.AccessibleDescription = resources.GetString("m_fromDateTimePicker.AccessibleDescription");
         this.m_fromDateTimePicker.AccessibleName = resources.GetString("m_fromDateTimePicker.AccessibleName");
         this.m_fromDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_fromDateTimePicker.Anchor")));
         this.m_fromDateTimePicker.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_fromDateTimePicker.BackgroundImage")));
         this.m_fromDateTimePicker.CalendarFont = ((System.Drawing.Font)(resources.GetObject("m_fromDateTimePicker.CalendarFont")));
         this.m_fromDateTimePicker.Checked = false;
         this.m_fromDateTimePicker.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_fromDateTimePicker.Dock")));
         this.m_fromDateTimePicker.DropDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("m_fromDateTimePicker.DropDownAlign")));
         this.m_fromDateTimePicker.Enabled = ((bool)(resources.GetObject("m_fromDateTimePicker.Enabled")));
         this.m_fromDateTimePicker.Font = ((System.Drawing.Font)(resources.GetObject("m_fromDateTimePicker.Font")));
         this.m_fromDateTimePicker.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_fromDateTimePicker.ImeMode")));
         this.m_fromDateTimePicker.Location = ((System.Drawing.Point)(resources.GetObject("m_fromDateTimePicker.Location")));
         this.m_fromDateTimePicker.Name = "m_fromDateTimePicker";
         this.m_fromDateTimePicker.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_fromDateTimePicker.RightToLeft")));
         this.m_fromDateTimePicker.Size = ((System.Drawing.Size)(resources.GetObject("m_fromDateTimePicker.Size")));
         this.m_fromDateTimePicker.TabIndex = ((int)(resources.GetObject("m_fromDateTimePicker.TabIndex")));
         this.m_fromDateTimePicker.Visible = ((bool)(resources.GetObject("m_fromDateTimePicker.Visible")));
         this.m_fromDateTimePicker.TextChanged += new System.EventHandler(this.OnDateTimePickeTextChanged);
         // 
         // m_toLabel
         // 
         this.m_toLabel.AccessibleDescription = resources.GetString("m_toLabel.AccessibleDescription");
         this.m_toLabel.AccessibleName = resources.GetString("m_toLabel.AccessibleName");
         this.m_toLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_toLabel.Anchor")));
         this.m_toLabel.AutoSize = ((bool)(resources.GetObject("m_toLabel.AutoSize")));
         this.m_toLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_toLabel.Dock")));
         this.m_toLabel.Enabled = ((bool)(resources.GetObject("m_toLabel.Enabled")));
         this.m_toLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_toLabel.Font")));
         this.m_toLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_toLabel.Image")));
         this.m_toLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_toLabel.ImageAlign")));
         this.m_toLabel.ImageIndex = ((int)(resources.GetObject("m_toLabel.ImageIndex")));
         this.m_toLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_toLabel.ImeMode")));
         this.m_toLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_toLabel.Location")));
         this.m_toLabel.Name = "m_toLabel";
         this.m_toLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_toLabel.RightToLeft")));
         this.m_toLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_toLabel.Size")));
         this.m_toLabel.TabIndex = ((int)(resources.GetObject("m_toLabel.TabIndex")));
         this.m_toLabel.Text = resources.GetString("m_toLabel.Text");
         this.m_toLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_toLabel.TextAlign")));
         this.m_toLabel.Visible = ((bool)(resources.GetObject("m_toLabel.Visible")));
         // 
         // m_fromRadioButton
         // 
         this.m_fromRadioButton.AccessibleDescription = resources.GetString("m_fromRadioButton.AccessibleDescription");
         this.m_fromRadioButton.AccessibleName = resources.GetString("m_fromRadioButton.AccessibleName");
         this.m_fromRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_fromRadioButton.Anchor")));
         this.m_fromRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_fromRadioButton.Appearance")));
         this.m_fromRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_fromRadioButton.BackgroundImage")));
         this.m_fromRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_fromRadioButton.CheckAlign")));
         this.m_fromRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_fromRadioButton.Dock")));
         this.m_fromRadioButton.Enabled = ((bool)(resources.GetObject("m_fromRadioButton.Enabled")));
         this.m_fromRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_fromRadioButton.FlatStyle")));
         this.m_fromRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("m_fromRadioButton.Font")));
         this.m_fromRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("m_fromRadioButton.Image")));
         this.m_fromRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_fromRadioButton.ImageAlign")));
         this.m_fromRadioButton.ImageIndex = ((int)(resources.GetObject("m_fromRadioButton.ImageIndex")));
         this.m_fromRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_fromRadioButton.ImeMode")));
         this.m_fromRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("m_fromRadioButton.Location")));
         this.m_fromRadioButton.Name = "m_fromRadioButton";
         this.m_fromRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_fromRadioButton.RightToLeft")));
         this.m_fromRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("m_fromRadioButton.Size")));
         this.m_fromRadioButton.TabIndex = ((int)(resources.GetObject("m_fromRadioButton.TabIndex")));
         this.m_fromRadioButton.Text = resources.GetString("m_fromRadioButton.Text");
         this.m_fromRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_fromRadioButton.TextAlign")));
         this.m_fromRadioButton.Visible = ((bool)(resources.GetObject("m_fromRadioButton.Visible")));
         this.m_fromRadioButton.CheckedChanged += new System.EventHandler(this.m_fromRadioButton_CheckedChanged);
         // 
         // mBxTime
         // 
         this.mBxTime.AccessibleDescription = resources.GetString("mBxTime.AccessibleDescription");
         this.mBxTime.AccessibleName = resources.GetString("mBxTime.AccessibleName");
         this.mBxTime.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBxTime.Anchor")));
         this.mBxTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBxTime.BackgroundImage")));
         this.mBxTime.Controls.Add(this.mCmbBxTime);
         this.mBxTime.Controls.Add(this.mUpDownNum);
         this.mBxTime.Controls.Add(this.mRadBtnLast);
         this.mBxTime.Controls.Add(this.m_toDateTimePicker);
         this.mBxTime.Controls.Add(this.m_fromDateTimePicker);
         this.mBxTime.Controls.Add(this.m_toLabel);
         this.mBxTime.Controls.Add(this.m_fromRadioButton);
         this.mBxTime.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBxTime.Dock")));
         this.mBxTime.Enabled = ((bool)(resources.GetObject("mBxTime.Enabled")));
         this.mBxTime.Font = ((System.Drawing.Font)(resources.GetObject("mBxTime.Font")));
         this.mBxTime.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBxTime.ImeMode")));
         this.mBxTime.Location = ((System.Drawing.Point)(resources.GetObject("mBxTime.Location")));
         this.mBxTime.Name = "mBxTime";
         this.mBxTime.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBxTime.RightToLeft")));
         this.mBxTime.Size = ((System.Drawing.Size)(resources.GetObject("mBxTime.Size")));
         this.mBxTime.TabIndex = ((int)(resources.GetObject("mBxTime.TabIndex")));
         this.mBxTime.TabStop = false;
         this.mBxTime.Text = resources.GetString("mBxTime.Text");
         this.mBxTime.Visible = ((bool)(resources.GetObject("mBxTime.Visible")));
         // 
         // mCmbBxTime
         // 
         this.mCmbBxTime.AccessibleDescription = resources.GetString("mCmbBxTime.AccessibleDescription");
         this.mCmbBxTime.AccessibleName = resources.GetString("mCmbBxTime.AccessibleName");
         this.mCmbBxTime.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCmbBxTime.Anchor")));
         this.mCmbBxTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCmbBxTime.BackgroundImage")));
         this.mCmbBxTime.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCmbBxTime.Dock")));
         this.mCmbBxTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mCmbBxTime.Enabled = ((bool)(resources.GetObject("mCmbBxTime.Enabled")));
         this.mCmbBxTime.Font = ((System.Drawing.Font)(resources.GetObject("mCmbBxTime.Font")));
         this.mCmbBxTime.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCmbBxTime.ImeMode")));
         this.mCmbBxTime.IntegralHeight = ((bool)(resources.GetObject("mCmbBxTime.IntegralHeight")));
         this.mCmbBxTime.ItemHeight = ((int)(resources.GetObject("mCmbBxTime.ItemHeight")));
         this.mCmbBxTime.Items.AddRange(new object[] {
                                                        resources.GetString("mCmbBxTime.Items"),
                                                        resources.GetString("mCmbBxTime.Items1"),
                                                        resources.GetString("mCmbBxTime.Items2"),
                                                        resources.GetString("mCmbBxTime.Items3"),
                                                        resources.GetString("mCmbBxTime.Items4")});
         this.mCmbBxTime.Location = ((System.Drawing.Point)(resources.GetObject("mCmbBxTime.Location")));
         this.mCmbBxTime.MaxDropDownItems = ((int)(resources.GetObject("mCmbBxTime.MaxDropDownItems")));
         this.mCmbBxTime.MaxLength = ((int)(resources.GetObject("mCmbBxTime.MaxLength")));
         this.mCmbBxTime.Name = "mCmbBxTime";
         this.mCmbBxTime.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCmbBxTime.RightToLeft")));
         this.mCmbBxTime.Size = ((System.Drawing.Size)(resources.GetObject("mCmbBxTime.Size")));
         this.mCmbBxTime.TabIndex = ((int)(resources.GetObject("mCmbBxTime.TabIndex")));
         this.mCmbBxTime.Text = resources.GetString("mCmbBxTime.Text");
         this.mCmbBxTime.Visible = ((bool)(resources.GetObject("mCmbBxTime.Visible")));
         this.mCmbBxTime.SelectedIndexChanged += new System.EventHandler(this.mCmbBxTime_SelectedIndexChanged);
         // 
         // mBtnHelp
         // 
         this.mBtnHelp.AccessibleDescription = resources.GetString("mBtnHelp.AccessibleDescription");
         this.mBtnHelp.AccessibleName = resources.GetString("mBtnHelp.AccessibleName");
         this.mBtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBtnHelp.Anchor")));
         this.mBtnHelp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBtnHelp.BackgroundImage")));
         this.mBtnHelp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBtnHelp.Dock")));
         this.mBtnHelp.Enabled = ((bool)(resources.GetObject("mBtnHelp.Enabled")));
         this.mBtnHelp.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mBtnHelp.FlatStyle")));
         this.mBtnHelp.Font = ((System.Drawing.Font)(resources.GetObject("mBtnHelp.Font")));
         this.mBtnHelp.Image = ((System.Drawing.Image)(resources.GetObject("mBtnHelp.Image")));
         this.mBtnHelp.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnHelp.ImageAlign")));
         this.mBtnHelp.ImageIndex = ((int)(resources.GetObject("mBtnHelp.ImageIndex")));
         this.mBtnHelp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBtnHelp.ImeMode")));
         this.mBtnHelp.Location = ((System.Drawing.Point)(resources.GetObject("mBtnHelp.Location")));
         this.mBtnHelp.Name = "mBtnHelp";
         this.mBtnHelp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBtnHelp.RightToLeft")));
         this.mBtnHelp.Size = ((System.Drawing.Size)(resources.GetObject("mBtnHelp.Size")));
         this.mBtnHelp.TabIndex = ((int)(resources.GetObject("mBtnHelp.TabIndex")));
         this.mBtnHelp.Text = resources.GetString("mBtnHelp.Text");
         this.mBtnHelp.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnHelp.TextAlign")));
         this.mBtnHelp.Visible = ((bool)(resources.GetObject("mBtnHelp.Visible")));
         this.mBtnHelp.Click += new System.EventHandler(this.mBtnHelp_Click);
         // 
         // mBxChartOptions
         // 
         this.mBxChartOptions.AccessibleDescription = resources.GetString("mBxChartOptions.AccessibleDescription");
         this.mBxChartOptions.AccessibleName = resources.GetString("mBxChartOptions.AccessibleName");
         this.mBxChartOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBxChartOptions.Anchor")));
         this.mBxChartOptions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBxChartOptions.BackgroundImage")));
         this.mBxChartOptions.Controls.Add(this.panel1);
         this.mBxChartOptions.Controls.Add(this.label1);
         this.mBxChartOptions.Controls.Add(this.mBtnNone);
         this.mBxChartOptions.Controls.Add(this.mBtnAll);
         this.mBxChartOptions.Controls.Add(this.mComboMetric);
         this.mBxChartOptions.Controls.Add(this.mBtnAdvanced);
         this.mBxChartOptions.Controls.Add(this.mRadMedium);
         this.mBxChartOptions.Controls.Add(this.mRadSmall);
         this.mBxChartOptions.Controls.Add(this.staticSizeLbl);
         this.mBxChartOptions.Controls.Add(this.mRadLarge);
         this.mBxChartOptions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBxChartOptions.Dock")));
         this.mBxChartOptions.Enabled = ((bool)(resources.GetObject("mBxChartOptions.Enabled")));
         this.mBxChartOptions.Font = ((System.Drawing.Font)(resources.GetObject("mBxChartOptions.Font")));
         this.mBxChartOptions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBxChartOptions.ImeMode")));
         this.mBxChartOptions.Location = ((System.Drawing.Point)(resources.GetObject("mBxChartOptions.Location")));
         this.mBxChartOptions.Name = "mBxChartOptions";
         this.mBxChartOptions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBxChartOptions.RightToLeft")));
         this.mBxChartOptions.Size = ((System.Drawing.Size)(resources.GetObject("mBxChartOptions.Size")));
         this.mBxChartOptions.TabIndex = ((int)(resources.GetObject("mBxChartOptions.TabIndex")));
         this.mBxChartOptions.TabStop = false;
         this.mBxChartOptions.Text = resources.GetString("mBxChartOptions.Text");
         this.mBxChartOptions.Visible = ((bool)(resources.GetObject("mBxChartOptions.Visible")));
         // 
         // panel1
         // 
         this.panel1.AccessibleDescription = resources.GetString("panel1.AccessibleDescription");
         this.panel1.AccessibleName = resources.GetString("panel1.AccessibleName");
         this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
         this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
         this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
         this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
         this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
         this.panel1.Controls.Add(this.mRadioStackedGraphPerVm);
         this.panel1.Controls.Add(this.mRadioStackedGraph);
         this.panel1.Controls.Add(this.mRadioLineGraph);
         this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
         this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
         this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
         this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
         this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
         this.panel1.Name = "panel1";
         this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
         this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
         this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
         this.panel1.Text = resources.GetString("panel1.Text");
         this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
         // 
         // mRadioStackedGraphPerVm
         // 
         this.mRadioStackedGraphPerVm.AccessibleDescription = resources.GetString("mRadioStackedGraphPerVm.AccessibleDescription");
         this.mRadioStackedGraphPerVm.AccessibleName = resources.GetString("mRadioStackedGraphPerVm.AccessibleName");
         this.mRadioStackedGraphPerVm.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioStackedGraphPerVm.Anchor")));
         this.mRadioStackedGraphPerVm.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioStackedGraphPerVm.Appearance")));
         this.mRadioStackedGraphPerVm.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioStackedGraphPerVm.BackgroundImage")));
         this.mRadioStackedGraphPerVm.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioStackedGraphPerVm.CheckAlign")));
         this.mRadioStackedGraphPerVm.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioStackedGraphPerVm.Dock")));
         this.mRadioStackedGraphPerVm.Enabled = ((bool)(resources.GetObject("mRadioStackedGraphPerVm.Enabled")));
         this.mRadioStackedGraphPerVm.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioStackedGraphPerVm.FlatStyle")));
         this.mRadioStackedGraphPerVm.Font = ((System.Drawing.Font)(resources.GetObject("mRadioStackedGraphPerVm.Font")));
         this.mRadioStackedGraphPerVm.Image = ((System.Drawing.Image)(resources.GetObject("mRadioStackedGraphPerVm.Image")));
         this.mRadioStackedGraphPerVm.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioStackedGraphPerVm.ImageAlign")));
         this.mRadioStackedGraphPerVm.ImageIndex = ((int)(resources.GetObject("mRadioStackedGraphPerVm.ImageIndex")));
         this.mRadioStackedGraphPerVm.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioStackedGraphPerVm.ImeMode")));
         this.mRadioStackedGraphPerVm.Location = ((System.Drawing.Point)(resources.GetObject("mRadioStackedGraphPerVm.Location")));
         this.mRadioStackedGraphPerVm.Name = "mRadioStackedGraphPerVm";
         this.mRadioStackedGraphPerVm.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioStackedGraphPerVm.RightToLeft")));
         this.mRadioStackedGraphPerVm.Size = ((System.Drawing.Size)(resources.GetObject("mRadioStackedGraphPerVm.Size")));
         this.mRadioStackedGraphPerVm.TabIndex = ((int)(resources.GetObject("mRadioStackedGraphPerVm.TabIndex")));
         this.mRadioStackedGraphPerVm.Text = resources.GetString("mRadioStackedGraphPerVm.Text");
         this.mRadioStackedGraphPerVm.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioStackedGraphPerVm.TextAlign")));
         this.mRadioStackedGraphPerVm.Visible = ((bool)(resources.GetObject("mRadioStackedGraphPerVm.Visible")));
         this.mRadioStackedGraphPerVm.CheckedChanged += new System.EventHandler(this.OnGraphTypeChanged);
         // 
         // mRadioStackedGraph
         // 
         this.mRadioStackedGraph.AccessibleDescription = resources.GetString("mRadioStackedGraph.AccessibleDescription");
         this.mRadioStackedGraph.AccessibleName = resources.GetString("mRadioStackedGraph.AccessibleName");
         this.mRadioStackedGraph.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioStackedGraph.Anchor")));
         this.mRadioStackedGraph.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioStackedGraph.Appearance")));
         this.mRadioStackedGraph.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioStackedGraph.BackgroundImage")));
         this.mRadioStackedGraph.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioStackedGraph.CheckAlign")));
         this.mRadioStackedGraph.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioStackedGraph.Dock")));
         this.mRadioStackedGraph.Enabled = ((bool)(resources.GetObject("mRadioStackedGraph.Enabled")));
         this.mRadioStackedGraph.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioStackedGraph.FlatStyle")));
         this.mRadioStackedGraph.Font = ((System.Drawing.Font)(resources.GetObject("mRadioStackedGraph.Font")));
         this.mRadioStackedGraph.Image = ((System.Drawing.Image)(resources.GetObject("mRadioStackedGraph.Image")));
         this.mRadioStackedGraph.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioStackedGraph.ImageAlign")));
         this.mRadioStackedGraph.ImageIndex = ((int)(resources.GetObject("mRadioStackedGraph.ImageIndex")));
         this.mRadioStackedGraph.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioStackedGraph.ImeMode")));
         this.mRadioStackedGraph.Location = ((System.Drawing.Point)(resources.GetObject("mRadioStackedGraph.Location")));
         this.mRadioStackedGraph.Name = "mRadioStackedGraph";
         this.mRadioStackedGraph.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioStackedGraph.RightToLeft")));
         this.mRadioStackedGraph.Size = ((System.Drawing.Size)(resources.GetObject("mRadioStackedGraph.Size")));
         this.mRadioStackedGraph.TabIndex = ((int)(resources.GetObject("mRadioStackedGraph.TabIndex")));
         this.mRadioStackedGraph.Text = resources.GetString("mRadioStackedGraph.Text");
         this.mRadioStackedGraph.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioStackedGraph.TextAlign")));
         this.mRadioStackedGraph.Visible = ((bool)(resources.GetObject("mRadioStackedGraph.Visible")));
         this.mRadioStackedGraph.CheckedChanged += new System.EventHandler(this.OnGraphTypeChanged);
         // 
         // mRadioLineGraph
         // 
         this.mRadioLineGraph.AccessibleDescription = resources.GetString("mRadioLineGraph.AccessibleDescription");
         this.mRadioLineGraph.AccessibleName = resources.GetString("mRadioLineGraph.AccessibleName");
         this.mRadioLineGraph.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioLineGraph.Anchor")));
         this.mRadioLineGraph.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioLineGraph.Appearance")));
         this.mRadioLineGraph.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioLineGraph.BackgroundImage")));
         this.mRadioLineGraph.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioLineGraph.CheckAlign")));
         this.mRadioLineGraph.Checked = true;
         this.mRadioLineGraph.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioLineGraph.Dock")));
         this.mRadioLineGraph.Enabled = ((bool)(resources.GetObject("mRadioLineGraph.Enabled")));
         this.mRadioLineGraph.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioLineGraph.FlatStyle")));
         this.mRadioLineGraph.Font = ((System.Drawing.Font)(resources.GetObject("mRadioLineGraph.Font")));
         this.mRadioLineGraph.Image = ((System.Drawing.Image)(resources.GetObject("mRadioLineGraph.Image")));
         this.mRadioLineGraph.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioLineGraph.ImageAlign")));
         this.mRadioLineGraph.ImageIndex = ((int)(resources.GetObject("mRadioLineGraph.ImageIndex")));
         this.mRadioLineGraph.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioLineGraph.ImeMode")));
         this.mRadioLineGraph.Location = ((System.Drawing.Point)(resources.GetObject("mRadioLineGraph.Location")));
         this.mRadioLineGraph.Name = "mRadioLineGraph";
         this.mRadioLineGraph.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioLineGraph.RightToLeft")));
         this.mRadioLineGraph.Size = ((System.Drawing.Size)(resources.GetObject("mRadioLineGraph.Size")));
         this.mRadioLineGraph.TabIndex = ((int)(resources.GetObject("mRadioLineGraph.TabIndex")));
         this.mRadioLineGraph.TabStop = true;
         this.mRadioLineGraph.Text = resources.GetString("mRadioLineGraph.Text");
         this.mRadioLineGraph.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioLineGraph.TextAlign")));
         this.mRadioLineGraph.Visible = ((bool)(resources.GetObject("mRadioLineGraph.Visible")));
         // 
         // label1
         // 
         this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
         this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
         this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
         this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
         this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
         this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
         this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
         this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
         this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
         this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
         this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
         this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
         this.label1.Name = "label1";
         this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
         this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
         this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
         this.label1.Text = resources.GetString("label1.Text");
         this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
         this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
         // 
         // mBtnNone
         // 
         this.mBtnNone.AccessibleDescription = resources.GetString("mBtnNone.AccessibleDescription");
         this.mBtnNone.AccessibleName = resources.GetString("mBtnNone.AccessibleName");
         this.mBtnNone.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBtnNone.Anchor")));
         this.mBtnNone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBtnNone.BackgroundImage")));
         this.mBtnNone.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBtnNone.Dock")));
         this.mBtnNone.Enabled = ((bool)(resources.GetObject("mBtnNone.Enabled")));
         this.mBtnNone.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mBtnNone.FlatStyle")));
         this.mBtnNone.Font = ((System.Drawing.Font)(resources.GetObject("mBtnNone.Font")));
         this.mBtnNone.Image = ((System.Drawing.Image)(resources.GetObject("mBtnNone.Image")));
         this.mBtnNone.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnNone.ImageAlign")));
         this.mBtnNone.ImageIndex = ((int)(resources.GetObject("mBtnNone.ImageIndex")));
         this.mBtnNone.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBtnNone.ImeMode")));
         this.mBtnNone.Location = ((System.Drawing.Point)(resources.GetObject("mBtnNone.Location")));
         this.mBtnNone.Name = "mBtnNone";
         this.mBtnNone.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBtnNone.RightToLeft")));
         this.mBtnNone.Size = ((System.Drawing.Size)(resources.GetObject("mBtnNone.Size")));
         this.mBtnNone.TabIndex = ((int)(resources.GetObject("mBtnNone.TabIndex")));
         this.mBtnNone.Text = resources.GetString("mBtnNone.Text");
         this.mBtnNone.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnNone.TextAlign")));
         this.mBtnNone.Visible = ((bool)(resources.GetObject("mBtnNone.Visible")));
         this.mBtnNone.Click += new System.EventHandler(this.mBtnNone_Click);
         // 
         // mBtnAll
         // 
         this.mBtnAll.AccessibleDescription = resources.GetString("mBtnAll.AccessibleDescription");
         this.mBtnAll.AccessibleName = resources.GetString("mBtnAll.AccessibleName");
         this.mBtnAll.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBtnAll.Anchor")));
         this.mBtnAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBtnAll.BackgroundImage")));
         this.mBtnAll.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBtnAll.Dock")));
         this.mBtnAll.Enabled = ((bool)(resources.GetObject("mBtnAll.Enabled")));
         this.mBtnAll.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mBtnAll.FlatStyle")));
         this.mBtnAll.Font = ((System.Drawing.Font)(resources.GetObject("mBtnAll.Font")));
         this.mBtnAll.Image = ((System.Drawing.Image)(resources.GetObject("mBtnAll.Image")));
         this.mBtnAll.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnAll.ImageAlign")));
         this.mBtnAll.ImageIndex = ((int)(resources.GetObject("mBtnAll.ImageIndex")));
         this.mBtnAll.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBtnAll.ImeMode")));
         this.mBtnAll.Location = ((System.Drawing.Point)(resources.GetObject("mBtnAll.Location")));
         this.mBtnAll.Name = "mBtnAll";
         this.mBtnAll.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBtnAll.RightToLeft")));
         this.mBtnAll.Size = ((System.Drawing.Size)(resources.GetObject("mBtnAll.Size")));
         this.mBtnAll.TabIndex = ((int)(resources.GetObject("mBtnAll.TabIndex")));
         this.mBtnAll.Text = resources.GetString("mBtnAll.Text");
         this.mBtnAll.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnAll.TextAlign")));
         this.mBtnAll.Visible = ((bool)(resources.GetObject("mBtnAll.Visible")));
         this.mBtnAll.Click += new System.EventHandler(this.mBtnAll_Click);
         // 
         // mComboMetric
         // 
         this.mComboMetric.AccessibleDescription = resources.GetString("mComboMetric.AccessibleDescription");
         this.mComboMetric.AccessibleName = resources.GetString("mComboMetric.AccessibleName");
         this.mComboMetric.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mComboMetric.Anchor")));
         this.mComboMetric.BackColor = System.Drawing.SystemColors.Window;
         this.mComboMetric.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mComboMetric.BackgroundImage")));
         this.mComboMetric.ColumnWidth = ((int)(resources.GetObject("mComboMetric.ColumnWidth")));
         this.mComboMetric.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mComboMetric.Dock")));
         this.mComboMetric.Enabled = ((bool)(resources.GetObject("mComboMetric.Enabled")));
         this.mComboMetric.Font = ((System.Drawing.Font)(resources.GetObject("mComboMetric.Font")));
         this.mComboMetric.HorizontalExtent = ((int)(resources.GetObject("mComboMetric.HorizontalExtent")));
         this.mComboMetric.HorizontalScrollbar = ((bool)(resources.GetObject("mComboMetric.HorizontalScrollbar")));
         this.mComboMetric.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mComboMetric.ImeMode")));
         this.mComboMetric.IntegralHeight = ((bool)(resources.GetObject("mComboMetric.IntegralHeight")));
         this.mComboMetric.Location = ((System.Drawing.Point)(resources.GetObject("mComboMetric.Location")));
         this.mComboMetric.Name = "mComboMetric";
         this.mComboMetric.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mComboMetric.RightToLeft")));
         this.mComboMetric.ScrollAlwaysVisible = ((bool)(resources.GetObject("mComboMetric.ScrollAlwaysVisible")));
         this.mComboMetric.Size = ((System.Drawing.Size)(resources.GetObject("mComboMetric.Size")));
         this.mComboMetric.TabIndex = ((int)(resources.GetObject("mComboMetric.TabIndex")));
         this.mComboMetric.Visible = ((bool)(resources.GetObject("mComboMetric.Visible")));
         this.mComboMetric.SelectedIndexChanged += new System.EventHandler(this.mComboMetric_SelectedIndexChanged);
         // 
         // mBtnAdvanced
         // 
         this.mBtnAdvanced.AccessibleDescription = resources.GetString("mBtnAdvanced.AccessibleDescription");
         this.mBtnAdvanced.AccessibleName = resources.GetString("mBtnAdvanced.AccessibleName");
         this.mBtnAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBtnAdvanced.Anchor")));
         this.mBtnAdvanced.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBtnAdvanced.BackgroundImage")));
         this.mBtnAdvanced.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBtnAdvanced.Dock")));
         this.mBtnAdvanced.Enabled = ((bool)(resources.GetObject("mBtnAdvanced.Enabled")));
         this.mBtnAdvanced.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mBtnAdvanced.FlatStyle")));
         this.mBtnAdvanced.Font = ((System.Drawing.Font)(resources.GetObject("mBtnAdvanced.Font")));
         this.mBtnAdvanced.Image = ((System.Drawing.Image)(resources.GetObject("mBtnAdvanced.Image")));
         this.mBtnAdvanced.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnAdvanced.ImageAlign")));
         this.mBtnAdvanced.ImageIndex = ((int)(resources.GetObject("mBtnAdvanced.ImageIndex")));
         this.mBtnAdvanced.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBtnAdvanced.ImeMode")));
         this.mBtnAdvanced.Location = ((System.Drawing.Point)(resources.GetObject("mBtnAdvanced.Location")));
         this.mBtnAdvanced.Name = "mBtnAdvanced";
         this.mBtnAdvanced.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBtnAdvanced.RightToLeft")));
         this.mBtnAdvanced.Size = ((System.Drawing.Size)(resources.GetObject("mBtnAdvanced.Size")));
         this.mBtnAdvanced.TabIndex = ((int)(resources.GetObject("mBtnAdvanced.TabIndex")));
         this.mBtnAdvanced.Text = resources.GetString("mBtnAdvanced.Text");
         this.mBtnAdvanced.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnAdvanced.TextAlign")));
         this.mBtnAdvanced.Visible = ((bool)(resources.GetObject("mBtnAdvanced.Visible")));
         this.mBtnAdvanced.Click += new System.EventHandler(this.mBtnAdvanced_Click);
         // 
         // mRadMedium
         // 
         this.mRadMedium.AccessibleDescription = resources.GetString("mRadMedium.AccessibleDescription");
         this.mRadMedium.AccessibleName = resources.GetString("mRadMedium.AccessibleName");
         this.mRadMedium.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadMedium.Anchor")));
         this.mRadMedium.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadMedium.Appearance")));
         this.mRadMedium.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadMedium.BackgroundImage")));
         this.mRadMedium.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadMedium.CheckAlign")));
         this.mRadMedium.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadMedium.Dock")));
         this.mRadMedium.Enabled = ((bool)(resources.GetObject("mRadMedium.Enabled")));
         this.mRadMedium.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadMedium.FlatStyle")));
         this.mRadMedium.Font = ((System.Drawing.Font)(resources.GetObject("mRadMedium.Font")));
         this.mRadMedium.Image = ((System.Drawing.Image)(resources.GetObject("mRadMedium.Image")));
         this.mRadMedium.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadMedium.ImageAlign")));
         this.mRadMedium.ImageIndex = ((int)(resources.GetObject("mRadMedium.ImageIndex")));
         this.mRadMedium.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadMedium.ImeMode")));
         this.mRadMedium.Location = ((System.Drawing.Point)(resources.GetObject("mRadMedium.Location")));
         this.mRadMedium.Name = "mRadMedium";
         this.mRadMedium.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadMedium.RightToLeft")));
         this.mRadMedium.Size = ((System.Drawing.Size)(resources.GetObject("mRadMedium.Size")));
         this.mRadMedium.TabIndex = ((int)(resources.GetObject("mRadMedium.TabIndex")));
         this.mRadMedium.Text = resources.GetString("mRadMedium.Text");
         this.mRadMedium.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadMedium.TextAlign")));
         this.mRadMedium.Visible = ((bool)(resources.GetObject("mRadMedium.Visible")));
         // 
         // mRadSmall
         // 
         this.mRadSmall.AccessibleDescription = resources.GetString("mRadSmall.AccessibleDescription");
         this.mRadSmall.AccessibleName = resources.GetString("mRadSmall.AccessibleName");
         this.mRadSmall.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadSmall.Anchor")));
         this.mRadSmall.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadSmall.Appearance")));
         this.mRadSmall.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadSmall.BackgroundImage")));
         this.mRadSmall.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadSmall.CheckAlign")));
         this.mRadSmall.Checked = true;
         this.mRadSmall.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadSmall.Dock")));
         this.mRadSmall.Enabled = ((bool)(resources.GetObject("mRadSmall.Enabled")));
         this.mRadSmall.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadSmall.FlatStyle")));
         this.mRadSmall.Font = ((System.Drawing.Font)(resources.GetObject("mRadSmall.Font")));
         this.mRadSmall.Image = ((System.Drawing.Image)(resources.GetObject("mRadSmall.Image")));
         this.mRadSmall.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadSmall.ImageAlign")));
         this.mRadSmall.ImageIndex = ((int)(resources.GetObject("mRadSmall.ImageIndex")));
         this.mRadSmall.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadSmall.ImeMode")));
         this.mRadSmall.Location = ((System.Drawing.Point)(resources.GetObject("mRadSmall.Location")));
         this.mRadSmall.Name = "mRadSmall";
         this.mRadSmall.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadSmall.RightToLeft")));
         this.mRadSmall.Size = ((System.Drawing.Size)(resources.GetObject("mRadSmall.Size")));
         this.mRadSmall.TabIndex = ((int)(resources.GetObject("mRadSmall.TabIndex")));
         this.mRadSmall.TabStop = true;
         this.mRadSmall.Text = resources.GetString("mRadSmall.Text");
         this.mRadSmall.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadSmall.TextAlign")));
         this.mRadSmall.Visible = ((bool)(resources.GetObject("mRadSmall.Visible")));
         // 
         // staticSizeLbl
         // 
         this.staticSizeLbl.AccessibleDescription = resources.GetString("staticSizeLbl.AccessibleDescription");
         this.staticSizeLbl.AccessibleName = resources.GetString("staticSizeLbl.AccessibleName");
         this.staticSizeLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSizeLbl.Anchor")));
         this.staticSizeLbl.AutoSize = ((bool)(resources.GetObject("staticSizeLbl.AutoSize")));
         this.staticSizeLbl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSizeLbl.Dock")));
         this.staticSizeLbl.Enabled = ((bool)(resources.GetObject("staticSizeLbl.Enabled")));
         this.staticSizeLbl.Font = ((System.Drawing.Font)(resources.GetObject("staticSizeLbl.Font")));
         this.staticSizeLbl.Image = ((System.Drawing.Image)(resources.GetObject("staticSizeLbl.Image")));
         this.staticSizeLbl.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSizeLbl.ImageAlign")));
         this.staticSizeLbl.ImageIndex = ((int)(resources.GetObject("staticSizeLbl.ImageIndex")));
         this.staticSizeLbl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSizeLbl.ImeMode")));
         this.staticSizeLbl.Location = ((System.Drawing.Point)(resources.GetObject("staticSizeLbl.Location")));
         this.staticSizeLbl.Name = "staticSizeLbl";
         this.staticSizeLbl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSizeLbl.RightToLeft")));
         this.staticSizeLbl.Size = ((System.Drawing.Size)(resources.GetObject("staticSizeLbl.Size")));
         this.staticSizeLbl.TabIndex = ((int)(resources.GetObject("staticSizeLbl.TabIndex")));
         this.staticSizeLbl.Text = resources.GetString("staticSizeLbl.Text");
         this.staticSizeLbl.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSizeLbl.TextAlign")));
         this.staticSizeLbl.Visible = ((bool)(resources.GetObject("staticSizeLbl.Visible")));
         // 
         // mRadLarge
         // 
         this.mRadLarge.AccessibleDescription = resources.GetString("mRadLarge.AccessibleDescription");
         this.mRadLarge.AccessibleName = resources.GetString("mRadLarge.AccessibleName");
         this.mRadLarge.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadLarge.Anchor")));
         this.mRadLarge.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadLarge.Appearance")));
         this.mRadLarge.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadLarge.BackgroundImage")));
         this.mRadLarge.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadLarge.CheckAlign")));
         this.mRadLarge.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadLarge.Dock")));
         this.mRadLarge.Enabled = ((bool)(resources.GetObject("mRadLarge.Enabled")));
         this.mRadLarge.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadLarge.FlatStyle")));
         this.mRadLarge.Font = ((System.Drawing.Font)(resources.GetObject("mRadLarge.Font")));
         this.mRadLarge.Image = ((System.Drawing.Image)(resources.GetObject("mRadLarge.Image")));
         this.mRadLarge.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadLarge.ImageAlign")));
         this.mRadLarge.ImageIndex = ((int)(resources.GetObject("mRadLarge.ImageIndex")));
         this.mRadLarge.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadLarge.ImeMode")));
         this.mRadLarge.Location = ((System.Drawing.Point)(resources.GetObject("mRadLarge.Location")));
         this.mRadLarge.Name = "mRadLarge";
         this.mRadLarge.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadLarge.RightToLeft")));
         this.mRadLarge.Size = ((System.Drawing.Size)(resources.GetObject("mRadLarge.Size")));
         this.mRadLarge.TabIndex = ((int)(resources.GetObject("mRadLarge.TabIndex")));
         this.mRadLarge.Text = resources.GetString("mRadLarge.Text");
         this.mRadLarge.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadLarge.TextAlign")));
         this.mRadLarge.Visible = ((bool)(resources.GetObject("mRadLarge.Visible")));
         // 
         // ExportPerfDlg
         // 
         this.AcceptButton = this.m_okButton;
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.CancelButton = this.m_cancelButton;
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.mBxChartOptions);
         this.Controls.Add(this.mBtnHelp);
         this.Controls.Add(this.mBxFile);
         this.Controls.Add(this.m_cancelButton);
         this.Controls.Add(this.m_okButton);
         this.Controls.Add(this.mBxTime);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximizeBox = false;
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "ExportPerfDlg";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.mBxFile.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.mUpDownNum)).EndInit();
         this.mBxTime.ResumeLayout(false);
         this.mBxChartOptions.ResumeLayout(false);
         this.panel1.ResumeLayout(false);
         this.ResumeLayout(false);
      }

      #endregion

       /// <summary>
       /// Asks Util.PopulateMetricGroups to fill mComboMetric from mCounterData. This requires a
       /// successful InitPerformanceData first.
       /// </summary>
       private void PopulateUIControls()
      {
         Util.PopulateMetricGroups(null, mComboMetric, mCounterData);            
      }

      /// <summary>
      /// Returns true when counter data is available. It returns false if retrieval fails, or after
      /// showing any exception thrown while creating or fetching.
      /// </summary>
      private bool InitPerformanceData()
      {
         try
         {
            if (mCounterData == null)
            {
               // Counters are fetched only once. The object is kept even if RetrieveCounters
               // fails, so a later call returns true without retrying.
               mCounterData = new PerfCounterData(mPerfManager, mManagedObject);
               if (mCounterData.RetrieveCounters() == false)
               {
                  return false;
               }
            }
            return true;
         } catch (System.Exception e)
         {
            Dialogs.ShowException(e);
            return false;
         }

      }

      #region Accessors

      // Set the metrics for a specific group
      public void SetDisplayedMetrics(Vmomi.PerformanceManager.MetricIdArray metrics)
      {
         // Metrics are stored per group item. A null selection stores them under a null key.
         mMetricHash[mComboMetric.SelectedItem] = metrics;
      }


      // Set list of time ranges. The timeranges are already set
      // in this class. Do Nothing
      public void SetSelections(PerformanceView.RangeItem range, PerformanceView.MetricGroupItem mItem)
      {
      }

      // Returns the metrics for the selected item in the combobox
      public Vmomi.PerformanceManager.MetricIdArray GetDisplayedMetrics()
      {
          // Returns null if the selected group has no entry, for example when it is unchecked.
          return (Vmomi.PerformanceManager.MetricIdArray)mMetricHash[mComboMetric.SelectedItem];
      }


      // Retrieves the selected group item from the perfview
      public PerformanceView.MetricGroupItem SelectedGroup
      {
         // A null selection casts to null.
         get { return (PerformanceView.MetricGroupItem)mComboMetric.SelectedItem; }
      }


      // Return list of range items
      public PerformanceView.RangeItem SelectedRange
      {
         get
         {
             // The range carries only its kind here. OnOkButton builds ranges with real times.
             if (isCurrentSelected())
             {
                 return (new PerformanceView.RangeItem(PerformanceView.RangeTypes.Current));
             }

            return (new PerformanceView.RangeItem(PerformanceView.RangeTypes.Historical));
         }
      }

      // Return list of range items
      // Don't need to pass in to the base. These should be the same
      // in each dlg
      public ArrayList TimeRanges
      {
         get 
         {
            // A new empty list is returned on every call.
            return (new ArrayList());
         }
      }

       // Return list of metric groups
       public System.Collections.ArrayList MetricGroups
      {
         // Null until OnGraphTypeChanged sets a DataSource.
         get { return (ArrayList)mComboMetric.DataSource; }
      }


      // Return list of metric groups
      public PerfCounterData CounterData
      {
         get { return mCounterData; }
         // Replacing the data here does not refresh the group list.
         set { mCounterData = value; }
      }


      /// <summary>
      /// Hides the property from designer property grids.
      /// </summary>
      [System.ComponentModel.Browsable ( false )]
      public VirtualInfrastructure.ManagedObject ManagedObject
      {
         // Exposes the entity passed to the constructor.
         get { return mManagedObject; }
      }

      // No customize form for export performance data
      public FormSelectMetrics CustomizeForm
      {
          get
          {
              // The setter below ignores any value.
              return null;
          }
          set
          {
          }
      }

      public PerformanceView.PerfChartTypes ChartType
      {
          get
          {
              return mChartType;
          }
          set
          {
              // Setting this does not update the radio buttons or rebuild the group list.
              mChartType = value;
          }
      }

      #endregion

      // No "Apply" button for export performance data
      public bool ShowApply()
      {
         // Always false for this dialog.
         return false;
      }

      /// <summary>
      /// Always returns false.
      /// </summary>
      public bool EnableMetricSelect()
      {
          return false;
      }


      /// <summary>
      /// Computes the start of a "Last N units" range by subtracting from the local current time.
      /// For example, Days with a count of 3 gives now minus 72 hours.
      /// </summary>
      private System.DateTime GetFromTime()
      {
         // If no case matches, for example "Current", the start stays at the Unix epoch.
         // ValidateTimeEntries only compares against the epoch when "Current" is not selected.
         System.DateTime fromTime = Util.UnixEpochTime;

         // With "Current" removed, index 1 is Days. After the shift below it becomes 2, which is
         // Time.Days.
         int selItem = mCmbBxTime.SelectedIndex;

         // if the datacenter doesn't support real-time statistics.
         // we're displaying a different list, so remap the selected
         // to conform to the old (from hours - months) list
         if (mObjSupportsRealTimeStats == false || mCurrentRemoved) selItem += 1;

         switch (selItem)
         {
             
            case (int)Time.Hours: 
               // TimeSpan(hours, 0, 0): a count of 5 goes back five hours.
               fromTime = System.DateTime.Now.Subtract(new TimeSpan((int)mUpDownNum.Value, 0, 0));
               break;
            case (int)Time.Days: 
               fromTime = System.DateTime.Now.Subtract(new TimeSpan((int)mUpDownNum.Value, 0, 0, 0));
               break;
            case (int)Time.Weeks: 
               // Weeks are counted as 7 days, so 2 weeks goes back 14 days.
               fromTime = System.DateTime.Now.Subtract(new TimeSpan((int)mUpDownNum.Value * 7, 0, 0, 0));
               break;
            case (int)Time.Months: 
               // A month is counted as 30 days, so 3 months goes back 90 days from now.
               fromTime = System.DateTime.Now.Subtract(new TimeSpan((int)mUpDownNum.Value * 30, 0, 0, 0));
               break;
         }
         return( fromTime );
      }

      /////////////////////////////////////////////////////////////////////////
      private void PopulateDefaultMetrics(PerformanceView.MetricGroupItem item)
      {
          // Builds the default metric list for a group, shaped by the chart type and any per-VM
          // instances. It overwrites any list the Advanced dialog stored for that group.
          Vmomi.PerformanceManager.MetricIdArray defaultMetrics = new Vmomi.PerformanceManager.MetricIdArray();

          Util.PopulateMetrics(new Util.AddMetricsDelegate(defaultMetrics.Append), item, mCounterData.Metrics, mChartType, mMetricInstances);

          mMetricHash[item] = defaultMetrics;
      }

      ///////////////////////////////////////////////////////////////////////////
      private void InitUIControls()
      {
         // -1 means no group was preselected by the performance view, so all groups get checked.
         // Otherwise that index is checked and Advanced is enabled only for index 0.
         if (mPerfViewGroupIndex == -1)
         {
            // Each check raises ItemCheck, which builds that group's default metrics and may
            // remove "Current".
            CheckAll(true);
         }
         else 
         {
            // Advanced is enabled only when the preselected index is 0.
            mComboMetric.SetItemChecked(mPerfViewGroupIndex, true);
            mBtnAdvanced.Enabled = (mPerfViewGroupIndex == 0);
         }

         // Stacked just doesn't make sense for proxy hosts
         if ((mManagedObject is Vmomi.ComputeResource && 
             !(mManagedObject is Vmomi.ClusterComputeResource)) ||
            mManagedObject is Vmomi.HostSystem)
         {
             // Moves the stacked radio to x = 104 pixels, next to the per-VM option that becomes
             // visible.
             mRadioStackedGraph.Left = 104;
             mRadioStackedGraph.Enabled = true;

            // The per-VM option is shown only for hosts and for compute resources that are not
            // clusters. For other objects it keeps its designer visibility.
            mRadioStackedGraphPerVm.Visible = true;
         } else if (mManagedObject is Vmomi.ClusterComputeResource) {
        	// Disable radio control for cluster compute resource
        	mRadioStackedGraph.Enabled = false;
         } else {
         	mRadioStackedGraph.Enabled = true;
         }

          // Checking a radio fires OnGraphTypeChanged, which rebuilds the group list and checks
          // every group again.
          switch (mChartType)
          {
          // The line radio is already checked by the designer and has no handler. With the Line
          // default this assignment raises nothing, and the group list stays as PopulateUIControls
          // filled it.
          case PerformanceView.PerfChartTypes.Line:
              mRadioLineGraph.Checked = true;
              break;
          case PerformanceView.PerfChartTypes.Stacked:
              mRadioStackedGraph.Checked = true;
		      break;
          case PerformanceView.PerfChartTypes.StackedPerVm:
              mRadioStackedGraphPerVm.Checked = true;
              break;
          default:
              // Reached only for a chart type outside the three handled kinds.
              VpxDebug.Assert(false, "Invalid Chart Type Assigned");
              break;
          }
      }

      // Returns the width or height of the graph based on the type (width/height)
      private int GetGraphDimension( GraphSize type )
      {
         // Sizes holds width/height pairs: small 380x242, medium 552x380, and large 815x390, which
         // is also used when neither small nor medium is checked.
         switch (type)
         {
         case GraphSize.Width:
             if (mRadSmall.Checked == true)
             {
                 return Sizes[0];
             }
             else if (mRadMedium.Checked == true)
             {
                 return Sizes[2];
             }
             return Sizes[4];
         case GraphSize.Height:
             if (mRadSmall.Checked == true)
             {
                 return Sizes[1];
             }
             else if (mRadMedium.Checked == true)
             {
                 return Sizes[3];
             }
             return Sizes[5];
         }
         // Only reached for a value that is neither enum member.
         return 0;
      }



      // ---------------------------------------------------------------------
      private bool ValidateTimeEntries(ref string reason)
      {
         // Returns false and sets reason to a localized message on the first failed check. On
         // success, reason is left as passed in.
         if(m_fromRadioButton.Checked)
         {
            DateTime fromTime = m_fromDateTimePicker.Value,
               toTime = m_toDateTimePicker.Value;

            // Both ends must be in the past, and the end must come strictly after the start. Equal
            // times are rejected.
            if(fromTime > System.DateTime.Now || toTime > System.DateTime.Now)
            {
               reason = Resource.GetString("Performance.ExportPerfDlg.DateInFuture");
               return false;
            }
            else if(toTime <= fromTime)
            {
               reason = Resource.GetString("Performance.ExportPerfDlg.ToDate");
               return false;
            }
         }
         else
         {
            // The epoch check is skipped for "Current" because GetFromTime returns the epoch
            // itself in that case.
            if (isCurrentSelected() == false && GetFromTime() < Util.UnixEpochTime)
            {
               reason = Resource.GetString("Performance.ExportPerfDlg.DateBeforeUnixEpoch");
               return false;
            }

            // -1 marks a failed read and leads to the whole-number message.
            int val = -1;
            try
            {
               // The casts and the range checks guard typed text. The designer limits the up-down
               // to 1..999 and LostFocus truncates fractions.
               val = (int)mUpDownNum.Value;
            }catch(Exception e)
            {
               Dialogs.ShowException( e );
				val = -1;
            }
            // The lowercased combo text, for example the unit name, is inserted into each message.
            string entry = ((String)mCmbBxTime.SelectedItem).ToLower();
            if(val == -1)
            {
               reason = string.Format(Resource.GetString("Performance.ExportPerfDlg.ValidWholeNumber"), entry);
               return false;
            }
            else if(val > 999)
            {
               reason = string.Format(Resource.GetString("Performance.ExportPerfDlg.LimitedTo999"), entry);
               return false;
            }
            else if (val <= 0)
            {
               reason = string.Format(Resource.GetString("Performance.ExportPerfDlg.GreaterThanZero"), entry);
               return false;
            }
         }
         return true;
      }

      /// <summary>
      /// Lets the user pick a target file and copies the chosen path into the text box.
      /// </summary>
      private void OnBrowseButton(System.Object sender, System.EventArgs e)
      {
        using (SaveFileDialog dlg = new SaveFileDialog())
        {
            dlg.InitialDirectory = VpxClient.Common.Util.Helper.GetFileStartupPath();
            // Only .xls files are listed.
            dlg.Filter = "Microsoft Excel Workbook (*.xls)|*.xls";
            // The process's current directory is restored after the dialog closes.
            dlg.RestoreDirectory = true;
            dlg.OverwritePrompt = false;
            // The FileOk check runs before the dialog closes. The overwrite question is left to
            // OnOkButton.
            dlg.FileOk += new CancelEventHandler(VpxClient.Common.Util.Helper.OnDlgFileOk);

            // Only a confirmed choice updates the text box. A cancelled one leaves the typed name
            // as it was.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                m_browseFileName = dlg.FileName;
                m_fileNameTextBox.Text = m_browseFileName;
                // Don't get focus, because some people type a complete name with a extension and they do not know what a filter is.
            }
            else
            {
                // A cancelled browse clears the name, so an existing file typed by hand still gets
                // the overwrite question.
                m_browseFileName = "";
            }
        }
      }


      /// <summary>
      /// Runs the checks in a fixed order, and every failure returns with the dialog still open.
      /// The order is: time range, file name, selection, directory, extension, overwrite and
      /// access. Once data has been fetched, the dialog closes whether a workbook was written or no
      /// data came back.
      /// </summary>
      private void OnOkButton(System.Object sender, System.EventArgs e) 
      {
         string error = "";

         // The name is trimmed before validation, so a name of only spaces counts as empty.
         m_fileNameTextBox.Text = m_fileNameTextBox.Text.Trim();

         if(!ValidateTimeEntries(ref error))
         {
            Dialogs.ShowError( string.Format(Resource.GetString("Performance.ExportPerfDlg.TimeRange"), error), 
                               Resource.GetString("Performance.ExportPerfDlg.Entry") );
            return;
         }
         if( m_fileNameTextBox.Text == "" ||
            !VpxClient.Common.Util.Helper.ValidFileName(m_fileNameTextBox.Text) )
         {
            Dialogs.ShowError( Resource.GetString("Performance.ExportPerfDlg.FileName"), Resource.GetString("Performance.ExportPerfDlg.Path") ); 
            m_fileNameTextBox.Select();
            return;
         }
         // At least one checked group must hold a non-empty metric list.
         if (IsSomethingSelected() == false)
         {
            Dialogs.ShowError( Resource.GetString("Performance.ExportPerfDlg.Export"), Resource.GetString("Common.Util.Error") );
            return;
         }



         // check for directory
         try
         {
            // GetAttributes throws FileNotFoundException for a new file. That case is only traced
            // and the export continues. Any other failure stops it.
            if ( (File.GetAttributes( m_fileNameTextBox.Text ) & FileAttributes.Directory) == FileAttributes.Directory)
            {
               // The path names an existing directory, so no file can be written there.
               Dialogs.ShowError( Resource.GetString("Performance.ExportPerfDlg.NameExits"), Resource.GetString("Common.Util.Error") );
               m_fileNameTextBox.Select();
               return;
            }
         }
         catch (FileNotFoundException ex)
         {
             VirtualInfrastructure.Utils.Log.Trace(ex.Message);   
         }
         catch(Exception ex)
         {
            Dialogs.ShowError(ex.Message, Resource.GetString("Common.Util.Error"));
            m_fileNameTextBox.Select();
            return;
         }


         // Append extension if not there
         string extension = VpxClient.Common.Util.Helper.FileExtension(m_fileNameTextBox.Text);
         // The extension is compared without the dot, so "report.XLS" does not match and the
         // extension is added.
         if( extension != "xls")
         {
            // AddFileExtension changes xlsFile in place through ref.
            string xlsFile = m_fileNameTextBox.Text;
            VpxClient.Common.Util.Helper.AddFileExtension(ref xlsFile, "xls");
            m_fileNameTextBox.Text = xlsFile;
            // Repaints the text box so the added extension is visible before the data fetch.
            m_fileNameTextBox.Update();
            extension = "xls";
         }

         // A name picked through Browse skips this prompt because the save dialog was opened with
         // OverwritePrompt off. A typed or edited name that already exists asks first.
         if ( (m_browseFileName != m_fileNameTextBox.Text) && File.Exists(m_fileNameTextBox.Text) )
         {
            if (Dialogs.ShowWarning( string.Format(Resource.GetString("Performance.ExportPerfDlg.AlreadyExists"), m_fileNameTextBox.Text), 
                               Resource.GetString("Performance.ExportPerfDlg.SaveAs"), MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1) != DialogResult.Yes )
            {
               m_fileNameTextBox.Select();
               return;
            }
         }

         // When the file cannot be accessed, this method shows no message of its own.
         if (VpxClient.Common.Util.Helper.CanAccessFile(m_fileNameTextBox.Text) == false)
         {
            m_fileNameTextBox.Select();
            return;
         }


         PerformanceView.RangeItem selectedRange;



         // Use time stamps here. PerformanceView uses mktime, which can only represent years 1970 - 2035.
         if (isCurrentSelected())
         {
            selectedRange = new PerformanceView.RangeItem(PerformanceView.RangeTypes.Current);
         }
         else if (mRadBtnLast.Checked)
         {
            // A "Last" range ends at the current local time.
            selectedRange = new PerformanceView.RangeItem(GetFromTime(), DateTime.Now);
         }
         else
         {
            // A "From" range uses the picker values that ValidateTimeEntries has already checked.
            selectedRange = new PerformanceView.RangeItem(m_fromDateTimePicker.Value, m_toDateTimePicker.Value);
         }
            
         Vmomi.PerformanceManager.EntityMetricArray perfData = null;

         try
         {
            // Change the cursor to a wait
            Cursor = Cursors.WaitCursor;
            
            // Per-VM stacked data comes from the composite call. The compMetrics it fills is not
            // used afterwards.
            if (mChartType == PerformanceView.PerfChartTypes.StackedPerVm)
            {
                System.Collections.ArrayList compMetrics = new ArrayList();
                // MergeMetrics combines the lists of all checked groups into one request.
                perfData = mCounterData.RetrieveCompositeData(Util.MergeMetrics(mMetricHash), selectedRange, ref compMetrics);
            }
            else
            {
                perfData = mCounterData.RetrieveData(Util.MergeMetrics(mMetricHash), selectedRange);
            }        
        }
        catch (System.Exception ex)
        {
         Dialogs.ShowException( ex );
            // The finally block also sets the cursor, so this line only restores it earlier than
            // the return.
            Cursor = Cursors.Arrow;
            return;
        }
        finally
	    {
             // Runs on every path, including the early return in the catch.
             Cursor = Cursors.Arrow;
         }

         // An empty result shows the no-data error, and the dialog still closes after it.
         if (perfData != null && perfData.Count > 0)
         {
            
            // An empty file is created first so that a bad path fails here with a readable message
            // before the workbook is generated.
            if (!File.Exists(m_fileNameTextBox.Text))
            {
               StreamWriter file = null;
               try
               {
                  file = File.CreateText(m_fileNameTextBox.Text);
                  file.Close();
               }
               catch(Exception ex)
               {
                  Dialogs.ShowError(ex.Message, Resource.GetString("Common.Util.Error") );
                  m_fileNameTextBox.SelectAll();
                  m_fileNameTextBox.Select();
                  return;
               }
            }
            // Converts the raw result into the ListDictionary that ExcelPopulate.Generate
            // consumes.
            ListDictionary data = Util.ProcessData(perfData, mCounterData);

            // Create parameter hash for populate the excel file
            ListDictionary hash = new ListDictionary();

            // Set "fixed" options
            hash.Add("FontName", "Arial");
            // Font name, font size and sample count are passed as fixed entries in the parameter
            // hash.
            hash.Add("FontSize", "8");
            // The sample count is taken from the first entity only.
            hash.Add("NumSamples", perfData[0].SampleInfo.Count );

            // Set customization options
            hash.Add("GraphWidth", GetGraphDimension(GraphSize.Width));
            hash.Add("GraphHeight", GetGraphDimension(GraphSize.Height) );

            // Both stacked kinds are drawn as stacked area charts.
            bool isStacked = mChartType == PerformanceView.PerfChartTypes.Stacked ||
                mChartType == PerformanceView.PerfChartTypes.StackedPerVm;

            // Create an area graph for stacked chart data
            if (isStacked)
            {
                hash.Add("Type", "Area");
                hash.Add("SubType", "Stacked");
            }
            else
            {
                hash.Add("Type", "Line");
                hash.Add("SubType", "Standard");
            }


            //HACK: Add hard-coded "XAxis", "Time". There are very few cases where
            // in the future we will want to show items by something besides time
            hash.Add("XAxis", "Time");



            // Create file
            string filename = m_fileNameTextBox.Text;                
            // The file was already created above, or it existed and overwriting was accepted.
            ExcelPopulate excel = new ExcelPopulate(filename, hash);
            excel.Generate(data);
        }
        else
        {
            Dialogs.ShowError( Resource.GetString("Performance.ExportPerfDlg.NoPerformance"), Resource.GetString("Performance.ExportPerfDlg.NoData") ); 
        }


        // Done, Close!
        Close();
      }

      // Disable both group and timerange boxes
      private void DisableAll()
      {
         // Turns off the file and time group boxes together with their child controls.
         mBxFile.Enabled = false; 
         mBxTime.Enabled = false;
      }

      /// <summary>
      /// Returns true when some checked group has a non-empty metric list. A group left with zero
      /// metrics by the Advanced dialog does not count.
      /// </summary>
      private bool IsSomethingSelected()
      {
         foreach (PerformanceView.MetricGroupItem item in mComboMetric.CheckedItems)
         {
            if( ((Vmomi.PerformanceManager.MetricIdArray)mMetricHash[item]).Count > 0)
            {
               return true;
            }
         }
         return false;
      }

      private void OnDateTimePickeTextChanged(object sender, EventArgs e)
      {
         // Editing either picker switches the range mode to "From".
         m_fromRadioButton.Checked = true;
      }

      /// <summary>
      /// "From" mode uses only the two pickers.
      /// </summary>
      private void m_fromRadioButton_CheckedChanged(object sender, System.EventArgs e)
      {
         mUpDownNum.Enabled = false;
         mCmbBxTime.Enabled = false;
         m_fromDateTimePicker.Enabled = true;
         m_toDateTimePicker.Enabled = true;
      }

      /// <summary>
      /// "Last" mode uses the combo, and the count when the range is historical.
      /// </summary>
      private void mRadBtnLast_CheckedChanged(object sender, System.EventArgs e)
      {
         mCmbBxTime.Enabled = true;
         // The count is only meaningful for historical ranges.
         mUpDownNum.Enabled = !isCurrentSelected();
         m_fromDateTimePicker.Enabled = false;
         m_toDateTimePicker.Enabled = false;
      }

      private void m_cancelButton_Click(object sender, System.EventArgs e)
      {
         Close();
      }

      /// <summary>
      /// Opens the metric chooser on this dialog, then rebuilds mMetricInstances for per-VM stacked
      /// charts from the selected group's displayed metrics.
      /// </summary>
      private void mBtnAdvanced_Click(object sender, System.EventArgs e)
      {
         FormSelectMetrics dlg = new FormSelectMetrics();
         dlg.Init(this);
         dlg.ShowDialog();

         if (ChartType == PerformanceView.PerfChartTypes.StackedPerVm)
         {
             // The list is replaced each time, so only the instances from the last Advanced use
             // remain.
             mMetricInstances = new ArrayList();

             Vmomi.PerformanceManager.MetricIdArray displayedMetrics = GetDisplayedMetrics();

             foreach(Vmomi.PerformanceManager.MetricId metric in displayedMetrics)
             {
                 // Instances are collected only for per-VM stacked charts. An empty instance
                 // string is the aggregate and is skipped.
                 if (metric.Instance != "")
                 {
                     mMetricInstances.Add(metric.Instance);
                 }
             }
         }
      }

      private void mCmbBxTime_SelectedIndexChanged(object sender, System.EventArgs e)
      {
          // "Current" time load continuous historical data.
          mUpDownNum.Enabled = !isCurrentSelected();
      }

      /// <summary>
      /// Decides whether the export should ask for a current range rather than a historical one.
      /// </summary>
      private bool isCurrentSelected()
      {
          // With real-time data unavailable or "Current" removed, no combo index can mean current.
          if (!mObjSupportsRealTimeStats || mCurrentRemoved)
          {
              return false;
          }

          // ESX deals with timespans in their own special way that needs to be accounted for
          if (Globals.Vmomi.IsSingleHost)
          {
              // On a single host the time box is hidden, so the export is always a current range.
              return true;
          }

          // A disabled combo means the "From" range is active, so index 0 does not count as
          // current then.
          return (mCmbBxTime.Enabled && mCmbBxTime.SelectedIndex == 0);
      }

      /// <summary>
      /// Show runs before DoOnLoad, so the dialog is visible with a wait cursor while counters are
      /// fetched.
      /// </summary>
      protected override void OnLoad(EventArgs e)
      {
          Show();
          DoOnLoad();
          base.OnLoad(e);
      }

      /// <summary>
      /// Fetches counters, then fills and initializes the controls. If the fetch fails, an error is
      /// shown and the form closes. Other exceptions are shown, and the form stays open.
      /// </summary>
      private void DoOnLoad()
      {
         try
         {
            Cursor = Cursors.WaitCursor;

            if (InitPerformanceData() == false)
            {
               Dialogs.ShowError(Resource.GetString("Performance.ExportPerfDlg.Entity"), Resource.GetString("Performance.ExportPerfDlg.Fetching"));
               Close();
               return;
            }

            PopulateUIControls();

            InitUIControls();
         }
         catch (System.Exception e)
         {
             Dialogs.ShowException(e);
         }
         finally
         {
            Cursor = Cursors.Arrow;
         }
      }

      /// <summary>
      /// Keeps the time combo consistent with the checked groups. Checking a group with no
      /// real-time counterpart removes "Current" and keeps it in mCurrentItem. Unchecking the last
      /// checked such group puts it back at index 0.
      /// </summary>
      private void mComboMetric_ItemCheck(object sender, ItemCheckEventArgs e)
      {
          
         // ItemCheck is raised before the check state changes, so CheckedIndices still lists
         // e.Index as checked when it is being unchecked. This is why the other-group test skips
         // e.Index.
         PerformanceView.MetricGroupItem itm = mComboMetric.Items[e.Index] as PerformanceView.MetricGroupItem;

         if (e.NewValue == CheckState.Unchecked)
         {
            // The group's metric list is dropped, so IsSomethingSelected and MergeMetrics only see
            // checked groups.
            mMetricHash.Remove(mComboMetric.Items[e.Index]);

            if (mCounterData.ContainsRealTimeGroup(itm.Group) == false && mObjSupportsRealTimeStats)
            {
                // The null check stops "Current" from being inserted twice when several groups
                // without real-time data are unchecked.
                if (mCurrentItem != null && !OtherCheckedGroupLacksRealTime(e.Index))
                {
                    // "Current" goes back to index 0, so the Time enum values line up with the
                    // combo again.
                    mCmbBxTime.Items.Insert(0, mCurrentItem);

                    mCurrentItem = null;
                    mCurrentRemoved = false;
                }
            }
         }
         else
         {
            // Each checked group gets a default metric list, so mMetricHash[item] exists when
            // IsSomethingSelected casts it.
            PopulateDefaultMetrics(mComboMetric.Items[e.Index] as PerformanceView.MetricGroupItem);        

            if (mCounterData.ContainsRealTimeGroup(itm.Group) == false && mObjSupportsRealTimeStats)
            {
                // "Current" is removed only once however many groups lack real-time data.
                // mCurrentRemoved makes GetFromTime and isCurrentSelected shift the index from
                // then on.
                if (mCurrentItem == null)
                {
                    // The removed entry is kept so it can be reinserted later.
                    mCurrentItem = mCmbBxTime.Items[0];

                    mCmbBxTime.Items.RemoveAt(0);

                    // Index 0 is now the first historical range, so a count must be entered, and
                    // the up-down is enabled.
                    mCmbBxTime.SelectedIndex = 0;
                    mUpDownNum.Enabled = true;
                    mCurrentRemoved = true;
                }
            }
        }
        // The advanced button follows the state of the selected item.
        mBtnAdvanced.Enabled = (e.Index == mComboMetric.SelectedIndex) ?
            (e.NewValue == CheckState.Checked) :
            mComboMetric.CheckedIndices.Contains(mComboMetric.SelectedIndex);
      }

      /// <summary>
      /// Returns true if a checked group other than skipIndex has no real-time counterpart. Items
      /// that are not MetricGroupItem are ignored.
      /// </summary>
      private bool OtherCheckedGroupLacksRealTime(int skipIndex)
      {
         foreach (int i in mComboMetric.CheckedIndices)
         {
            PerformanceView.MetricGroupItem other = mComboMetric.Items[i] as PerformanceView.MetricGroupItem;
            if (i != skipIndex && other != null && mCounterData.ContainsRealTimeGroup(other.Group) == false)
            {
               return true;
            }
         }
         return false;
      }

      /// <summary>
      /// Each change of check state raises ItemCheck, so checking all groups rebuilds every default
      /// list, and unchecking all of them empties mMetricHash.
      /// </summary>
      private void CheckAll(bool val)
      {
         for (int i=0; i<mComboMetric.Items.Count; ++i)
         {
            mComboMetric.SetItemChecked(i, val);
         }
      }

      private void mBtnAll_Click(object sender, System.EventArgs e)
      {
         CheckAll( true );
      }

      private void mBtnNone_Click(object sender, System.EventArgs e)
      {
         CheckAll( false );
      }

      /// <summary>
      /// This also runs when the selection moves, because the new item may be checked or unchecked.
      /// </summary>
      private void mComboMetric_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         // Advanced is allowed only for a group that is currently checked.
         mBtnAdvanced.Enabled = mComboMetric.CheckedIndices.Contains(mComboMetric.SelectedIndex);
      }

      /// <summary>
      /// The decimal is truncated toward zero, so a typed 2.7 becomes 2 before any later read.
      /// </summary>
      private void mUpDownNum_LostFocus(object sender, System.EventArgs e)
      {
         // Truncates typed fractions, for example 2.7 becomes 2.
         mUpDownNum.Value = (decimal)Decimal.Truncate( mUpDownNum.Value );
      }

      private void mBtnHelp_Click(object sender, System.EventArgs e)
      {
         VpxClient.Common.Util.Help.OpenHelp( 1130, this );
      }

      /// <summary>
      /// Only the two stacked radios call this. Switching to Line is caught when a stacked radio
      /// turns off, and moving between the two stacked kinds runs it twice, once per radio.
      /// </summary>
      private void OnGraphTypeChanged(object sender, EventArgs e)
      {
          if (mRadioLineGraph.Checked == true)
          {
              mChartType = PerformanceView.PerfChartTypes.Line;
          }
          else if (mRadioStackedGraph.Checked == true)
          {
              mChartType = PerformanceView.PerfChartTypes.Stacked;
          }
          else if (mRadioStackedGraphPerVm.Checked == true)
          {
              mChartType = PerformanceView.PerfChartTypes.StackedPerVm;
          }

          // Unchecking everything first clears mMetricHash through ItemCheck before DataSource is
          // replaced. CheckAll(true) afterwards rebuilds the defaults for the chart type that is
          // now set.
          CheckAll(false);
          
          // Refresh combo box
          ArrayList groups = new ArrayList();
          // Line charts list every counter group. Stacked charts omit the groups keyed "rescpu",
          // "sys" and "drs".
          foreach (PerfCounterGroup grp in mCounterData.CounterGroups)
          {            
              if (mRadioLineGraph.Checked == true)
              {
                  // Each item carries the group with its real-time and summarized counterparts,
                  // which ItemCheck uses to test for real-time support.
                  groups.Add(new PerformanceView.MetricGroupItem(grp, mCounterData.GetRealTimeGroupFor(grp), mCounterData.GetSummarizedGroupFor(grp)));
              }
              // No stacked system counters or clusters
              else if( grp.GroupInfo.Key != "rescpu" &&
                         grp.GroupInfo.Key != "sys" && 
                         grp.GroupInfo.Key != "drs")
              {                  
                  groups.Add(new PerformanceView.MetricGroupItem(grp, mCounterData.GetRealTimeGroupFor(grp), mCounterData.GetSummarizedGroupFor(grp)));
              }
        }

          // Groups are ordered by Util.MetricGroupItemComparer before binding.
          IComparer metricGroupComparer = new Util.MetricGroupItemComparer();
          groups.Sort(metricGroupComparer);
          // Replacing DataSource resets the items and the checked state, which is why every group
          // is checked again.
          mComboMetric.DataSource = groups;
          // Checking every group again rebuilds the default metrics for the current chart type.
          CheckAll(true);
      }
   }
}
