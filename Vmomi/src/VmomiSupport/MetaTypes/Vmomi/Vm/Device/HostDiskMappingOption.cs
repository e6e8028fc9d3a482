using System;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    /// <summary>
    /// Device that maps to a raw disk or partition on the server.
    /// </summary>
    public class HostDiskMappingOption : DynamicData
    {
        /// <summary>
        /// Option-side counterpart of HostDiskMappingInfo.
        /// </summary>
        internal HostDiskMappingOption(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static HostDiskMappingOption PropertyPath
        {
            get { return new HostDiskMappingOption(MirroredType, ""); }
        }

        /// <summary>
        /// Choice of physical partition the host disk mapping
        /// can access, if any.
        /// This is unset if the backing is just the LUN.
        /// </summary>
        public VirtualInfrastructure.PropertyPath PhysicalPartition
        {
            // Returns a plain path, not the nested PartitionOption helper, so partition subfields
            // are not chained from it.
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "physicalPartition"); }
        }

        /// <summary>
        /// VMFS filename.
        /// </summary>
        public VirtualInfrastructure.PropertyPath Name
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.HostDiskMappingOption);

        /// <summary>
        /// Choice of partition on the LUN.
        /// </summary>
        public class PartitionOption : DynamicData
        {
            /// <summary>
            /// Nested option helper, usable only from its own PropertyPath root.
            /// </summary>
            internal PartitionOption(System.Type pt, string pp)
                : base(pt, pp)
            {
            }

            public new static PartitionOption PropertyPath
            {
                // The nested MirroredType shadows the outer field, so the root maps to the nested
                // interop type.
                get { return new PartitionOption(MirroredType, ""); }
            }

            /// <summary>
            /// VMFS name that identifies the partition.
            /// </summary>
            public VirtualInfrastructure.PropertyPath Name
            {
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
            /// Must name the nested interop type HostDiskMappingOption.PartitionOption.
            /// </summary>
            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.HostDiskMappingOption.PartitionOption);
        } // PartitionOption
    } // HostDiskMappingOption
} // VmomiSupport.MetaTypes.Vmomi.Vm.Device
