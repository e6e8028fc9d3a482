using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// An indication that the user input used an invalid locale.
    /// </summary>
    /// <remarks>
    /// If a caller encountered this error, they should check the output
    /// of the RetrieveClientLocales and RetrieveServiceContent operations
    /// to determine a locale which is supported by the system.
    /// </remarks>
    public class InvalidLocale : VimFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal InvalidLocale()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="InvalidLocale" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="InvalidLocale" />
    /// </remarks>
    public class InvalidLocaleArray : ArrayObject
    {
        /// <summary>
        /// Each InvalidLocale element is read back through a cast, so a wrongly typed entry fails
        /// here.
        /// </summary>
        public new InvalidLocale this[int index]
        {
            get
            {
                return (InvalidLocale)GetElement(index);
            }
        }
        /// <summary>
        /// The typed Append keeps callers from adding other fault types through this wrapper.
        /// </summary>
        public void Append(InvalidLocale item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Removal goes straight to ArrayObject with no check of its own.
        /// </summary>
        public void Remove(InvalidLocale item)
        {
            base.Remove(item);
        }
    }
}
