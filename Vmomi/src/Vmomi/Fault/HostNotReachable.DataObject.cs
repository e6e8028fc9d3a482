/*
 * HostCommunication subtype with no fields of its own, constructible only within this assembly.
 */
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace Vmomi.Fault
{
    public class HostNotReachable : HostCommunication
    {
        #region Member Data
        #endregion

        #region Properties
        #endregion

        internal HostNotReachable() { }
    }
}
