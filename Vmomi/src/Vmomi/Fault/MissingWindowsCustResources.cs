using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// Missing some vital Windows customization resources.
    /// </summary>
    /// <remarks>
    /// Missing some vital Windows customization resources.
    /// </remarks>
    public class MissingWindowsCustResources : CustomizationFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal MissingWindowsCustResources()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="MissingWindowsCustResources" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="MissingWindowsCustResources" />
    /// </remarks>
    public class MissingWindowsCustResourcesArray : ArrayObject
    {
        /// <summary>
        /// The cast throws InvalidCastException for any other element type.
        /// </summary>
        public new MissingWindowsCustResources this[int index]
        {
            get
            {
                return (MissingWindowsCustResources)GetElement(index);
            }
        }
        /// <summary>
        /// The typed Append keeps the list homogeneous for the indexer.
        /// </summary>
        public void Append(MissingWindowsCustResources item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Removal is passed through to the base list.
        /// </summary>
        public void Remove(MissingWindowsCustResources item)
        {
            base.Remove(item);
        }
    }
}
