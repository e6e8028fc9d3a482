using System;
using Vmomi.Option;
using VirtualInfrastructure;
using VpxClient.Common;
using VpxClient.Common.Util;
using Vmomi.Cluster;

namespace VpxClient.Cluster.ClusterProperties.DRS
{
    /// <summary>
    /// This class map on a one-to-one basics the caller's UI calls
    /// Another function of this class is to covert it human readable elements (Strings)
    /// to an internal "Enum" element
    /// </summary>
    internal class DrsAutomation
    {
        /// <summary>
        /// IEnumImpl stores these as ints (see IClusterDrsEditorImpl), so reordering the members
        /// changes what stored states mean. State 0 is Manual.
        /// </summary>
        public enum Level {Manual = 0, PartiallyAutomated, Automated, Default, Disabled};
        private Level mClusterLevel;
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="clusterLevel"></param>
        public DrsAutomation(Level clusterLevel)
        {
            // Read only by GetDisplayName, to build the text of the Default entry.
            mClusterLevel = clusterLevel;
        }
       
        /// <summary>
        /// The function calculates what mode to call depending
        /// on wether Drs is enabled or not
        /// </summary>
        /// <param name="behavior"></param>
        /// <param name="enabled"></param>
        /// <returns></returns>
        public static Level EnumFromDrsBehavior(DrsConfigInfo.DrsBehaviorOptional behavior, BoolOptional enabled)
        {
            // An explicit false wins over any behavior and gives Disabled. A null enabled is not
            // treated as disabled.
            if(null != (object)enabled && false == enabled)
                return Level.Disabled;
            // No behavior means the VM follows the cluster default.
            if(null == (object)behavior)
                return Level.Default;
            if(DrsConfigInfo.DrsBehavior.FullyAutomated == behavior)
                return Level.Automated;
            if(DrsConfigInfo.DrsBehavior.PartiallyAutomated == behavior)
                return Level.PartiallyAutomated;
            if(DrsConfigInfo.DrsBehavior.Manual == behavior)
                return Level.Manual;
            // Any behavior other than the three known ones throws.
            throw new ApplicationException("Illegal Drs Behavior specified");
        }


        /// <summary>
        /// This function set up the enabled boolean variable:
        /// If it is a disabling call, if we are here then we need to disable the
        /// Drs and set drs behavior to null.
        /// Otherwise it just returns the proper behavior, drs is already enabled and nothing
        /// else needs to happen here
        /// DRS configuration may need the enabled knob to be set to true
        /// </summary>
        /// <param name="level"></param>
        /// <param name="enabled"></param>
        /// <returns></returns>
        public static DrsConfigInfo.DrsBehaviorOptional EnumToDrsBehavior(Level level, ref BoolOptional enabled)
        {
            // The caller's value is always overwritten. Only Disabled sets it to false.
            enabled = true;
            Level requestedLevel = level;
            switch (requestedLevel)
            {
                // Default and Disabled both return a null behavior, so only the enabled output
                // tells them apart. EnumFromDrsBehavior(null, false) maps back to Disabled.
                case Level.Default:
                    return null;
                case Level.Automated:
                    return DrsConfigInfo.DrsBehavior.FullyAutomated;
                case Level.Manual:
                    return DrsConfigInfo.DrsBehavior.Manual;
                case Level.PartiallyAutomated:
                    return DrsConfigInfo.DrsBehavior.PartiallyAutomated;
                case Level.Disabled:
                    enabled = false;
                    return null;
                default:
                    // Unlisted values return null with enabled true, the same result as Default.
                    VpxDebug.Assert(false);
                    return null;
            }
        }

        /// <summary>
        /// return the UI string that corresponds to the requested level
        /// </summary>
        /// <param name="automationLevel"></param>
        /// <returns></returns>
        public static string GetShortDisplayName(Level automationLevel)
        {
            return ServerEnumsList.mDrsAutomationLevel.Val(automationLevel);
        }

        /// <summary>
        /// Extracts the display string depending on the state of the level
        /// </summary>
        /// <param name="level"></param>
        /// <returns></returns>
        public string GetDisplayName(Level level)
        {
            string displayStr = string.Empty;
            string shortName = GetShortDisplayName(level);
            // For Default the text is "<Default name> (<cluster level name>)". The same level
            // therefore gives different strings under different cluster levels, and text lookups
            // must use a DrsAutomation built with the same cluster level.
            if(Level.Default != level)
                displayStr = shortName;
            else
            {
                string clusterShortName = GetShortDisplayName(mClusterLevel);
                displayStr = string.Format("{0} ({1})", shortName, clusterShortName);
            }
            return displayStr;
        }
    }
}
