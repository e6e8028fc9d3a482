using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// A delete or rename operation failed because an object
    /// within the specified element is busy.
    /// </summary>
    /// <remarks>
    /// A delete or rename operation failed because an object
    /// within the specified element is busy.
    /// </remarks>
    public class ResourceInUse : VimFault
    {
        /// <summary>
        /// Managed object type associated with the resource
        /// that is in use.
        /// </summary>
        /// <remarks>
        /// Managed object type associated with the resource that is in use.
        /// </remarks>
        [Optional]
        [FilteredAs("type")]
        public System.Type Type { get { return mType; } set { mType = value; } }

        /// <summary>
        /// Name of the resource that is in use.
        /// </summary>
        /// <remarks>
        /// Name of the resource that is in use.
        /// </remarks>
        [Optional]
        [FilteredAs("name")]
        public string Name { get { return mName; } set { mName = value; } }

        /**
         * Instance variables
         */

        /// <summary>
        /// Managed object type associated with the resource
        /// that is in use.
        /// </summary>
        /// <remarks>
        /// Managed object type associated with the resource that is in use.
        /// </remarks>
        protected System.Type mType = null;

        /// <summary>
        /// Name of the resource that is in use.
        /// </summary>
        /// <remarks>
        /// Name of the resource that is in use.
        /// </remarks>
        protected string mName = null;

        /**
         * Internal implementation
         */
        internal ResourceInUse()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="ResourceInUse" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="ResourceInUse" />
    /// </remarks>
    public class ResourceInUseArray : ArrayObject
    {
        /// <summary>
        /// The cast assumes a ResourceInUse. Type holds a System.Type rather than a type name, and
        /// it and Name are both optional and null by default.
        /// </summary>
        public new ResourceInUse this[int index]
        {
            get
            {
                return (ResourceInUse)GetElement(index);
            }
        }
        /// <summary>
        /// The typed Append keeps the list homogeneous.
        /// </summary>
        public void Append(ResourceInUse item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates to ArrayObject.
        /// </summary>
        public void Remove(ResourceInUse item)
        {
            base.Remove(item);
        }
    }
}
