using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// Could not modify file system on guest partition due to volume being not
    /// clean.
    /// </summary>
    /// <remarks>
    /// Could not modify file system on guest partition due to volume being not
    /// clean.
    /// </remarks>
    public class LinuxVolumeNotClean : CustomizationFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal LinuxVolumeNotClean()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="LinuxVolumeNotClean" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="LinuxVolumeNotClean" />
    /// </remarks>
    public class LinuxVolumeNotCleanArray : ArrayObject
    {
        /// <summary>
        /// The cast throws if the element is not a LinuxVolumeNotClean.
        /// </summary>
        public new LinuxVolumeNotClean this[int index]
        {
            get
            {
                return (LinuxVolumeNotClean)GetElement(index);
            }
        }
        /// <summary>
        /// Accepts only this customization fault, so the indexer's cast holds for items added here.
        /// </summary>
        public void Append(LinuxVolumeNotClean item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates to base removal.
        /// </summary>
        public void Remove(LinuxVolumeNotClean item)
        {
            base.Remove(item);
        }
    }
}
