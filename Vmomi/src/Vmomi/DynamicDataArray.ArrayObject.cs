/*
 * Typed view of ArrayObject holding DynamicData items. Reads cast GetElement's result to
 * DynamicData, and Append and Remove accept only DynamicData before forwarding to the base.
 */
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace Vmomi
{
    public class DynamicDataArray : ArrayObject
    {
        #region Members

        #endregion

        #region Properties

        new public DynamicData this[int index]
        {
            get
            {
                return (DynamicData)GetElement(index);
            }
        }

        #endregion

        #region Operations

        new public void Append(DynamicData item)
        {
            base.Append(item);
        }

        new public void Remove(DynamicData item)
        {
            base.Remove(item);
        }
        #endregion
    }
} 
