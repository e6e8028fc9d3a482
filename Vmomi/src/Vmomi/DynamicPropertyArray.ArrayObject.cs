/*
 * Typed view of ArrayObject for DynamicProperty items, the type DynamicData.DynamicProperty uses.
 * The indexer casts each element, and Append and Remove only narrow their parameter.
 */
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace Vmomi
{
    public class DynamicPropertyArray : ArrayObject
    {
        #region Members

        #endregion

        #region Properties

        new public DynamicProperty this[int index]
        {
            get
            {
                return (DynamicProperty)GetElement(index);
            }
        }

        #endregion

        #region Operations

        new public void Append(DynamicProperty item)
        {
            base.Append(item);
        }

        new public void Remove(DynamicProperty item)
        {
            base.Remove(item);
        }
        #endregion
    }
} 
