using Vmomi.Option;
using VirtualInfrastructure;
using VpxClient.Common;
using Vmomi.Cluster;
using VpxClient.Common.Util;

namespace VpxClient.Cluster.ClusterProperties.DRS
{
    /// <summary>
    /// This class represent a UI menu item
    /// </summary>
    internal class DrsAutomationItem
    {
        private DrsAutomation.Level mAutomationLevel;
        /// <summary>
        /// This is the important member. It holds the drs mode
        /// </summary>
        public DrsAutomation.Level DrsAutomationLevel
        {
            get
            {
                return mAutomationLevel;
            }
        }

        /// <summary>
        /// Kept only to resolve the text of the Default entry, which shows the level that Default
        /// stands for.
        /// </summary>
        private DrsAutomation.Level mClusterWideLevel;
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="automationLevel"></param>
        /// <param name="clusterWideLevel"></param>
        public DrsAutomationItem(DrsAutomation.Level automationLevel, DrsAutomation.Level clusterWideLevel)
        {
            mAutomationLevel = automationLevel;
            mClusterWideLevel = clusterWideLevel;
        }

        /// <summary>
        /// Prepare the display string
        /// </summary>
        /// <returns></returns>
        public string GetDisplayString()
        {
            string displayString = string.Empty;
            // The text follows the cluster level captured at construction. If that level changes,
            // a new item is needed to get the new Default text.
            DrsAutomation drsAutomation = new DrsAutomation(mClusterWideLevel);

            return drsAutomation.GetDisplayName(DrsAutomationLevel);
        }
        /// <summary>
        /// Used as the Text of DrsMenuItem, so it must return the same string that GetDisplayString
        /// returns.
        /// </summary>
        public override string ToString()
        {
            return GetDisplayString();
        }
    }
}
