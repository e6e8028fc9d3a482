/*
 * Declares a text-change callback that takes a Control, and the state a performance chart shares.
 * That state covers displayed metrics, the selected range and metric group along with their lists,
 * counter data, the metric customisation form, the managed object and the chart type. It also
 * includes two bool checks for Apply and metric selection.
 */
using System.Collections;
using static Vmomi.PerformanceManager;
using VirtualInfrastructure;

namespace VpxClient.Performance
{
	public delegate void TextBoxTextChanged( System.Windows.Forms.Control control );

	public interface PerfExportData
	{
		void SetDisplayedMetrics( MetricIdArray metrics );

		MetricIdArray GetDisplayedMetrics();

		void SetSelections(PerformanceView.RangeItem range, PerformanceView.MetricGroupItem group);

		PerformanceView.MetricGroupItem SelectedGroup
		{
			get;
		}

		PerformanceView.RangeItem SelectedRange
		{
			get;
		}

		ArrayList TimeRanges
		{
			get;
		}

		ArrayList MetricGroups
		{
			get;
		}

		PerfCounterData CounterData
		{
			get;
		}

		FormSelectMetrics CustomizeForm
		{
			get;
            set;
		}

		ManagedObject ManagedObject
		{
			get;
		}

		bool ShowApply();
		bool EnableMetricSelect();

		PerformanceView.PerfChartTypes ChartType
		{
			get;
			set;
		}
	}
}
