using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// Indicates that an active task is writing to the
    /// same set of objects as several other tasks are currently accessing.
    /// </summary>
    /// <remarks>
    /// Indicates that an active task is writing to the
    /// same set of objects as several other tasks are currently accessing.
    /// </remarks>
    public class TaskInProgress : VimFault
    {
        /// <summary>
        /// The task that cannot proceed.
        /// </summary>
        /// <remarks>
        /// The task that cannot proceed.
        /// </remarks>
        [FilteredAs("task")]
        public Task Task { get { return mTask; } }

        /**
         * Instance variables
         */

        /// <summary>
        /// The task that cannot proceed.
        /// </summary>
        /// <remarks>
        /// The task that cannot proceed.
        /// </remarks>
        protected Task mTask = null;

        /**
         * Internal implementation
         */
        internal TaskInProgress()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="TaskInProgress" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="TaskInProgress" />
    /// </remarks>
    public class TaskInProgressArray : ArrayObject
    {
        /// <summary>
        /// The cast assumes a TaskInProgress. Task defaults to null, so check it before
        /// dereferencing.
        /// </summary>
        public new TaskInProgress this[int index]
        {
            get
            {
                return (TaskInProgress)GetElement(index);
            }
        }
        /// <summary>
        /// The typed Append accepts only TaskInProgress.
        /// </summary>
        public void Append(TaskInProgress item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates to base removal.
        /// </summary>
        public void Remove(TaskInProgress item)
        {
            base.Remove(item);
        }
    }
}
