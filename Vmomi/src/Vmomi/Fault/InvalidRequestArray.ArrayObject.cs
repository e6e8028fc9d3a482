/*
 * Typed view of ArrayObject for InvalidRequest faults. Since reads are casts, subclasses such as
 * InvalidType and MethodNotFound can be held and returned.
 */
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace Vmomi.Fault
{
    public class InvalidRequestArray : ArrayObject
    {
        #region Members

        #endregion

        #region Properties

        new public InvalidRequest this[int index]
        {
            get
            {
                return (InvalidRequest)GetElement(index);
            }
        }

        #endregion

        #region Operations

        new public void Append(InvalidRequest item)
        {
            base.Append(item);
        }

        new public void Remove(InvalidRequest item)
        {
            base.Remove(item);
        }
        #endregion
    }
} 
