/*
 * Shows and edits the performance statistics settings held in an IStatisticsSettings object: a
 * thread-pool size, a statistics level picked from four combo entries, and a list of sampling
 * intervals the user can add to or remove from. AttachSettings must supply the settings before
 * OnLoad. OnLoad checks the modify-intervals privilege once, binds the thread-pool box, fills the
 * combo and list, and sets the button states. Add and Remove change the settings object and then
 * rebuild the list from it, while the combo handler writes the chosen level straight back to the
 * settings. Every button-state update reads the privilege flag that OnLoad stored.
 */
using System;
using System.Windows.Forms;


using VpxClient.Common.Localization;
using static VpxClient.Common.Globals;
using VpxClient.Common.Util;

namespace VpxClient.VCConfig
{
  /// <summary>
  /// Summary description for VCStatisticsPage.
  /// </summary>
  internal class VCStatisticsPage : VCBasePage
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Set only by AttachSettings; the combo handler and the Add and Remove handlers write to this
    /// object directly.
    /// </summary>
    private IStatisticsSettings mSettings;
    /// <summary>
    /// Stays false until OnLoad calls CheckModifyIntervalsPrivilege, and both buttons stay disabled
    /// while it is false.
    /// </summary>
    private bool mModifyIntervalsPrivilege;
    private System.Windows.Forms.GroupBox staticGroupBoxIntervals;
    private System.Windows.Forms.GroupBox staticGroupBoxSysRes;
    private System.Windows.Forms.ColumnHeader mColumnHeaderName;
    private System.Windows.Forms.ColumnHeader mColumnHeaderMins;
    private System.Windows.Forms.ColumnHeader mColumnHeaderTotal;
    private System.Windows.Forms.Button      mButtonAdd;
    private System.Windows.Forms.Button mButtonRemove;
    private System.Windows.Forms.Label staticLabelThreadLimit;
    private System.Windows.Forms.NumericUpDown mNumericUpDownThreadLimit;
    private System.Windows.Forms.ListView mListViewSamplings;
    private Label mLabelStatisticsLevel;
    private ComboBox mComboBoxStatisticsLevel;
    private Label mLabelDescription;

    public VCStatisticsPage()
    {
      InitializeComponent();

      LoadStrings();

      mPageContextID = 1026;
    }

    private void LoadStrings()
    {
      mTitle = Resource.GetString("VCWz.StatisticsPage.Title");
      mSubtitle = Resource.GetString("VCWz.StatisticsPage.SubTitle");
      mTocEntry = Resource.GetString("VCWz.StatisticsPage.TocEntry");
      mSummaryOption = string.Empty;
    }

    public void AttachSettings(IStatisticsSettings settings)
    {
      // Every other member reads mSettings without a null check, so this must be called before the
      // page loads.
      VpxDebug.Assert(!(null == settings));
      mSettings = settings;
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      // This must run before the button states are set below, because both of them read
      // mModifyIntervalsPrivilege.
      CheckModifyIntervalsPrivilege();

      // The thread-pool size goes through ControlBinder, unlike the level, which the combo's own
      // handler writes.
      ControlBinder.Bind(mSettings.ThreadPoolSize, mNumericUpDownThreadLimit);
      this.BindPerfStatsFilterLevel();
      this.PopulateListView();
      // The list has just been rebuilt with no row selected, so this disables Remove when the page
      // loads.
      UpdateButtonRemoveEnabled();
      mButtonAdd.Enabled = mModifyIntervalsPrivilege;
    }

    private void BindPerfStatsFilterLevel()
    {
      // An out-of-range level only trips the debug assert in release builds; its index is then
      // dropped by the range check in PopulateComboBoxStatisticsLevel, so the combo has no
      // selection.
      int filterLevel = mSettings.PerfStatsFilterLevel.Value;
      VpxDebug.Assert(filterLevel > 0 && filterLevel < 5, "PerfStatsFilterLevel out of range 1...4 = " + filterLevel);

      // Levels 1 to 4 map to combo indexes 0 to 3; for example, level 3 selects index 2.
      int selectedIndex = filterLevel - 1;
      this.PopulateComboBoxStatisticsLevel(selectedIndex);
    }

    private void PopulateComboBoxStatisticsLevel(int selectedIndex)
    {
      // Clearing first keeps repeated calls from duplicating the four entries.
      mComboBoxStatisticsLevel.Items.Clear();
      // DropDownList allows only the listed entries, so the handler sees index 0 to 3, or -1 when
      // nothing is selected.
      mComboBoxStatisticsLevel.DropDownStyle = ComboBoxStyle.DropDownList;
      mComboBoxStatisticsLevel.Items.Add(
        Resource.GetString("VCConfig.VCStatisticsPage.Level1"));
      mComboBoxStatisticsLevel.Items.Add(
        Resource.GetString("VCConfig.VCStatisticsPage.Level2"));
      mComboBoxStatisticsLevel.Items.Add(
        Resource.GetString("VCConfig.VCStatisticsPage.Level3"));
      mComboBoxStatisticsLevel.Items.Add(
        Resource.GetString("VCConfig.VCStatisticsPage.Level4"));

      // Removing the handler before adding it keeps a single subscription when the combo is filled
      // more than once.
      mComboBoxStatisticsLevel.SelectedIndexChanged -= new System.EventHandler(this.mComboBoxStatisticsLevel_SelectedIndexChanged);
      // The handler is attached before SelectedIndex is set. That way the initial selection also
      // writes the level back and fills the description label.
      mComboBoxStatisticsLevel.SelectedIndexChanged += new System.EventHandler(this.mComboBoxStatisticsLevel_SelectedIndexChanged);

      // An out-of-range index leaves the combo with no selection rather than throwing.
      if (selectedIndex >= 0 && selectedIndex < mComboBoxStatisticsLevel.Items.Count)
      {
        mComboBoxStatisticsLevel.SelectedIndex = selectedIndex;
      }
    }

    /// <summary>
    /// Formats as days, hours, minutes and seconds; for example, 90 gives 00:01:30 and 90000 gives
    /// 1.01:00:00.
    /// </summary>
    private string SecondsToString(int seconds)
    {
      System.TimeSpan timespan = new TimeSpan(0, 0, seconds);
      return timespan.ToString();
    }

    private void PopulateListView()
    {
      // EndUpdate sits in the finally block, so the list repaints even when filling it throws.
      mListViewSamplings.BeginUpdate();

      // Clearing first means rows for samplings that are gone or flagged Removing disappear on
      // each rebuild.
      mListViewSamplings.Items.Clear();
      try
      {
        // Populate List-box
        if (mSettings != null && mSettings.Samplings != null)
        {
          IStatisticsSampling  sampling;
          // Samplings are walked as plain objects and cast, so an entry of another type trips the
          // debug assert and is skipped in release builds.
          foreach(object obj in mSettings.Samplings)
          {
            sampling = obj as IStatisticsSampling;
            VpxDebug.Assert(!(null == sampling));

            if (null != sampling)
            {
              string key   = sampling.DisplayName.Text;
              // Samplings flagged for removal stay in the settings but are hidden here, so a
              // removal shows at once.
              if (!sampling.Removing)
              {
                ListViewItem item = mListViewSamplings.Items.Add(key);
                // Whole minutes, truncated; for example, 300 seconds shows 5 and 90 seconds shows
                // 1.
                item.SubItems.Add((sampling.SamplingInterval.Value / 60).ToString());
                // Integer division; for example, 86400 / 300 shows 288. A zero interval throws
                // here, is reported by the catch below, and leaves the rows added so far.
                item.SubItems.Add((sampling.SamplesCount.Value / sampling.SamplingInterval.Value).ToString());
                // The Tag carries the sampling, so the Remove handler can pass the selected row
                // straight to RemoveSampling.
                item.Tag = sampling;
              }
            }
          }
        }
      }
      catch (Exception e)
      {
        Dialogs.ShowException(e);
      }
      finally
      {
        mListViewSamplings.EndUpdate();
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Designer components are released only on explicit disposal, not on the finalizer path.
      if( disposing )
      {
        if (components != null)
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
    System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VCStatisticsPage));
    staticGroupBoxIntervals = new GroupBox();
    this.mButtonRemove = new Button();
    this.mButtonAdd = new Button();
    this.mListViewSamplings = new ListView();
    this.mColumnHeaderName = new ColumnHeader();
    this.mColumnHeaderMins = new ColumnHeader();
    this.mColumnHeaderTotal = new ColumnHeader();
    staticGroupBoxSysRes = new GroupBox();
    this.mLabelDescription = new Label();
    this.mComboBoxStatisticsLevel = new ComboBox();
    mLabelStatisticsLevel = new Label();
    mNumericUpDownThreadLimit = new NumericUpDown();
    staticLabelThreadLimit = new Label();
    staticGroupBoxIntervals.SuspendLayout();
    staticGroupBoxSysRes.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownThreadLimit)).BeginInit();
    this.SuspendLayout();
    // 
    // staticGroupBoxIntervals
    // 
    staticGroupBoxIntervals.AccessibleDescription = resources.GetString("staticGroupBoxIntervals.AccessibleDescription");
    staticGroupBoxIntervals.AccessibleName = resources.GetString("staticGroupBoxIntervals.AccessibleName");
    staticGroupBoxIntervals.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxIntervals.Anchor")));
    staticGroupBoxIntervals.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxIntervals.BackgroundImage")));
    staticGroupBoxIntervals.Controls.Add(this.mButtonRemove);
    staticGroupBoxIntervals.Controls.Add(this.mButtonAdd);
    staticGroupBoxIntervals.Controls.Add(this.mListViewSamplings);
    staticGroupBoxIntervals.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxIntervals.Dock")));
    staticGroupBoxIntervals.Enabled = ((bool)(resources.GetObject("staticGroupBoxIntervals.Enabled")));
    staticGroupBoxIntervals.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxIntervals.Font")));
    staticGroupBoxIntervals.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxIntervals.ImeMode")));
    staticGroupBoxIntervals.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxIntervals.Location")));
    staticGroupBoxIntervals.Name = "staticGroupBoxIntervals";
    staticGroupBoxIntervals.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxIntervals.RightToLeft")));
    staticGroupBoxIntervals.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxIntervals.Size")));
    staticGroupBoxIntervals.TabIndex = ((int)(resources.GetObject("staticGroupBoxIntervals.TabIndex")));
    staticGroupBoxIntervals.TabStop = false;
    staticGroupBoxIntervals.Text = resources.GetString("staticGroupBoxIntervals.Text");
    staticGroupBoxIntervals.Visible = ((bool)(resources.GetObject("staticGroupBoxIntervals.Visible")));
    // 
    // mButtonRemove
    // 
    this.mButtonRemove.AccessibleDescription = resources.GetString("mButtonRemove.AccessibleDescription");
    this.mButtonRemove.AccessibleName = resources.GetString("mButtonRemove.AccessibleName");
    this.mButtonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonRemove.Anchor")));
    this.mButtonRemove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonRemove.BackgroundImage")));
    this.mButtonRemove.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonRemove.Dock")));
    this.mButtonRemove.Enabled = ((bool)(resources.GetObject("mButtonRemove.Enabled")));
    this.mButtonRemove.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonRemove.FlatStyle")));
    this.mButtonRemove.Font = ((System.Drawing.Font)(resources.GetObject("mButtonRemove.Font")));
    this.mButtonRemove.Image = ((System.Drawing.Image)(resources.GetObject("mButtonRemove.Image")));
    this.mButtonRemove.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonRemove.ImageAlign")));
    this.mButtonRemove.ImageIndex = ((int)(resources.GetObject("mButtonRemove.ImageIndex")));
    this.mButtonRemove.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonRemove.ImeMode")));
    this.mButtonRemove.Location = ((System.Drawing.Point)(resources.GetObject("mButtonRemove.Location")));
    this.mButtonRemove.Name = "mButtonRemove";
    this.mButtonRemove.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonRemove.RightToLeft")));
    this.mButtonRemove.Size = ((System.Drawing.Size)(resources.GetObject("mButtonRemove.Size")));
    this.mButtonRemove.TabIndex = ((int)(resources.GetObject("mButtonRemove.TabIndex")));
    this.mButtonRemove.Text = resources.GetString("mButtonRemove.Text");
    this.mButtonRemove.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonRemove.TextAlign")));
    this.mButtonRemove.Visible = ((bool)(resources.GetObject("mButtonRemove.Visible")));
    this.mButtonRemove.Click += new System.EventHandler(this.mButtonRemove_Click);
    // 
    // mButtonAdd
    // 
    this.mButtonAdd.AccessibleDescription = resources.GetString("mButtonAdd.AccessibleDescription");
    this.mButtonAdd.AccessibleName = resources.GetString("mButtonAdd.AccessibleName");
    this.mButtonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonAdd.Anchor")));
    this.mButtonAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonAdd.BackgroundImage")));
    this.mButtonAdd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonAdd.Dock")));
    this.mButtonAdd.Enabled = ((bool)(resources.GetObject("mButtonAdd.Enabled")));
    this.mButtonAdd.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonAdd.FlatStyle")));
    this.mButtonAdd.Font = ((System.Drawing.Font)(resources.GetObject("mButtonAdd.Font")));
    this.mButtonAdd.Image = ((System.Drawing.Image)(resources.GetObject("mButtonAdd.Image")));
    this.mButtonAdd.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonAdd.ImageAlign")));
    this.mButtonAdd.ImageIndex = ((int)(resources.GetObject("mButtonAdd.ImageIndex")));
    this.mButtonAdd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonAdd.ImeMode")));
    this.mButtonAdd.Location = ((System.Drawing.Point)(resources.GetObject("mButtonAdd.Location")));
    this.mButtonAdd.Name = "mButtonAdd";
    this.mButtonAdd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonAdd.RightToLeft")));
    this.mButtonAdd.Size = ((System.Drawing.Size)(resources.GetObject("mButtonAdd.Size")));
    this.mButtonAdd.TabIndex = ((int)(resources.GetObject("mButtonAdd.TabIndex")));
    this.mButtonAdd.Text = resources.GetString("mButtonAdd.Text");
    this.mButtonAdd.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonAdd.TextAlign")));
    this.mButtonAdd.Visible = ((bool)(resources.GetObject("mButtonAdd.Visible")));
    this.mButtonAdd.Click += new System.EventHandler(this.mButtonAdd_Click);
    // 
    // mListViewSamplings
    // 
    this.mListViewSamplings.AccessibleDescription = resources.GetString("mListViewSamplings.AccessibleDescription");
    this.mListViewSamplings.AccessibleName = resources.GetString("mListViewSamplings.AccessibleName");
    this.mListViewSamplings.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mListViewSamplings.Alignment")));
    this.mListViewSamplings.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mListViewSamplings.Anchor")));
    this.mListViewSamplings.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mListViewSamplings.BackgroundImage")));
    this.mListViewSamplings.Columns.AddRange(new ColumnHeader[] {
      this.mColumnHeaderName,
      this.mColumnHeaderMins,
      this.mColumnHeaderTotal});
    this.mListViewSamplings.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mListViewSamplings.Dock")));
    this.mListViewSamplings.Enabled = ((bool)(resources.GetObject("mListViewSamplings.Enabled")));
    this.mListViewSamplings.Font = ((System.Drawing.Font)(resources.GetObject("mListViewSamplings.Font")));
    this.mListViewSamplings.FullRowSelect = true;
    this.mListViewSamplings.HeaderStyle = ColumnHeaderStyle.Nonclickable;
    this.mListViewSamplings.HideSelection = false;
    this.mListViewSamplings.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mListViewSamplings.ImeMode")));
    this.mListViewSamplings.LabelWrap = ((bool)(resources.GetObject("mListViewSamplings.LabelWrap")));
    this.mListViewSamplings.Location = ((System.Drawing.Point)(resources.GetObject("mListViewSamplings.Location")));
    this.mListViewSamplings.MultiSelect = false;
    this.mListViewSamplings.Name = "mListViewSamplings";
    this.mListViewSamplings.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mListViewSamplings.RightToLeft")));
    this.mListViewSamplings.Size = ((System.Drawing.Size)(resources.GetObject("mListViewSamplings.Size")));
    this.mListViewSamplings.TabIndex = ((int)(resources.GetObject("mListViewSamplings.TabIndex")));
    this.mListViewSamplings.Text = resources.GetString("mListViewSamplings.Text");
    this.mListViewSamplings.View = View.Details;
    this.mListViewSamplings.Visible = ((bool)(resources.GetObject("mListViewSamplings.Visible")));
    this.mListViewSamplings.SelectedIndexChanged += new System.EventHandler(this.mListViewSamplings_SelectedIndexChanged);
    // 
    // mColumnHeaderName
    // 
    this.mColumnHeaderName.Text = resources.GetString("mColumnHeaderName.Text");
    this.mColumnHeaderName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnHeaderName.TextAlign")));
    this.mColumnHeaderName.Width = ((int)(resources.GetObject("mColumnHeaderName.Width")));
    // 
    // mColumnHeaderMins
    // 
    this.mColumnHeaderMins.Text = resources.GetString("mColumnHeaderMins.Text");
    this.mColumnHeaderMins.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnHeaderMins.TextAlign")));
    this.mColumnHeaderMins.Width = ((int)(resources.GetObject("mColumnHeaderMins.Width")));
    // 
    // mColumnHeaderTotal
    // 
    this.mColumnHeaderTotal.Text = resources.GetString("mColumnHeaderTotal.Text");
    this.mColumnHeaderTotal.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnHeaderTotal.TextAlign")));
    this.mColumnHeaderTotal.Width = ((int)(resources.GetObject("mColumnHeaderTotal.Width")));
    // 
    // staticGroupBoxSysRes
    // 
    staticGroupBoxSysRes.AccessibleDescription = resources.GetString("staticGroupBoxSysRes.AccessibleDescription");
    staticGroupBoxSysRes.AccessibleName = resources.GetString("staticGroupBoxSysRes.AccessibleName");
    staticGroupBoxSysRes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxSysRes.Anchor")));
    staticGroupBoxSysRes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxSysRes.BackgroundImage")));
    staticGroupBoxSysRes.Controls.Add(this.mLabelDescription);
    staticGroupBoxSysRes.Controls.Add(this.mComboBoxStatisticsLevel);
    staticGroupBoxSysRes.Controls.Add(mLabelStatisticsLevel);
    staticGroupBoxSysRes.Controls.Add(mNumericUpDownThreadLimit);
    staticGroupBoxSysRes.Controls.Add(staticLabelThreadLimit);
    staticGroupBoxSysRes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxSysRes.Dock")));
    staticGroupBoxSysRes.Enabled = ((bool)(resources.GetObject("staticGroupBoxSysRes.Enabled")));
    staticGroupBoxSysRes.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxSysRes.Font")));
    staticGroupBoxSysRes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxSysRes.ImeMode")));
    staticGroupBoxSysRes.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxSysRes.Location")));
    staticGroupBoxSysRes.Name = "staticGroupBoxSysRes";
    staticGroupBoxSysRes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxSysRes.RightToLeft")));
    staticGroupBoxSysRes.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxSysRes.Size")));
    staticGroupBoxSysRes.TabIndex = ((int)(resources.GetObject("staticGroupBoxSysRes.TabIndex")));
    staticGroupBoxSysRes.TabStop = false;
    staticGroupBoxSysRes.Text = resources.GetString("staticGroupBoxSysRes.Text");
    staticGroupBoxSysRes.Visible = ((bool)(resources.GetObject("staticGroupBoxSysRes.Visible")));
    // 
    // mLabelDescription
    // 
    this.mLabelDescription.AccessibleDescription = resources.GetString("mLabelDescription.AccessibleDescription");
    this.mLabelDescription.AccessibleName = resources.GetString("mLabelDescription.AccessibleName");
    this.mLabelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelDescription.Anchor")));
    this.mLabelDescription.AutoSize = ((bool)(resources.GetObject("mLabelDescription.AutoSize")));
    this.mLabelDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelDescription.Dock")));
    this.mLabelDescription.Enabled = ((bool)(resources.GetObject("mLabelDescription.Enabled")));
    this.mLabelDescription.Font = ((System.Drawing.Font)(resources.GetObject("mLabelDescription.Font")));
    this.mLabelDescription.Image = ((System.Drawing.Image)(resources.GetObject("mLabelDescription.Image")));
    this.mLabelDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelDescription.ImageAlign")));
    this.mLabelDescription.ImageIndex = ((int)(resources.GetObject("mLabelDescription.ImageIndex")));
    this.mLabelDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelDescription.ImeMode")));
    this.mLabelDescription.Location = ((System.Drawing.Point)(resources.GetObject("mLabelDescription.Location")));
    this.mLabelDescription.Name = "mLabelDescription";
    this.mLabelDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelDescription.RightToLeft")));
    this.mLabelDescription.Size = ((System.Drawing.Size)(resources.GetObject("mLabelDescription.Size")));
    this.mLabelDescription.TabIndex = ((int)(resources.GetObject("mLabelDescription.TabIndex")));
    this.mLabelDescription.Text = resources.GetString("mLabelDescription.Text");
    this.mLabelDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelDescription.TextAlign")));
    this.mLabelDescription.Visible = ((bool)(resources.GetObject("mLabelDescription.Visible")));
    // 
    // mComboBoxStatisticsLevel
    // 
    this.mComboBoxStatisticsLevel.AccessibleDescription = resources.GetString("mComboBoxStatisticsLevel.AccessibleDescription");
    this.mComboBoxStatisticsLevel.AccessibleName = resources.GetString("mComboBoxStatisticsLevel.AccessibleName");
    this.mComboBoxStatisticsLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mComboBoxStatisticsLevel.Anchor")));
    this.mComboBoxStatisticsLevel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mComboBoxStatisticsLevel.BackgroundImage")));
    this.mComboBoxStatisticsLevel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mComboBoxStatisticsLevel.Dock")));
    this.mComboBoxStatisticsLevel.DropDownStyle = ComboBoxStyle.DropDownList;
    this.mComboBoxStatisticsLevel.Enabled = ((bool)(resources.GetObject("mComboBoxStatisticsLevel.Enabled")));
    this.mComboBoxStatisticsLevel.Font = ((System.Drawing.Font)(resources.GetObject("mComboBoxStatisticsLevel.Font")));
    this.mComboBoxStatisticsLevel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mComboBoxStatisticsLevel.ImeMode")));
    this.mComboBoxStatisticsLevel.IntegralHeight = ((bool)(resources.GetObject("mComboBoxStatisticsLevel.IntegralHeight")));
    this.mComboBoxStatisticsLevel.ItemHeight = ((int)(resources.GetObject("mComboBoxStatisticsLevel.ItemHeight")));
    this.mComboBoxStatisticsLevel.Location = ((System.Drawing.Point)(resources.GetObject("mComboBoxStatisticsLevel.Location")));
    this.mComboBoxStatisticsLevel.MaxDropDownItems = ((int)(resources.GetObject("mComboBoxStatisticsLevel.MaxDropDownItems")));
    this.mComboBoxStatisticsLevel.MaxLength = ((int)(resources.GetObject("mComboBoxStatisticsLevel.MaxLength")));
    this.mComboBoxStatisticsLevel.Name = "mComboBoxStatisticsLevel";
    this.mComboBoxStatisticsLevel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mComboBoxStatisticsLevel.RightToLeft")));
    this.mComboBoxStatisticsLevel.Size = ((System.Drawing.Size)(resources.GetObject("mComboBoxStatisticsLevel.Size")));
    this.mComboBoxStatisticsLevel.TabIndex = ((int)(resources.GetObject("mComboBoxStatisticsLevel.TabIndex")));
    this.mComboBoxStatisticsLevel.Text = resources.GetString("mComboBoxStatisticsLevel.Text");
    this.mComboBoxStatisticsLevel.Visible = ((bool)(resources.GetObject("mComboBoxStatisticsLevel.Visible")));
    // 
    // mLabelStatisticsLevel
    // 
    mLabelStatisticsLevel.AccessibleDescription = resources.GetString("mLabelStatisticsLevel.AccessibleDescription");
    mLabelStatisticsLevel.AccessibleName = resources.GetString("mLabelStatisticsLevel.AccessibleName");
    mLabelStatisticsLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelStatisticsLevel.Anchor")));
    mLabelStatisticsLevel.AutoSize = ((bool)(resources.GetObject("mLabelStatisticsLevel.AutoSize")));
    mLabelStatisticsLevel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelStatisticsLevel.Dock")));
    mLabelStatisticsLevel.Enabled = ((bool)(resources.GetObject("mLabelStatisticsLevel.Enabled")));
    mLabelStatisticsLevel.Font = ((System.Drawing.Font)(resources.GetObject("mLabelStatisticsLevel.Font")));
    mLabelStatisticsLevel.Image = ((System.Drawing.Image)(resources.GetObject("mLabelStatisticsLevel.Image")));
    mLabelStatisticsLevel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelStatisticsLevel.ImageAlign")));
    mLabelStatisticsLevel.ImageIndex = ((int)(resources.GetObject("mLabelStatisticsLevel.ImageIndex")));
    mLabelStatisticsLevel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelStatisticsLevel.ImeMode")));
    mLabelStatisticsLevel.Location = ((System.Drawing.Point)(resources.GetObject("mLabelStatisticsLevel.Location")));
    mLabelStatisticsLevel.Name = "mLabelStatisticsLevel";
    mLabelStatisticsLevel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelStatisticsLevel.RightToLeft")));
    mLabelStatisticsLevel.Size = ((System.Drawing.Size)(resources.GetObject("mLabelStatisticsLevel.Size")));
    mLabelStatisticsLevel.TabIndex = ((int)(resources.GetObject("mLabelStatisticsLevel.TabIndex")));
    mLabelStatisticsLevel.Text = resources.GetString("mLabelStatisticsLevel.Text");
    mLabelStatisticsLevel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelStatisticsLevel.TextAlign")));
    mLabelStatisticsLevel.Visible = ((bool)(resources.GetObject("mLabelStatisticsLevel.Visible")));
    // 
    // mNumericUpDownThreadLimit
    // 
    mNumericUpDownThreadLimit.AccessibleDescription = resources.GetString("mNumericUpDownThreadLimit.AccessibleDescription");
    mNumericUpDownThreadLimit.AccessibleName = resources.GetString("mNumericUpDownThreadLimit.AccessibleName");
    mNumericUpDownThreadLimit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNumericUpDownThreadLimit.Anchor")));
    mNumericUpDownThreadLimit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNumericUpDownThreadLimit.Dock")));
    mNumericUpDownThreadLimit.Enabled = ((bool)(resources.GetObject("mNumericUpDownThreadLimit.Enabled")));
    mNumericUpDownThreadLimit.Font = ((System.Drawing.Font)(resources.GetObject("mNumericUpDownThreadLimit.Font")));
    mNumericUpDownThreadLimit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNumericUpDownThreadLimit.ImeMode")));
    mNumericUpDownThreadLimit.Location = ((System.Drawing.Point)(resources.GetObject("mNumericUpDownThreadLimit.Location")));
    mNumericUpDownThreadLimit.Name = "mNumericUpDownThreadLimit";
    mNumericUpDownThreadLimit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNumericUpDownThreadLimit.RightToLeft")));
    mNumericUpDownThreadLimit.Size = ((System.Drawing.Size)(resources.GetObject("mNumericUpDownThreadLimit.Size")));
    mNumericUpDownThreadLimit.TabIndex = ((int)(resources.GetObject("mNumericUpDownThreadLimit.TabIndex")));
    mNumericUpDownThreadLimit.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mNumericUpDownThreadLimit.TextAlign")));
    mNumericUpDownThreadLimit.ThousandsSeparator = ((bool)(resources.GetObject("mNumericUpDownThreadLimit.ThousandsSeparator")));
    mNumericUpDownThreadLimit.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("mNumericUpDownThreadLimit.UpDownAlign")));
    mNumericUpDownThreadLimit.Visible = ((bool)(resources.GetObject("mNumericUpDownThreadLimit.Visible")));
    // 
    // staticLabelThreadLimit
    // 
    staticLabelThreadLimit.AccessibleDescription = resources.GetString("staticLabelThreadLimit.AccessibleDescription");
    staticLabelThreadLimit.AccessibleName = resources.GetString("staticLabelThreadLimit.AccessibleName");
    staticLabelThreadLimit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelThreadLimit.Anchor")));
    staticLabelThreadLimit.AutoSize = ((bool)(resources.GetObject("staticLabelThreadLimit.AutoSize")));
    staticLabelThreadLimit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelThreadLimit.Dock")));
    staticLabelThreadLimit.Enabled = ((bool)(resources.GetObject("staticLabelThreadLimit.Enabled")));
    staticLabelThreadLimit.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelThreadLimit.Font")));
    staticLabelThreadLimit.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelThreadLimit.Image")));
    staticLabelThreadLimit.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelThreadLimit.ImageAlign")));
    staticLabelThreadLimit.ImageIndex = ((int)(resources.GetObject("staticLabelThreadLimit.ImageIndex")));
    staticLabelThreadLimit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelThreadLimit.ImeMode")));
    staticLabelThreadLimit.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelThreadLimit.Location")));
    staticLabelThreadLimit.Name = "staticLabelThreadLimit";
    staticLabelThreadLimit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelThreadLimit.RightToLeft")));
    staticLabelThreadLimit.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelThreadLimit.Size")));
    staticLabelThreadLimit.TabIndex = ((int)(resources.GetObject("staticLabelThreadLimit.TabIndex")));
    staticLabelThreadLimit.Text = resources.GetString("staticLabelThreadLimit.Text");
    staticLabelThreadLimit.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelThreadLimit.TextAlign")));
    staticLabelThreadLimit.Visible = ((bool)(resources.GetObject("staticLabelThreadLimit.Visible")));
    // 
    // VCStatisticsPage
    // 
    this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
    this.AccessibleName = resources.GetString("$this.AccessibleName");
    this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
    this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
    this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
    this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
    this.Controls.Add(staticGroupBoxSysRes);
    this.Controls.Add(staticGroupBoxIntervals);
    this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
    this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
    this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
    this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
    this.Name = "VCStatisticsPage";
    this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
    this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
    staticGroupBoxIntervals.ResumeLayout(false);
    staticGroupBoxSysRes.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownThreadLimit)).EndInit();
    this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// On Cancel nothing happens. On OK the interval is validated first and created only if it
    /// passes; otherwise a localized error is shown with the page title.
    /// </summary>
    private void mButtonAdd_Click(object sender, EventArgs e)
    {
      FormCollectionInterval frm = new FormCollectionInterval();

      DialogResult dr = frm.ShowDialog(this);
      if (DialogResult.OK == dr)
      {
        try
        {
          // validate the new interval against the rules
          bool success = mSettings.ValidateHistoricalInterval(frm.HistoricalInterval);
          if (success)
          {
            mSettings.CreateSampling(frm.HistoricalInterval);
          }
          else
          {
            string message = Resource.GetString("VCConfig.VCStatisticsPage.NewIntervalMustAbide");
            Dialogs.ShowError(message, this.Title);
          }
        }
        catch (Exception ex)
        {
          // Exceptions here use the parent form's caption as the dialog title, while the rejection
          // message above uses the page title.
          Dialogs.ShowException(ex, this.ParentForm.Text);
        }

        // The list is rebuilt whether the interval was created, rejected or failed.
        PopulateListView();
      }
    }

    private void mButtonRemove_Click(object sender, EventArgs e)
    {
      try
      {
        if (mListViewSamplings.SelectedItems.Count > 0)
        {
          // MultiSelect is off, so the first selected item is the only one.
          IStatisticsSampling sampling = mListViewSamplings.SelectedItems[0].Tag as IStatisticsSampling;
          if (sampling != null)
          {
            mSettings.RemoveSampling(sampling);
            // The list is rebuilt from the settings, so the row goes away only if the settings
            // drop the sampling or flag it Removing.
            PopulateListView();
          }
        }

        // This runs even when nothing was selected. After a rebuild no row is selected, so Remove
        // is normally disabled here.
        UpdateButtonRemoveEnabled();
      }
      catch (Exception ex)
      {
        Dialogs.ShowException(ex, Title);
      }
    }

    private void UpdateButtonRemoveEnabled()
    {
      bool enabled = mListViewSamplings.SelectedItems.Count > 0;
      // Removing needs both a selected row and the privilege.
      mButtonRemove.Enabled = enabled && mModifyIntervalsPrivilege;
    }

    private void mListViewSamplings_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Every selection change, deselection included, re-evaluates whether Remove is allowed.
      UpdateButtonRemoveEnabled();
    }

    private void CheckModifyIntervalsPrivilege()
    {
      // The privilege is checked on the inventory root, so one result governs both buttons.
      Vmomi.ManagedEntity me =
        (Vmomi.ManagedEntity)VpxClient.Common.Globals.Vmomi.InventoryData.Root.ManagedObject;
      // The result is stored in a field and is not checked again until OnLoad runs again.
      bool b = Helper.CheckPrivilegeOnEntity(me,
        VmomiSupport.PrivilegeIds.Performance.ModifyIntervals);
      this.mModifyIntervalsPrivilege = b;
    }

    private void mComboBoxStatisticsLevel_SelectedIndexChanged(object sender, EventArgs e)
    {
      int selectedIndex = mComboBoxStatisticsLevel.SelectedIndex;
      // This reverses the mapping in BindPerfStatsFilterLevel. With no selection (-1), the level
      // becomes 0 and the description falls back to the default text.
      int filerLevel = selectedIndex + 1;
      
      // For example, picking the third entry (index 2) stores level 3 and shows the CounterGroups
      // text.
      this.mSettings.PerfStatsFilterLevel.Value = filerLevel;

      string description = GetFilterLevelDescription(filerLevel);
      mLabelDescription.Text = description;
    }

    /// <summary>
    /// The combo handler is the only caller, so level is the selection index plus one and runs from
    /// 0 to 4.
    /// </summary>
    private string GetFilterLevelDescription(int level)
    {
      switch(level)
      {
        case 1:
          return Resource.GetString("VCConfig.VCStatisticsPage.AverageUsageCPU");

        case 2:
          return Resource.GetString("VCConfig.VCStatisticsPage.MetricsCpuMemory");

        case 3:
          return Resource.GetString("VCConfig.VCStatisticsPage.CounterGroups");

        case 4:
          return Resource.GetString("VCConfig.VCStatisticsPage.VCMetrics");

        // Any level outside 1 to 4 gets the generic description.
        default:
          return Resource.GetString("VCConfig.VCStatisticsPage.LevelDescription");
      }      
    }
  }
}
