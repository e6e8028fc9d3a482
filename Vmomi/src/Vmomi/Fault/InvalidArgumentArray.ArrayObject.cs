/*
 * Typed view of ArrayObject for InvalidArgument faults. Its only methods cast elements on read and
 * narrow the argument of Append and Remove.
 */
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace Vmomi.Fault
{
    public class InvalidArgumentArray : ArrayObject
    {
        #region Members

        #endregion

        #region Properties

        new public InvalidArgument this[int index]
        {
            get
            {
                return (InvalidArgument)GetElement(index);
            }
        }

        #endregion

        #region Operations

        new public void Append(InvalidArgument item)
        {
            base.Append(item);
        }

        new public void Remove(InvalidArgument item)
        {
            base.Remove(item);
        }
        #endregion
    }
} 
