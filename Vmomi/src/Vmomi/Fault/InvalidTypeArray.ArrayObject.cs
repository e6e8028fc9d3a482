/*
 * Typed view of ArrayObject for InvalidType faults. The indexer casts what GetElement returns, and
 * Append and Remove forward typed items to the base.
 */
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace Vmomi.Fault
{
    public class InvalidTypeArray : ArrayObject
    {
        #region Members

        #endregion

        #region Properties

        new public InvalidType this[int index]
        {
            get
            {
                return (InvalidType)GetElement(index);
            }
        }

        #endregion

        #region Operations

        new public void Append(InvalidType item)
        {
            base.Append(item);
        }

        new public void Remove(InvalidType item)
        {
            base.Remove(item);
        }
        #endregion
    }
} 
