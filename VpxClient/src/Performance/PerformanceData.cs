/*
 * Asks a performance manager which counters and samples exist for one managed entity and turns the
 * answers into counter groups and sample arrays the client can chart. RetrieveCounters must run
 * first on a PerfCounterData: it saves the provider summary, queries real-time metrics for about
 * the last hour and summarized metrics with no bounds, merges the two, and builds counter arrays,
 * lookup tables and groups for the merged, real-time and summarized sets. RetrieveData and
 * RetrieveCompositeData then build a query spec from a range item and the saved provider summary;
 * CSV-encoded results become PerfEntityMetric objects. DefaultCounters is a shared table saying
 * which counters are shown by default and on which graph kind.
 */
using System;
using System.Collections;
using System.Drawing;              // Color
using System.Globalization;        // DateTimeFormatInfo
using VirtualInfrastructure;
using Vmomi;
using VpxClient.Common;
using VpxClient.Performance;
using VMDataCenter=Vmomi.Datacenter;
using VMDataStore=Vmomi.Datastore;
using VMFolder=Vmomi.Folder;
using VMHost=Vmomi.HostSystem;
using VMMonitor=Vmomi.PerformanceManager;
using VMNetwork=Vmomi.Network;
using VMServInst=Vmomi.ServiceInstance;
using VMSession=Vmomi.SessionManager;
using VMVM=Vmomi.VirtualMachine;

namespace VpxClient.Performance
{
    // This class builds an entity metric from comma-separated sample data
    public class PerfEntityMetric : VMMonitor.EntityMetric
    {
        private const int MAXSAMPLES = 1000;

        /// <summary>
        /// SampleInfoCSV is read as a flat list of pairs, an integer item followed by a string
        /// item, each pair becoming one PerfSampleInfo; for example four items "20,a,20,b" yield
        /// two samples (20,"a") and (20,"b"). The list must hold an even number of items, because
        /// every pass of the loop reads two.
        /// </summary>
        public PerfEntityMetric(VMMonitor.EntityMetricCSV csvData)
        {
            // parse csv values
            mEntity = csvData.Entity;
            char[] csvSplit = new char[] { ',' };
            String[] s1 = csvData.SampleInfoCSV.Split(csvSplit);
            int i1 = 0;
            mSampleInfo = new VMMonitor.SampleInfoArray();
            while(i1 < s1.Length)
            {
                // C# evaluates arguments left to right, so the first i1++ supplies the integer and
                // the second the string, leaving i1 at the next pair.
                PerfSampleInfo sample = new PerfSampleInfo(Convert.ToInt32(s1[i1++]), s1[i1++]);
                mSampleInfo.Append(sample);
            }
            mValue = new VMMonitor.MetricSeriesArray();
            // Each series' Value string is split on the same comma and passed whole, with its Id,
            // to PerfMetricSeries.
            foreach(VMMonitor.MetricSeriesCSV mseries in csvData.Value)
            {
                String[] s2 = mseries.Value.Split(csvSplit);
                PerfMetricSeries ms = new PerfMetricSeries(mseries.Id, s2);
                mValue.Append(ms);
            }
       }
 
    }
    /**
     * This class encapsulates the performance data from the Vim object.
     * It includes all PerfCounterGroups and the member objects, PerfCounterInfo
     */
    public class PerfCounterData
    {
        /// <summary>
        /// Used by every query this class makes.
        /// </summary>
        private VMMonitor mPerfManager;
        private ManagedEntity mManagedEntity;

        //All Counters
        private PerfCounterGroupCollection mGroups;
        /// <summary>
        /// Real-time sets come from the metric query bounded to the last hour at the provider
        /// refresh rate; summarized sets come from the unbounded query; the unprefixed sets come
        /// from merging both.
        /// </summary>
        private PerfCounterGroupCollection mRealTimeGroups;
        private PerfCounterGroupCollection mSummarizedGroups;
        private VMMonitor.MetricIdArray mMetrics;
        private VMMonitor.MetricIdArray mRealTimeMetrics;
        private VMMonitor.MetricIdArray mSummarizedMetrics;
        private VMMonitor.CounterInfoArray mCounters;
        private VMMonitor.CounterInfoArray mRealTimeCounters;
        private VMMonitor.CounterInfoArray mSummarizedCounters;
        /// <summary>
        /// These tables map a counter Key to its CounterInfo and are filled by
        /// ComputeCountersAndGroups; they are null when a metric set yields no counter ids, and
        /// they skip counters of the "rescpu" group.
        /// </summary>
        private Hashtable mCountersHash;
        private Hashtable mRealTimeCountersHash;
        private Hashtable mSummarizedCountersHash;
        /// <summary>
        /// Saved by RetrieveCounters and read again by both retrieve methods to choose the interval
        /// id; it may be null.
        /// </summary>
        private VMMonitor.ProviderSummary mProviderSummary;

        /// <summary>
        /// Only stores its arguments; every other field stays null until RetrieveCounters runs.
        /// </summary>
        public PerfCounterData(VMMonitor perfManager, ManagedEntity entity)
        {
            mPerfManager = perfManager;
            mManagedEntity = entity;
        }

        /**
         * @return counter groups from all counters
         */
        public PerfCounterGroupCollection CounterGroups
        {
            get 
            {
                // Still null if RetrieveCounters has not run or returned false because the merged
                // metric set was empty.
                return mGroups;
            }
        }

        /**
         * @return real time counter groups
         */
        public PerfCounterGroupCollection RealTimeCounterGroups
        {
            get 
            {
                return mRealTimeGroups;
            }
        }

        /**
         * @return summarized counter groups
         */
        public PerfCounterGroupCollection SummarizedCounterGroups
        {
            get 
            {
                return mSummarizedGroups;
            }
        }

        /**
         * @return metrics for all counters
         **/
        public VMMonitor.MetricIdArray Metrics
        {
            get 
            {
                return mMetrics;
            }
        }

	/**
         * @return metrics for realtime counters
         **/
        public VMMonitor.MetricIdArray RealTimeMetrics
        {
            get 
            {
                return mRealTimeMetrics;
            }
        }

	/**
         * @return metrics for summarized counters
         **/
        public VMMonitor.MetricIdArray SummarizedMetrics
        {
            get 
            {
                return mSummarizedMetrics;
            }
        }

        /**
         * returns the CounterInfo for the given CounterId
         * @param id the Id fo CounterInfo
         */
        public VMMonitor.CounterInfo GetCounterInfo(int id)
        {
            // Reads the merged table only, so counters known solely in the real-time or summarized
            // sets are found too, but "rescpu" counters are not; a missing key makes the Hashtable
            // indexer return null, so the cast yields null when the assert does not stop
            // execution.
            VpxDebug.Assert(mCountersHash.Contains(id));
            return (VMMonitor.CounterInfo)mCountersHash[id];
        }

        /**
         * Contact service and query for counters.
         * @exception VirtualInfrastructure.Exceptions
         */
        public bool RetrieveCounters() 
        {
            //generate metrics
            IntOptional refreshRateParam = null;
            mProviderSummary = mPerfManager.QueryProviderSummary(mManagedEntity);
            // The refresh rate is scaled by 1000 for Util.UpdateFrequency, so a rate of 20 becomes
            // 20000; when the summary is null or its rate is zero or less, refreshRateParam stays
            // null and the real-time query passes no interval.
            if(null != mProviderSummary && 0 < mProviderSummary.RefreshRate)
            {
                Util.UpdateFrequency = mProviderSummary.RefreshRate * 1000;
                refreshRateParam = mProviderSummary.RefreshRate;
            }
            // The window is shifted back by the server time skew: with a skew of 5 minutes it runs
            // from 65 minutes ago to 5 minutes ago, so it covers one hour of server time.
            mRealTimeMetrics = mPerfManager.QueryAvailableMetric(mManagedEntity, 
                                                             System.DateTime.Now.Subtract(System.TimeSpan.FromHours(1).Add(Globals.Vmomi.ServerTimeSkew)), 
                                                             System.DateTime.Now.Subtract(Globals.Vmomi.ServerTimeSkew),
                                                             refreshRateParam); 
            // Passing null for start, end and interval leaves the query unbounded.
            mSummarizedMetrics = mPerfManager.QueryAvailableMetric(mManagedEntity, null, null, null);
            // If the merged set is empty the method returns before any counters or groups are
            // built, so those fields stay null.
            mMetrics = Util.MergeMetricIdArrays(mRealTimeMetrics, mSummarizedMetrics);
            if(mMetrics.Count == 0)
                return false;

            // Get All counters from all metrics
            if(!ComputeCountersAndGroups(mMetrics, out mCounters, out mCountersHash, out mGroups))
                return false;

            // Get RealTimeCounters from RealTimeMetrics
            ComputeCountersAndGroups(mRealTimeMetrics, out mRealTimeCounters, out mRealTimeCountersHash, 
                                     out mRealTimeGroups);
            // Get SummarizedCounters from SummarizedMetrics
            ComputeCountersAndGroups(mSummarizedMetrics, out mSummarizedCounters, out mSummarizedCountersHash, 
                                     out mSummarizedGroups);

            return true;
        }

        /// <summary>
        /// Gathers distinct counter ids from the metrics (one entry per id even when many instances
        /// share it), asks the service for their CounterInfo, and sorts each counter into a group
        /// keyed by its GroupInfo. Returns false with null counters and table but an empty group
        /// collection when there are no ids, and false with an empty table and groups when the
        /// service returns no counters.
        /// </summary>
        private bool ComputeCountersAndGroups(VMMonitor.MetricIdArray metrics, out VMMonitor.CounterInfoArray counters,
                                              out Hashtable countersHash, out PerfCounterGroupCollection groups)
        {
            // First get counter ids for all metrics
            IntArray counterIds = new IntArray();
            foreach(VMMonitor.MetricId metricId in metrics)
            {
                if(!counterIds.Contains(metricId.CounterId))
                    counterIds.Append(metricId.CounterId);
            }
            // If there are not counters, return counters groups
            if(counterIds.Count == 0)
            {
                counters = null;
                countersHash = null;
                groups = new PerfCounterGroupCollection();
                return false;
            }
            //query counter from counters
            counters = mPerfManager.QueryCounter(counterIds);
            // Capacity is only a sizing hint; the table may end up smaller because "rescpu"
            // counters are left out.
            countersHash = new Hashtable(counters.Count);
            groups = new PerfCounterGroupCollection();
            if(counters.Count == 0)
                return false;
            // now figure out the groups
            foreach(VMMonitor.CounterInfo counter in counters)
            {
                //Added only if counter group does not match 
                if (!(counter.GroupInfo.Key == "rescpu"))
                {
                    // A counter joins an existing group when GetGroupForCounter finds one;
                    // otherwise a new group takes this counter's GroupInfo, so the first counter
                    // seen defines each group.
                    PerfCounterGroup cgroup = groups.GetGroupForCounter(counter);
                    if(null == cgroup)
                    {
                        cgroup = new PerfCounterGroup();
                        cgroup.GroupInfo = counter.GroupInfo;
                        groups.Add(cgroup);
                    }
                    cgroup.Add(counter);
                    countersHash[counter.Key] = counter;
                }
            }
            return true;
        }

        /// <summary>
        /// Compares groups by GroupInfo.Key, not by reference, so a group from the merged
        /// collection matches its real-time counterpart.
        /// </summary>
        public bool ContainsRealTimeGroup(PerfCounterGroup group)
        {
            foreach(PerfCounterGroup rGroup in mRealTimeGroups)
            {
                if(rGroup.GroupInfo.Key == group.GroupInfo.Key)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null for an empty metric list; otherwise sends one spec for this entity over the
        /// item's Start to End range and returns the results as EntityMetric objects.
        /// </summary>
        public VMMonitor.EntityMetricArray RetrieveData(VMMonitor.MetricIdArray metrics, PerformanceView.RangeItem item)
        {
            DateTime end = item.End; 
            DateTime start = item.Start;
            if(metrics.Count != 0)
            {
                ManagedEntityArray entities = new ManagedEntityArray();
                entities.Append(mManagedEntity);
                VMMonitor.QuerySpecArray specs = new VMMonitor.QuerySpecArray();
                foreach(ManagedEntity entity in entities)
                {
                    VMMonitor.QuerySpec s = new VMMonitor.QuerySpec();
                    s.EndTime = end;
                    s.Entity = entity;
                    s.Format = VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(VMMonitor.Format.Normal);
                    // Only a Current range on an entity that is neither a resource pool nor a
                    // cluster gets an explicit interval: the provider refresh rate when
                    // CurrentSupported is set, otherwise 0. For example a host with
                    // CurrentSupported and rate 20 gets 20, while a resource pool gets null and
                    // the server chooses.
                    if (PerformanceView.RangeTypes.Current == item.RangeType &&
                        mManagedEntity is ResourcePool == false &&
                        mManagedEntity is ClusterComputeResource == false)
                    {
                        int intervalId = 0;
                        if(null != mProviderSummary && mProviderSummary.CurrentSupported)
                        {
                            intervalId = mProviderSummary.RefreshRate;
                        }
                        s.IntervalId = intervalId;
                    } else {
                        s.IntervalId = null;
                    }
                    // A null MaxSample sets no sample cap.
                    s.MaxSample = null;
                    s.MetricId = metrics;
                    s.StartTime = start;
                    specs.Append(s);
                }
                // A result that is neither EntityMetric nor EntityMetricCSV is dropped from the
                // returned array.
                VMMonitor.EntityMetricBaseArray data = mPerfManager.QueryStats(specs);
                VMMonitor.EntityMetricArray Bdata = new VMMonitor.EntityMetricArray();

                /**
                 * Data Encoding (for 1 instance)
                 *      1. EntityMetricCSV       (w/ SampleInfoCSV and MetricSeriesCSV)
                 *      2. EntityMetric          (w/ client sample rates)
                 **/
                foreach(VMMonitor.EntityMetricBase value in data)
                {
                    if(value is VMMonitor.EntityMetric)
                    {
                        // Simple Stat Path or Scalar Multiple Stat Path
                        Bdata.Append((VMMonitor.EntityMetric)((VMMonitor.EntityMetricBase)value));
                    }
                    else if(value is VMMonitor.EntityMetricCSV)
                    {
                        /**
                         * Simple CSV Path
                         *      The comma-delimited stats values in the string format
                         *      are converted to stats value containers.
                         * 
                         **/ 
                            Bdata.Append(new PerfEntityMetric((VMMonitor.EntityMetricCSV)value));
                    }
                }
                return Bdata;
            }
            return null;
        }

        /// <summary>
        /// Sends one composite query whose metric list keeps only the metrics with an empty
        /// Instance string, then hands the reply, childNames and the full original metric list to
        /// Util.ProcessCompositeData. Returns null when metrics is empty.
        /// </summary>
        public VMMonitor.EntityMetricArray RetrieveCompositeData(VMMonitor.MetricIdArray metrics, PerformanceView.RangeItem item, ref ArrayList childNames)
        {
            DateTime end = item.End; 
            DateTime start = item.Start;
            VMMonitor.CompositeEntityMetric composite = null;

            if(metrics.Count != 0)
            {
                //add whole cluster object to metric array
                VMMonitor.MetricIdArray metricArrayWithoutInstance = new VMMonitor.MetricIdArray();
                foreach(VMMonitor.MetricId metric in metrics)
                {
                    if(metric.Instance == "")
                    {
                        metricArrayWithoutInstance.Append(metric);
                    }
                }
                // If no metric has an empty Instance, one is made from the first metric's counter
                // id, so the query is never sent with an empty list; for example metrics (5,"0")
                // and (5,"1") are queried as (5,"").
                if (metricArrayWithoutInstance.Count <1)
                {
                    VMMonitor.MetricId defaultMetric = VMMonitor.MetricId.NewInstance();
                    defaultMetric.Instance = "";
                    defaultMetric.CounterId = metrics[0].CounterId;
                    metricArrayWithoutInstance.Append(defaultMetric);
                }
                    VMMonitor.QuerySpec s = new VMMonitor.QuerySpec();
                    s.EndTime = end;
                    s.Entity = mManagedEntity;
                    s.Format = VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(VMMonitor.Format.Normal);
                    // Interval id is chosen exactly as in RetrieveData.
                    if (PerformanceView.RangeTypes.Current == item.RangeType &&
                        mManagedEntity is ResourcePool == false &&
                        mManagedEntity is ClusterComputeResource == false)
                    {
                        int intervalId = 0;
                        if(null != mProviderSummary && mProviderSummary.CurrentSupported)
                        {
                            intervalId = mProviderSummary.RefreshRate;
                        }
                        s.IntervalId = intervalId;
                    } else {
                        s.IntervalId = null;
                    }
                    s.MaxSample = null;
                    s.MetricId = metricArrayWithoutInstance;
                    s.StartTime = start;
                    composite = mPerfManager.QueryCompositeStats(s);
                    return Util.ProcessCompositeData(composite, childNames, metrics);
            }
            return null;
        }

        /// <summary>
        /// Matches by GroupInfo.Key and returns null when the real-time collection has no group
        /// with that key; the summarized variant below works the same way on its own collection.
        /// </summary>
        public PerfCounterGroup GetRealTimeGroupFor(PerfCounterGroup group)
        {
            foreach(PerfCounterGroup rGroup in RealTimeCounterGroups)
            {
                if(group.GroupInfo.Key == rGroup.GroupInfo.Key)
                    return rGroup;
            }
            return null;
        }

        public PerfCounterGroup GetSummarizedGroupFor(PerfCounterGroup group)
        {
            foreach(PerfCounterGroup sGroup in SummarizedCounterGroups)
            {
                if(group.GroupInfo.Key == sGroup.GroupInfo.Key)
                    return sGroup;
            }
            return null;
        }

        private void DumpCounters()
        {
            foreach(PerfCounterGroup group in mGroups)
            {
                foreach(VMMonitor.CounterInfo counter in group)
                {
                }
            }
        }
    }

    /// <summary>
    /// Maps a key built from group key, counter name key and rollup type name, joined without a
    /// separator, to a view-type string; reached through GetDefaultCounters.
    /// </summary>
    public class DefaultCounters : Hashtable
    {
        private static string AVGROLLUP = VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(VMMonitor.CounterInfo.RollupType.Average);
        private static string LATESTROLLUP = VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(VMMonitor.CounterInfo.RollupType.Latest);
        private static DefaultCounters singleDefaultCounters;
        private static int sNumObjs = 0;
        private DefaultCounters()
        {
            // GID+CID+TYPE : VIEWTYPE
            Add("cpuusage" + AVGROLLUP, "line");
            Add("cpuusagemhz" + AVGROLLUP, "linestacked");
            Add("netusage" + AVGROLLUP, "linestacked");
            Add("netreceived" + AVGROLLUP, "line");
            Add("nettransmitted" + AVGROLLUP, "line");
            Add("memvmmemctl" + AVGROLLUP, "line");
            Add("memgranted" + AVGROLLUP, "linestacked");
            Add("memswapused" + AVGROLLUP, "line");
            Add("memsharedcommon" + AVGROLLUP, "line");
            Add("memactive" + AVGROLLUP, "line");
            Add("memusage" + AVGROLLUP, "line");
            Add("diskusage" + AVGROLLUP, "linestacked");
            Add("diskread" + AVGROLLUP, "line");
            Add("diskwrite" + AVGROLLUP, "line");
            Add("sysuptime" + LATESTROLLUP, "line");
            Add("sysresourceCpuUsage" + AVGROLLUP, "line");
            Add("clusterServicescpufairness" + LATESTROLLUP, "line");
            Add("clusterServicesmemfairness" + LATESTROLLUP, "line");
            Add("clusterServiceseffectivecpu" + AVGROLLUP, "line");
            Add("clusterServicesfailover" + LATESTROLLUP, "line");
        }

        /// <summary>
        /// Builds the table when sNumObjs is zero and returns the stored instance.
        /// </summary>
        public static DefaultCounters GetDefaultCounters()
        {
            if(0 == sNumObjs)
                singleDefaultCounters = new DefaultCounters();
            return singleDefaultCounters;
        }

        public bool IsDefaultCounter(VMMonitor.CounterInfo ctr, bool isLineGraph)
        {
                // The key is built the same way as in the constructor, so a counter whose rollup
                // differs from the listed one (for example cpu usage with the Latest rollup) does
                // not match.
                string key = ctr.GroupInfo.Key + ctr.NameInfo.Key + VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(ctr.RollupType_);
                // Every stored value contains "line", so any listed key qualifies for a line
                // graph, while only "linestacked" entries qualify otherwise; for example net usage
                // with the Average rollup qualifies for both, cpu usage only for a line graph.
                if(isLineGraph)
                {
                    if(Contains(key) && (-1 != (((string)this[key]).IndexOf("line"))))
                        return true;
                }
                else
                {
                    if(Contains(key) && (-1 != (((string)this[key]).IndexOf("stacked"))))
                        return true;
                }
                return false;
        }
    }
}
