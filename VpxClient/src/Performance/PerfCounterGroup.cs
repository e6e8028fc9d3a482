/*
 * Holds counter-info objects that share one group description, kept in insertion order in the base
 * list. GroupInfo is set separately from the counters. Lookup by counter key is a linear scan.
 */
using System.Collections;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace VpxClient.Performance
{
    /*
        This class is a collection of counters with common group information,
    */
    public class PerfCounterGroup : CollectionBase
    {
        private Vmomi.ElementDescription mGroupInfo;

        public Vmomi.ElementDescription GroupInfo
        {
            get { return mGroupInfo; }
            set { mGroupInfo = value; }
        }

        /// <summary>
        /// The int is a counter's Key, not a list position. The first matching counter wins, and
        /// null comes back when no counter has that key.
        /// </summary>
        public Vmomi.PerformanceManager.CounterInfo this[int key]
        {
            get
            {
                foreach(Vmomi.PerformanceManager.CounterInfo counter in List)
                {
                    if(counter.Key == key)
                    {
                        return counter;
                    }
                }
                return null;
            }
        }

        public int Add(Vmomi.PerformanceManager.CounterInfo counter)
        {
            return List.Add(counter);
        }
    }
}
