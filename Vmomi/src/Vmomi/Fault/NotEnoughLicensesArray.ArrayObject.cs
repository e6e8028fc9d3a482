/*
 * Typed view of ArrayObject for NotEnoughLicenses faults. It has a casting get-only indexer, and
 * its typed Append and Remove forward to the base.
 */
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace Vmomi.Fault
{
    public class NotEnoughLicensesArray : ArrayObject
    {
        #region Members

        #endregion

        #region Properties

        new public NotEnoughLicenses this[int index]
        {
            get
            {
                return (NotEnoughLicenses)GetElement(index);
            }
        }

        #endregion

        #region Operations

        new public void Append(NotEnoughLicenses item)
        {
            base.Append(item);
        }

        new public void Remove(NotEnoughLicenses item)
        {
            base.Remove(item);
        }
        #endregion
    }
} 
