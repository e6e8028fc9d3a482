using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// Lack of some vital Linux customization resources.
    /// </summary>
    /// <remarks>
    /// Lack of some vital Linux customization resources.
    /// </remarks>
    public class MissingLinuxCustResources : CustomizationFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal MissingLinuxCustResources()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="MissingLinuxCustResources" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="MissingLinuxCustResources" />
    /// </remarks>
    public class MissingLinuxCustResourcesArray : ArrayObject
    {
        /// <summary>
        /// The cast assumes a MissingLinuxCustResources element in every slot.
        /// </summary>
        public new MissingLinuxCustResources this[int index]
        {
            get
            {
                return (MissingLinuxCustResources)GetElement(index);
            }
        }
        /// <summary>
        /// Only this customization fault can be added here.
        /// </summary>
        public void Append(MissingLinuxCustResources item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates to ArrayObject.
        /// </summary>
        public void Remove(MissingLinuxCustResources item)
        {
            base.Remove(item);
        }
    }
}
