/*
 * Field-less RuntimeFault that HostNotConnected and HostNotReachable extend; only this assembly
 * can construct it.
 */
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace Vmomi.Fault
{
    public class HostCommunication : RuntimeFault
    {
        #region Member Data
        #endregion

        #region Properties
        #endregion

        internal HostCommunication() { }
    }
}
