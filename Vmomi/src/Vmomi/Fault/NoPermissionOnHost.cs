using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// User has insufficient permissions to access the host.
    /// </summary>
    /// <remarks>
    /// User has insufficient permissions to access the host.
    /// </remarks>
    public class NoPermissionOnHost : HostConnectFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal NoPermissionOnHost()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="NoPermissionOnHost" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="NoPermissionOnHost" />
    /// </remarks>
    public class NoPermissionOnHostArray : ArrayObject
    {
        /// <summary>
        /// The cast throws if the slot holds another fault type.
        /// </summary>
        public new NoPermissionOnHost this[int index]
        {
            get
            {
                return (NoPermissionOnHost)GetElement(index);
            }
        }
        /// <summary>
        /// Only this HostConnectFault subclass can be added through this wrapper.
        /// </summary>
        public void Append(NoPermissionOnHost item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates to ArrayObject.Remove.
        /// </summary>
        public void Remove(NoPermissionOnHost item)
        {
            base.Remove(item);
        }
    }
}
