namespace Vmomi.Scheduler
{
    using Vmomi;
    using VirtualInfrastructure;

    /// <summary>
    ///   <para>The <c>TaskScheduler</c> data object type is the abstract base
    ///       class for all the schedulers.</para>
    /// </summary>
    public class TaskScheduler : DynamicData
    {
        /// <summary>
        ///   <para>Creates a new instance of <c>TaskScheduler</c>.</para>
        /// </summary>
        public new static TaskScheduler NewInstance()
        {
            // ActiveTime and ExpireTime start as null, which is sent as unset because both are
            // optional.
            return (TaskScheduler)DataObject.New(typeof(TaskScheduler));
        }

        /// <summary>
        ///   <para>The time at which the scheduler is activated.</para>
        /// </summary>
        [FilteredAs("activeTime")]
        [Optional]
        public DateTimeOptional ActiveTime
        {
            get
            {
                return mActiveTime;
            }
            set
            {
                // Null leaves the activation time unset.
                mActiveTime = value;
            }
        }

        /// <summary>
        ///   <para>The time after which the scheduler will expire.</para>
        /// </summary>
        [Optional]
        [FilteredAs("expireTime")]
        public DateTimeOptional ExpireTime
        {
            get
            {
                return mExpireTime;
            }
            set
            {
                // Null means no expiry time is set.
                mExpireTime = value;
            }
        }

        // storage
        protected DateTimeOptional mActiveTime = null;
        protected DateTimeOptional mExpireTime = null;
    }

    /// <summary>
    ///   <para>Represents an array of <c>TaskScheduler</c>
    ///       objects.</para>
    /// </summary>
    public class TaskSchedulerArray: ArrayObject
    {
        public new TaskScheduler this[int index]
        {
            get
            {
                // The cast throws if the element is not a TaskScheduler; derived schedulers are
                // accepted.
                return (TaskScheduler)GetElement(index);
            }
        }

        public void Append(TaskScheduler item)
        {
            base.Append(item);
        }

        public void Remove(TaskScheduler item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    ///   <para>The <c>AfterStartupTaskScheduler</c> data object type
    ///       specifies that a task will run given certain number of minutes
    ///       after system startup.</para>
    /// </summary>
    public class AfterStartupTaskScheduler : TaskScheduler
    {
        /// <summary>
        ///   <para>Creates a new instance of
        ///       <c>AfterStartupTaskScheduler</c>.</para>
        /// </summary>
        public new static AfterStartupTaskScheduler NewInstance()
        {
            // Minute starts at -1, outside the documented input range of 1 to 1440, so it must be
            // set before use.
            return (AfterStartupTaskScheduler)DataObject.New(typeof(AfterStartupTaskScheduler));
        }

        /// <summary>
        ///   <para>Number of minutes a task will be delayed after system
        ///       startup.</para>
        /// </summary>
        /// 
        /// <remarks>
        ///   <para>The default value is <c>-1</c><span />. The
        ///       possible range for input values are from <c>1</c><span />
        ///       minute to <c>1440</c><span /> minutes.
        ///       Please consult with your VirtualCenter
        ///       documentation to learn the time it takes for
        ///       VirtualCenter to boot and be ready for users
        ///       that log in expecting VirtualCenter to manage all of
        ///       their hosts.</para>
        /// </remarks>
        [FilteredAs("minute")]
        public int Minute
        {
            get
            {
                return mMinute;
            }
            set
            {
                // No range check here; a value outside 1 to 1440 is only rejected when the server
                // receives it.
                mMinute = value;
            }
        }

        // storage
        protected int mMinute = -1;
    }

    /// <summary>
    ///   <para>Represents an array of
    ///       <c>AfterStartupTaskScheduler</c> objects.</para>
    /// </summary>
    public class AfterStartupTaskSchedulerArray: ArrayObject
    {
        public new AfterStartupTaskScheduler this[int index]
        {
            get
            {
                // The cast throws if the element is not an AfterStartupTaskScheduler.
                return (AfterStartupTaskScheduler)GetElement(index);
            }
        }

        public void Append(AfterStartupTaskScheduler item)
        {
            base.Append(item);
        }

        public void Remove(AfterStartupTaskScheduler item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    ///   <para>The <c>OnceTaskScheduler</c> data object type specifies that a
    ///       task should run exactly once.</para>
    /// </summary>
    public class OnceTaskScheduler : TaskScheduler
    {
        /// <summary>
        ///   <para>Creates a new instance of
        ///       <c>OnceTaskScheduler</c>.</para>
        /// </summary>
        public new static OnceTaskScheduler NewInstance()
        {
            // RunAt starts as null; a once-only task needs it set to a real time before it can
            // run.
            return (OnceTaskScheduler)DataObject.New(typeof(OnceTaskScheduler));
        }

        /// <summary>
        ///   <para>The time at which the task should execute.</para>
        /// </summary>
        [Optional]
        [FilteredAs("runAt")]
        public DateTimeOptional RunAt
        {
            get
            {
                return mRunAt;
            }
            set
            {
                // Null leaves the run time unset.
                mRunAt = value;
            }
        }

        // storage
        protected DateTimeOptional mRunAt;
    }

    /// <summary>
    ///   <para>Represents an array of <c>OnceTaskScheduler</c>
    ///       objects.</para>
    /// </summary>
    public class OnceTaskSchedulerArray: ArrayObject
    {
        public new OnceTaskScheduler this[int index]
        {
            get
            {
                // The cast throws if the element is not a OnceTaskScheduler.
                return (OnceTaskScheduler)GetElement(index);
            }
        }

        public void Append(OnceTaskScheduler item)
        {
            base.Append(item);
        }

        public void Remove(OnceTaskScheduler item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    ///   <para>The <c>RecurrentTaskScheduler</c> data object type serves as
    ///       an abstract base type for specialized schedule classes.</para>
    /// </summary>
    public class RecurrentTaskScheduler : TaskScheduler
    {
        /// <summary>
        ///   <para>Creates a new instance of
        ///       <c>RecurrentTaskScheduler</c>.</para>
        /// </summary>
        public new static RecurrentTaskScheduler NewInstance()
        {
            // Interval starts at -1 until set; the unit depends on the subclass, so 2 on an hourly
            // scheduler means every two hours.
            return (RecurrentTaskScheduler)DataObject.New(typeof(RecurrentTaskScheduler));
        }

        /// <summary>
        ///   <para>The number of time units in the recurring interval.</para>
        /// </summary>
        [FilteredAs("interval")]
        public int Interval
        {
            get
            {
                return mInterval;
            }
            set
            {
                // Stored without a check; only the server validates the value.
                mInterval = value;
            }
        }

        // storage
        protected int mInterval = -1;
    }

    /// <summary>
    ///   <para>Represents an array of <c>RecurrentTaskScheduler</c>
    ///       objects.</para>
    /// </summary>
    public class RecurrentTaskSchedulerArray: ArrayObject
    {
        public new RecurrentTaskScheduler this[int index]
        {
            get
            {
                // The cast throws if the element is not a RecurrentTaskScheduler.
                return (RecurrentTaskScheduler)GetElement(index);
            }
        }

        public void Append(RecurrentTaskScheduler item)
        {
            base.Append(item);
        }

        public void Remove(RecurrentTaskScheduler item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    ///   <para>The <c>HourlyTaskScheduler</c> data object type specifies that a
    ///       task should run hourly.</para>
    /// </summary>
    public class HourlyTaskScheduler : RecurrentTaskScheduler
    {
        /// <summary>
        ///   <para>Creates a new instance of
        ///       <c>HourlyTaskScheduler</c>.</para>
        /// </summary>
        public new static HourlyTaskScheduler NewInstance()
        {
            // Minute starts at -1, which the summary documents as never running, so set it to a
            // value from 0 to 59.
            return (HourlyTaskScheduler)DataObject.New(typeof(HourlyTaskScheduler));
        }

        /// <summary>
        ///   <para>Minute at which the task should execute. The task will
        ///       execute at the supplied minute of each hour. The
        ///       default value for <c>minute</c><span /> is <c>-1</c><span />, which indicates that
        ///       the task should never execute. The possible range
        ///       for input values are from <c>0</c><span />
        ///       to <c>59</c><span />.</para>
        /// </summary>
        [FilteredAs("minute")]
        public int Minute
        {
            get
            {
                return mMinute;
            }
            set
            {
                // No range check here; values outside 0 to 59 reach the server unchanged.
                mMinute = value;
            }
        }

        // storage
        protected int mMinute = -1;
    }

    /// <summary>
    ///   <para>Represents an array of <c>HourlyTaskScheduler</c>
    ///       objects.</para>
    /// </summary>
    public class HourlyTaskSchedulerArray: ArrayObject
    {
        public new HourlyTaskScheduler this[int index]
        {
            get
            {
                // The cast throws if the element is not an HourlyTaskScheduler.
                return (HourlyTaskScheduler)GetElement(index);
            }
        }

        public void Append(HourlyTaskScheduler item)
        {
            base.Append(item);
        }

        public void Remove(HourlyTaskScheduler item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    ///   <para>The <c>DailyTaskScheduler</c> data object type specifies that a
    ///       task should run daily.</para>
    /// </summary>
    public class DailyTaskScheduler : HourlyTaskScheduler
    {
        /// <summary>
        ///   <para>Creates a new instance of
        ///       <c>DailyTaskScheduler</c>.</para>
        /// </summary>
        public new static DailyTaskScheduler NewInstance()
        {
            // DailyTaskScheduler derives from HourlyTaskScheduler, so it also has Minute, which is
            // -1 by default; Minute 30 with Hour 2 gives 02:30.
            return (DailyTaskScheduler)DataObject.New(typeof(DailyTaskScheduler));
        }

        /// <summary> <para>Variable that determines the hour the task should
        /// execute on each day. The default value for <c>hour</c><span /> is
        /// <c>-1</c><span />. In this case, the task will run at the value
        /// specified by the minutes. The possible range for input values are
        /// from <c>0</c><span /> to <c>23</c><span />.</para>
        /// </summary>
        [FilteredAs("hour")]
        public int Hour
        {
            get
            {
                return mHour;
            }
            set
            {
                // Not checked against the range 0 to 23 here; -1 means the run time follows Minute
                // alone.
                mHour = value;
            }
        }

        // storage
        protected int mHour = -1;
    }

    /// <summary>
    ///   <para>Represents an array of <c>DailyTaskScheduler</c>
    ///       objects.</para>
    /// </summary>
    public class DailyTaskSchedulerArray: ArrayObject
    {
        public new DailyTaskScheduler this[int index]
        {
            get
            {
                // The cast throws if the element is not a DailyTaskScheduler.
                return (DailyTaskScheduler)GetElement(index);
            }
        }

        public void Append(DailyTaskScheduler item)
        {
            base.Append(item);
        }

        public void Remove(DailyTaskScheduler item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    ///   <para>The <c>WeeklyTaskScheduler</c> data object type specifies that
    ///       a task should run every week.</para>
    /// </summary>
    public class WeeklyTaskScheduler : DailyTaskScheduler
    {
        /// <summary>
        ///   <para>Creates a new instance of
        ///       <c>WeeklyTaskScheduler</c>.</para>
        /// </summary>
        public new static WeeklyTaskScheduler NewInstance()
        {
            // Every day flag starts false, so until at least one is set to true the weekly
            // schedule selects no day.
            return (WeeklyTaskScheduler)DataObject.New(typeof(WeeklyTaskScheduler));
        }

        /// <summary>
        ///   <para>Variable that specifies that the task should be run on
        ///       Sunday.</para>
        /// </summary>
        [FilteredAs("sunday")]
        public bool Sunday
        {
            get
            {
                return mSunday;
            }
            set
            {
                mSunday = value;
            }
        }

        /// <summary>
        ///   <para>Variable that specifies that the task should be run on
        ///       Monday.</para>
        /// </summary>
        [FilteredAs("monday")]
        public bool Monday
        {
            get
            {
                return mMonday;
            }
            set
            {
                mMonday = value;
            }
        }

        /// <summary>
        ///   <para>Variable that specifies that the task should be run on
        ///       Tuesday.</para>
        /// </summary>
        [FilteredAs("tuesday")]
        public bool Tuesday
        {
            get
            {
                return mTuesday;
            }
            set
            {
                mTuesday = value;
            }
        }

        /// <summary>
        ///   <para>Variable that specifies that the task should be run on
        ///       Wednesday.</para>
        /// </summary>
        [FilteredAs("wednesday")]
        public bool Wednesday
        {
            get
            {
                return mWednesday;
            }
            set
            {
                mWednesday = value;
            }
        }

        /// <summary>
        ///   <para>Variable that specifies that the task should be run on
        ///       Thursday.</para>
        /// </summary>
        [FilteredAs("thursday")]
        public bool Thursday
        {
            get
            {
                return mThursday;
            }
            set
            {
                mThursday = value;
            }
        }

        /// <summary>
        ///   <para>Variable that specifies that the task should be run on
        ///       Friday.</para>
        /// </summary>
        [FilteredAs("friday")]
        public bool Friday
        {
            get
            {
                return mFriday;
            }
            set
            {
                mFriday = value;
            }
        }

        /// <summary>
        ///   <para>Variable that specifies that the task should be run on
        ///       Saturday.</para>
        /// </summary>
        [FilteredAs("saturday")]
        public bool Saturday
        {
            get
            {
                return mSaturday;
            }
            set
            {
                mSaturday = value;
            }
        }

        // storage
        protected bool mSunday = false;
        protected bool mMonday = false;
        protected bool mTuesday = false;
        protected bool mWednesday = false;
        protected bool mThursday = false;
        protected bool mFriday = false;
        protected bool mSaturday = false;
    }

    /// <summary>
    ///   <para>Represents an array of <c>WeeklyTaskScheduler</c>
    ///       objects.</para>
    /// </summary>
    public class WeeklyTaskSchedulerArray: ArrayObject
    {
        public new WeeklyTaskScheduler this[int index]
        {
            get
            {
                // The cast throws if the element is not a WeeklyTaskScheduler.
                return (WeeklyTaskScheduler)GetElement(index);
            }
        }

        public void Append(WeeklyTaskScheduler item)
        {
            base.Append(item);
        }

        public void Remove(WeeklyTaskScheduler item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    ///   <para>The <c>MonthlyTaskScheduler</c> data object specifies that a
    ///       task should run each month.</para>
    /// </summary>
    public class MonthlyTaskScheduler : DailyTaskScheduler
    {
        /// <summary>
        ///   <para>Creates a new instance of
        ///       <c>MonthlyTaskScheduler</c>.</para>
        /// </summary>
        public new static MonthlyTaskScheduler NewInstance()
        {
            // Adds no fields of its own; it uses Hour and Minute inherited from
            // DailyTaskScheduler.
            return (MonthlyTaskScheduler)DataObject.New(typeof(MonthlyTaskScheduler));
        }
    }

    /// <summary>
    ///   <para>Represents an array of <c>MonthlyTaskScheduler</c>
    ///       objects.</para>
    /// </summary>
    public class MonthlyTaskSchedulerArray: ArrayObject
    {
        public new MonthlyTaskScheduler this[int index]
        {
            get
            {
                // The cast throws if the element is not a MonthlyTaskScheduler.
                return (MonthlyTaskScheduler)GetElement(index);
            }
        }

        public void Append(MonthlyTaskScheduler item)
        {
            base.Append(item);
        }

        public void Remove(MonthlyTaskScheduler item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    ///   <para>The <c>MonthlyByDayTaskScheduler</c> data object type
    ///       specifies that a task will run each month on a specific day. The
    ///       default value for <c>day</c><span /> is
    ///       <c>-1</c><span />.</para>
    /// </summary>
    public class MonthlyByDayTaskScheduler : MonthlyTaskScheduler
    {
        /// <summary>
        ///   <para>Creates a new instance of
        ///       <c>MonthlyByDayTaskScheduler</c>.</para>
        /// </summary>
        public new static MonthlyByDayTaskScheduler NewInstance()
        {
            // Day starts at -1, which the summary documents as the last day of the month.
            return (MonthlyByDayTaskScheduler)DataObject.New(typeof(MonthlyByDayTaskScheduler));
        }

        /// <summary> <para>Variable that determines the day in the month the
        /// task should execute. The value of <c>day</c><span /> must be
        /// between <c>1</c><span /> and <c>31</c><span />. If
        /// the day specified is greater than the number of days in the month,
        /// the task will execute on the last day of the month. In the case
        /// where the day has not been set or has been explicitly set to
        /// <c>-1</c><span />, that indicates the task should run on the last
        /// day of the month.</para>
        /// </summary>
        [FilteredAs("day")]
        public int Day
        {
            get
            {
                return mDay;
            }
            set
            {
                // Not checked here; the summary says 31 in a 30-day month runs on the 30th, the
                // last day.
                mDay = value;
            }
        }

        // storage
        protected int mDay = -1;
    }

    /// <summary>
    ///   <para>Represents an array of
    ///       <c>MonthlyByDayTaskScheduler</c> objects.</para>
    /// </summary>
    public class MonthlyByDayTaskSchedulerArray: ArrayObject
    {
        public new MonthlyByDayTaskScheduler this[int index]
        {
            get
            {
                // The cast throws if the element is not a MonthlyByDayTaskScheduler.
                return (MonthlyByDayTaskScheduler)GetElement(index);
            }
        }

        public void Append(MonthlyByDayTaskScheduler item)
        {
            base.Append(item);
        }

        public void Remove(MonthlyByDayTaskScheduler item)
        {
            base.Remove(item);
        }
    }
}
