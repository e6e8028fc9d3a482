/*
 * RuntimeFault carrying one optional, settable PropertyPath exposed as invalidProperty; only this
 * assembly constructs it.
 */
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace Vmomi.Fault
{
    public class InvalidArgument : RuntimeFault
    {
        #region Member Data

        protected PropertyPath mInvalidProperty = null;
        #endregion

        #region Properties

        [Optional]
        [FilteredAs("invalidProperty")]
        public PropertyPath InvalidProperty
        {
            get
            {
                return this.mInvalidProperty;
            }
            set
            {
                this.mInvalidProperty = value;
            }
        }
        #endregion

        internal InvalidArgument() { }
    }
}
