using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// The virtual machine has one or more undoable disks with changes
    /// that are not committed to the base disks.
    /// </summary>
    /// <remarks>
    /// Migration of a virtual machine is not supported when it has pending
    /// writes to an undoable disk of a powered-off virtual machine.
    /// </remarks>
    public class UncommittedUndoableDisk : MigrationFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal UncommittedUndoableDisk()
            : base()
        {
        }
    }
}
