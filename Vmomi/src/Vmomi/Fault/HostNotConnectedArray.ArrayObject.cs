/*
 * Typed view of ArrayObject for HostNotConnected faults. The get-only indexer casts each element,
 * while Append and Remove narrow their argument before forwarding to the base.
 */
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace Vmomi.Fault
{
    public class HostNotConnectedArray : ArrayObject
    {
        #region Members

        #endregion

        #region Properties

        new public HostNotConnected this[int index]
        {
            get
            {
                return (HostNotConnected)GetElement(index);
            }
        }

        #endregion

        #region Operations

        new public void Append(HostNotConnected item)
        {
            base.Append(item);
        }

        new public void Remove(HostNotConnected item)
        {
            base.Remove(item);
        }
        #endregion
    }
} 
