/*
 * Typed view of ArrayObject for DynamicArray elements. The hiding indexer's return type is the
 * element type TypeTransform reads through GetProperty("Item"), and Append and Remove only narrow
 * the parameter before forwarding.
 */
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace Vmomi
{
    public class DynamicArrayArray : ArrayObject
    {
        #region Members

        #endregion

        #region Properties

        new public DynamicArray this[int index]
        {
            get
            {
                return (DynamicArray)GetElement(index);
            }
        }

        #endregion

        #region Operations

        new public void Append(DynamicArray item)
        {
            base.Append(item);
        }

        new public void Remove(DynamicArray item)
        {
            base.Remove(item);
        }
        #endregion
    }
} 
