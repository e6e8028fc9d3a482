/*
 * Data object holding an untyped ObjectArray in Val plus an optional DynamicType string. The
 * FilteredAs names dynamicType and val are what TypeTransform.CsProperty and
 * VmodlName(PropertyInfo) match against.
 */
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace Vmomi
{
    public class DynamicArray : DataObject
    {
        #region Member Data

        protected string mDynamicType = null;
        
        protected ObjectArray mVal = null;
        #endregion

        #region Properties

        [FilteredAs("dynamicType")]
        [Optional]
        public string DynamicType
        {
            get
            {
                return this.mDynamicType;
            }
            set
            {
                this.mDynamicType = value;
            }
        }

        [FilteredAs("val")]
        public ObjectArray Val
        {
            get
            {
                return this.mVal;
            }
            set
            {
                this.mVal = value;
            }
        }

        #endregion

        #region Algorithms

        /// <summary>
        /// The cast needs DataObject.New to return a DynamicArray for this type argument; otherwise
        /// it throws InvalidCastException.
        /// </summary>
        public static new DynamicArray NewInstance()
        {
            return (DynamicArray)DataObject.New(typeof(DynamicArray));
        }

        #endregion
    }
}
