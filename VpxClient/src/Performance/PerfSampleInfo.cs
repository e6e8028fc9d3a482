/*
 * Builds a sample-info record from an interval and a timestamp string, which is parsed through the
 * shared date-time helper.
 */
using VirtualInfrastructure.Utils;

namespace VpxClient.Performance
{
    /*
       Represents performance data points
    */
    public class PerfSampleInfo : Vmomi.PerformanceManager.SampleInfo
    {
        public PerfSampleInfo(int interval, string dateTime)
        {
            mInterval = interval;			  
            mTimestamp = VirtualInfrastructure.Utils.DateTimeOps.FromString(dateTime);
        }
    }
}
