/*
 * Typed view of ArrayObject for HostCommunication faults. Because the indexer only casts, it also
 * returns subclasses such as HostNotConnected stored in the array, and Append accepts them.
 */
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace Vmomi.Fault
{
    public class HostCommunicationArray : ArrayObject
    {
        #region Members

        #endregion

        #region Properties

        new public HostCommunication this[int index]
        {
            get
            {
                return (HostCommunication)GetElement(index);
            }
        }

        #endregion

        #region Operations

        new public void Append(HostCommunication item)
        {
            base.Append(item);
        }

        new public void Remove(HostCommunication item)
        {
            base.Remove(item);
        }
        #endregion
    }
} 
