/*
 * Provides typed property-path builders and MethodName constants for scheduled tasks, their
 * manager and description, and the scheduler classes that say when a task runs. A path starts at a
 * class's static PropertyPath and grows by one segment per getter: _Resolver followed by a fixed
 * lowercase name. The Array classes add an element segment from PropertyContainer.QK. The
 * scheduler classes form a chain, TaskScheduler to RecurrentTaskScheduler to HourlyTaskScheduler
 * to DailyTaskScheduler, with weekly and monthly variants below, so a subclass path carries every
 * getter of its ancestors. ScheduledTaskSpec joins the pieces by exposing scheduler and action
 * paths.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Scheduler {
    /// <summary>
    /// Path class for a scheduled task. It derives from PropertyContainer, declares MethodName
    /// constants for its operations, and exposes info as a ScheduledTaskInfo path.
    /// </summary>
    public class ScheduledTask : PropertyContainer
    {
        internal ScheduledTask(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        /// <summary>
        /// Each string is kept exactly as written. remove, reconfigure and run start lowercase,
        /// while GetInfo starts uppercase.
        /// </summary>
        public static VirtualInfrastructure.MethodName Remove = new VirtualInfrastructure.MethodName("remove");
        
        public static VirtualInfrastructure.MethodName Reconfigure = new VirtualInfrastructure.MethodName("reconfigure");
        
        public static VirtualInfrastructure.MethodName Run = new VirtualInfrastructure.MethodName("run");
        
        public static VirtualInfrastructure.MethodName GetInfo = new VirtualInfrastructure.MethodName("GetInfo");
        
        public static new ScheduledTask PropertyPath {
            get {
                return new ScheduledTask(MirroredType, "");
            }
        }
        
        public ScheduledTaskInfo Info {
            get {
                return new ScheduledTaskInfo(_Provider, (_Path + (_Resolver + "info")));
            }
        }
        
        private static System.Type MirroredType = typeof(global::Vmomi.Scheduler.ScheduledTask);
    }
    
    public class ScheduledTaskArray : PropertyContainer
    {
        internal ScheduledTaskArray(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        public ScheduledTask this[global::Vmomi.Scheduler.ScheduledTask key] {
            get {
                // The key is cast to VirtualInfrastructure.ManagedObject so the QK overload for
                // managed objects is chosen. Its segment is appended to _Path without _Resolver.
                return new ScheduledTask(_Provider, (_Path + PropertyContainer.QK((VirtualInfrastructure.ManagedObject)key)));
            }
        }
    }
    
    /// <summary>
    /// Groups the descriptive collections. action is a TypeDescriptionArray, schedulerInfo uses the
    /// nested SchedulerDetailArray, and state, dayOfWeek and weekOfMonth are
    /// ElementDescriptionArray paths.
    /// </summary>
    public class ScheduledTaskDescription : DynamicData
    {
        internal ScheduledTaskDescription(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        public static new ScheduledTaskDescription PropertyPath {
            get {
                return new ScheduledTaskDescription(MirroredType, "");
            }
        }
        
        public TypeDescriptionArray Action {
            get {
                return new TypeDescriptionArray(_Provider, (_Path + (_Resolver + "action")));
            }
        }
        
        public ScheduledTaskDescription.SchedulerDetailArray SchedulerInfo {
            get {
                return new ScheduledTaskDescription.SchedulerDetailArray(_Provider, (_Path + (_Resolver + "schedulerInfo")));
            }
        }
        
        public ElementDescriptionArray State {
            get {
                return new ElementDescriptionArray(_Provider, (_Path + (_Resolver + "state")));
            }
        }
        
        public ElementDescriptionArray DayOfWeek {
            get {
                return new ElementDescriptionArray(_Provider, (_Path + (_Resolver + "dayOfWeek")));
            }
        }
        
        public ElementDescriptionArray WeekOfMonth {
            get {
                return new ElementDescriptionArray(_Provider, (_Path + (_Resolver + "weekOfMonth")));
            }
        }
        
        private static System.Type MirroredType = typeof(global::Vmomi.Scheduler.ScheduledTaskDescription);
        
        /// <summary>
        /// Extends TypeDescription with a frequency leaf, so its paths also carry TypeDescription's
        /// members.
        /// </summary>
        public class SchedulerDetail : TypeDescription {
            internal SchedulerDetail(System.Type pt, string pp) : 
                    base(pt, pp) {
            }
            
            public static new ScheduledTaskDescription.SchedulerDetail PropertyPath {
                get {
                    return new ScheduledTaskDescription.SchedulerDetail(MirroredType, "");
                }
            }
            
            public VirtualInfrastructure.PropertyPath Frequency {
                get {
                    return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "frequency")));
                }
            }
            
            private static System.Type MirroredType = typeof(global::Vmomi.Scheduler.ScheduledTaskDescription.SchedulerDetail);
        }
        
        /// <summary>
        /// Nested inside ScheduledTaskDescription, so code elsewhere names it
        /// ScheduledTaskDescription.SchedulerDetailArray.
        /// </summary>
        public class SchedulerDetailArray : PropertyContainer {
            internal SchedulerDetailArray(System.Type pt, string pp) : 
                    base(pt, pp) {
            }
            
            /// <summary>
            /// The parameter is the global:: data class, while the return value is the path class
            /// with the same short name. The element segment comes from QK of key.Key, and a null
            /// key throws when Key is read.
            /// </summary>
            public ScheduledTaskDescription.SchedulerDetail this[global::Vmomi.Scheduler.ScheduledTaskDescription.SchedulerDetail key] {
                get {
                    return new ScheduledTaskDescription.SchedulerDetail(_Provider, (_Path + PropertyContainer.QK(key.Key)));
                }
            }
        }
    }
    
    /// <summary>
    /// Path class for the manager. scheduledTask yields a ScheduledTaskArray, and description
    /// yields the ScheduledTaskDescription path.
    /// </summary>
    public class ScheduledTaskManager : PropertyContainer
    {
        internal ScheduledTaskManager(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        /// <summary>
        /// create and retrieveEntityScheduledTask start lowercase, while the two Get names start
        /// uppercase. Each string stays exactly as written.
        /// </summary>
        public static VirtualInfrastructure.MethodName Create = new VirtualInfrastructure.MethodName("create");
        
        public static VirtualInfrastructure.MethodName RetrieveEntityScheduledTask = new VirtualInfrastructure.MethodName("retrieveEntityScheduledTask");
        
        public static VirtualInfrastructure.MethodName GetScheduledTask = new VirtualInfrastructure.MethodName("GetScheduledTask");
        
        public static VirtualInfrastructure.MethodName GetDescription = new VirtualInfrastructure.MethodName("GetDescription");
        
        public static new ScheduledTaskManager PropertyPath {
            get {
                return new ScheduledTaskManager(MirroredType, "");
            }
        }
        
        /// <summary>
        /// Despite the singular name, returns the ScheduledTaskArray collection path. One task is
        /// then chosen by its indexer using a ScheduledTask data object.
        /// </summary>
        public ScheduledTaskArray ScheduledTask {
            get {
                return new ScheduledTaskArray(_Provider, (_Path + (_Resolver + "scheduledTask")));
            }
        }
        
        public ScheduledTaskDescription Description {
            get {
                return new ScheduledTaskDescription(_Provider, (_Path + (_Resolver + "description")));
            }
        }
        
        private static System.Type MirroredType = typeof(global::Vmomi.Scheduler.ScheduledTaskManager);
    }
    
    public class ScheduledTaskManagerArray : PropertyContainer
    {
        internal ScheduledTaskManagerArray(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        public ScheduledTaskManager this[global::Vmomi.Scheduler.ScheduledTaskManager key] {
            get {
                return new ScheduledTaskManager(_Provider, (_Path + PropertyContainer.QK((VirtualInfrastructure.ManagedObject)key)));
            }
        }
    }
    
    /// <summary>
    /// Root of the scheduler hierarchy. Every scheduler class below inherits its activeTime and
    /// expireTime getters.
    /// </summary>
    public class TaskScheduler : DynamicData
    {
        internal TaskScheduler(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        public static new TaskScheduler PropertyPath {
            get {
                return new TaskScheduler(MirroredType, "");
            }
        }
        
        public VirtualInfrastructure.PropertyPath ActiveTime {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "activeTime")));
            }
        }
        
        public VirtualInfrastructure.PropertyPath ExpireTime {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "expireTime")));
            }
        }
        
        private static System.Type MirroredType = typeof(global::Vmomi.Scheduler.TaskScheduler);
    }
    
    /// <summary>
    /// Derives directly from TaskScheduler and declares its own minute getter, separate from
    /// HourlyTaskScheduler.Minute. Both produce the same minute segment.
    /// </summary>
    public class AfterStartupTaskScheduler : TaskScheduler
    {
        internal AfterStartupTaskScheduler(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        public static new AfterStartupTaskScheduler PropertyPath {
            get {
                return new AfterStartupTaskScheduler(MirroredType, "");
            }
        }
        
        public VirtualInfrastructure.PropertyPath Minute {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "minute")));
            }
        }
        
        private static System.Type MirroredType = typeof(global::Vmomi.Scheduler.AfterStartupTaskScheduler);
    }
    
    /// <summary>
    /// Adds runAt to the inherited activeTime and expireTime.
    /// </summary>
    public class OnceTaskScheduler : TaskScheduler
    {
        internal OnceTaskScheduler(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        public static new OnceTaskScheduler PropertyPath {
            get {
                return new OnceTaskScheduler(MirroredType, "");
            }
        }
        
        public VirtualInfrastructure.PropertyPath RunAt {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "runAt")));
            }
        }
        
        private static System.Type MirroredType = typeof(global::Vmomi.Scheduler.OnceTaskScheduler);
    }
    
    /// <summary>
    /// Adds interval, which the hourly, daily, weekly and monthly classes all inherit through this
    /// class.
    /// </summary>
    public class RecurrentTaskScheduler : TaskScheduler
    {
        internal RecurrentTaskScheduler(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        public static new RecurrentTaskScheduler PropertyPath {
            get {
                return new RecurrentTaskScheduler(MirroredType, "");
            }
        }
        
        public VirtualInfrastructure.PropertyPath Interval {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "interval")));
            }
        }
        
        private static System.Type MirroredType = typeof(global::Vmomi.Scheduler.RecurrentTaskScheduler);
    }
    
    /// <summary>
    /// Adds minute, so a path rooted at HourlyTaskScheduler.PropertyPath offers minute, interval,
    /// activeTime and expireTime.
    /// </summary>
    public class HourlyTaskScheduler : RecurrentTaskScheduler
    {
        internal HourlyTaskScheduler(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        public static new HourlyTaskScheduler PropertyPath {
            get {
                return new HourlyTaskScheduler(MirroredType, "");
            }
        }
        
        public VirtualInfrastructure.PropertyPath Minute {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "minute")));
            }
        }
        
        private static System.Type MirroredType = typeof(global::Vmomi.Scheduler.HourlyTaskScheduler);
    }
    
    /// <summary>
    /// Adds hour on top of the inherited minute. WeeklyTaskScheduler and MonthlyTaskScheduler both
    /// derive from this class.
    /// </summary>
    public class DailyTaskScheduler : HourlyTaskScheduler
    {
        internal DailyTaskScheduler(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        public static new DailyTaskScheduler PropertyPath {
            get {
                return new DailyTaskScheduler(MirroredType, "");
            }
        }
        
        public VirtualInfrastructure.PropertyPath Hour {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "hour")));
            }
        }
        
        private static System.Type MirroredType = typeof(global::Vmomi.Scheduler.DailyTaskScheduler);
    }
    
    /// <summary>
    /// Adds one leaf per weekday, each with a lowercase segment. Through inheritance a path rooted
    /// here also reaches hour, minute, interval, activeTime and expireTime.
    /// </summary>
    public class WeeklyTaskScheduler : DailyTaskScheduler
    {
        internal WeeklyTaskScheduler(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        public static new WeeklyTaskScheduler PropertyPath {
            get {
                return new WeeklyTaskScheduler(MirroredType, "");
            }
        }
        
        public VirtualInfrastructure.PropertyPath Sunday {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "sunday")));
            }
        }
        
        public VirtualInfrastructure.PropertyPath Monday {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "monday")));
            }
        }
        
        public VirtualInfrastructure.PropertyPath Tuesday {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "tuesday")));
            }
        }
        
        public VirtualInfrastructure.PropertyPath Wednesday {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "wednesday")));
            }
        }
        
        public VirtualInfrastructure.PropertyPath Thursday {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "thursday")));
            }
        }
        
        public VirtualInfrastructure.PropertyPath Friday {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "friday")));
            }
        }
        
        public VirtualInfrastructure.PropertyPath Saturday {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "saturday")));
            }
        }
        
        private static System.Type MirroredType = typeof(global::Vmomi.Scheduler.WeeklyTaskScheduler);
    }
    
    /// <summary>
    /// Declares no getters of its own and is the shared base of MonthlyByDayTaskScheduler and
    /// MonthlyByWeekdayTaskScheduler. Its PropertyPath differs from DailyTaskScheduler's only in
    /// the mirrored type.
    /// </summary>
    public class MonthlyTaskScheduler : DailyTaskScheduler
    {
        internal MonthlyTaskScheduler(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        public static new MonthlyTaskScheduler PropertyPath {
            get {
                return new MonthlyTaskScheduler(MirroredType, "");
            }
        }
        
        private static System.Type MirroredType = typeof(global::Vmomi.Scheduler.MonthlyTaskScheduler);
    }
    
    /// <summary>
    /// Adds a day leaf to everything inherited through MonthlyTaskScheduler.
    /// </summary>
    public class MonthlyByDayTaskScheduler : MonthlyTaskScheduler
    {
        internal MonthlyByDayTaskScheduler(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        public static new MonthlyByDayTaskScheduler PropertyPath {
            get {
                return new MonthlyByDayTaskScheduler(MirroredType, "");
            }
        }
        
        public VirtualInfrastructure.PropertyPath Day {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "day")));
            }
        }
        
        private static System.Type MirroredType = typeof(global::Vmomi.Scheduler.MonthlyByDayTaskScheduler);
    }
    
    /// <summary>
    /// Adds offset and weekday leaves to the inherited daily members.
    /// </summary>
    public class MonthlyByWeekdayTaskScheduler : MonthlyTaskScheduler
    {
        internal MonthlyByWeekdayTaskScheduler(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        public static new MonthlyByWeekdayTaskScheduler PropertyPath {
            get {
                return new MonthlyByWeekdayTaskScheduler(MirroredType, "");
            }
        }
        
        public VirtualInfrastructure.PropertyPath Offset {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "offset")));
            }
        }
        
        public VirtualInfrastructure.PropertyPath Weekday {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "weekday")));
            }
        }
        
        private static System.Type MirroredType = typeof(global::Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler);
    }
    
    /// <summary>
    /// Combines the name, description, enabled and notification leaves with typed scheduler and
    /// action paths.
    /// </summary>
    public class ScheduledTaskSpec : DynamicData
    {
        internal ScheduledTaskSpec(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        public static new ScheduledTaskSpec PropertyPath {
            get {
                return new ScheduledTaskSpec(MirroredType, "");
            }
        }
        
        public VirtualInfrastructure.PropertyPath Name {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "name")));
            }
        }
        
        public VirtualInfrastructure.PropertyPath Description {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "description")));
            }
        }
        
        public VirtualInfrastructure.PropertyPath Enabled {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "enabled")));
            }
        }
        
        /// <summary>
        /// Always builds a plain TaskScheduler, so only activeTime and expireTime follow. Subclass
        /// members such as runAt or hour need a path rooted at that subclass, and casting this
        /// result to one throws InvalidCastException.
        /// </summary>
        public TaskScheduler Scheduler {
            get {
                return new TaskScheduler(_Provider, (_Path + (_Resolver + "scheduler")));
            }
        }
        
        /// <summary>
        /// Written out in full because inside this namespace a bare Action would bind to the
        /// VmomiSupport.MetaTypes.Vmomi.Action namespace rather than to the class within it.
        /// </summary>
        public VmomiSupport.MetaTypes.Vmomi.Action.Action Action {
            get {
                return new VmomiSupport.MetaTypes.Vmomi.Action.Action(_Provider, (_Path + (_Resolver + "action")));
            }
        }
        
        public VirtualInfrastructure.PropertyPath Notification {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "notification")));
            }
        }
        
        /// <summary>
        /// As in the other classes, global:: keeps Vmomi from binding to
        /// VmomiSupport.MetaTypes.Vmomi when naming the data type.
        /// </summary>
        private static System.Type MirroredType = typeof(global::Vmomi.Scheduler.ScheduledTaskSpec);
    }
}
