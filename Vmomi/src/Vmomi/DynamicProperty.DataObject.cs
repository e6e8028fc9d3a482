/*
 * Name/value pair whose Name is a PropertyPath, so comparing names follows PropertyPath's
 * provider-tolerant equality, and whose Val is untyped. Unlike DynamicData's members, neither
 * property carries Optional.
 */
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace Vmomi
{
    public class DynamicProperty : DataObject
    {
        #region Member Data

        protected PropertyPath mName = null;
        
        protected object mVal = null;
        #endregion

        #region Properties

        [FilteredAs("name")]
        public PropertyPath Name
        {
            get
            {
                return this.mName;
            }
            set
            {
                this.mName = value;
            }
        }

        [FilteredAs("val")]
        public object Val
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
        /// The result relies on DataObject.New building the requested type, or the cast throws.
        /// </summary>
        public static new DynamicProperty NewInstance()
        {
            return (DynamicProperty)DataObject.New(typeof(DynamicProperty));
        }

        #endregion
    }
}
