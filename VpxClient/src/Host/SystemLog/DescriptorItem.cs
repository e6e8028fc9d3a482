/*
 * Wraps a host log descriptor so a list control can show it under a localized name built from its
 * label and file name.
 */
using Vmomi;
using VirtualInfrastructure;
using VpxClient.Common.Localization;

namespace VpxClient.Host.SystemLog
{    
    internal class DescriptorItem
    {
        public DescriptorItem(DiagnosticManager.LogDescriptor descriptor)
        {
            mDescriptor = descriptor;
        }
        public DiagnosticManager.LogDescriptor mDescriptor;
        /// <summary>
        /// Returns an empty string if the descriptor, its Info or its FileName is null.
        /// </summary>
        public override string ToString()
        {
            if (null != mDescriptor
                && null != mDescriptor.Info
                && null != mDescriptor.FileName)
            {
                string displayName = string.Format(Resource.GetString("SystemLogs.LogName"),
                        mDescriptor.Info.Label, mDescriptor.FileName);
                return displayName;
            }
            return string.Empty;
        }       
    }
}
