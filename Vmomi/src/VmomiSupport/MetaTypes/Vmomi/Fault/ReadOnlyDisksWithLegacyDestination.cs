namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when a virtual machine has read-only disks and the destination host does not support reading metadata from a read-only disk.</p>
    /// </summary>
    public class ReadOnlyDisksWithLegacyDestination : MigrationFault {
        /// <summary>
        /// Adds the roDiskCount and timeoutDanger fields. Both return plain paths.
        /// </summary>
        internal ReadOnlyDisksWithLegacyDestination(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static ReadOnlyDisksWithLegacyDestination PropertyPath {
            // Each read returns a new empty root path.
            get { return new ReadOnlyDisksWithLegacyDestination(MirroredType, ""); }
        }

        /// <summary>
        /// Number of read-only disks.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath RoDiskCount {
            // The wire name keeps the abbreviation "roDiskCount"; the property name must not be
            // expanded into the string.
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "roDiskCount"); }
        }

        /// <summary>
        /// If true, migration will timeout because it takes to long to copy data. 
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath TimeoutDanger {
            // The wire name is "timeoutDanger".
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "timeoutDanger"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.ReadOnlyDisksWithLegacyDestination);
    }
}
