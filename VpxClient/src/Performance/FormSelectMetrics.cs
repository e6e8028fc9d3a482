/*
 * Lets the user pick which performance counters and objects a PerfExportData parent charts, over
 * which time range and in which chart style. Init copies the parent's range, group and chart type,
 * builds a tree of metric groups with their usable time ranges, and selects the node that matches
 * the current choice. Each tree selection or chart style change goes through DoSelectionChanged,
 * which picks realtime or summarized data, adjusts the chart style options and refills the counter
 * and object lists. OK and Apply call ApplyChanges, which turns the checked counters and objects
 * into metric ids and writes them to the parent along with the range, group and chart type, but
 * only after the range and unit checks pass.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VpxClient.Common.Util;
using VpxClient.Common.Localization;

using VirtualInfrastructure;

namespace VpxClient.Performance
{
   /// <summary>
   /// Dialog for choosing the metric group, time range, chart style, counters and objects charted
   /// by a PerfExportData parent. Call Init before showing it; nothing is written back to the
   /// parent until ApplyChanges succeeds.
   /// </summary>
   public class FormSelectMetrics : System.Windows.Forms.Form
   {
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.GroupBox groupBox2;
      private System.Windows.Forms.Button mButtonAllMetrics;
      private System.Windows.Forms.Button mButtonClearMetrics;
      private System.Windows.Forms.ColumnHeader columnHeader3;
      private System.Windows.Forms.ColumnHeader columnHeader4;
      private PanelEx panelEx1;
      private System.Windows.Forms.Button mButtonCancel;
      private System.Windows.Forms.Button mButtonApply;
      private System.Windows.Forms.Button mButtonOK;
      private System.Windows.Forms.ListView mCounterList;
      /// <summary>
      /// Set only by Init and read by nearly every other method, so no method other than Init may
      /// run before Init has been called.
      /// </summary>
      private PerfExportData mParent;
      private System.Windows.Forms.Button mButtonAllObjects;
      private System.Windows.Forms.Button mButtonClearObjects;
      private System.Windows.Forms.ListView mInstanceList;
      private System.Windows.Forms.ColumnHeader columnHeader1;
      private System.Windows.Forms.GroupBox mDescriptionGroupBox;
      private System.Windows.Forms.Label mRollupLabel;
      private System.Windows.Forms.Label mStatsLabel;
      private System.Windows.Forms.Label mCounterStatsType;
      private System.Windows.Forms.Label mCounterRollupType;
      private System.Windows.Forms.Label mCounterDetailDescription;
      private EvteTo.CustomControls.TreeViewEx mChartTypeTree;
      private System.Windows.Forms.Label mLabelNoCtrs;
      private System.Windows.Forms.Label mLabelNoObjs;
      private System.Windows.Forms.RadioButton mRadioStackedGraphPerVm;
      private System.Windows.Forms.RadioButton mRadioStackedGraph;
      private System.Windows.Forms.RadioButton mRadioLineGraph;
      private System.Windows.Forms.GroupBox mChartOptionsGroupBox;
      private System.Windows.Forms.Panel mCustomRangePanel;
      private System.Windows.Forms.ComboBox mCmbBxTime;
      private System.Windows.Forms.NumericUpDown mUpDownNum;
      private System.Windows.Forms.RadioButton mRadBtnLast;
      private System.Windows.Forms.DateTimePicker mDateEnd;
      private System.Windows.Forms.DateTimePicker mDateStart;
      private System.Windows.Forms.Label m_toLabel;
      private System.Windows.Forms.RadioButton mRadBtnFrom;
      private System.Windows.Forms.GroupBox mChartTypeGroupBox;
      private System.Windows.Forms.Button mHelpButton;
      /// <summary>
      /// Designer container for non-visual components, disposed in Dispose when it is not null.
      /// </summary>
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// The order must match the items of mCmbBxTime, because SetCustomRangeTime casts these
      /// values and compares them with SelectedIndex.
      /// </summary>
      enum Time
      {
        Hours,
        Days,
        Weeks,
        Months
      }

      public FormSelectMetrics()
      {

         // This must run first, because every line below touches controls that InitializeComponent
         // creates.
         InitializeComponent();

         Helper.localizeComboValues(mCmbBxTime, "vpxClient.Common.");
         Dialogs.SetDialogDisplayParams(this);

         // Both pickers show the culture's short date followed by its short time, so a "From"
         // range can be set to the minute and not only to the day.
         System.Globalization.DateTimeFormatInfo shortDateTime = I18N.GetDTFormat();
         mDateStart.Format = DateTimePickerFormat.Custom;
         mDateStart.CustomFormat = shortDateTime.ShortDatePattern + " " + shortDateTime.ShortTimePattern;
         mDateEnd.Format = DateTimePickerFormat.Custom;
         mDateEnd.CustomFormat = shortDateTime.ShortDatePattern + " " + shortDateTime.ShortTimePattern;
         // Truncating on LostFocus keeps the box showing the same whole number that
         // SetCustomRangeTime gets from its (int) cast.
         mUpDownNum.LostFocus += new System.EventHandler(this.mUpDownNum_LostFocus);

         // Start on the first unit (hours), so SelectedIndex is never -1 when a custom range is
         // applied.
         mCmbBxTime.SelectedIndex = 0;
         // The custom range controls stay disabled until Init or a tree selection picks a Custom
         // range.
         mCustomRangePanel.Enabled = false;

         // The image list has to exist before PopulateUIControls assigns image indexes to the tree
         // nodes.
         InitImages();
         // Loaded once and consulted whenever the lists show a group other than the one the parent
         // is charting, or a stacked style on a line chart.
         mDefaultCounters = DefaultCounters.GetDefaultCounters();

         // mChartTypeTree seems to hide/show the tree lines when the Focus/LostFocus for its parent Panel is received
         // Incomplete metric selections (leaf nodes representing metricgroups) with no lines was confusing to customers -
         // so 'Show tree lines' is always enabled for this component
         mChartTypeTree.ShowLines = true;

      }

      /// <summary>
      /// The images are added in the order of TreeImages (Current, Historical, MetricGroup),
      /// because nodes use those enum values as indexes into this list.
      /// </summary>
      private void InitImages()
      {
         //Images for the tree
         mChartTypeTree.ImageList = new ImageList();
         // This image is index 0, which is TreeImages.Current; the next two are Historical and
         // MetricGroup.
         mChartTypeTree.ImageList.Images.Add(Resource.GetImage("icons/range-realtime"));
         mChartTypeTree.ImageList.Images.Add(Resource.GetImage("icons/range-historical"));
         mChartTypeTree.ImageList.Images.Add(Resource.GetImage("icons/snapshot-youarehere"));
      }

      #region helper methods

      /// <summary>
      /// Copies the parent's current range, group and chart type into the dialog and builds the
      /// tree. This runs before any user interaction, so the parent must already hold a valid
      /// SelectedRange and SelectedGroup.
      /// </summary>
      public void Init(PerfExportData parent)
      {
         // The range and group are held in fields and not copied back, so the parent's values only
         // change through SetSelections in ApplyChanges.
         mParent = parent;
         mSelectedRange = parent.SelectedRange;
         mCustomRangePanel.Enabled = mSelectedRange.RangeType == PerformanceView.RangeTypes.Custom;
         mSelectedMetricGroup = parent.SelectedGroup;

         // With Apply hidden, OK takes Cancel's position and Cancel takes Apply's, so the
         // remaining buttons close the gap. Read Apply's location after hiding it; it is
         // unchanged.
         if (!parent.ShowApply())
         {
            mButtonApply.Hide();
            mButtonOK.Location = mButtonCancel.Location;
            mButtonCancel.Location = mButtonApply.Location;
         }

         // When metric selection is off, the tree and the chart type radios are disabled, and
         // DoSelectionChanged keeps using the range and group copied above instead of reading the
         // tree.
         mChartOptionsGroupBox.Enabled = parent.EnableMetricSelect();
         mChartTypeGroupBox.Enabled = parent.EnableMetricSelect();

         // This runs before the chart type radio is set. Setting the radio raises
         // OnGraphTypeChange, which rebuilds the lists again for the chosen style.
         PopulateUIControls();

         // With stacked or per-VM, setting the radio unchecks line and raises OnGraphTypeChange,
         // which clears any multi-counter check and refills the lists for that style.
         switch (parent.ChartType)
         {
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
               // An unknown type leaves the designer default (line graph) checked.
               VpxDebug.Assert(false, "Invalid Chart Type Assigned");
               break;
         }

         // Runs last, so that for rescpu, sys or a cluster it can force the line graph back on
         // even when the parent's chart type was stacked.
         RedrawFormSelect();
      }

      protected override void OnLoad(System.EventArgs e)
      {
         // The display parameters are applied again at load, after the constructor and Init have
         // run.
         Dialogs.SetDialogDisplayParams(this);
         base.OnLoad(e);

         // This handler is attached here, not in InitializeComponent, so the counter checks made
         // while the lists are first filled do not trigger single-selection pruning.
         mCounterList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.OnItemCheck);
      }

      /// <summary>
      /// Shows "stacked per VM" only for a host, or a compute resource that is not a cluster, and
      /// only when the group is not rescpu, sys or clusterServices. In that case stacked is also
      /// allowed, and the method returns early. Otherwise the per-VM option is hidden, and stacked
      /// is shifted left to fill its spot.
      /// </summary>
      private void RedrawFormSelect()
      {
         PerfCounterGroup counterGroup = mSelectedMetricGroup.Group;
         // && binds tighter than ||, so this reads as (a compute resource that is not a cluster)
         // or (a host).
         if (mParent.ManagedObject is Vmomi.ComputeResource && !(mParent.ManagedObject is Vmomi.ClusterComputeResource) ||
            mParent.ManagedObject is Vmomi.HostSystem)
         {
            // For example, a host showing the "cpu" group gets all three styles, while a host
            // showing "clusterServices" falls through: per-VM is hidden but stacked stays enabled,
            // because the line-only test below does not list that group.
            if (counterGroup.GroupInfo.Key != "rescpu" && counterGroup.GroupInfo.Key != "sys" && counterGroup.GroupInfo.Key != "clusterServices")
            {
               // Fixed pixel offsets: 124 places stacked beside a visible per-VM radio, and 224
               // below moves it into the gap the hidden radio leaves.
               mRadioStackedGraph.Left = 124;
               mRadioStackedGraph.Enabled = true;
               mRadioStackedGraphPerVm.Visible = true;
               return;
            }
         }

         mRadioStackedGraph.Left = 224;
         mRadioStackedGraphPerVm.Visible = false;

         // For rescpu, sys and clusters, only the line graph is offered, so line is forced on and
         // stacked is disabled.
         if (counterGroup.GroupInfo.Key == "rescpu" || counterGroup.GroupInfo.Key == "sys" || mParent.ManagedObject is Vmomi.ClusterComputeResource)
         {
            // Checking line unchecks whichever stacked radio was on, and that radio's
            // CheckedChanged runs OnGraphTypeChange, which rebuilds the lists. In the nested call
            // line is already checked, so no further event fires.
            mRadioLineGraph.Checked = true;
            mRadioStackedGraph.Enabled = false;
         }
         else
         {
            mRadioStackedGraph.Enabled = true;
         }
      }

      private void PopulateUIControls()
      {
         // The tree is rebuilt from scratch, so calling this again never leaves duplicate group
         // nodes.
         mChartTypeTree.Nodes.Clear();

         TreeNode node;
         foreach (PerformanceView.MetricGroupItem group in mParent.MetricGroups)
         {
            node = AddTimeRangesToNode(group);
            mChartTypeTree.Nodes.Add(node);
            // Group nodes get the MetricGroup icon, and range children get Current or Historical
            // icons in AddTimeRangesToNode.
            node.ImageIndex = (int)TreeImages.MetricGroup;
            node.SelectedImageIndex = (int)TreeImages.MetricGroup;
         }

         // mNodeToSelect is left over from AddTimeRangesToNode. It is the range node matching the
         // current group and range, or the group node if no range matched.
         mChartTypeTree.SelectedNode = mNodeToSelect;
         // This relies on the parent's selected group being one of MetricGroups, so that
         // AddTimeRangesToNode has set mNodeToSelect; DoSelectionChanged reads the selected node's
         // Tag.
         DoSelectionChanged();
      }

      /// <summary>
      /// Builds one group node with a child for each time range that has data. The realtime range
      /// needs RealTimeGroup, and every other range needs SummarizedGroup; a range without data is
      /// skipped and gets no child.
      /// </summary>
      private TreeNode AddTimeRangesToNode(PerformanceView.MetricGroupItem group)
      {
         TreeNode node = new TreeNode();
         node.Text = group.Description;

         // The group node becomes the fallback selection, and a matching range child below
         // replaces it.
         if (mSelectedMetricGroup.Group.GroupInfo.Key == group.Group.GroupInfo.Key)
         {
            mNodeToSelect = node;
         }

         ArrayList ranges = mParent.TimeRanges;
         TreeNode rangeNode;
         foreach (PerformanceView.RangeItem r in ranges)
         {
            rangeNode = new TreeNode();
            rangeNode.Text = r.Description;
            rangeNode.Tag = r;

            // For example, a group with only summarized data and the ranges [realtime, past day]
            // gets a single "past day" child with the Historical icon, and the realtime range is
            // skipped.
            if (r.RangeType == PerformanceView.RangeTypes.Current && group.RealTimeGroup != null)
            {
               rangeNode.ImageIndex = (int)TreeImages.Current;
               rangeNode.SelectedImageIndex = (int)TreeImages.Current;
            }
            else if (r.RangeType != PerformanceView.RangeTypes.Current && group.SummarizedGroup != null)
            {
               rangeNode.ImageIndex = (int)TreeImages.Historical;
               rangeNode.SelectedImageIndex = (int)TreeImages.Historical;
            }
            else
            {
               continue;
            }

            // Matching is by range Description, so two ranges with the same description would both
            // match, and the last one would be selected.
            if (mSelectedMetricGroup.Group.GroupInfo.Key == group.Group.GroupInfo.Key &&
               mSelectedRange.Description == r.Description)
            {
               node.Expand();
               mNodeToSelect = rangeNode;
            }

            node.Nodes.Add(rangeNode);
         }

         // The group is stored on the parent node, so DoSelectionChanged can read a range node's
         // Parent.Tag as the MetricGroupItem.
         node.Tag = group;
         return node;
      }
      /// <summary>
      /// Lists every counter of the selected group with its unit. Uptime counters are shown in
      /// days, whatever unit the counter itself reports.
      /// </summary>
      private void PopulateCounterList()
      {
         // Called on every tree selection and chart style change, so the list is always rebuilt
         // instead of updated.
         mCounterList.Items.Clear();
         PerfCounterGroup group = mSelectedMetricGroup.Group;
         ListViewItem item;
         foreach (Vmomi.PerformanceManager.CounterInfo counter in group)
         {
            item = new ListViewItem(counter.NameInfo.Label);

            // The days label is only the displayed unit; ApplyChanges reads the unit from
            // CounterData, so the two-unit check still sees the counter's own unit.
            if (Util.IsUptimeMetric(counter))
            {
               item.SubItems.Add(Resource.GetString("Performance.PerformanceView.Days"));
            }
            else
            {
               item.SubItems.Add(counter.UnitInfo.Label);
            }

            // The CounterInfo in Tag is what ApplyChanges collects and what
            // mCounterList_SelectedIndexChanged shows details for.
            item.Tag = counter;

            // When this is the group already charted, the parent's displayed metrics decide which
            // boxes are checked, unless a stacked style is chosen for a line chart (a stacked chart
            // takes one counter). Otherwise the default counters for the current chart style are checked.
            if (mSelectedMetricGroup.Group.GroupInfo.Key == mParent.SelectedGroup.Group.GroupInfo.Key &&
               (mRadioLineGraph.Checked || mParent.ChartType != PerformanceView.PerfChartTypes.Line))
            {
               // A counter is checked if any displayed metric has its key, whatever the instance;
               // the loop stops at the first match.
               foreach (Vmomi.PerformanceManager.MetricId metricId in mParent.GetDisplayedMetrics())
               {
                  if (counter.Key == metricId.CounterId)
                  {
                     item.Checked = true;
                     break;
                  }
               }
            }
            else if (!item.Checked && mDefaultCounters.IsDefaultCounter(counter, mRadioLineGraph.Checked))
            {
               item.Checked = true;
            }

            mCounterList.Items.Add(item);
         }
      }

      /// <summary>
      /// Fills the object list. Items are deduplicated by instance key through the hashtable, so
      /// each object appears once even when several counters report it. Each item's Tag holds its
      /// metric instance string; the empty instance means the entity itself.
      /// </summary>
      private void PopulateInstanceList()
      {
         mInstanceList.Items.Clear();

         // The hashtable is keyed by display name in per-VM mode and by instance string otherwise,
         // so a repeated key never adds a second row.
         Hashtable instances = new Hashtable(8);
         PerfCounterGroup group = mSelectedMetricGroup.Group;

         // With no group the object list stays empty.
         if (group != null)
         {
            // In per-VM mode the first row is the host, tagged with the empty instance. It is
            // followed by one row per named VM, tagged with the VM's name.
            if (mRadioStackedGraphPerVm.Checked)
            {
               Vmomi.HostSystem hostSystem = null;
               // RedrawFormSelect only shows the per-VM radio for a host or a non-cluster compute
               // resource, and these two branches cover those cases.
               if (mParent.ManagedObject is Vmomi.ComputeResource)
               {
                  VpxClient.Common.InventoryData.ComputeResourceNode computeResourceNode
                     = (VpxClient.Common.InventoryData.ComputeResourceNode)VpxClient.Common.Globals.Vmomi.InventoryData.GetNodeFromObject(mParent.ManagedObject);
                  hostSystem = (Vmomi.HostSystem)computeResourceNode.GetHostSystemNode().ManagedObject;
               }
               else
               {
                  hostSystem = (Vmomi.HostSystem)mParent.ManagedObject;
               }

               string name = VpxClient.Common.Globals.Vmomi.InventoryData.GetObjectName(hostSystem);
               ListViewItem item = new ListViewItem(name);
               item.Tag = "";
               item.Checked = false;
               // Kept so that, while the VMs are scanned, a displayed metric with the empty
               // instance can check the host row.
               ListViewItem entireItem = item;
               if (!instances.ContainsKey(name))
               {
                  mInstanceList.Items.Add(item);
                  instances.Add(name, item);
               }

               // GetVm can block, so the wait cursor is shown while it runs.
               Cursor = Cursors.WaitCursor;

               // The VM list is kept in mVmList, so it is fetched again on every refill.
               mVmList = hostSystem.GetVm();
               Cursor = Cursors.Arrow;
               foreach (Vmomi.VirtualMachine vm in mVmList)
               {
                  name = VpxClient.Common.Globals.Vmomi.InventoryData.GetObjectName(vm);
                  // VMs without a name get no row, because the name is both the label and the
                  // instance tag.
                  if (name != null && name != string.Empty)
                  {
                     item = new ListViewItem(name);
                     item.Tag = name;
                     item.Checked = false;
                     if (!instances.ContainsKey(name))
                     {
                        mInstanceList.Items.Add(item);
                        instances.Add(name, item);
                     }

                     // For example, displayed metrics with instances "" and "vmA" check the host
                     // row and the vmA row. Any other VM row stays unchecked.
                     foreach (Vmomi.PerformanceManager.MetricId metricId in mParent.GetDisplayedMetrics())
                     {
                        if (metricId.Instance == name)
                        {
                           item.Checked = true;
                        }
                        else if (metricId.Instance == "")
                        {
                           entireItem.Checked = true;
                        }
                     }
                  }
               }
            }
            else
            {
               // mMetrics is the realtime or summarized set chosen in DoSelectionChanged for the
               // current range.
               foreach (Vmomi.PerformanceManager.MetricId metricId in mMetrics)
               {
                  // Metrics whose counter is not in this group give null and add no row, so only
                  // objects reporting a counter of the shown group appear.
                  Vmomi.PerformanceManager.CounterInfo counterInfo = group[metricId.CounterId];
                  if (counterInfo != null)
                  {
                     // An instance is processed again only while its existing row is unchecked, so
                     // a later counter can still check it but never uncheck it.
                     if (!instances.ContainsKey(metricId.Instance) || !((ListViewItem)instances[metricId.Instance]).Checked)
                     {
                        string key = metricId.Instance;
                        string name = "";

                        if (metricId.Instance != "")
                        {
                           name = metricId.Instance;
                        }
                        else
                        {
                           // The empty instance is shown under the managed object's own name.
                           name = VpxClient.Common.Globals.Vmomi.InventoryData.GetObjectName(mParent.ManagedObject);
                        }

                        ListViewItem item = new ListViewItem(name);
                        item.Tag = key;

                        // For the group being charted, an object is checked only if the parent
                        // displays exactly this counter and instance pair.
                        if (mSelectedMetricGroup.Group.GroupInfo.Key == mParent.SelectedGroup.Group.GroupInfo.Key)
                        {
                           foreach (Vmomi.PerformanceManager.MetricId metricId2 in mParent.GetDisplayedMetrics())
                           {
                              if (metricId.CounterId == metricId2.CounterId && metricId.Instance == metricId2.Instance)
                              {
                                 item.Checked = true;
                              }
                           }
                        }
                        else if (!item.Checked && mDefaultCounters.IsDefaultCounter(counterInfo, mRadioLineGraph.Checked))
                        {
                           item.Checked = true;
                        }

                        if (!instances.ContainsKey(key))
                        {
                           mInstanceList.Items.Add(item);
                           instances.Add(key, item);
                        }
                        else if (item.Checked)
                        {
                           // The hashtable holds the item that was already added, so the check is
                           // applied to that listed item; the new item is discarded.
                           mInstanceList.Items[((ListViewItem)instances[key]).Index].Checked = true;
                           ((ListViewItem)instances[key]).Checked = true;
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Validates the range and writes the selection back to the parent. Returns false, without
      /// changing the parent, when the custom range is invalid or more than two units are selected.
      /// DialogResult.None keeps the dialog open after OK.
      /// </summary>
      private bool ApplyChanges()
      {
         // The range must be computed before it is validated, because the epoch check reads
         // mSelectedRange.Start.
         SetCustomRangeTime();

         // Filled by ValidateTimeEntries with the localized reason, which is then formatted into
         // the error text.
         string reason = "";
         if (mSelectedRange.RangeType == PerformanceView.RangeTypes.Custom &&
            !ValidateTimeEntries(ref reason))
         {
            Dialogs.ShowError(string.Format(Resource.GetString("Performance.ExportPerfDlg.TimeRange"),reason),
               Resource.GetString("Performance.ExportPerfDlg.Entry"));
            DialogResult = DialogResult.None;
            return false;
         }

         ArrayList instances = new ArrayList();
         ArrayList counterInfos = new ArrayList();
         ArrayList unitLabelsList = new ArrayList();

         // Instance Tags are strings, with "" for the entity itself, so they compare directly with
         // MetricId.Instance below.
         foreach (ListViewItem item in mInstanceList.Items)
         {
            if (item.Checked)
            {
               instances.Add(item.Tag);
            }
         }

         foreach (ListViewItem item in mCounterList.Items)
         {
            if (item.Checked)
            {
               counterInfos.Add(item.Tag);
            }
         }

         // A fresh array is built on every apply, so metrics that are no longer checked drop out
         // of the parent's displayed set.
         Vmomi.PerformanceManager.MetricIdArray metrics = new Vmomi.PerformanceManager.MetricIdArray();

         // A per-VM stacked chart uses only the first checked counter, with one metric for each
         // checked object.
         if (mRadioStackedGraphPerVm.Checked)
         {
            foreach (string instance in instances)
            {
               // When no counter is checked, no metrics are produced, and the parent receives an
               // empty set.
               if (counterInfos.Count > 0 && counterInfos[0] != null)
               {
                  Vmomi.PerformanceManager.CounterInfo counterInfo = ((Vmomi.PerformanceManager.CounterInfo)counterInfos[0]);
                  Vmomi.PerformanceManager.MetricId metric = Vmomi.PerformanceManager.MetricId.NewInstance();
                  metric.Instance = instance;
                  metric.CounterId = counterInfo.Key;
                  metrics.Append(metric);
               }
            }
         }
         else
         {
            // For each available metric whose object and counter are both checked, the metric is
            // kept. Its unit is recorded, and a third distinct unit rejects the whole apply. For
            // example, CPU in percent and memory in KB are accepted, but adding a MHz counter
            // fails.
            foreach (Vmomi.PerformanceManager.MetricId metricId in mMetrics)
            {
               // ArrayList.Contains compares strings by value, so the tag "" matches a metric
               // whose instance is the entity itself.
               if (instances.Contains(metricId.Instance))
               {
                  foreach (Vmomi.PerformanceManager.CounterInfo counterInfo in counterInfos)
                  {
                     if (counterInfo.Key == metricId.CounterId)
                     {
                        // The unit comes from the parent's counter data, not from the list's unit
                        // column, so an uptime counter counts with its own unit here and not as
                        // days.
                        string unitLabel = mParent.CounterData.GetCounterInfo(metricId.CounterId).UnitInfo.Label;
                        metrics.Append(metricId);

                        if (unitLabelsList.Contains(unitLabel))
                        {
                           // Each metric matches at most one checked counter, so leaving the
                           // counter loop moves on to the next metric.
                           break;
                        }
                        else
                        {
                           unitLabelsList.Add(unitLabel);
                        }

                        if (unitLabelsList.Count > 2)
                        {
                           Dialogs.ShowError(Resource.GetString("Performance.FormSelectMetrics.SelectTwoUnitsTime"), Resource.GetString("Performance.FormSelectMetrics.GraphingError"));
                           return false;
                        }
                        else
                        {
                           break;
                        }
                     }
                  }
               }
            }
         }

         // The chart type is written only after both validations have passed, so a rejected apply
         // leaves the parent's type unchanged.
         if (mRadioStackedGraph.Checked)
         {
            mParent.ChartType = PerformanceView.PerfChartTypes.Stacked;
         }
         else if (mRadioStackedGraphPerVm.Checked)
         {
            mParent.ChartType = PerformanceView.PerfChartTypes.StackedPerVm;
         }
         else
         {
            mParent.ChartType = PerformanceView.PerfChartTypes.Line;
         }

         // Everything the parent receives is written together here, at the one point where
         // ApplyChanges returns true.
         mParent.SetSelections(mSelectedRange, mSelectedMetricGroup);
         mParent.SetDisplayedMetrics(metrics);
         return true;
      }

      /// <summary>
      /// "Last N" ends now and starts N units earlier. Weeks count as 7 days and months as 30 days,
      /// so "last 2 months" starts 60 days ago. "From" takes both picker values as they are. This
      /// only applies to a Custom range.
      /// </summary>
      private void SetCustomRangeTime()
      {
         // Realtime and preset ranges keep the Start and End that the RangeItem already carries.
         if (mSelectedRange.RangeType == PerformanceView.RangeTypes.Custom)
         {
            if (mRadBtnLast.Checked)
            {
               // For example, Weeks with the value 3 gives a TimeSpan of 21 days, so Start is 21
               // days before now.
               switch (mCmbBxTime.SelectedIndex)
               {
                  case (int)Time.Hours:
                     mSelectedRange.Start =
                        DateTime.Now.Subtract(new System.TimeSpan(0, (int)mUpDownNum.Value, 0, 0));
                     break;
                  case (int)Time.Days:
                     mSelectedRange.Start =
                        DateTime.Now.Subtract(new System.TimeSpan((int)mUpDownNum.Value, 0, 0, 0));
                     break;
                  case (int)Time.Weeks:
                     mSelectedRange.Start =
                        DateTime.Now.Subtract(new System.TimeSpan((int)mUpDownNum.Value * 7, 0, 0, 0));
                     break;
                  case (int)Time.Months:
                     mSelectedRange.Start =
                        DateTime.Now.Subtract(new System.TimeSpan((int)mUpDownNum.Value * 30, 0, 0, 0));
                     break;
                  // Only reached if no unit is selected, which leaves an empty range ending now.
                  default:
                     mSelectedRange.Start = DateTime.Now;
                     break;
               }
            }
            else
            {
               mSelectedRange.Start = mDateStart.Value;
            }

            // With "Last", Start is at least one unit before End, since mUpDownNum's minimum is 1,
            // so ValidateTimeEntries has no ordering to check for this mode.
            if (mRadBtnLast.Checked)
            {
               mSelectedRange.End = DateTime.Now;
            }
            else
            {
               mSelectedRange.End = mDateEnd.Value;
            }
         }
      }

      /// <summary>
      /// Only "From" is checked for future times and order; equal start and end times are rejected.
      /// Both modes must start no earlier than the Unix epoch, and mDateEnd's MinDate enforces the
      /// same limit in the picker.
      /// </summary>
      private bool ValidateTimeEntries(ref string reason)
      {
         if (mRadBtnFrom.Checked)
         {
            DateTime startTime = mDateStart.Value;
            DateTime endTime = mDateEnd.Value;

            // Both picker values are read again here, and they equal what SetCustomRangeTime just
            // copied into the range.
            if (startTime > DateTime.Now || endTime > DateTime.Now)
            {
               reason = Resource.GetString("Performance.ExportPerfDlg.DateInFuture");
               return false;
            }

            if (endTime <= startTime)
            {
               reason = Resource.GetString("Performance.ExportPerfDlg.ToDate");
               return false;
            }
         }

         // For example, "last 999 months" is 29,970 days, about 82 years, and it is rejected
         // whenever that reaches before the epoch.
         if (mSelectedRange.Start < Util.UnixEpochTime)
         {
            reason = Resource.GetString("Performance.ExportPerfDlg.DateBeforeUnixEpoch");
            return false;
         }

         return true;
      }

      /// <summary>
      /// A group node has no RangeItem tag, so OK and Apply are disabled and the lists are emptied.
      /// The exception is when chart options are disabled, because then the dialog's own range and
      /// group are used instead of the tree.
      /// </summary>
      private void DoSelectionChanged()
      {
         // With chart options disabled the tree cannot be used, so the buttons stay on and the
         // range and group from Init are used.
         bool enableButtons = mChartTypeTree.SelectedNode.Tag is PerformanceView.RangeItem || !mChartOptionsGroupBox.Enabled;

         mButtonOK.Enabled = enableButtons;
         mButtonApply.Enabled = enableButtons;
         mLabelNoCtrs.Visible = !enableButtons;
         mLabelNoObjs.Visible = !enableButtons;

         if (enableButtons)
         {
            if (mChartOptionsGroupBox.Enabled)
            {
               // The custom range panel follows the selected range, so its controls are usable
               // only while a Custom range node is selected.
               mSelectedRange = mChartTypeTree.SelectedNode.Tag as PerformanceView.RangeItem;
               mCustomRangePanel.Enabled = mSelectedRange.RangeType == PerformanceView.RangeTypes.Custom;
               mSelectedMetricGroup = mChartTypeTree.SelectedNode.Parent.Tag as PerformanceView.MetricGroupItem;
            }

            // The range picks both the metric set and the counter group. Realtime uses the
            // realtime data, and every other range uses the summarized data. The group item is
            // changed in place.
            if (mSelectedRange.RangeType == PerformanceView.RangeTypes.Current)
            {
               mMetrics = mParent.CounterData.RealTimeMetrics;
               mSelectedMetricGroup.Group = mSelectedMetricGroup.RealTimeGroup;
            }
            else
            {
               mMetrics = mParent.CounterData.SummarizedMetrics;
               mSelectedMetricGroup.Group = mSelectedMetricGroup.SummarizedGroup;
            }

            // RedrawFormSelect runs before the lists are filled, because it may switch the radios
            // and PopulateCounterList reads mRadioLineGraph.
            RedrawFormSelect();

            PopulateCounterList();
            PopulateInstanceList();
         }
         else
         {
            mInstanceList.Items.Clear();
            mCounterList.Items.Clear();
            // Expanding the group shows its ranges, so the user can see where to click to enable
            // OK.
            mChartTypeTree.SelectedNode.Expand();
         }
      }

      #endregion //helper methods

      #region properties

      /// <summary>
      /// The values are image indexes and must follow the order in InitImages.
      /// </summary>
      internal enum TreeImages
      {
         Current,
         Historical,
         MetricGroup,
         None
      }


      /// <summary>
      /// Filled in per-VM mode by PopulateInstanceList with the host's VMs.
      /// </summary>
      private Vmomi.VirtualMachineArray mVmList = null;
      private PerformanceView.MetricGroupItem mSelectedMetricGroup = null;
      private PerformanceView.RangeItem mSelectedRange = null;
      /// <summary>
      /// Either CounterData.RealTimeMetrics or CounterData.SummarizedMetrics, as set by
      /// DoSelectionChanged; the object list and ApplyChanges both iterate it.
      /// </summary>
      private Vmomi.PerformanceManager.MetricIdArray mMetrics = null;
      /// <summary>
      /// Written by AddTimeRangesToNode while the tree is built and read once by
      /// PopulateUIControls.
      /// </summary>
      private TreeNode mNodeToSelect = null;
      /// <summary>
      /// When false, OnItemCheck does not run its single-check rule, so a bulk uncheck does not
      /// trigger it for each item.
      /// </summary>
      private bool mRunCheckEvent = true;
      private DefaultCounters mDefaultCounters;
      #endregion //properties

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            // Clears the parent's back-reference, so it does not keep a disposed form.
            this.mParent.CustomizeForm = null;
            // components only holds designer components, so it can be null when none were added.
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Designer-generated: builds every control and loads its layout, text and visibility from
      /// the form's resources, so localized resources can change all of these. OnItemCheck and
      /// mUpDownNum_LostFocus are attached elsewhere, in OnLoad and the constructor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormSelectMetrics));
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.mLabelNoObjs = new System.Windows.Forms.Label();
         this.mButtonAllObjects = new System.Windows.Forms.Button();
         this.mButtonClearObjects = new System.Windows.Forms.Button();
         this.mInstanceList = new System.Windows.Forms.ListView();
         this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
         this.groupBox2 = new System.Windows.Forms.GroupBox();
         this.mLabelNoCtrs = new System.Windows.Forms.Label();
         this.mButtonAllMetrics = new System.Windows.Forms.Button();
         this.mButtonClearMetrics = new System.Windows.Forms.Button();
         this.mCounterList = new System.Windows.Forms.ListView();
         this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
         this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
         this.panelEx1 = new EvteTo.CustomControls.PanelEx();
         this.mChartTypeGroupBox = new System.Windows.Forms.GroupBox();
         this.mRadioStackedGraphPerVm = new System.Windows.Forms.RadioButton();
         this.mRadioStackedGraph = new System.Windows.Forms.RadioButton();
         this.mRadioLineGraph = new System.Windows.Forms.RadioButton();
         this.mDescriptionGroupBox = new System.Windows.Forms.GroupBox();
         this.mCounterDetailDescription = new System.Windows.Forms.Label();
         this.mCounterRollupType = new System.Windows.Forms.Label();
         this.mCounterStatsType = new System.Windows.Forms.Label();
         this.mStatsLabel = new System.Windows.Forms.Label();
         this.mRollupLabel = new System.Windows.Forms.Label();
         this.mChartOptionsGroupBox = new System.Windows.Forms.GroupBox();
         this.mCustomRangePanel = new System.Windows.Forms.Panel();
         this.mCmbBxTime = new System.Windows.Forms.ComboBox();
         this.mUpDownNum = new System.Windows.Forms.NumericUpDown();
         this.mRadBtnLast = new System.Windows.Forms.RadioButton();
         this.mDateEnd = new System.Windows.Forms.DateTimePicker();
         this.mDateStart = new System.Windows.Forms.DateTimePicker();
         this.m_toLabel = new System.Windows.Forms.Label();
         this.mRadBtnFrom = new System.Windows.Forms.RadioButton();
         this.mChartTypeTree = new EvteTo.CustomControls.TreeViewEx();
         this.mButtonCancel = new System.Windows.Forms.Button();
         this.mButtonApply = new System.Windows.Forms.Button();
         this.mButtonOK = new System.Windows.Forms.Button();
         this.mHelpButton = new System.Windows.Forms.Button();
         this.groupBox1.SuspendLayout();
         this.groupBox2.SuspendLayout();
         this.panelEx1.SuspendLayout();
         this.mChartTypeGroupBox.SuspendLayout();
         this.mDescriptionGroupBox.SuspendLayout();
         this.mChartOptionsGroupBox.SuspendLayout();
         this.mCustomRangePanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mUpDownNum)).BeginInit();
         this.SuspendLayout();
         //
         // groupBox1
         //
         this.groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
         this.groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
         this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
         this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
         this.groupBox1.Controls.Add(this.mLabelNoObjs);
         this.groupBox1.Controls.Add(this.mButtonAllObjects);
         this.groupBox1.Controls.Add(this.mButtonClearObjects);
         this.groupBox1.Controls.Add(this.mInstanceList);
         this.groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
         this.groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
         this.groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
         this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
         this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
         this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
         this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
         this.groupBox1.TabStop = false;
         this.groupBox1.Text = resources.GetString("groupBox1.Text");
         this.groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
         //
         // mLabelNoObjs
         //
         this.mLabelNoObjs.AccessibleDescription = resources.GetString("mLabelNoObjs.AccessibleDescription");
         this.mLabelNoObjs.AccessibleName = resources.GetString("mLabelNoObjs.AccessibleName");
         this.mLabelNoObjs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelNoObjs.Anchor")));
         this.mLabelNoObjs.AutoSize = ((bool)(resources.GetObject("mLabelNoObjs.AutoSize")));
         this.mLabelNoObjs.BackColor = System.Drawing.Color.White;
         this.mLabelNoObjs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelNoObjs.Dock")));
         this.mLabelNoObjs.Enabled = ((bool)(resources.GetObject("mLabelNoObjs.Enabled")));
         this.mLabelNoObjs.Font = ((System.Drawing.Font)(resources.GetObject("mLabelNoObjs.Font")));
         this.mLabelNoObjs.ForeColor = System.Drawing.SystemColors.ControlDark;
         this.mLabelNoObjs.Image = ((System.Drawing.Image)(resources.GetObject("mLabelNoObjs.Image")));
         this.mLabelNoObjs.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelNoObjs.ImageAlign")));
         this.mLabelNoObjs.ImageIndex = ((int)(resources.GetObject("mLabelNoObjs.ImageIndex")));
         this.mLabelNoObjs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelNoObjs.ImeMode")));
         this.mLabelNoObjs.Location = ((System.Drawing.Point)(resources.GetObject("mLabelNoObjs.Location")));
         this.mLabelNoObjs.Name = "mLabelNoObjs";
         this.mLabelNoObjs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelNoObjs.RightToLeft")));
         this.mLabelNoObjs.Size = ((System.Drawing.Size)(resources.GetObject("mLabelNoObjs.Size")));
         this.mLabelNoObjs.TabIndex = ((int)(resources.GetObject("mLabelNoObjs.TabIndex")));
         this.mLabelNoObjs.Text = resources.GetString("mLabelNoObjs.Text");
         this.mLabelNoObjs.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelNoObjs.TextAlign")));
         this.mLabelNoObjs.Visible = ((bool)(resources.GetObject("mLabelNoObjs.Visible")));
         //
         // mButtonAllObjects
         //
         this.mButtonAllObjects.AccessibleDescription = resources.GetString("mButtonAllObjects.AccessibleDescription");
         this.mButtonAllObjects.AccessibleName = resources.GetString("mButtonAllObjects.AccessibleName");
         this.mButtonAllObjects.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonAllObjects.Anchor")));
         this.mButtonAllObjects.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonAllObjects.BackgroundImage")));
         this.mButtonAllObjects.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonAllObjects.Dock")));
         this.mButtonAllObjects.Enabled = ((bool)(resources.GetObject("mButtonAllObjects.Enabled")));
         this.mButtonAllObjects.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonAllObjects.FlatStyle")));
         this.mButtonAllObjects.Font = ((System.Drawing.Font)(resources.GetObject("mButtonAllObjects.Font")));
         this.mButtonAllObjects.Image = ((System.Drawing.Image)(resources.GetObject("mButtonAllObjects.Image")));
         this.mButtonAllObjects.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonAllObjects.ImageAlign")));
         this.mButtonAllObjects.ImageIndex = ((int)(resources.GetObject("mButtonAllObjects.ImageIndex")));
         this.mButtonAllObjects.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonAllObjects.ImeMode")));
         this.mButtonAllObjects.Location = ((System.Drawing.Point)(resources.GetObject("mButtonAllObjects.Location")));
         this.mButtonAllObjects.Name = "mButtonAllObjects";
         this.mButtonAllObjects.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonAllObjects.RightToLeft")));
         this.mButtonAllObjects.Size = ((System.Drawing.Size)(resources.GetObject("mButtonAllObjects.Size")));
         this.mButtonAllObjects.TabIndex = ((int)(resources.GetObject("mButtonAllObjects.TabIndex")));
         this.mButtonAllObjects.Text = resources.GetString("mButtonAllObjects.Text");
         this.mButtonAllObjects.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonAllObjects.TextAlign")));
         this.mButtonAllObjects.Visible = ((bool)(resources.GetObject("mButtonAllObjects.Visible")));
         this.mButtonAllObjects.Click += new System.EventHandler(this.mButtonAllObjects_Click);
         //
         // mButtonClearObjects
         //
         this.mButtonClearObjects.AccessibleDescription = resources.GetString("mButtonClearObjects.AccessibleDescription");
         this.mButtonClearObjects.AccessibleName = resources.GetString("mButtonClearObjects.AccessibleName");
         this.mButtonClearObjects.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonClearObjects.Anchor")));
         this.mButtonClearObjects.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonClearObjects.BackgroundImage")));
         this.mButtonClearObjects.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonClearObjects.Dock")));
         this.mButtonClearObjects.Enabled = ((bool)(resources.GetObject("mButtonClearObjects.Enabled")));
         this.mButtonClearObjects.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonClearObjects.FlatStyle")));
         this.mButtonClearObjects.Font = ((System.Drawing.Font)(resources.GetObject("mButtonClearObjects.Font")));
         this.mButtonClearObjects.Image = ((System.Drawing.Image)(resources.GetObject("mButtonClearObjects.Image")));
         this.mButtonClearObjects.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonClearObjects.ImageAlign")));
         this.mButtonClearObjects.ImageIndex = ((int)(resources.GetObject("mButtonClearObjects.ImageIndex")));
         this.mButtonClearObjects.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonClearObjects.ImeMode")));
         this.mButtonClearObjects.Location = ((System.Drawing.Point)(resources.GetObject("mButtonClearObjects.Location")));
         this.mButtonClearObjects.Name = "mButtonClearObjects";
         this.mButtonClearObjects.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonClearObjects.RightToLeft")));
         this.mButtonClearObjects.Size = ((System.Drawing.Size)(resources.GetObject("mButtonClearObjects.Size")));
         this.mButtonClearObjects.TabIndex = ((int)(resources.GetObject("mButtonClearObjects.TabIndex")));
         this.mButtonClearObjects.Text = resources.GetString("mButtonClearObjects.Text");
         this.mButtonClearObjects.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonClearObjects.TextAlign")));
         this.mButtonClearObjects.Visible = ((bool)(resources.GetObject("mButtonClearObjects.Visible")));
         this.mButtonClearObjects.Click += new System.EventHandler(this.mButtonClearObjects_Click);
         //
         // mInstanceList
         //
         this.mInstanceList.AccessibleDescription = resources.GetString("mInstanceList.AccessibleDescription");
         this.mInstanceList.AccessibleName = resources.GetString("mInstanceList.AccessibleName");
         this.mInstanceList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mInstanceList.Alignment")));
         this.mInstanceList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mInstanceList.Anchor")));
         this.mInstanceList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mInstanceList.BackgroundImage")));
         this.mInstanceList.CheckBoxes = true;
         this.mInstanceList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
         this.mInstanceList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mInstanceList.Dock")));
         this.mInstanceList.Enabled = ((bool)(resources.GetObject("mInstanceList.Enabled")));
         this.mInstanceList.Font = ((System.Drawing.Font)(resources.GetObject("mInstanceList.Font")));
         this.mInstanceList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mInstanceList.ImeMode")));
         this.mInstanceList.LabelWrap = ((bool)(resources.GetObject("mInstanceList.LabelWrap")));
         this.mInstanceList.Location = ((System.Drawing.Point)(resources.GetObject("mInstanceList.Location")));
         this.mInstanceList.Name = "mInstanceList";
         this.mInstanceList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mInstanceList.RightToLeft")));
         this.mInstanceList.Size = ((System.Drawing.Size)(resources.GetObject("mInstanceList.Size")));
         this.mInstanceList.TabIndex = ((int)(resources.GetObject("mInstanceList.TabIndex")));
         this.mInstanceList.Text = resources.GetString("mInstanceList.Text");
         this.mInstanceList.View = System.Windows.Forms.View.Details;
         this.mInstanceList.Visible = ((bool)(resources.GetObject("mInstanceList.Visible")));
         //
         // columnHeader1
         //
         this.columnHeader1.Text = resources.GetString("columnHeader1.Text");
         this.columnHeader1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader1.TextAlign")));
         this.columnHeader1.Width = ((int)(resources.GetObject("columnHeader1.Width")));
         //
         // groupBox2
         //
         this.groupBox2.AccessibleDescription = resources.GetString("groupBox2.AccessibleDescription");
         this.groupBox2.AccessibleName = resources.GetString("groupBox2.AccessibleName");
         this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox2.Anchor")));
         this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
         this.groupBox2.Controls.Add(this.mLabelNoCtrs);
         this.groupBox2.Controls.Add(this.mButtonAllMetrics);
         this.groupBox2.Controls.Add(this.mButtonClearMetrics);
         this.groupBox2.Controls.Add(this.mCounterList);
         this.groupBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox2.Dock")));
         this.groupBox2.Enabled = ((bool)(resources.GetObject("groupBox2.Enabled")));
         this.groupBox2.Font = ((System.Drawing.Font)(resources.GetObject("groupBox2.Font")));
         this.groupBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox2.ImeMode")));
         this.groupBox2.Location = ((System.Drawing.Point)(resources.GetObject("groupBox2.Location")));
         this.groupBox2.Name = "groupBox2";
         this.groupBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox2.RightToLeft")));
         this.groupBox2.Size = ((System.Drawing.Size)(resources.GetObject("groupBox2.Size")));
         this.groupBox2.TabIndex = ((int)(resources.GetObject("groupBox2.TabIndex")));
         this.groupBox2.TabStop = false;
         this.groupBox2.Text = resources.GetString("groupBox2.Text");
         this.groupBox2.Visible = ((bool)(resources.GetObject("groupBox2.Visible")));
         //
         // mLabelNoCtrs
         //
         this.mLabelNoCtrs.AccessibleDescription = resources.GetString("mLabelNoCtrs.AccessibleDescription");
         this.mLabelNoCtrs.AccessibleName = resources.GetString("mLabelNoCtrs.AccessibleName");
         this.mLabelNoCtrs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelNoCtrs.Anchor")));
         this.mLabelNoCtrs.AutoSize = ((bool)(resources.GetObject("mLabelNoCtrs.AutoSize")));
         this.mLabelNoCtrs.BackColor = System.Drawing.Color.White;
         this.mLabelNoCtrs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelNoCtrs.Dock")));
         this.mLabelNoCtrs.Enabled = ((bool)(resources.GetObject("mLabelNoCtrs.Enabled")));
         this.mLabelNoCtrs.Font = ((System.Drawing.Font)(resources.GetObject("mLabelNoCtrs.Font")));
         this.mLabelNoCtrs.ForeColor = System.Drawing.SystemColors.ControlDark;
         this.mLabelNoCtrs.Image = ((System.Drawing.Image)(resources.GetObject("mLabelNoCtrs.Image")));
         this.mLabelNoCtrs.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelNoCtrs.ImageAlign")));
         this.mLabelNoCtrs.ImageIndex = ((int)(resources.GetObject("mLabelNoCtrs.ImageIndex")));
         this.mLabelNoCtrs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelNoCtrs.ImeMode")));
         this.mLabelNoCtrs.Location = ((System.Drawing.Point)(resources.GetObject("mLabelNoCtrs.Location")));
         this.mLabelNoCtrs.Name = "mLabelNoCtrs";
         this.mLabelNoCtrs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelNoCtrs.RightToLeft")));
         this.mLabelNoCtrs.Size = ((System.Drawing.Size)(resources.GetObject("mLabelNoCtrs.Size")));
         this.mLabelNoCtrs.TabIndex = ((int)(resources.GetObject("mLabelNoCtrs.TabIndex")));
         this.mLabelNoCtrs.Text = resources.GetString("mLabelNoCtrs.Text");
         this.mLabelNoCtrs.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelNoCtrs.TextAlign")));
         this.mLabelNoCtrs.Visible = ((bool)(resources.GetObject("mLabelNoCtrs.Visible")));
         //
         // mButtonAllMetrics
         //
         this.mButtonAllMetrics.AccessibleDescription = resources.GetString("mButtonAllMetrics.AccessibleDescription");
         this.mButtonAllMetrics.AccessibleName = resources.GetString("mButtonAllMetrics.AccessibleName");
         this.mButtonAllMetrics.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonAllMetrics.Anchor")));
         this.mButtonAllMetrics.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonAllMetrics.BackgroundImage")));
         this.mButtonAllMetrics.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonAllMetrics.Dock")));
         this.mButtonAllMetrics.Enabled = ((bool)(resources.GetObject("mButtonAllMetrics.Enabled")));
         this.mButtonAllMetrics.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonAllMetrics.FlatStyle")));
         this.mButtonAllMetrics.Font = ((System.Drawing.Font)(resources.GetObject("mButtonAllMetrics.Font")));
         this.mButtonAllMetrics.Image = ((System.Drawing.Image)(resources.GetObject("mButtonAllMetrics.Image")));
         this.mButtonAllMetrics.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonAllMetrics.ImageAlign")));
         this.mButtonAllMetrics.ImageIndex = ((int)(resources.GetObject("mButtonAllMetrics.ImageIndex")));
         this.mButtonAllMetrics.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonAllMetrics.ImeMode")));
         this.mButtonAllMetrics.Location = ((System.Drawing.Point)(resources.GetObject("mButtonAllMetrics.Location")));
         this.mButtonAllMetrics.Name = "mButtonAllMetrics";
         this.mButtonAllMetrics.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonAllMetrics.RightToLeft")));
         this.mButtonAllMetrics.Size = ((System.Drawing.Size)(resources.GetObject("mButtonAllMetrics.Size")));
         this.mButtonAllMetrics.TabIndex = ((int)(resources.GetObject("mButtonAllMetrics.TabIndex")));
         this.mButtonAllMetrics.Text = resources.GetString("mButtonAllMetrics.Text");
         this.mButtonAllMetrics.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonAllMetrics.TextAlign")));
         this.mButtonAllMetrics.Visible = ((bool)(resources.GetObject("mButtonAllMetrics.Visible")));
         this.mButtonAllMetrics.Click += new System.EventHandler(this.mButtonAllMetrics_Click);
         //
         // mButtonClearMetrics
         //
         this.mButtonClearMetrics.AccessibleDescription = resources.GetString("mButtonClearMetrics.AccessibleDescription");
         this.mButtonClearMetrics.AccessibleName = resources.GetString("mButtonClearMetrics.AccessibleName");
         this.mButtonClearMetrics.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonClearMetrics.Anchor")));
         this.mButtonClearMetrics.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonClearMetrics.BackgroundImage")));
         this.mButtonClearMetrics.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonClearMetrics.Dock")));
         this.mButtonClearMetrics.Enabled = ((bool)(resources.GetObject("mButtonClearMetrics.Enabled")));
         this.mButtonClearMetrics.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonClearMetrics.FlatStyle")));
         this.mButtonClearMetrics.Font = ((System.Drawing.Font)(resources.GetObject("mButtonClearMetrics.Font")));
         this.mButtonClearMetrics.Image = ((System.Drawing.Image)(resources.GetObject("mButtonClearMetrics.Image")));
         this.mButtonClearMetrics.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonClearMetrics.ImageAlign")));
         this.mButtonClearMetrics.ImageIndex = ((int)(resources.GetObject("mButtonClearMetrics.ImageIndex")));
         this.mButtonClearMetrics.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonClearMetrics.ImeMode")));
         this.mButtonClearMetrics.Location = ((System.Drawing.Point)(resources.GetObject("mButtonClearMetrics.Location")));
         this.mButtonClearMetrics.Name = "mButtonClearMetrics";
         this.mButtonClearMetrics.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonClearMetrics.RightToLeft")));
         this.mButtonClearMetrics.Size = ((System.Drawing.Size)(resources.GetObject("mButtonClearMetrics.Size")));
         this.mButtonClearMetrics.TabIndex = ((int)(resources.GetObject("mButtonClearMetrics.TabIndex")));
         this.mButtonClearMetrics.Text = resources.GetString("mButtonClearMetrics.Text");
         this.mButtonClearMetrics.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonClearMetrics.TextAlign")));
         this.mButtonClearMetrics.Visible = ((bool)(resources.GetObject("mButtonClearMetrics.Visible")));
         this.mButtonClearMetrics.Click += new System.EventHandler(this.mButtonClearMetrics_Click);
         //
         // mCounterList
         //
         this.mCounterList.AccessibleDescription = resources.GetString("mCounterList.AccessibleDescription");
         this.mCounterList.AccessibleName = resources.GetString("mCounterList.AccessibleName");
         this.mCounterList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mCounterList.Alignment")));
         this.mCounterList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCounterList.Anchor")));
         this.mCounterList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCounterList.BackgroundImage")));
         this.mCounterList.CheckBoxes = true;
         this.mCounterList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
         this.mCounterList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCounterList.Dock")));
         this.mCounterList.Enabled = ((bool)(resources.GetObject("mCounterList.Enabled")));
         this.mCounterList.Font = ((System.Drawing.Font)(resources.GetObject("mCounterList.Font")));
         this.mCounterList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCounterList.ImeMode")));
         this.mCounterList.LabelWrap = ((bool)(resources.GetObject("mCounterList.LabelWrap")));
         this.mCounterList.Location = ((System.Drawing.Point)(resources.GetObject("mCounterList.Location")));
         this.mCounterList.Name = "mCounterList";
         this.mCounterList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCounterList.RightToLeft")));
         this.mCounterList.Size = ((System.Drawing.Size)(resources.GetObject("mCounterList.Size")));
         this.mCounterList.TabIndex = ((int)(resources.GetObject("mCounterList.TabIndex")));
         this.mCounterList.Text = resources.GetString("mCounterList.Text");
         this.mCounterList.View = System.Windows.Forms.View.Details;
         this.mCounterList.Visible = ((bool)(resources.GetObject("mCounterList.Visible")));
         this.mCounterList.SelectedIndexChanged += new System.EventHandler(this.mCounterList_SelectedIndexChanged);
         //
         // columnHeader3
         //
         this.columnHeader3.Text = resources.GetString("columnHeader3.Text");
         this.columnHeader3.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader3.TextAlign")));
         this.columnHeader3.Width = ((int)(resources.GetObject("columnHeader3.Width")));
         //
         // columnHeader4
         //
         this.columnHeader4.Text = resources.GetString("columnHeader4.Text");
         this.columnHeader4.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader4.TextAlign")));
         this.columnHeader4.Width = ((int)(resources.GetObject("columnHeader4.Width")));
         //
         // panelEx1
         //
         this.panelEx1.AccessibleDescription = resources.GetString("panelEx1.AccessibleDescription");
         this.panelEx1.AccessibleName = resources.GetString("panelEx1.AccessibleName");
         this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelEx1.Anchor")));
         this.panelEx1.AutoScroll = ((bool)(resources.GetObject("panelEx1.AutoScroll")));
         this.panelEx1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelEx1.AutoScrollMargin")));
         this.panelEx1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelEx1.AutoScrollMinSize")));
         this.panelEx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelEx1.BackgroundImage")));
         this.panelEx1.BorderStyleEx = System.Windows.Forms.Border3DStyle.Raised;
         this.panelEx1.Controls.Add(this.mChartTypeGroupBox);
         this.panelEx1.Controls.Add(this.mDescriptionGroupBox);
         this.panelEx1.Controls.Add(this.mChartOptionsGroupBox);
         this.panelEx1.Controls.Add(this.groupBox1);
         this.panelEx1.Controls.Add(this.groupBox2);
         this.panelEx1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelEx1.Dock")));
         this.panelEx1.Enabled = ((bool)(resources.GetObject("panelEx1.Enabled")));
         this.panelEx1.Font = ((System.Drawing.Font)(resources.GetObject("panelEx1.Font")));
         this.panelEx1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelEx1.ImeMode")));
         this.panelEx1.Location = ((System.Drawing.Point)(resources.GetObject("panelEx1.Location")));
         this.panelEx1.Name = "panelEx1";
         this.panelEx1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelEx1.RightToLeft")));
         this.panelEx1.Side = System.Windows.Forms.Border3DSide.All;
         this.panelEx1.Size = ((System.Drawing.Size)(resources.GetObject("panelEx1.Size")));
         this.panelEx1.TabIndex = ((int)(resources.GetObject("panelEx1.TabIndex")));
         this.panelEx1.Text = resources.GetString("panelEx1.Text");
         this.panelEx1.Visible = ((bool)(resources.GetObject("panelEx1.Visible")));
         //
         // mChartTypeGroupBox
         //
         this.mChartTypeGroupBox.AccessibleDescription = resources.GetString("mChartTypeGroupBox.AccessibleDescription");
         this.mChartTypeGroupBox.AccessibleName = resources.GetString("mChartTypeGroupBox.AccessibleName");
         this.mChartTypeGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChartTypeGroupBox.Anchor")));
         this.mChartTypeGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChartTypeGroupBox.BackgroundImage")));
         this.mChartTypeGroupBox.Controls.Add(this.mRadioStackedGraphPerVm);
         this.mChartTypeGroupBox.Controls.Add(this.mRadioStackedGraph);
         this.mChartTypeGroupBox.Controls.Add(this.mRadioLineGraph);
         this.mChartTypeGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChartTypeGroupBox.Dock")));
         this.mChartTypeGroupBox.Enabled = ((bool)(resources.GetObject("mChartTypeGroupBox.Enabled")));
         this.mChartTypeGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mChartTypeGroupBox.Font")));
         this.mChartTypeGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChartTypeGroupBox.ImeMode")));
         this.mChartTypeGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mChartTypeGroupBox.Location")));
         this.mChartTypeGroupBox.Name = "mChartTypeGroupBox";
         this.mChartTypeGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChartTypeGroupBox.RightToLeft")));
         this.mChartTypeGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mChartTypeGroupBox.Size")));
         this.mChartTypeGroupBox.TabIndex = ((int)(resources.GetObject("mChartTypeGroupBox.TabIndex")));
         this.mChartTypeGroupBox.TabStop = false;
         this.mChartTypeGroupBox.Text = resources.GetString("mChartTypeGroupBox.Text");
         this.mChartTypeGroupBox.Visible = ((bool)(resources.GetObject("mChartTypeGroupBox.Visible")));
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
         this.mRadioStackedGraphPerVm.CheckedChanged += new System.EventHandler(this.OnGraphTypeChange);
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
         this.mRadioStackedGraph.CheckedChanged += new System.EventHandler(this.OnGraphTypeChange);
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
         // mDescriptionGroupBox
         //
         this.mDescriptionGroupBox.AccessibleDescription = resources.GetString("mDescriptionGroupBox.AccessibleDescription");
         this.mDescriptionGroupBox.AccessibleName = resources.GetString("mDescriptionGroupBox.AccessibleName");
         this.mDescriptionGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDescriptionGroupBox.Anchor")));
         this.mDescriptionGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDescriptionGroupBox.BackgroundImage")));
         this.mDescriptionGroupBox.Controls.Add(this.mCounterDetailDescription);
         this.mDescriptionGroupBox.Controls.Add(this.mCounterRollupType);
         this.mDescriptionGroupBox.Controls.Add(this.mCounterStatsType);
         this.mDescriptionGroupBox.Controls.Add(this.mStatsLabel);
         this.mDescriptionGroupBox.Controls.Add(this.mRollupLabel);
         this.mDescriptionGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDescriptionGroupBox.Dock")));
         this.mDescriptionGroupBox.Enabled = ((bool)(resources.GetObject("mDescriptionGroupBox.Enabled")));
         this.mDescriptionGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mDescriptionGroupBox.Font")));
         this.mDescriptionGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDescriptionGroupBox.ImeMode")));
         this.mDescriptionGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mDescriptionGroupBox.Location")));
         this.mDescriptionGroupBox.Name = "mDescriptionGroupBox";
         this.mDescriptionGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDescriptionGroupBox.RightToLeft")));
         this.mDescriptionGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mDescriptionGroupBox.Size")));
         this.mDescriptionGroupBox.TabIndex = ((int)(resources.GetObject("mDescriptionGroupBox.TabIndex")));
         this.mDescriptionGroupBox.TabStop = false;
         this.mDescriptionGroupBox.Text = resources.GetString("mDescriptionGroupBox.Text");
         this.mDescriptionGroupBox.Visible = ((bool)(resources.GetObject("mDescriptionGroupBox.Visible")));
         //
         // mCounterDetailDescription
         //
         this.mCounterDetailDescription.AccessibleDescription = resources.GetString("mCounterDetailDescription.AccessibleDescription");
         this.mCounterDetailDescription.AccessibleName = resources.GetString("mCounterDetailDescription.AccessibleName");
         this.mCounterDetailDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCounterDetailDescription.Anchor")));
         this.mCounterDetailDescription.AutoSize = ((bool)(resources.GetObject("mCounterDetailDescription.AutoSize")));
         this.mCounterDetailDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCounterDetailDescription.Dock")));
         this.mCounterDetailDescription.Enabled = ((bool)(resources.GetObject("mCounterDetailDescription.Enabled")));
         this.mCounterDetailDescription.Font = ((System.Drawing.Font)(resources.GetObject("mCounterDetailDescription.Font")));
         this.mCounterDetailDescription.Image = ((System.Drawing.Image)(resources.GetObject("mCounterDetailDescription.Image")));
         this.mCounterDetailDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCounterDetailDescription.ImageAlign")));
         this.mCounterDetailDescription.ImageIndex = ((int)(resources.GetObject("mCounterDetailDescription.ImageIndex")));
         this.mCounterDetailDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCounterDetailDescription.ImeMode")));
         this.mCounterDetailDescription.Location = ((System.Drawing.Point)(resources.GetObject("mCounterDetailDescription.Location")));
         this.mCounterDetailDescription.Name = "mCounterDetailDescription";
         this.mCounterDetailDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCounterDetailDescription.RightToLeft")));
         this.mCounterDetailDescription.Size = ((System.Drawing.Size)(resources.GetObject("mCounterDetailDescription.Size")));
         this.mCounterDetailDescription.TabIndex = ((int)(resources.GetObject("mCounterDetailDescription.TabIndex")));
         this.mCounterDetailDescription.Text = resources.GetString("mCounterDetailDescription.Text");
         this.mCounterDetailDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCounterDetailDescription.TextAlign")));
         this.mCounterDetailDescription.Visible = ((bool)(resources.GetObject("mCounterDetailDescription.Visible")));
         //
         // mCounterRollupType
         //
         this.mCounterRollupType.AccessibleDescription = resources.GetString("mCounterRollupType.AccessibleDescription");
         this.mCounterRollupType.AccessibleName = resources.GetString("mCounterRollupType.AccessibleName");
         this.mCounterRollupType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCounterRollupType.Anchor")));
         this.mCounterRollupType.AutoSize = ((bool)(resources.GetObject("mCounterRollupType.AutoSize")));
         this.mCounterRollupType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCounterRollupType.Dock")));
         this.mCounterRollupType.Enabled = ((bool)(resources.GetObject("mCounterRollupType.Enabled")));
         this.mCounterRollupType.Font = ((System.Drawing.Font)(resources.GetObject("mCounterRollupType.Font")));
         this.mCounterRollupType.Image = ((System.Drawing.Image)(resources.GetObject("mCounterRollupType.Image")));
         this.mCounterRollupType.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCounterRollupType.ImageAlign")));
         this.mCounterRollupType.ImageIndex = ((int)(resources.GetObject("mCounterRollupType.ImageIndex")));
         this.mCounterRollupType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCounterRollupType.ImeMode")));
         this.mCounterRollupType.Location = ((System.Drawing.Point)(resources.GetObject("mCounterRollupType.Location")));
         this.mCounterRollupType.Name = "mCounterRollupType";
         this.mCounterRollupType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCounterRollupType.RightToLeft")));
         this.mCounterRollupType.Size = ((System.Drawing.Size)(resources.GetObject("mCounterRollupType.Size")));
         this.mCounterRollupType.TabIndex = ((int)(resources.GetObject("mCounterRollupType.TabIndex")));
         this.mCounterRollupType.Text = resources.GetString("mCounterRollupType.Text");
         this.mCounterRollupType.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCounterRollupType.TextAlign")));
         this.mCounterRollupType.Visible = ((bool)(resources.GetObject("mCounterRollupType.Visible")));
         //
         // mCounterStatsType
         //
         this.mCounterStatsType.AccessibleDescription = resources.GetString("mCounterStatsType.AccessibleDescription");
         this.mCounterStatsType.AccessibleName = resources.GetString("mCounterStatsType.AccessibleName");
         this.mCounterStatsType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCounterStatsType.Anchor")));
         this.mCounterStatsType.AutoSize = ((bool)(resources.GetObject("mCounterStatsType.AutoSize")));
         this.mCounterStatsType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCounterStatsType.Dock")));
         this.mCounterStatsType.Enabled = ((bool)(resources.GetObject("mCounterStatsType.Enabled")));
         this.mCounterStatsType.Font = ((System.Drawing.Font)(resources.GetObject("mCounterStatsType.Font")));
         this.mCounterStatsType.Image = ((System.Drawing.Image)(resources.GetObject("mCounterStatsType.Image")));
         this.mCounterStatsType.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCounterStatsType.ImageAlign")));
         this.mCounterStatsType.ImageIndex = ((int)(resources.GetObject("mCounterStatsType.ImageIndex")));
         this.mCounterStatsType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCounterStatsType.ImeMode")));
         this.mCounterStatsType.Location = ((System.Drawing.Point)(resources.GetObject("mCounterStatsType.Location")));
         this.mCounterStatsType.Name = "mCounterStatsType";
         this.mCounterStatsType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCounterStatsType.RightToLeft")));
         this.mCounterStatsType.Size = ((System.Drawing.Size)(resources.GetObject("mCounterStatsType.Size")));
         this.mCounterStatsType.TabIndex = ((int)(resources.GetObject("mCounterStatsType.TabIndex")));
         this.mCounterStatsType.Text = resources.GetString("mCounterStatsType.Text");
         this.mCounterStatsType.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCounterStatsType.TextAlign")));
         this.mCounterStatsType.Visible = ((bool)(resources.GetObject("mCounterStatsType.Visible")));
         //
         // mStatsLabel
         //
         this.mStatsLabel.AccessibleDescription = resources.GetString("mStatsLabel.AccessibleDescription");
         this.mStatsLabel.AccessibleName = resources.GetString("mStatsLabel.AccessibleName");
         this.mStatsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStatsLabel.Anchor")));
         this.mStatsLabel.AutoSize = ((bool)(resources.GetObject("mStatsLabel.AutoSize")));
         this.mStatsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStatsLabel.Dock")));
         this.mStatsLabel.Enabled = ((bool)(resources.GetObject("mStatsLabel.Enabled")));
         this.mStatsLabel.Font = ((System.Drawing.Font)(resources.GetObject("mStatsLabel.Font")));
         this.mStatsLabel.Image = ((System.Drawing.Image)(resources.GetObject("mStatsLabel.Image")));
         this.mStatsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStatsLabel.ImageAlign")));
         this.mStatsLabel.ImageIndex = ((int)(resources.GetObject("mStatsLabel.ImageIndex")));
         this.mStatsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStatsLabel.ImeMode")));
         this.mStatsLabel.Location = ((System.Drawing.Point)(resources.GetObject("mStatsLabel.Location")));
         this.mStatsLabel.Name = "mStatsLabel";
         this.mStatsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStatsLabel.RightToLeft")));
         this.mStatsLabel.Size = ((System.Drawing.Size)(resources.GetObject("mStatsLabel.Size")));
         this.mStatsLabel.TabIndex = ((int)(resources.GetObject("mStatsLabel.TabIndex")));
         this.mStatsLabel.Text = resources.GetString("mStatsLabel.Text");
         this.mStatsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStatsLabel.TextAlign")));
         this.mStatsLabel.Visible = ((bool)(resources.GetObject("mStatsLabel.Visible")));
         //
         // mRollupLabel
         //
         this.mRollupLabel.AccessibleDescription = resources.GetString("mRollupLabel.AccessibleDescription");
         this.mRollupLabel.AccessibleName = resources.GetString("mRollupLabel.AccessibleName");
         this.mRollupLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRollupLabel.Anchor")));
         this.mRollupLabel.AutoSize = ((bool)(resources.GetObject("mRollupLabel.AutoSize")));
         this.mRollupLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRollupLabel.Dock")));
         this.mRollupLabel.Enabled = ((bool)(resources.GetObject("mRollupLabel.Enabled")));
         this.mRollupLabel.Font = ((System.Drawing.Font)(resources.GetObject("mRollupLabel.Font")));
         this.mRollupLabel.Image = ((System.Drawing.Image)(resources.GetObject("mRollupLabel.Image")));
         this.mRollupLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRollupLabel.ImageAlign")));
         this.mRollupLabel.ImageIndex = ((int)(resources.GetObject("mRollupLabel.ImageIndex")));
         this.mRollupLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRollupLabel.ImeMode")));
         this.mRollupLabel.Location = ((System.Drawing.Point)(resources.GetObject("mRollupLabel.Location")));
         this.mRollupLabel.Name = "mRollupLabel";
         this.mRollupLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRollupLabel.RightToLeft")));
         this.mRollupLabel.Size = ((System.Drawing.Size)(resources.GetObject("mRollupLabel.Size")));
         this.mRollupLabel.TabIndex = ((int)(resources.GetObject("mRollupLabel.TabIndex")));
         this.mRollupLabel.Text = resources.GetString("mRollupLabel.Text");
         this.mRollupLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRollupLabel.TextAlign")));
         this.mRollupLabel.Visible = ((bool)(resources.GetObject("mRollupLabel.Visible")));
         //
         // mChartOptionsGroupBox
         //
         this.mChartOptionsGroupBox.AccessibleDescription = resources.GetString("mChartOptionsGroupBox.AccessibleDescription");
         this.mChartOptionsGroupBox.AccessibleName = resources.GetString("mChartOptionsGroupBox.AccessibleName");
         this.mChartOptionsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChartOptionsGroupBox.Anchor")));
         this.mChartOptionsGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChartOptionsGroupBox.BackgroundImage")));
         this.mChartOptionsGroupBox.Controls.Add(this.mCustomRangePanel);
         this.mChartOptionsGroupBox.Controls.Add(this.mChartTypeTree);
         this.mChartOptionsGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChartOptionsGroupBox.Dock")));
         this.mChartOptionsGroupBox.Enabled = ((bool)(resources.GetObject("mChartOptionsGroupBox.Enabled")));
         this.mChartOptionsGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mChartOptionsGroupBox.Font")));
         this.mChartOptionsGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChartOptionsGroupBox.ImeMode")));
         this.mChartOptionsGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mChartOptionsGroupBox.Location")));
         this.mChartOptionsGroupBox.Name = "mChartOptionsGroupBox";
         this.mChartOptionsGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChartOptionsGroupBox.RightToLeft")));
         this.mChartOptionsGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mChartOptionsGroupBox.Size")));
         this.mChartOptionsGroupBox.TabIndex = ((int)(resources.GetObject("mChartOptionsGroupBox.TabIndex")));
         this.mChartOptionsGroupBox.TabStop = false;
         this.mChartOptionsGroupBox.Text = resources.GetString("mChartOptionsGroupBox.Text");
         this.mChartOptionsGroupBox.Visible = ((bool)(resources.GetObject("mChartOptionsGroupBox.Visible")));
         //
         // mCustomRangePanel
         //
         this.mCustomRangePanel.AccessibleDescription = resources.GetString("mCustomRangePanel.AccessibleDescription");
         this.mCustomRangePanel.AccessibleName = resources.GetString("mCustomRangePanel.AccessibleName");
         this.mCustomRangePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCustomRangePanel.Anchor")));
         this.mCustomRangePanel.AutoScroll = ((bool)(resources.GetObject("mCustomRangePanel.AutoScroll")));
         this.mCustomRangePanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mCustomRangePanel.AutoScrollMargin")));
         this.mCustomRangePanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mCustomRangePanel.AutoScrollMinSize")));
         this.mCustomRangePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCustomRangePanel.BackgroundImage")));
         this.mCustomRangePanel.Controls.Add(this.mCmbBxTime);
         this.mCustomRangePanel.Controls.Add(this.mUpDownNum);
         this.mCustomRangePanel.Controls.Add(this.mRadBtnLast);
         this.mCustomRangePanel.Controls.Add(this.mDateEnd);
         this.mCustomRangePanel.Controls.Add(this.mDateStart);
         this.mCustomRangePanel.Controls.Add(this.m_toLabel);
         this.mCustomRangePanel.Controls.Add(this.mRadBtnFrom);
         this.mCustomRangePanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCustomRangePanel.Dock")));
         this.mCustomRangePanel.Enabled = ((bool)(resources.GetObject("mCustomRangePanel.Enabled")));
         this.mCustomRangePanel.Font = ((System.Drawing.Font)(resources.GetObject("mCustomRangePanel.Font")));
         this.mCustomRangePanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCustomRangePanel.ImeMode")));
         this.mCustomRangePanel.Location = ((System.Drawing.Point)(resources.GetObject("mCustomRangePanel.Location")));
         this.mCustomRangePanel.Name = "mCustomRangePanel";
         this.mCustomRangePanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCustomRangePanel.RightToLeft")));
         this.mCustomRangePanel.Size = ((System.Drawing.Size)(resources.GetObject("mCustomRangePanel.Size")));
         this.mCustomRangePanel.TabIndex = ((int)(resources.GetObject("mCustomRangePanel.TabIndex")));
         this.mCustomRangePanel.Text = resources.GetString("mCustomRangePanel.Text");
         this.mCustomRangePanel.Visible = ((bool)(resources.GetObject("mCustomRangePanel.Visible")));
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
            resources.GetString("mCmbBxTime.Items3")});
         this.mCmbBxTime.Location = ((System.Drawing.Point)(resources.GetObject("mCmbBxTime.Location")));
         this.mCmbBxTime.MaxDropDownItems = ((int)(resources.GetObject("mCmbBxTime.MaxDropDownItems")));
         this.mCmbBxTime.MaxLength = ((int)(resources.GetObject("mCmbBxTime.MaxLength")));
         this.mCmbBxTime.Name = "mCmbBxTime";
         this.mCmbBxTime.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCmbBxTime.RightToLeft")));
         this.mCmbBxTime.Size = ((System.Drawing.Size)(resources.GetObject("mCmbBxTime.Size")));
         this.mCmbBxTime.TabIndex = ((int)(resources.GetObject("mCmbBxTime.TabIndex")));
         this.mCmbBxTime.Text = resources.GetString("mCmbBxTime.Text");
         this.mCmbBxTime.Visible = ((bool)(resources.GetObject("mCmbBxTime.Visible")));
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
         this.mUpDownNum.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
         this.mUpDownNum.Minimum = new decimal(new int[] {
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
         this.mUpDownNum.Value = new decimal(new int[] {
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
         // mDateEnd
         //
         this.mDateEnd.AccessibleDescription = resources.GetString("mDateEnd.AccessibleDescription");
         this.mDateEnd.AccessibleName = resources.GetString("mDateEnd.AccessibleName");
         this.mDateEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDateEnd.Anchor")));
         this.mDateEnd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDateEnd.BackgroundImage")));
         this.mDateEnd.CalendarFont = ((System.Drawing.Font)(resources.GetObject("mDateEnd.CalendarFont")));
         this.mDateEnd.Checked = false;
         this.mDateEnd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDateEnd.Dock")));
         this.mDateEnd.DropDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("mDateEnd.DropDownAlign")));
         this.mDateEnd.Enabled = ((bool)(resources.GetObject("mDateEnd.Enabled")));
         this.mDateEnd.Font = ((System.Drawing.Font)(resources.GetObject("mDateEnd.Font")));
         this.mDateEnd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDateEnd.ImeMode")));
         this.mDateEnd.Location = ((System.Drawing.Point)(resources.GetObject("mDateEnd.Location")));
         this.mDateEnd.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
         this.mDateEnd.Name = "mDateEnd";
         this.mDateEnd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDateEnd.RightToLeft")));
         this.mDateEnd.Size = ((System.Drawing.Size)(resources.GetObject("mDateEnd.Size")));
         this.mDateEnd.TabIndex = ((int)(resources.GetObject("mDateEnd.TabIndex")));
         this.mDateEnd.Visible = ((bool)(resources.GetObject("mDateEnd.Visible")));
         //
         // mDateStart
         //
         this.mDateStart.AccessibleDescription = resources.GetString("mDateStart.AccessibleDescription");
         this.mDateStart.AccessibleName = resources.GetString("mDateStart.AccessibleName");
         this.mDateStart.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDateStart.Anchor")));
         this.mDateStart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDateStart.BackgroundImage")));
         this.mDateStart.CalendarFont = ((System.Drawing.Font)(resources.GetObject("mDateStart.CalendarFont")));
         this.mDateStart.Checked = false;
         this.mDateStart.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDateStart.Dock")));
         this.mDateStart.DropDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("mDateStart.DropDownAlign")));
         this.mDateStart.Enabled = ((bool)(resources.GetObject("mDateStart.Enabled")));
         this.mDateStart.Font = ((System.Drawing.Font)(resources.GetObject("mDateStart.Font")));
         this.mDateStart.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDateStart.ImeMode")));
         this.mDateStart.Location = ((System.Drawing.Point)(resources.GetObject("mDateStart.Location")));
         this.mDateStart.Name = "mDateStart";
         this.mDateStart.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDateStart.RightToLeft")));
         this.mDateStart.Size = ((System.Drawing.Size)(resources.GetObject("mDateStart.Size")));
         this.mDateStart.TabIndex = ((int)(resources.GetObject("mDateStart.TabIndex")));
         this.mDateStart.Visible = ((bool)(resources.GetObject("mDateStart.Visible")));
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
         // mRadBtnFrom
         //
         this.mRadBtnFrom.AccessibleDescription = resources.GetString("mRadBtnFrom.AccessibleDescription");
         this.mRadBtnFrom.AccessibleName = resources.GetString("mRadBtnFrom.AccessibleName");
         this.mRadBtnFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadBtnFrom.Anchor")));
         this.mRadBtnFrom.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadBtnFrom.Appearance")));
         this.mRadBtnFrom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadBtnFrom.BackgroundImage")));
         this.mRadBtnFrom.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnFrom.CheckAlign")));
         this.mRadBtnFrom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadBtnFrom.Dock")));
         this.mRadBtnFrom.Enabled = ((bool)(resources.GetObject("mRadBtnFrom.Enabled")));
         this.mRadBtnFrom.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadBtnFrom.FlatStyle")));
         this.mRadBtnFrom.Font = ((System.Drawing.Font)(resources.GetObject("mRadBtnFrom.Font")));
         this.mRadBtnFrom.Image = ((System.Drawing.Image)(resources.GetObject("mRadBtnFrom.Image")));
         this.mRadBtnFrom.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnFrom.ImageAlign")));
         this.mRadBtnFrom.ImageIndex = ((int)(resources.GetObject("mRadBtnFrom.ImageIndex")));
         this.mRadBtnFrom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadBtnFrom.ImeMode")));
         this.mRadBtnFrom.Location = ((System.Drawing.Point)(resources.GetObject("mRadBtnFrom.Location")));
         this.mRadBtnFrom.Name = "mRadBtnFrom";
         this.mRadBtnFrom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadBtnFrom.RightToLeft")));
         this.mRadBtnFrom.Size = ((System.Drawing.Size)(resources.GetObject("mRadBtnFrom.Size")));
         this.mRadBtnFrom.TabIndex = ((int)(resources.GetObject("mRadBtnFrom.TabIndex")));
         this.mRadBtnFrom.Text = resources.GetString("mRadBtnFrom.Text");
         this.mRadBtnFrom.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnFrom.TextAlign")));
         this.mRadBtnFrom.Visible = ((bool)(resources.GetObject("mRadBtnFrom.Visible")));
         //
         // mChartTypeTree
         //
         this.mChartTypeTree.AccessibleDescription = resources.GetString("mChartTypeTree.AccessibleDescription");
         this.mChartTypeTree.AccessibleName = resources.GetString("mChartTypeTree.AccessibleName");
         this.mChartTypeTree.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChartTypeTree.Anchor")));
         this.mChartTypeTree.AntiAliasedText = false;
         this.mChartTypeTree.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChartTypeTree.BackgroundImage")));
         this.mChartTypeTree.DisplayMessage = "";
         this.mChartTypeTree.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChartTypeTree.Dock")));
         this.mChartTypeTree.Enabled = ((bool)(resources.GetObject("mChartTypeTree.Enabled")));
         this.mChartTypeTree.Font = ((System.Drawing.Font)(resources.GetObject("mChartTypeTree.Font")));
         this.mChartTypeTree.ImageIndex = ((int)(resources.GetObject("mChartTypeTree.ImageIndex")));
         this.mChartTypeTree.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChartTypeTree.ImeMode")));
         this.mChartTypeTree.Indent = ((int)(resources.GetObject("mChartTypeTree.Indent")));
         this.mChartTypeTree.ItemHeight = ((int)(resources.GetObject("mChartTypeTree.ItemHeight")));
         this.mChartTypeTree.Location = ((System.Drawing.Point)(resources.GetObject("mChartTypeTree.Location")));
         this.mChartTypeTree.MaxLengthInlineEditing = 80;
         this.mChartTypeTree.Name = "mChartTypeTree";
         this.mChartTypeTree.PropagateUp = true;
         this.mChartTypeTree.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChartTypeTree.RightToLeft")));
         this.mChartTypeTree.SelectedImageIndex = ((int)(resources.GetObject("mChartTypeTree.SelectedImageIndex")));
         this.mChartTypeTree.ShowLines = false;
         this.mChartTypeTree.Size = ((System.Drawing.Size)(resources.GetObject("mChartTypeTree.Size")));
         this.mChartTypeTree.TabIndex = ((int)(resources.GetObject("mChartTypeTree.TabIndex")));
         this.mChartTypeTree.Text = resources.GetString("mChartTypeTree.Text");
         this.mChartTypeTree.Visible = ((bool)(resources.GetObject("mChartTypeTree.Visible")));
         this.mChartTypeTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.mChartTypeTree_AfterSelect);
         //
         // mButtonCancel
         //
         this.mButtonCancel.AccessibleDescription = resources.GetString("mButtonCancel.AccessibleDescription");
         this.mButtonCancel.AccessibleName = resources.GetString("mButtonCancel.AccessibleName");
         this.mButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonCancel.Anchor")));
         this.mButtonCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonCancel.BackgroundImage")));
         this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mButtonCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonCancel.Dock")));
         this.mButtonCancel.Enabled = ((bool)(resources.GetObject("mButtonCancel.Enabled")));
         this.mButtonCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonCancel.FlatStyle")));
         this.mButtonCancel.Font = ((System.Drawing.Font)(resources.GetObject("mButtonCancel.Font")));
         this.mButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("mButtonCancel.Image")));
         this.mButtonCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonCancel.ImageAlign")));
         this.mButtonCancel.ImageIndex = ((int)(resources.GetObject("mButtonCancel.ImageIndex")));
         this.mButtonCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonCancel.ImeMode")));
         this.mButtonCancel.Location = ((System.Drawing.Point)(resources.GetObject("mButtonCancel.Location")));
         this.mButtonCancel.Name = "mButtonCancel";
         this.mButtonCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonCancel.RightToLeft")));
         this.mButtonCancel.Size = ((System.Drawing.Size)(resources.GetObject("mButtonCancel.Size")));
         this.mButtonCancel.TabIndex = ((int)(resources.GetObject("mButtonCancel.TabIndex")));
         this.mButtonCancel.Text = resources.GetString("mButtonCancel.Text");
         this.mButtonCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonCancel.TextAlign")));
         this.mButtonCancel.Visible = ((bool)(resources.GetObject("mButtonCancel.Visible")));
         this.mButtonCancel.Click += new System.EventHandler(this.mButtonCancel_Click);
         //
         // mButtonApply
         //
         this.mButtonApply.AccessibleDescription = resources.GetString("mButtonApply.AccessibleDescription");
         this.mButtonApply.AccessibleName = resources.GetString("mButtonApply.AccessibleName");
         this.mButtonApply.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonApply.Anchor")));
         this.mButtonApply.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonApply.BackgroundImage")));
         this.mButtonApply.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonApply.Dock")));
         this.mButtonApply.Enabled = ((bool)(resources.GetObject("mButtonApply.Enabled")));
         this.mButtonApply.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonApply.FlatStyle")));
         this.mButtonApply.Font = ((System.Drawing.Font)(resources.GetObject("mButtonApply.Font")));
         this.mButtonApply.Image = ((System.Drawing.Image)(resources.GetObject("mButtonApply.Image")));
         this.mButtonApply.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonApply.ImageAlign")));
         this.mButtonApply.ImageIndex = ((int)(resources.GetObject("mButtonApply.ImageIndex")));
         this.mButtonApply.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonApply.ImeMode")));
         this.mButtonApply.Location = ((System.Drawing.Point)(resources.GetObject("mButtonApply.Location")));
         this.mButtonApply.Name = "mButtonApply";
         this.mButtonApply.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonApply.RightToLeft")));
         this.mButtonApply.Size = ((System.Drawing.Size)(resources.GetObject("mButtonApply.Size")));
         this.mButtonApply.TabIndex = ((int)(resources.GetObject("mButtonApply.TabIndex")));
         this.mButtonApply.Text = resources.GetString("mButtonApply.Text");
         this.mButtonApply.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonApply.TextAlign")));
         this.mButtonApply.Visible = ((bool)(resources.GetObject("mButtonApply.Visible")));
         this.mButtonApply.Click += new System.EventHandler(this.mButtonApply_Click);
         //
         // mButtonOK
         //
         this.mButtonOK.AccessibleDescription = resources.GetString("mButtonOK.AccessibleDescription");
         this.mButtonOK.AccessibleName = resources.GetString("mButtonOK.AccessibleName");
         this.mButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonOK.Anchor")));
         this.mButtonOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonOK.BackgroundImage")));
         this.mButtonOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonOK.Dock")));
         this.mButtonOK.Enabled = ((bool)(resources.GetObject("mButtonOK.Enabled")));
         this.mButtonOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonOK.FlatStyle")));
         this.mButtonOK.Font = ((System.Drawing.Font)(resources.GetObject("mButtonOK.Font")));
         this.mButtonOK.Image = ((System.Drawing.Image)(resources.GetObject("mButtonOK.Image")));
         this.mButtonOK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonOK.ImageAlign")));
         this.mButtonOK.ImageIndex = ((int)(resources.GetObject("mButtonOK.ImageIndex")));
         this.mButtonOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonOK.ImeMode")));
         this.mButtonOK.Location = ((System.Drawing.Point)(resources.GetObject("mButtonOK.Location")));
         this.mButtonOK.Name = "mButtonOK";
         this.mButtonOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonOK.RightToLeft")));
         this.mButtonOK.Size = ((System.Drawing.Size)(resources.GetObject("mButtonOK.Size")));
         this.mButtonOK.TabIndex = ((int)(resources.GetObject("mButtonOK.TabIndex")));
         this.mButtonOK.Text = resources.GetString("mButtonOK.Text");
         this.mButtonOK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonOK.TextAlign")));
         this.mButtonOK.Visible = ((bool)(resources.GetObject("mButtonOK.Visible")));
         this.mButtonOK.Click += new System.EventHandler(this.mButtonOK_Click);
         //
         // mHelpButton
         //
         this.mHelpButton.AccessibleDescription = resources.GetString("mHelpButton.AccessibleDescription");
         this.mHelpButton.AccessibleName = resources.GetString("mHelpButton.AccessibleName");
         this.mHelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHelpButton.Anchor")));
         this.mHelpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mHelpButton.BackgroundImage")));
         this.mHelpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHelpButton.Dock")));
         this.mHelpButton.Enabled = ((bool)(resources.GetObject("mHelpButton.Enabled")));
         this.mHelpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mHelpButton.FlatStyle")));
         this.mHelpButton.Font = ((System.Drawing.Font)(resources.GetObject("mHelpButton.Font")));
         this.mHelpButton.Image = ((System.Drawing.Image)(resources.GetObject("mHelpButton.Image")));
         this.mHelpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHelpButton.ImageAlign")));
         this.mHelpButton.ImageIndex = ((int)(resources.GetObject("mHelpButton.ImageIndex")));
         this.mHelpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHelpButton.ImeMode")));
         this.mHelpButton.Location = ((System.Drawing.Point)(resources.GetObject("mHelpButton.Location")));
         this.mHelpButton.Name = "mHelpButton";
         this.mHelpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHelpButton.RightToLeft")));
         this.mHelpButton.Size = ((System.Drawing.Size)(resources.GetObject("mHelpButton.Size")));
         this.mHelpButton.TabIndex = ((int)(resources.GetObject("mHelpButton.TabIndex")));
         this.mHelpButton.Text = resources.GetString("mHelpButton.Text");
         this.mHelpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHelpButton.TextAlign")));
         this.mHelpButton.Visible = ((bool)(resources.GetObject("mHelpButton.Visible")));
         this.mHelpButton.Click += new System.EventHandler(this.mHelpButton_Click);
         //
         // FormSelectMetrics
         //
         this.AcceptButton = this.mButtonOK;
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.CancelButton = this.mButtonCancel;
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.mHelpButton);
         this.Controls.Add(this.mButtonOK);
         this.Controls.Add(this.mButtonCancel);
         this.Controls.Add(this.mButtonApply);
         this.Controls.Add(this.panelEx1);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "FormSelectMetrics";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.ShowInTaskbar = false;
         this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.groupBox1.ResumeLayout(false);
         this.groupBox2.ResumeLayout(false);
         this.panelEx1.ResumeLayout(false);
         this.mChartTypeGroupBox.ResumeLayout(false);
         this.mDescriptionGroupBox.ResumeLayout(false);
         this.mChartOptionsGroupBox.ResumeLayout(false);
         this.mCustomRangePanel.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.mUpDownNum)).EndInit();
         this.ResumeLayout(false);
      }
      #endregion

      #region events
      /// <summary>
      /// Checking objects has no single-check rule, so every row ends checked in every chart style.
      /// </summary>
      private void mButtonAllObjects_Click(object sender, System.EventArgs e)
      {
         foreach (ListViewItem i in mInstanceList.Items)
         {
            i.Checked = true;
         }
      }

      private void mButtonClearObjects_Click(object sender, System.EventArgs e)
      {
         foreach (ListViewItem i in mInstanceList.Items)
         {
            i.Checked = false;
         }
      }

      /// <summary>
      /// In stacked styles OnItemCheck would leave only one counter checked, and OnGraphTypeChange
      /// disables this button outside the line style.
      /// </summary>
      private void mButtonAllMetrics_Click(object sender, System.EventArgs e)
      {
         foreach (ListViewItem i in mCounterList.Items)
         {
            i.Checked = true;
         }
      }

      private void mButtonClearMetrics_Click(object sender, System.EventArgs e)
      {
         foreach (ListViewItem i in mCounterList.Items)
         {
            i.Checked = false;
         }
      }

      /// <summary>
      /// The designer gives this button DialogResult.Cancel, and nothing is written to the parent
      /// on this path.
      /// </summary>
      private void mButtonCancel_Click(object sender, System.EventArgs e)
      {
         this.Close();
      }

      private void mButtonApply_Click(object sender, System.EventArgs e)
      {
         // The result is ignored: on failure ApplyChanges has already shown the error, and the
         // dialog stays open either way.
         ApplyChanges();
      }

      private void mButtonOK_Click(object sender, System.EventArgs e)
      {
         // The dialog closes only after a successful apply, so a validation error keeps the user's
         // entries on screen.
         if (ApplyChanges())
         {
            this.Close();
         }
      }

      /// <summary>
      /// Stacked styles allow one counter, so switching style clears a multi-counter selection
      /// first. Select-all is offered only for line graphs.
      /// </summary>
      private void OnGraphTypeChange(object sender, System.EventArgs e)
      {
         if (mCounterList.CheckedIndices.Count > 1)
         {
            // Turned off so the uncheck loop below does not run OnItemCheck's prune for each item;
            // it is turned back on right after.
            mRunCheckEvent = false;
            ListView.CheckedListViewItemCollection checkedItems = mCounterList.CheckedItems;
            foreach (ListViewItem item in checkedItems)
            {
               item.Checked = false;
            }
            mRunCheckEvent = true;
         }

         // Row selection, unlike checking, allows several rows only for line graphs.
         mCounterList.MultiSelect = mRadioLineGraph.Checked;
         mButtonAllMetrics.Enabled = mRadioLineGraph.Checked;
         // The lists are rebuilt for the new style, so a stacked style gets its own default
         // counters checked.
         DoSelectionChanged();
      }

      #endregion //events

      /// <summary>
      /// In stacked modes, checking a counter unchecks all the others. ItemCheck fires before the
      /// change, so the item is compared by index.
      /// </summary>
      private void OnItemCheck(object sender, ItemCheckEventArgs e)
      {
         if (this.mRadioStackedGraph.Checked || this.mRadioStackedGraphPerVm.Checked)
         {
            if (this.mRunCheckEvent)
            {
               ListView.ListViewItemCollection items = this.mCounterList.Items;
               foreach (ListViewItem item in items)
               {
                  // Comparing with the item at e.Index leaves the clicked row to take its new
                  // state, and every other row is cleared.
                  if (item != null && item != this.mCounterList.Items[e.Index])
                  {
                     item.Checked = false;
                  }
               }
            }
         }
      }

      private void mCounterList_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         if (mCounterList.SelectedItems.Count > 0)
         {
            // Only the first selected row's rollup, stats type and summary are shown, even when
            // line mode allows several selected rows.
            Vmomi.PerformanceManager.CounterInfo ci = (Vmomi.PerformanceManager.CounterInfo)mCounterList.SelectedItems[0].Tag;
            mCounterRollupType.Text = ci.RollupType_.ToString();
            mCounterStatsType.Text = ci.StatsType_.ToString();
            mCounterDetailDescription.Text = ci.NameInfo.Summary;
         }
         else
         {
            mCounterRollupType.Text = "";
            mCounterStatsType.Text = "";
            mCounterDetailDescription.Text = "";
         }
      }

      private void mChartTypeTree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
      {
         // Every selection, whether a group or a range node, goes through DoSelectionChanged,
         // which decides whether OK and Apply are usable.
         DoSelectionChanged();
      }

      private void mRadBtnLast_CheckedChanged(object sender, System.EventArgs e)
      {
         // Only mRadBtnLast is wired, but checking mRadBtnFrom unchecks it within their shared
         // panel, so this handler runs for both switches and enables one set of inputs at a time.
         RadioButton radioButton = (RadioButton)sender;
         bool state = radioButton.Checked;
         this.mUpDownNum.Enabled = state;
         this.mCmbBxTime.Enabled = state;
         this.mDateStart.Enabled = !state;
         this.mDateEnd.Enabled = !state;
      }

      private void mUpDownNum_LostFocus(object sender, System.EventArgs e)
      {
         // NumericUpDown accepts typed decimals, and this drops the fractional part.
         mUpDownNum.Value = decimal.Truncate(mUpDownNum.Value);
      }

      private void mHelpButton_Click(object sender, System.EventArgs e)
      {
         VpxClient.Common.Util.Help.OpenHelp(1166, this);
      }
   }
}
