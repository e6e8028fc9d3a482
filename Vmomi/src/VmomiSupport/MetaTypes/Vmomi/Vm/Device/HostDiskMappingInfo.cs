/*
 * Builds property paths for a raw disk mapping and its partition. The outer type exposes a name,
 * an exclusive flag and a nested PartitionInfo node. PartitionInfo repeats the same pattern with
 * its own mirrored type, so a chain such as PhysicalPartition.CapacityInKb joins
 * "physicalPartition" and "capacityInKb" with the shared provider.
 */
using System;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    /// <summary>
    /// Backing to a raw disk on the server.
    /// </summary>
    public class HostDiskMappingInfo : DynamicData
    {
        internal HostDiskMappingInfo(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static HostDiskMappingInfo PropertyPath
        {
            get { return new HostDiskMappingInfo(MirroredType, ""); }
        }

        /// <summary>
        /// Returns a typed PartitionInfo node, so partition fields extend the "physicalPartition"
        /// path.
        /// </summary>
        public PartitionInfo PhysicalPartition
        {
            get { return new PartitionInfo(_Provider, _Path + _Resolver + "physicalPartition"); }
        }

        /// <summary>
        /// Filename of the mapping file in vmfs volume.
        /// </summary>
        public VirtualInfrastructure.PropertyPath Name
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name"); }
        }

        /// <summary>
        /// Exclusive is a leaf path. Nothing here checks its value.
        /// </summary>
        public VirtualInfrastructure.PropertyPath Exclusive
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "exclusive"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.HostDiskMappingInfo);

        /// <summary>
        /// Nested data type. Its paths continue the outer path, but it mirrors its own nested type
        /// rather than HostDiskMappingInfo.
        /// </summary>
        public class PartitionInfo : DynamicData
        {
            internal PartitionInfo(System.Type pt, string pp)
                : base(pt, pp)
            {
            }

            /// <summary>
            /// Binds to PartitionInfo's own MirroredType. Without the nested field, this name would
            /// resolve to the outer private field and the root would mirror the wrong type.
            /// </summary>
            public new static PartitionInfo PropertyPath
            {
                get { return new PartitionInfo(MirroredType, ""); }
            }

            /// <summary>
            /// Filename that identifies the target device.
            /// </summary>
            public VirtualInfrastructure.PropertyPath Name
            {
                // Shares the segment name "name" with the outer Name. Only the path prefix tells
                // them apart.
                get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name"); }
            }

            public VirtualInfrastructure.PropertyPath FileSystem
            {
                get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "fileSystem"); }
            }

            /// <summary>
            /// The capacity of the partition in Kbytes.
            /// </summary>
            public VirtualInfrastructure.PropertyPath CapacityInKb
            {
                get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "capacityInKb"); }
            }

            /// <summary>
            /// Declaring this field in the nested class hides the outer MirroredType.
            /// </summary>
            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.HostDiskMappingInfo.PartitionInfo);
        } // PartitionInfo
    } // HostDiskMappingInfo
} // VmomiSupport.MetaTypes.Vmomi.Vm.Device
