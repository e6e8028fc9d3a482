namespace Vmomi.Scheduler
{
    using Vmomi;
    using VirtualInfrastructure;

    /// <summary>
    ///   <para>This managed object provides methods to create new schedule
    ///       tasks and get information about the existing
    ///       tasks.</para>
    /// </summary>
    public class ScheduledTaskManager : ManagedObject
    {
        internal ScheduledTaskManager()
        {
        }

        /// <summary>
        ///   <para>Returns the list of scheduled tasks.</para>
        /// </summary>
        [Optional]
        [RequiresPrivilege("System.View")]
        [PropertyAccessor("scheduledTask")]
        public ScheduledTaskArray GetScheduledTask()
        {
            // Marked optional, so the result may be null when no tasks exist; handle null as well
            // as an empty array.
            return (ScheduledTaskArray)InvokeMethod("GetScheduledTask");
        }

        /// <summary>
        ///   <para>Returns the list of scheduled tasks.<para/>
        /// <para>See <see cref="GetScheduledTask()"/>
        /// for documentation on the synchronous version of
        /// this method.</para>
        /// </summary>
        [Optional]
        [RequiresPrivilege("System.View")]
        [PropertyAccessor("scheduledTask")]
        [Async]
        public MethodInvocation GetScheduledTask(MethodInvocationReturnHandler h)
        {
            return InvokeMethod(h, "GetScheduledTask");
        }

        /// <summary>
        ///   <para>This property gives you the object containing the
        ///       description that can be used either during existing of a
        ///       scheduled tasks or for creating of
        ///       <c><see cref="Vmomi.Scheduler.ScheduledTask">ScheduledTask</see></c>.</para>
        /// </summary>
        [PropertyAccessor("description")]
        [RequiresPrivilege("System.View")]
        public ScheduledTaskDescription GetDescription()
        {
            // Needs the System.View privilege, the same as listing tasks.
            return (ScheduledTaskDescription)InvokeMethod("GetDescription");
        }

        /// <summary>
        ///   <para>This property gives you the object containing the
        ///       description that can be used either during existing of a
        ///       scheduled tasks or for creating of
        ///       <c><see cref="Vmomi.Scheduler.ScheduledTask">ScheduledTask</see></c>.<para/>
        /// <para>See <see cref="GetDescription()"/>
        /// for documentation on the synchronous version of
        /// this method.</para>
        /// </summary>
        [PropertyAccessor("description")]
        [Async]
        [RequiresPrivilege("System.View")]
        public MethodInvocation GetDescription(MethodInvocationReturnHandler h)
        {
            return InvokeMethod(h, "GetDescription");
        }

        /// <summary>
        ///   <para>Creates a new scheduled task. The task scheduler must be
        ///       one of those returned by
        ///       <c><see cref="Vmomi.Scheduler.ScheduledTaskDescription">ScheduledTaskDescription</see>.<see cref="Vmomi.Scheduler.ScheduledTaskDescription.SchedulerInfo">SchedulerInfo</see></c>.</para>
        /// </summary>
        public ScheduledTask Create([RequiresPrivilege("ScheduledTask.Create")] ManagedEntity entity, ScheduledTaskSpec spec)
        {
            // The ScheduledTask.Create privilege is checked on entity, not on the manager, so it
            // must be held on that entity.
            return (ScheduledTask)InvokeMethod("Create", entity, spec);
        }

        /// <summary>
        ///   <para>Creates a new scheduled task. The task scheduler must be
        ///       one of those returned by
        ///       <c><see cref="Vmomi.Scheduler.ScheduledTaskDescription">ScheduledTaskDescription</see>.<see cref="Vmomi.Scheduler.ScheduledTaskDescription.SchedulerInfo">SchedulerInfo</see></c>.<para/>
        /// <para>See <see cref="Create(Vmomi.ManagedEntity,Vmomi.Scheduler.ScheduledTaskSpec)"/>
        /// for documentation on the synchronous version of
        /// this method.</para>
        /// </summary>
        [Async]
        public MethodInvocation Create([RequiresPrivilege("ScheduledTask.Create")] ManagedEntity entity, ScheduledTaskSpec spec, 
                                       MethodInvocationReturnHandler h)
        {
            // The handler comes after both required arguments; the new ScheduledTask is delivered
            // through h.
            return InvokeMethod(h, "Create", entity, spec);
        }

        /// <summary>
        ///   <para>Retrieves a list of scheduled tasks associated with a
        ///       managed entity. This number includes inactive and disabled
        ///       tasks. The returned list may be large and cause significant
        ///       delay. An option that specifies filtering may be provided in
        ///       a future release. The list will never include tasks for the
        ///       following scenarios:</para>
        /// 
        ///   <ul
        ///   class="method-element-part">
        ///     <li>A scheduled task associated with a user that no longer
        ///         exists.</li>
        ///     <li>A scheduled task associated with a managed entity that no
        ///         longer exists.</li>
        ///   </ul>
        /// </summary>
        [RequiresPrivilege("System.View")]
        public ScheduledTaskArray RetrieveEntityScheduledTask([Optional] ManagedEntity entity)
        {
            // entity is optional and may be null; the server decides which tasks that returns, and
            // the list can be large.
            return (ScheduledTaskArray)InvokeMethod("RetrieveEntityScheduledTask", entity);
        }

        /// <summary>
        ///   <para>Retrieves a list of scheduled tasks associated with a
        ///       managed entity. This number includes inactive and disabled
        ///       tasks. The returned list may be large and cause significant
        ///       delay. An option that specifies filtering may be provided in
        ///       a future release. The list will never include tasks for the
        ///       following scenarios:</para>
        /// 
        ///   <ul
        ///   class="method-element-part">
        ///     <li>A scheduled task associated with a user that no longer
        ///         exists.</li>
        ///     <li>A scheduled task associated with a managed entity that no
        ///         longer exists.</li>
        ///   </ul>
        /// <para>See <see cref="RetrieveEntityScheduledTask(Vmomi.ManagedEntity)"/>
        /// for documentation on the synchronous version of
        /// this method.</para>
        /// </summary>
        [Async]
        [RequiresPrivilege("System.View")]
        public MethodInvocation RetrieveEntityScheduledTask([Optional] ManagedEntity entity, 
                                                            MethodInvocationReturnHandler h)
        {
            // Because the list can be large and slow to build, this form avoids blocking the
            // calling thread.
            return InvokeMethod(h, "RetrieveEntityScheduledTask", entity);
        }
    }

    /// <summary>
    ///   <para>Represents an array of <c>ScheduledTaskManager</c>
    ///       objects.</para>
    /// </summary>
    public class ScheduledTaskManagerArray: ArrayObject
    {
        public new ScheduledTaskManager this[int index]
        {
            get
            {
                // The cast throws if the element is not a ScheduledTaskManager.
                return (ScheduledTaskManager)GetElement(index);
            }
        }

        public void Append(ScheduledTaskManager item)
        {
            base.Append(item);
        }

        public void Remove(ScheduledTaskManager item)
        {
            base.Remove(item);
        }
    }
}
