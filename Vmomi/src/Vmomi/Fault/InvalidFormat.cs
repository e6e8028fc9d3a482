/*
 * Declares a field-less VmConfigFault subtype and a typed ArrayObject wrapper whose indexer,
 * Append and Remove accept or return only InvalidFormat.
 */
using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    public class InvalidFormat : VmConfigFault
    {
        internal InvalidFormat()
            : base()
        {
        }
    }

    // Array wrapper
    public class InvalidFormatArray : ArrayObject
    {
        public new InvalidFormat this[int index]
        {
            get
            {
                // The explicit cast throws InvalidCastException if the stored element is not an
                // InvalidFormat or subtype; a null element passes through.
                return (InvalidFormat)GetElement(index);
            }
        }
        public void Append(InvalidFormat item)
        {
            base.Append(item);
        }
        public void Remove(InvalidFormat item)
        {
            base.Remove(item);
        }
    }
}
