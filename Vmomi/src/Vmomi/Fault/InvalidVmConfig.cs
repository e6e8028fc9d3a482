using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// A configuration element value in a virtual machine configuration
    /// is not valid.
    /// </summary>
    /// <remarks>
    /// This fault can be returned by operations that create, reconfigure,
    /// or migrate a virtual machine if the associated configuration specification,
    /// contains a value that is outside its valid range.
    /// </remarks>
    public class InvalidVmConfig : VmConfigFault
    {
        /// <summary>
        /// The element in the virtual machine configuration
        /// with the problem.
        /// </summary>
        /// <remarks>
        /// This property is only set when the element with the invalid
        /// value was found. In some cases the element might be specified
        /// as a reference to a managed object and would not be set here.
        /// </remarks>
        [FilteredAs("property")]
        [Optional]
        public VirtualInfrastructure.PropertyPath Property { get { return mProperty; } set { mProperty = value; } }

        /**
         * Instance variables
         */

        /// <summary>
        /// The element in the virtual machine configuration
        /// with the problem.
        /// </summary>
        /// <remarks>
        /// This property is only set when the element with the invalid
        /// value was found. In some cases the element might be specified
        /// as a reference to a managed object and would not be set here.
        /// </remarks>
        protected VirtualInfrastructure.PropertyPath mProperty = null;

        /**
         * Internal implementation
         */
        internal InvalidVmConfig()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="InvalidVmConfig" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="InvalidVmConfig" />
    /// </remarks>
    public class InvalidVmConfigArray : ArrayObject
    {
        /// <summary>
        /// The cast throws if the element is not an InvalidVmConfig; TooManyDevices elements also
        /// pass, since it derives from this type.
        /// </summary>
        public new InvalidVmConfig this[int index]
        {
            get
            {
                return (InvalidVmConfig)GetElement(index);
            }
        }
        /// <summary>
        /// Subclasses such as TooManyDevices can be appended as well.
        /// </summary>
        public void Append(InvalidVmConfig item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates removal to ArrayObject.
        /// </summary>
        public void Remove(InvalidVmConfig item)
        {
            base.Remove(item);
        }
    }
}
