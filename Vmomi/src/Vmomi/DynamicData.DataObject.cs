/*
 * Data object for loosely typed content: an optional DynamicType string and an optional
 * DynamicPropertyArray of name/value pairs. Each is exposed under its FilteredAs name for property
 * lookups in TypeTransform.
 */
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace Vmomi
{
    public class DynamicData : DataObject
    {
        #region Member Data

        protected string mDynamicType = null;
        
        protected DynamicPropertyArray mDynamicProperty = null;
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

        [FilteredAs("dynamicProperty")]
        [Optional]
        public DynamicPropertyArray DynamicProperty
        {
            get
            {
                return this.mDynamicProperty;
            }
            set
            {
                this.mDynamicProperty = value;
            }
        }

        #endregion

        #region Algorithms

        /// <summary>
        /// Creation is delegated to DataObject.New with this exact type, so the cast holds only if
        /// New returns an instance of it.
        /// </summary>
        public static new DynamicData NewInstance()
        {
            return (DynamicData)DataObject.New(typeof(DynamicData));
        }

        #endregion
    }
}
