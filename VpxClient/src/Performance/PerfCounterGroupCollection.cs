/*
 * Holds counter groups and finds one either by list position or by the Key of its group
 * description. A counter is routed to its group through its own group info.
 */
using System.Collections;
using VirtualInfrastructure.Utils;

namespace VpxClient.Performance
{
    public class PerfCounterGroupCollection : CollectionBase
    {
        public PerfCounterGroup this[int index]
        {
            get{return List[index] as PerfCounterGroup;}
        }

        public PerfCounterGroup this[string groupKey]
        {
            get
            {
                foreach(PerfCounterGroup counters in List)
                {
                   // A linear scan where the first matching group wins. A group whose GroupInfo is
                   // null throws here.
                   if( counters.GroupInfo.Key == groupKey)
                   {
                        return counters;
                   }
                }
                return null;
            }
        }

        public PerfCounterGroup GetGroupForCounter(Vmomi.PerformanceManager.CounterInfo counter)
        {
            // Returns null when no group carries this counter's group key.
            return this[counter.GroupInfo.Key];
        }

        public int Add(PerfCounterGroup counters)
        {
            return List.Add(counters);
        }
    }
}
