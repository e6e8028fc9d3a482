/*
 * Read-only NUMA description holding a type string, a node count and an optional array of NumaNode
 * entries.
 */
using System;
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class NumaInfo : DynamicData
    {
        public static NumaInfo NewInstance() { return (NumaInfo) DataObject.New(typeof(NumaInfo)); }

        [FilteredAs("type")]
        public string Type {
            get { return mType;}
        }
        [FilteredAs("numNodes")]
        public int NumNodes {
            get { return mNumNodes;}        }
        [FilteredAs("numaNode")]
        [Optional]
        public NumaNodeArray NumaNode {
            get { return mNumaNode;}
        }
        
        /// <summary>
        /// NumNodes starts at -1 and NumaNode at null; the count is a separate field from the
        /// array, and nothing here keeps the two in step.
        /// </summary>
        protected string mType = "";
        protected int mNumNodes = -1;
        protected NumaNodeArray mNumaNode = null;
    }
}
