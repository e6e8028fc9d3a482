/*
 * Typed view of ArrayObject for HostNotReachable faults. It adds no storage, and element access
 * returns GetElement's result cast to HostNotReachable.
 */
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace Vmomi.Fault
{
    public class HostNotReachableArray : ArrayObject
    {
        #region Members

        #endregion

        #region Properties

        new public HostNotReachable this[int index]
        {
            get
            {
                return (HostNotReachable)GetElement(index);
            }
        }

        #endregion

        #region Operations

        new public void Append(HostNotReachable item)
        {
            base.Append(item);
        }

        new public void Remove(HostNotReachable item)
        {
            base.Remove(item);
        }
        #endregion
    }
} 
