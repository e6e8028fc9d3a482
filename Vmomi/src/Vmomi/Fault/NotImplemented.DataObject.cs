/*
 * Field-less RuntimeFault that only this assembly can construct.
 */
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace Vmomi.Fault
{
    public class NotImplemented : RuntimeFault
    {
        #region Member Data
        #endregion

        #region Properties
        #endregion

        internal NotImplemented() { }
    }
}
