/*
 * InvalidRequest subtype with an optional PropertyPath exposed as argument. It has no setter, so
 * the value can come only through the protected field.
 */
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace Vmomi.Fault
{
    public class InvalidType : InvalidRequest
    {
        #region Member Data

        protected PropertyPath mArgument = null;
        #endregion

        #region Properties

        [Optional]
        [FilteredAs("argument")]
        public PropertyPath Argument
        {
            get
            {
                return this.mArgument;
            }
        }
        #endregion

        internal InvalidType() { }
    }
}
