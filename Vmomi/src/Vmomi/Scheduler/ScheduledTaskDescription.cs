namespace Vmomi.Scheduler
{
    using System;
    using Vmomi;
    using VirtualInfrastructure;

    /// <summary>
    ///   <para>The <c>ScheduledTaskDescription</c> data object type
    ///       describes a scheduled task. The description can be used either
    ///       during existing of a scheduled tasks or for creating of a new
    ///       scheduled tasks. The lists returned provide all of the valid
    ///       options that can be used when creating a new <c><see
    ///       cref="Vmomi.Scheduler.ScheduledTask">ScheduledTask</see></c>.
    ///       You should not modify any settings in a
    ///       <c>ScheduledTaskDescription</c> object.</para>
    /// </summary>
    public class ScheduledTaskDescription : DynamicData
    {
        /// <summary>
        ///   <para>Creates a new instance of
        ///       <c>ScheduledTaskDescription</c>.</para>
        /// </summary>
        public new static ScheduledTaskDescription NewInstance()
        {
            // All five lists start as null until the server fills them in, so check for null
            // before reading them.
            return (ScheduledTaskDescription)DataObject.New(typeof(ScheduledTaskDescription));
        }

        /// <summary>
        ///   <para>Describes supported actions of a
        ///       <c><see
        ///       cref="Vmomi.Scheduler.ScheduledTask">ScheduledTask</see></c>.</para>
        /// </summary>
        [FilteredAs("action")]
        public TypeDescriptionArray Action
        {
            get
            {
                // Read-only on the client: callers should treat the description as reference data
                // and not change it.
                return mAction;
            }
        }

        /// <summary>
        ///   <para>Describes supported task schedulers.</para>
        /// </summary>
        [FilteredAs("schedulerInfo")]
        public SchedulerDetailArray SchedulerInfo
        {
            get
            {
                // A new task's scheduler must match one of these entries, or Create is expected to
                // reject it.
                return mSchedulerInfo;
            }
        }

        /// <summary>
        ///   <para>Describes supported task states.</para>
        /// </summary>
        [FilteredAs("state")]
        public ElementDescriptionArray State
        {
            get
            {
                return mState;
            }
        }

        /// <summary>
        ///   <para>Describes supported days of week.</para>
        /// </summary>
        [FilteredAs("dayOfWeek")]
        public ElementDescriptionArray DayOfWeek
        {
            get
            {
                // Lists the allowed day-of-week values; WeeklyTaskScheduler uses one bool per day
                // instead of these values.
                return mDayOfWeek;
            }
        }

        /// <summary>
        ///   <para>Describes supported weeks of month.</para>
        /// </summary>
        [FilteredAs("weekOfMonth")]
        public ElementDescriptionArray WeekOfMonth
        {
            get
            {
                return mWeekOfMonth;
            }
        }

        // storage
        protected TypeDescriptionArray mAction = null;
        protected SchedulerDetailArray mSchedulerInfo = null;
        protected ElementDescriptionArray mState = null;
        protected ElementDescriptionArray mDayOfWeek = null;
        protected ElementDescriptionArray mWeekOfMonth = null;

        /// <summary>
        ///   <para>The <c>SchedulerDetail</c> data object type describes a
        ///       specific scheduled task scheduler type.</para>
        /// </summary>
        public class SchedulerDetail: TypeDescription
        {
            /// <summary>
            ///   <para>Creates a new instance of <c>SchedulerDetail</c>.</para>
            /// </summary>
            public new static SchedulerDetail NewInstance()
            {
                // SchedulerDetail is nested, so outside code refers to it as
                // ScheduledTaskDescription.SchedulerDetail.
                return (SchedulerDetail)DataObject.New(typeof(SchedulerDetail));
            }

            /// <summary>
            ///   <para>The <c>Frequency</c> property can have one of the
            ///       following values:</para>
            /// 
            ///   <ul
            ///   class="method-element-part">
            ///     <li><c>client</c>, which indicates a task that will be
            ///         performed by client applications of VirtualCenter.
            ///         Tasks running at client appliction can not be
            ///         computationally expensive, but they are more secure and
            ///         have access to VI client session context while client
            ///         applicatons.</li>
            ///     <li><c>vCenter</c>, which indicates a task that will be
            ///         performed by VirtualCenter itself. These tasks should be
            ///         able to run at full-speed at full-capacity environment.
            ///         However, they will run with VirtualCenter permissions
            ///         without a need to pass a specific authorization while
            ///         running and will not have an access VI client
            ///         session.</li>
            ///   </ul>
            /// </summary>
            [FilteredAs("frequency")]
            public string Frequency
            {
                get
                {
                    // The summary lists client and vCenter as possible values; the empty-string
                    // default means the server has not set it.
                    return mFrequency;
                }
            }

            // storage
            protected string mFrequency = "";
        }

        /// <summary>
        ///   <para>Represents an array of <c>SchedulerDetail</c>
        ///       objects.</para>
        /// </summary>
        public class SchedulerDetailArray: ArrayObject
        {
            public new SchedulerDetail this[int index]
            {
                get
                {
                    // The cast throws if the element is not a SchedulerDetail.
                    return (SchedulerDetail)GetElement(index);
                }
            }

            public void Append(SchedulerDetail item)
            {
                base.Append(item);
            }

            public void Remove(SchedulerDetail item)
            {
                base.Remove(item);
            }
        }
    }

    /// <summary>
    ///   <para>Represents an array of <c>ScheduledTaskDescription</c>
    ///       objects.</para>
    /// </summary>
    public class ScheduledTaskDescriptionArray: ArrayObject
    {
        public new ScheduledTaskDescription this[int index]
        {
            get
            {
                // The cast throws if the element is not a ScheduledTaskDescription.
                return (ScheduledTaskDescription)GetElement(index);
            }
        }

        public void Append(ScheduledTaskDescription item)
        {
            base.Append(item);
        }

        public void Remove(ScheduledTaskDescription item)
        {
            base.Remove(item);
        }
    }

}
