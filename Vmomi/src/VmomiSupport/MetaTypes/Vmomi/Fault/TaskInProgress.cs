namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This exception is thrown if another task is active on the target object.</p>
    /// </summary>
    public class TaskInProgress : VimFault {
        /// <summary>
        /// Adds the task field.
        /// </summary>
        internal TaskInProgress(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static TaskInProgress PropertyPath {
            // Each read returns a new empty root path.
            get { return new TaskInProgress(MirroredType, ""); }
        }

        /// <summary>
        /// The task.
        /// </summary>
        public Task Task {
            // Returns a Task builder so callers can chain into the task's fields.
            get { return new Task(this._Provider, this._Path + this._Resolver + "task"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.TaskInProgress);
    }
}
