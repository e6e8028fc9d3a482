/*
 * HostBusAdapter subtype whose only addition is a factory casting DataObject.New's result.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class ParallelScsiHba : HostBusAdapter
    {
        public static ParallelScsiHba NewInstance() { return (ParallelScsiHba) DataObject.New(typeof(ParallelScsiHba)); }
    }
}
