/*
 * Typed view of ArrayObject for MethodNotFound faults. Reads cast each element, and Append and
 * Remove accept only MethodNotFound items.
 */
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace Vmomi.Fault
{
    public class MethodNotFoundArray : ArrayObject
    {
        #region Members

        #endregion

        #region Properties

        new public MethodNotFound this[int index]
        {
            get
            {
                return (MethodNotFound)GetElement(index);
            }
        }

        #endregion

        #region Operations

        new public void Append(MethodNotFound item)
        {
            base.Append(item);
        }

        new public void Remove(MethodNotFound item)
        {
            base.Remove(item);
        }
        #endregion
    }
} 
