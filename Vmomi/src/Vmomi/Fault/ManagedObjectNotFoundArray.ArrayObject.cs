/*
 * Typed view of ArrayObject for ManagedObjectNotFound faults. It casts elements on read and
 * narrows the item type of Append and Remove.
 */
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace Vmomi.Fault
{
    public class ManagedObjectNotFoundArray : ArrayObject
    {
        #region Members

        #endregion

        #region Properties

        new public ManagedObjectNotFound this[int index]
        {
            get
            {
                return (ManagedObjectNotFound)GetElement(index);
            }
        }

        #endregion

        #region Operations

        new public void Append(ManagedObjectNotFound item)
        {
            base.Append(item);
        }

        new public void Remove(ManagedObjectNotFound item)
        {
            base.Remove(item);
        }
        #endregion
    }
} 
