/*
 * Defines typed path builders for tasks, the task manager, task history, task reasons, type
 * descriptions and user directories, each mirroring a runtime Vmomi type. A chain starts at a
 * class's static PropertyPath, which passes that class's MirroredType and an empty path string.
 * Each property getter then creates the next builder by appending _Resolver and a wire name to
 * _Path, and hands its own _Provider on to it. Array builders extend a path by indexing instead.
 * Managed-object arrays pass the object itself to QK, while data-object arrays pass the element's
 * Key. Static MethodName fields hold the wire names of operations and property accessors.
 */
namespace VmomiSupport.MetaTypes.Vmomi {
    using System;
    using VirtualInfrastructure;

    /// <summary>
    /// Path builder for a task managed object; its Info property exposes the nested TaskInfo paths.
    /// </summary>
    public class Task
        :
            PropertyContainer        {
        /// <summary>
        /// Internal, so code outside the assembly gets a Task builder from PropertyPath, from
        /// TaskInfo.Task or from a TaskArray index, never by constructing one with an arbitrary
        /// type and path.
        /// </summary>
        internal Task(System.Type pt, string pp) : base(pt, pp) {
        }

        /// <summary>
        /// Each call returns a fresh root builder with nothing cached, so chains started from
        /// separate calls share no instance.
        /// </summary>
        public static Task PropertyPath {
            get {
                return new Task(MirroredType, "");
            }
        }

        /// <summary>
        /// Worked example: Task.PropertyPath.Info.Key starts from the empty root path, appends
        /// _Resolver and "info", then _Resolver and "key". The TaskInfo builder in the middle
        /// carries the Task's _Provider, not TaskInfo's own MirroredType.
        /// </summary>
        public TaskInfo Info {
            get {
                return new TaskInfo(_Provider, _Path + _Resolver + "info");
            }
        }
        
        /// <summary>
        /// Within this class only PropertyPath reads it. Because it is private and hides the base
        /// member, base-class code cannot see it. Builders reached through getters or indexers take
        /// their type from the parent's _Provider instead.
        /// </summary>
        private static new Type MirroredType = typeof(global::Vmomi.Task);

        /// <summary>
        /// "cancel" is an operation; "GetInfo" names the accessor for the info property.
        /// </summary>
        public static MethodName Cancel = new MethodName("cancel");
        public static MethodName GetInfo = new MethodName("GetInfo");
    }

    /// <summary>
    /// Builder for a list of task references, as returned by TaskManager.RecentTask. It has no
    /// named properties, only the indexer.
    /// </summary>
    public class TaskArray
        :
            PropertyContainer
    {
        internal TaskArray(System.Type pt, string pp) : base(pt, pp) {
        }

        /// <summary>
        /// The key is the managed object itself, so the path segment comes from QK's rendering of
        /// that reference.
        /// </summary>
        public Task this[global::Vmomi.Task key] {
            get {
                // The indexed segment is appended straight to _Path with no _Resolver in between,
                // unlike the property getters. For RecentTask[t], the path is the recentTask path
                // followed directly by QK(t).
                return new Task(_Provider, _Path + QK(key));
            }
        }
    }

    /// <summary>
    /// The three arrays list descriptions of task methods, states and reason types, each indexed by
    /// its own key.
    /// </summary>
    public class TaskDescription
        :
            DynamicData {
        internal TaskDescription(System.Type pt, string pp) : base(pt, pp) {
        }

        public static TaskDescription PropertyPath {
            get {
                return new TaskDescription(MirroredType, "");
            }
        }

        /// <summary>
        /// MethodInfo and State share the ElementDescriptionArray builder, so their elements are
        /// addressed alike. Reason uses TypeDescriptionArray, which indexes on TypeDescription.Key.
        /// </summary>
        public ElementDescriptionArray MethodInfo {
            get {
                return new ElementDescriptionArray(_Provider, _Path + _Resolver + "methodInfo");
            }
        }

        public ElementDescriptionArray State {
            get {
                return new ElementDescriptionArray(_Provider, _Path + _Resolver + "state");
            }
        }

        public TypeDescriptionArray Reason {
            get {
                return new TypeDescriptionArray(_Provider, _Path + _Resolver + "reason");
            }
        }
        
        private static new Type MirroredType = typeof(global::Vmomi.TaskDescription);

    }

    /// <summary>
    /// Inherits the base history collector's members and adds only LatestPage, which is typed for
    /// task entries.
    /// </summary>
    public class TaskHistoryCollector
        :
            HistoryCollector        {
        internal TaskHistoryCollector(System.Type pt, string pp) : base(pt, pp) {
        }

        /// <summary>
        /// Returning TaskHistoryCollector rather than the base collector type is what lets a chain
        /// started here reach LatestPage.
        /// </summary>
        public static TaskHistoryCollector PropertyPath {
            get {
                return new TaskHistoryCollector(MirroredType, "");
            }
        }

        /// <summary>
        /// Typed as TaskInfoArray, so one entry of the page can be picked by its TaskInfo key and
        /// then navigated field by field, e.g. LatestPage[info].Progress.
        /// </summary>
        public TaskInfoArray LatestPage {
            get {
                return new TaskInfoArray(_Provider, _Path + _Resolver + "latestPage");
            }
        }
        
        private static new Type MirroredType = typeof(global::Vmomi.TaskHistoryCollector);

        /// <summary>
        /// Lists both the inherited paging operations and the task-specific ones, so callers need
        /// only this class to name them.
        /// </summary>
        public static MethodName SetLatestPageSize = new MethodName("setLatestPageSize");
        public static MethodName Rewind = new MethodName("rewind");
        public static MethodName Reset = new MethodName("reset");
        public static MethodName Remove = new MethodName("remove");
        public static MethodName GetFilter = new MethodName("GetFilter");
        public static MethodName ReadNext = new MethodName("readNext");
        public static MethodName ReadPrev = new MethodName("readPrev");
        public static MethodName GetLatestPage = new MethodName("GetLatestPage");
    }

    /// <summary>
    /// Managed-object array like TaskArray: QK receives the collector reference itself, not a field
    /// of it.
    /// </summary>
    public class TaskHistoryCollectorArray
        :
            PropertyContainer
    {
        internal TaskHistoryCollectorArray(System.Type pt, string pp) : base(pt, pp) {
        }

        public TaskHistoryCollector this[global::Vmomi.TaskHistoryCollector key] {
            get {
                return new TaskHistoryCollector(_Provider, _Path + QK(key));
            }
        }
    }

    /// <summary>
    /// Property paths for one task's info record. Entity, Task, Error and Reason return typed
    /// builders so callers can navigate deeper, while scalar fields return PropertyPath.
    /// </summary>
    public class TaskInfo
        :
            DynamicData {
        internal TaskInfo(System.Type pt, string pp) : base(pt, pp) {
        }

        public static TaskInfo PropertyPath {
            get {
                return new TaskInfo(MirroredType, "");
            }
        }

        /// <summary>
        /// This is the field whose runtime value TaskInfoArray passes to QK, so it decides where an
        /// entry sits in an indexed path.
        /// </summary>
        public PropertyPath Key {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "key");
            }
        }

        /// <summary>
        /// Linking back to Task allows cycles. Task.PropertyPath.Info.Task.Info is a valid chain
        /// whose path keeps growing with each step, and nothing here stops or shortens it.
        /// </summary>
        public Task Task {
            get {
                return new Task(_Provider, _Path + _Resolver + "task");
            }
        }

        public PropertyPath Name {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "name");
            }
        }

        public PropertyPath DescriptionId {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "descriptionId");
            }
        }

        /// <summary>
        /// A typed ManagedEntity builder, so fields of the entity the task runs on can be addressed
        /// without leaving the chain.
        /// </summary>
        public ManagedEntity Entity {
            get {
                return new ManagedEntity(_Provider, _Path + _Resolver + "entity");
            }
        }

        public PropertyPath EntityName {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "entityName");
            }
        }

        /// <summary>
        /// An array builder, so one locked entity is reached through its indexer rather than
        /// through a named property.
        /// </summary>
        public ManagedEntityArray Locked {
            get {
                return new ManagedEntityArray(_Provider, _Path + _Resolver + "locked");
            }
        }

        /// <summary>
        /// Trailing underscore keeps this member apart from other names in scope, while the wire
        /// name stays "state".
        /// </summary>
        public PropertyPath State_ {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "state");
            }
        }

        /// <summary>
        /// Cancelled and Cancelable are distinct wire names. Choosing the wrong getter still yields
        /// a well-formed path, but one that points at the other field.
        /// </summary>
        public PropertyPath Cancelled {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "cancelled");
            }
        }

        public PropertyPath Cancelable {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "cancelable");
            }
        }

        /// <summary>
        /// Qualified with the outer MetaTypes namespace to pick that MethodFault builder
        /// explicitly, so fault fields can be chained after Error.
        /// </summary>
        public VmomiSupport.MetaTypes.MethodFault Error {
            get {
                return new VmomiSupport.MetaTypes.MethodFault(_Provider, _Path + _Resolver + "error");
            }
        }

        /// <summary>
        /// Returned as a plain PropertyPath, so nothing below the result can be reached through
        /// typed getters.
        /// </summary>
        public PropertyPath Result {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "result");
            }
        }

        public PropertyPath Progress {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "progress");
            }
        }

        /// <summary>
        /// Typed as the base TaskReason, so only members common to every reason are reachable here;
        /// subtype fields need a subtype builder.
        /// </summary>
        public TaskReason Reason {
            get {
                return new TaskReason(_Provider, _Path + _Resolver + "reason");
            }
        }

        public PropertyPath QueueTime {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "queueTime");
            }
        }

        public PropertyPath StartTime {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "startTime");
            }
        }

        public PropertyPath CompleteTime {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "completeTime");
            }
        }

        public PropertyPath EventChainId {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "eventChainId");
            }
        }
        
        private static new Type MirroredType = typeof(global::Vmomi.TaskInfo);

    }

    public class TaskInfoArray
        :
            PropertyContainer
    {
        internal TaskInfoArray(System.Type pt, string pp) : base(pt, pp) {
        }

        /// <summary>
        /// Keys each element by TaskInfo.Key, so two entries with equal keys resolve to the same
        /// path.
        /// </summary>
        public TaskInfo this[global::Vmomi.TaskInfo key] {
            get {
                // Example: an element whose Key is k gives the array's path followed directly by
                // QK(k). A null element throws before QK is called.
                return new TaskInfo(_Provider, _Path + QK(key.Key));
            }
        }
    }

    /// <summary>
    /// Root for recent tasks, task descriptions and the collector limit.
    /// </summary>
    public class TaskManager
        :
            PropertyContainer        {
        internal TaskManager(System.Type pt, string pp) : base(pt, pp) {
        }

        /// <summary>
        /// Typical root for task monitoring: TaskManager.PropertyPath.RecentTask[t].Info.State_
        /// chains the manager, array, task and info builders into one path.
        /// </summary>
        public static TaskManager PropertyPath {
            get {
                return new TaskManager(MirroredType, "");
            }
        }

        public TaskArray RecentTask {
            get {
                return new TaskArray(_Provider, _Path + _Resolver + "recentTask");
            }
        }

        public TaskDescription Description {
            get {
                return new TaskDescription(_Provider, _Path + _Resolver + "description");
            }
        }

        public PropertyPath MaxCollector {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "maxCollector");
            }
        }
        
        private static new Type MirroredType = typeof(global::Vmomi.TaskManager);

        /// <summary>
        /// createCollector is the only operation listed here. The other three are accessor names
        /// matching RecentTask, Description and MaxCollector.
        /// </summary>
        public static MethodName CreateCollector = new MethodName("createCollector");
        public static MethodName GetRecentTask = new MethodName("GetRecentTask");
        public static MethodName GetDescription = new MethodName("GetDescription");
        public static MethodName GetMaxCollector = new MethodName("GetMaxCollector");
    }

    public class TaskManagerArray
        :
            PropertyContainer
    {
        internal TaskManagerArray(System.Type pt, string pp) : base(pt, pp) {
        }

        public TaskManager this[global::Vmomi.TaskManager key] {
            get {
                return new TaskManager(_Provider, _Path + QK(key));
            }
        }
    }

    /// <summary>
    /// Base reason builder with no fields of its own; the subclasses add what each kind of reason
    /// carries.
    /// </summary>
    public class TaskReason
        :
            DynamicData {
        internal TaskReason(System.Type pt, string pp) : base(pt, pp) {
        }

        /// <summary>
        /// Builds a root bound to the base reason type. To reach a subtype's extra members, use
        /// that subclass's PropertyPath instead.
        /// </summary>
        public static TaskReason PropertyPath {
            get {
                return new TaskReason(MirroredType, "");
            }
        }
        
        private static new Type MirroredType = typeof(global::Vmomi.TaskReason);

    }

    /// <summary>
    /// Adds no members, so it differs from TaskReason only in the runtime type its PropertyPath
    /// binds.
    /// </summary>
    public class TaskReasonSystem
        :
            TaskReason {
        internal TaskReasonSystem(System.Type pt, string pp) : base(pt, pp) {
        }

        public static TaskReasonSystem PropertyPath {
            get {
                return new TaskReasonSystem(MirroredType, "");
            }
        }
        
        private static new Type MirroredType = typeof(global::Vmomi.TaskReasonSystem);

    }

    /// <summary>
    /// Adds a single UserName leaf path to the base reason.
    /// </summary>
    public class TaskReasonUser
        :
            TaskReason {
        internal TaskReasonUser(System.Type pt, string pp) : base(pt, pp) {
        }

        public static TaskReasonUser PropertyPath {
            get {
                return new TaskReasonUser(MirroredType, "");
            }
        }

        public PropertyPath UserName {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "userName");
            }
        }
        
        private static new Type MirroredType = typeof(global::Vmomi.TaskReasonUser);

    }

    /// <summary>
    /// Offers the alarm and entity both as leaf name strings (AlarmName, EntityName) and as typed
    /// builders (Alarm, Entity), so either form can be addressed.
    /// </summary>
    public class TaskReasonAlarm
        :
            TaskReason {
        internal TaskReasonAlarm(System.Type pt, string pp) : base(pt, pp) {
        }

        public static TaskReasonAlarm PropertyPath {
            get {
                return new TaskReasonAlarm(MirroredType, "");
            }
        }

        public PropertyPath AlarmName {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "alarmName");
            }
        }

        /// <summary>
        /// Fully qualified because the property name Alarm would otherwise shadow the type name
        /// inside this class.
        /// </summary>
        public VmomiSupport.MetaTypes.Vmomi.Alarm.Alarm Alarm {
            get {
                return new VmomiSupport.MetaTypes.Vmomi.Alarm.Alarm(_Provider, _Path + _Resolver + "alarm");
            }
        }

        public PropertyPath EntityName {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "entityName");
            }
        }

        /// <summary>
        /// The same ManagedEntity builder as TaskInfo.Entity, so entity chains look alike whichever
        /// record they start from.
        /// </summary>
        public ManagedEntity Entity {
            get {
                return new ManagedEntity(_Provider, _Path + _Resolver + "entity");
            }
        }
        
        private static new Type MirroredType = typeof(global::Vmomi.TaskReasonAlarm);

    }

    public class TaskReasonSchedule
        :
            TaskReason {
        internal TaskReasonSchedule(System.Type pt, string pp) : base(pt, pp) {
        }

        public static TaskReasonSchedule PropertyPath {
            get {
                return new TaskReasonSchedule(MirroredType, "");
            }
        }

        public PropertyPath Name {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "name");
            }
        }

        /// <summary>
        /// Fully qualified to reach the Scheduler namespace's builder without relying on a using
        /// directive.
        /// </summary>
        public VmomiSupport.MetaTypes.Vmomi.Scheduler.ScheduledTask ScheduledTask {
            get {
                return new VmomiSupport.MetaTypes.Vmomi.Scheduler.ScheduledTask(_Provider, _Path + _Resolver + "scheduledTask");
            }
        }
        
        private static new Type MirroredType = typeof(global::Vmomi.TaskReasonSchedule);

    }

    /// <summary>
    /// Key identifies the described type and is the value TypeDescriptionArray indexes on.
    /// </summary>
    public class TypeDescription
        :
            Description {
        /// <summary>
        /// Derives from Description, so whatever paths Description defines apply on the same path
        /// alongside Key.
        /// </summary>
        internal TypeDescription(System.Type pt, string pp) : base(pt, pp) {
        }

        public static TypeDescription PropertyPath {
            get {
                return new TypeDescription(MirroredType, "");
            }
        }

        public PropertyPath Key {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "key");
            }
        }
        
        private static new Type MirroredType = typeof(global::Vmomi.TypeDescription);

    }

    public class TypeDescriptionArray
        :
            PropertyContainer
    {
        internal TypeDescriptionArray(System.Type pt, string pp) : base(pt, pp) {
        }

        /// <summary>
        /// Same per-key addressing as the other data-object arrays; a null element fails on the Key
        /// access.
        /// </summary>
        public TypeDescription this[global::Vmomi.TypeDescription key] {
            get {
                return new TypeDescription(_Provider, _Path + QK(key.Key));
            }
        }
    }

    /// <summary>
    /// Exposes the domain list plus the search operation, which returns UserSearchResult records.
    /// </summary>
    public class UserDirectory
        :
            PropertyContainer        {
        internal UserDirectory(System.Type pt, string pp) : base(pt, pp) {
        }

        public static UserDirectory PropertyPath {
            get {
                return new UserDirectory(MirroredType, "");
            }
        }

        public VmomiSupport.MetaTypes.StringArray DomainList {
            get {
                return new VmomiSupport.MetaTypes.StringArray(_Provider, _Path + _Resolver + "domainList");
            }
        }
        
        private static new Type MirroredType = typeof(global::Vmomi.UserDirectory);

        /// <summary>
        /// retrieveUserGroups is an operation with no matching property getter here; it is
        /// reachable only by this method name.
        /// </summary>
        public static MethodName RetrieveUserGroups = new MethodName("retrieveUserGroups");
        public static MethodName GetDomainList = new MethodName("GetDomainList");
    }

    /// <summary>
    /// Managed-object indexing again: the directory reference itself goes to QK.
    /// </summary>
    public class UserDirectoryArray
        :
            PropertyContainer
    {
        internal UserDirectoryArray(System.Type pt, string pp) : base(pt, pp) {
        }

        public UserDirectory this[global::Vmomi.UserDirectory key] {
            get {
                return new UserDirectory(_Provider, _Path + QK(key));
            }
        }
    }

    /// <summary>
    /// Base search-result builder. PosixUserSearchResult derives from it, so a Posix root still
    /// reaches Principal, FullName and Group.
    /// </summary>
    public class UserSearchResult
        :
            DynamicData {
        internal UserSearchResult(System.Type pt, string pp) : base(pt, pp) {
        }

        public static UserSearchResult PropertyPath {
            get {
                return new UserSearchResult(MirroredType, "");
            }
        }

        public PropertyPath Principal {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "principal");
            }
        }

        public PropertyPath FullName {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "fullName");
            }
        }

        public PropertyPath Group {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "group");
            }
        }
        
        private static new Type MirroredType = typeof(global::Vmomi.UserSearchResult);

    }

    /// <summary>
    /// Adds the Id and ShellAccess fields to the common search-result paths inherited from
    /// UserSearchResult.
    /// </summary>
    public class PosixUserSearchResult
        :
            UserSearchResult {
        internal PosixUserSearchResult(System.Type pt, string pp) : base(pt, pp) {
        }

        /// <summary>
        /// Hides UserSearchResult.PropertyPath, so the class named at the call site decides which
        /// type gets bound. Calling it through the base class name gives a builder without Id or
        /// ShellAccess.
        /// </summary>
        public static PosixUserSearchResult PropertyPath {
            get {
                return new PosixUserSearchResult(MirroredType, "");
            }
        }

        public PropertyPath Id {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "id");
            }
        }

        public PropertyPath ShellAccess {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "shellAccess");
            }
        }
        
        /// <summary>
        /// Hides UserSearchResult's MirroredType the same way, so each class in the hierarchy binds
        /// its own runtime type at the root.
        /// </summary>
        private static new Type MirroredType = typeof(global::Vmomi.PosixUserSearchResult);

    }
}
