namespace Vmomi.Scheduler
{
    using Vmomi;
    using VirtualInfrastructure;

    /// <summary>
    ///   <para>The <c>ScheduledTask</c> managed object represents a task that
    ///       can run either once or on a regular
    ///       schedule.</para>
    /// </summary>
    /// 
    /// <remarks>
    ///   <para>If a <c><see cref="Vmomi.Scheduler.ScheduledTask">ScheduledTask</see></c> task is not enabled
    ///       (not scheduled), then it does not run. If the
    ///       scheduled task is enabled, the system itself can invoke
    ///       the task. This will result in VirtualCenter creating a
    ///       <c><see cref="Vmomi.TaskInfo">TaskInfo</see></c>. A <c><see
    ///       cref="Vmomi.Scheduler.ScheduledTask">ScheduledTask</see></c> can
    ///       also be invoked by a user, which will result in a
    ///       <c><see cref="Vmomi.TaskInfo">TaskInfo</see></c>.</para>
    /// </remarks>
    public class ScheduledTask : ManagedObject
    {
        internal ScheduledTask()
        {
        }

        /// <summary>
        ///   <para>Returns information about the scheduled task.</para>
        /// </summary>
        [PropertyAccessor("info")]
        public ScheduledTaskInfo GetInfo()
        {
            // The cast assumes the server returns a ScheduledTaskInfo; this attribute has no
            // Optional mark.
            return (ScheduledTaskInfo)InvokeMethod("GetInfo");
        }

        /// <summary>
        ///   <para>Returns information about the scheduled task.<para/>
        /// <para>See <see cref="GetInfo()"/>
        /// for documentation on the synchronous version of
        /// this method.</para>
        /// </summary>
        [PropertyAccessor("info")]
        [Async]
        public MethodInvocation GetInfo(MethodInvocationReturnHandler h)
        {
            return InvokeMethod(h, "GetInfo");
        }

        /// <summary>
        ///   <para>Deletes the scheduled task.</para>
        /// </summary>
        [RequiresPrivilege("ScheduledTask.Delete")]
        public void Remove()
        {
            // Needs the ScheduledTask.Delete privilege; afterwards this client object no longer
            // refers to an existing task.
            InvokeMethod("Remove");
        }

        /// <summary>
        ///   <para>Deletes the scheduled task.<para/>
        /// <para>See <see cref="Remove()"/>
        /// for documentation on the synchronous version of
        /// this method.</para>
        /// </summary>
        [RequiresPrivilege("ScheduledTask.Delete")]
        [Async]
        public MethodInvocation Remove(MethodInvocationReturnHandler h)
        {
            return InvokeMethod(h, "Remove");
        }

        /// <summary>
        ///   <para>Modifies various attributes of a scheduled task. Set only
        ///       those properties that you need to modify in the
        ///       <c>spec</c> <c><see cref="Vmomi.Scheduler.ScheduledTaskSpec">ScheduledTaskSpec</see></c>
        ///       object you pass to this method.</para>
        /// </summary>
        /// 
        /// <remarks>
        ///   <para>You cannot modify the action performed by the scheduled
        ///       task, nor the associated managed entity.</para>
        /// </remarks>
        [RequiresPrivilege("ScheduledTask.Edit")]
        public void Reconfigure(ScheduledTaskSpec spec)
        {
            // Fields left unset in spec keep their current values; the action and the associated
            // entity cannot be changed here.
            InvokeMethod("Reconfigure", spec);
        }

        /// <summary>
        ///   <para>Modifies various attributes of a scheduled task. Set only
        ///       those properties that you need to modify in the
        ///       <c>spec</c> <c><see cref="Vmomi.Scheduler.ScheduledTaskSpec">ScheduledTaskSpec</see></c>
        ///       object you pass to this method.<para/>
        /// <para>See <see cref="Reconfigure(ScheduledTaskSpec)"/>
        /// for documentation on the synchronous version of
        /// this method.</para>
        /// </summary>
        [RequiresPrivilege("ScheduledTask.Edit")]
        [Async]
        public MethodInvocation Reconfigure(ScheduledTaskSpec spec, 
                                            MethodInvocationReturnHandler h)
        {
            // Needs the same ScheduledTask.Edit privilege as the synchronous form; the result is
            // reported through h.
            return InvokeMethod(h, "Reconfigure", spec);
        }

        /// <summary>
        ///   <para>Runs the scheduled task.</para>
        /// </summary>
        /// 
        /// <remarks>
        ///   <para>After the task has completed the run, the
        ///       <c>nextRunTime</c> attribute of <c><see
        ///       cref="Vmomi.Scheduler.ScheduledTaskInfo">ScheduledTaskInfo</see></c>
        ///       specifies when the next run will occur.</para>
        /// </remarks>
        [RequiresPrivilege("ScheduledTask.Run")]
        public void Run()
        {
            // Needs the ScheduledTask.Run privilege; read GetInfo afterwards to see the next run
            // time.
            InvokeMethod("Run");
        }

        /// <summary>
        ///   <para>Runs the scheduled task.<para/>
        /// <para>See <see cref="Run()"/>
        /// for documentation on the synchronous version of
        /// this method.</para>
        /// </summary>
        [RequiresPrivilege("ScheduledTask.Run")]
        [Async]
        public MethodInvocation Run(MethodInvocationReturnHandler h)
        {
            // Returns once the call is sent; the run result arrives through h.
            return InvokeMethod(h, "Run");
        }
    }

    /// <summary>
    ///   <para>Represents an array of <c>ScheduledTask</c>
    ///       objects.</para>
    /// </summary>
    public class ScheduledTaskArray : ArrayObject
    {
        public new ScheduledTask this[int index]
        {
            get
            {
                // The cast throws if the element is not a ScheduledTask.
                return (ScheduledTask)GetElement(index);
            }
        }

        public void Append(ScheduledTask item)
        {
            base.Append(item);
        }

        public void Remove(ScheduledTask item)
        {
            base.Remove(item);
        }

    }
}
