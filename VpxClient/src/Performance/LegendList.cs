/*
 * Backs the legend list beside a performance chart, with one row per metric whose tag is the
 * metric id. When the first column is drawn, the row gets a colored swatch that matches the chart
 * line for that metric. UpdateMetricList fills the latest, maximum, minimum and average columns
 * for each row whose metric it finds in the passed array. Init must run first, because both paths
 * read the stored view.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VirtualInfrastructure;
using EvteTo.CustomControls;

namespace VpxClient.Performance {
   public class LegendList : EvteTo.CustomControls.ListViewEx {
      /// <summary>
      /// Set only by Init. DoDrawSubItem and UpdateMetricList dereference it without a check.
      /// </summary>
      private PerformanceView mPerfView;

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      public LegendList() {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();
      }

      public void Init(PerformanceView perfView) {
         mPerfView = perfView;
      }

      protected override void DoDrawSubItem(Graphics g, ListViewItem item, Rectangle rcItem,
                                            ListViewItem.ListViewSubItem subItem, Rectangle rcSubItem, int col) {
         // Base drawing runs first so the swatch is painted on top of the default cell content.
         base.DoDrawSubItem (g, item, rcItem, subItem, rcSubItem, col);
         if (col == 0) {
            Vmomi.PerformanceManager.MetricId metricId = (Vmomi.PerformanceManager.MetricId)GetItemTag(item);
            Color c = mPerfView.Chart.GetLineColor(metricId);
            using (SolidBrush brush = new SolidBrush(c)){
               // The 10x10 square is inset 7 pixels from the cell's left and 2 from its top, so a
               // cell at (100,20) gets a swatch starting at (107,22).
               g.FillRectangle(brush, rcSubItem.Left + 7, rcSubItem.Top + 2, 10, 10);
               g.DrawRectangle(Pens.Black, rcSubItem.Left + 7, rcSubItem.Top + 2, 10, 10);
            }
         }
      }

      /// <summary>
      /// Each row is compared against every metric, matching on both instance and counter id. A row
      /// with no match keeps its old column values.
      /// </summary>
      public void UpdateMetricList(Vmomi.PerformanceManager.MetricIdArray metrics, Vmomi.PerformanceManager.EntityMetricArray mCurrentData) {
         ListView.ListViewItemCollection items = this.Items;
         foreach (ListViewItem item in items) {
            Vmomi.PerformanceManager.MetricId curMetricId = (Vmomi.PerformanceManager.MetricId)GetItemTag(item);
            foreach (Vmomi.PerformanceManager.MetricId metricId in metrics) {
               if (metricId.Instance == curMetricId.Instance && metricId.CounterId == curMetricId.CounterId) {
                  Vmomi.PerformanceManager.CounterInfo counter = mPerfView.CounterData.GetCounterInfo(metricId.CounterId);
                  bool isUptime = false;
                  // The uptime flag is passed to every formatter so that all four columns format
                  // this counter the same way.
                  if (Util.IsUptimeMetric(counter)) {
                     isUptime = true;
                  }

                  //
                  // Update the Latest, Maximum, Minimum and Average columns
                  //
                  TextObject textObject = (TextObject)GetObject(item, item.SubItems[4]);
                  // Columns 4 to 7 hold latest, maximum, minimum and average, and each formatter
                  // receives the text of column 3.
                  string value = Util.GetSeriesLatest(metricId, mCurrentData, item.SubItems[3].Text, isUptime);
                  // The cached TextObject and the visible subitem text are written together, and
                  // only when the value changed, so they stay in step.
                  if (textObject.TextList[0] != value) {
                     textObject.TextList[0] = value;
                     item.SubItems[4].Text = value;
                  }

                  textObject = (TextObject)GetObject(item, item.SubItems[5]);
                  value = Util.GetSeriesMax(metricId, mCurrentData, item.SubItems[3].Text, isUptime);
                  if (textObject.TextList[0] != value) {
                     textObject.TextList[0] = value;
                     item.SubItems[5].Text = value;
                  }

                  textObject = (TextObject)GetObject(item, item.SubItems[6]);
                  value = Util.GetSeriesMin(metricId, mCurrentData, item.SubItems[3].Text, isUptime);
                  if (textObject.TextList[0] != value) {
                     textObject.TextList[0] = value;
                     item.SubItems[6].Text = value;
                  }

                  // The average column follows the same compare-then-write pattern as the three
                  // columns above.
                  textObject = (TextObject)GetObject(item, item.SubItems[7]);
                  value = Util.GetSeriesAverage(metricId, mCurrentData, item.SubItems[3].Text, isUptime);
                  if (textObject.TextList[0] != value) {
                     textObject.TextList[0] = value;
                     item.SubItems[7].Text = value;
                  }
               }
            }
         }
      }

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         this.components = new System.ComponentModel.Container();
      }
      #endregion

   }
}
