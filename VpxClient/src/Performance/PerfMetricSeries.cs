using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;


namespace VpxClient.Performance
{
    /*
       Stores performance metrics as series and contains the corresponding 
       counter information.
    */
    public class PerfMetricSeries : Vmomi.PerformanceManager.IntSeries
    {
        /// <summary>
        /// Each string in series must parse as a 64-bit integer, otherwise Convert.ToInt64 throws
        /// and no series is built.
        /// </summary>
        public PerfMetricSeries(Vmomi.PerformanceManager.MetricId id, string[] series)
        {
            mId = id;
            mValue = new LongArray();
            // Values keep the order of the input array, so index i matches sample i.
            foreach(string value in series)
			{
				mValue.Append(Convert.ToInt64(value));
            }
        }
    }
}
