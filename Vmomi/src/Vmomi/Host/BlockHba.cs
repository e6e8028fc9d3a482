/*
 * Subtype of HostBusAdapter whose only addition is a factory casting DataObject.New's result.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class BlockHba : HostBusAdapter
    {
        public static BlockHba NewInstance() { return (BlockHba) DataObject.New(typeof(BlockHba)); }
    }
}
