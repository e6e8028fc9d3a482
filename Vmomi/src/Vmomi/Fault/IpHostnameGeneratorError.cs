using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// If vmtools failed generating hostname from the assigned IPs
    /// of virtual NICs.
    /// </summary>
    /// <remarks>
    /// If vmtools failed generating hostname from the assigned IPs
    /// of virtual NICs.
    /// </remarks>
    public class IpHostnameGeneratorError : CustomizationFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal IpHostnameGeneratorError()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="IpHostnameGeneratorError" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="IpHostnameGeneratorError" />
    /// </remarks>
    public class IpHostnameGeneratorErrorArray : ArrayObject
    {
        /// <summary>
        /// The cast throws InvalidCastException for an element of any other fault type.
        /// </summary>
        public new IpHostnameGeneratorError this[int index]
        {
            get
            {
                return (IpHostnameGeneratorError)GetElement(index);
            }
        }
        /// <summary>
        /// The typed Append keeps the list homogeneous, so the indexer's cast holds.
        /// </summary>
        public void Append(IpHostnameGeneratorError item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Base removal with no extra handling.
        /// </summary>
        public void Remove(IpHostnameGeneratorError item)
        {
            base.Remove(item);
        }
    }
}
