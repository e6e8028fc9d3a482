using System;

namespace VpxClient.Performance
{
	public partial class PerformanceView
	{
		public partial class RangeItem
		{
			/// <summary>
			/// A history interval the server keeps: shown by its name, reaching Length seconds back
			/// from now.
			/// </summary>
			public RangeItem( Vmomi.HistoricalInterval interval )
			{
				RangeType = RangeTypes.Historical;
				mRangeName = interval.Name;
				mTimeRange = TimeSpan.FromSeconds( interval.Length );
				mEndTime = DateTime.MinValue;
				mStartTime = DateTime.MinValue;
			}
		}
	}
}
