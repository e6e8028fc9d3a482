/*
 * Field-less RuntimeFault serving as the base of InvalidType and MethodNotFound; it is
 * constructible only in this assembly.
 */
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace Vmomi.Fault
{
    public class InvalidRequest : RuntimeFault
    {
        #region Member Data
        #endregion

        #region Properties
        #endregion

        internal InvalidRequest() { }
    }
}
