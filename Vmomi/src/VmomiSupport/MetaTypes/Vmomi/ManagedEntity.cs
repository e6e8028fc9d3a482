/*
 * Builds property paths for the Vmomi.ManagedEntity managed object, covering its twelve properties
 * and the names of its fifteen methods. Properties that lead to other objects return typed
 * builders (ManagedEntity, CustomFieldsManager.ValueArray, Event.EventArray, IntArray, TaskArray
 * and Alarm.AlarmStateArray), so paths can continue past them. The rest end in plain PropertyPath
 * leaves. Each getter allocates a new builder from the current _Provider and _Path, plus _Resolver
 * and the wire name.
 */
namespace VmomiSupport.MetaTypes.Vmomi {
    using VirtualInfrastructure;

    public class ManagedEntity : PropertyContainer {
        internal ManagedEntity(System.Type pt, string pp)
            : base(pt, pp) {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.ManagedEntity);
        public static ManagedEntity PropertyPath {
            get { return new ManagedEntity(MirroredType, ""); }
        }
        public ManagedEntity Parent {
            // Returns another ManagedEntity builder, so it chains: PropertyPath.Parent.Parent.Name
            // yields "" + _Resolver + "parent" + _Resolver + "parent" + _Resolver + "name".
            get { return new ManagedEntity(_Provider, _Path + _Resolver + "parent"); }
        }
        public CustomFieldsManager.ValueArray CustomValue {
            get { return new CustomFieldsManager.ValueArray(_Provider, _Path + _Resolver + "customValue"); }
        }
        public PropertyPath OverallStatus {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "overallStatus"); }
        }
        public PropertyPath ConfigStatus {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "configStatus"); }
        }
        public Event.EventArray ConfigIssue {
            get { return new Event.EventArray(_Provider, _Path + _Resolver + "configIssue"); }
        }
        public VmomiSupport.MetaTypes.IntArray EffectiveRole {
            // effectiveRole uses the shared IntArray builder rather than a type from this
            // namespace.
            get { return new VmomiSupport.MetaTypes.IntArray(_Provider, _Path + _Resolver + "effectiveRole"); }
        }
        public PropertyPath Permission {
            // permission is a leaf, unlike the typed collection properties here, so its elements
            // are not addressed through this builder.
            get { return new PropertyPath(_Provider, _Path + _Resolver + "permission"); }
        }
        public PropertyPath Name {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "name"); }
        }
        public PropertyPath DisabledMethod {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "disabledMethod"); }
        }
        public TaskArray RecentTask {
            get { return new TaskArray(_Provider, _Path + _Resolver + "recentTask"); }
        }
        public Alarm.AlarmStateArray DeclaredAlarmState {
            // Declared and triggered alarm states share the Alarm.AlarmStateArray builder and
            // differ only in the segment name.
            get { return new Alarm.AlarmStateArray(_Provider, _Path + _Resolver + "declaredAlarmState"); }
        }
        public Alarm.AlarmStateArray TriggeredAlarmState {
            get { return new Alarm.AlarmStateArray(_Provider, _Path + _Resolver + "triggeredAlarmState"); }
        }
        public static MethodName Reload = new MethodName("reload");
        public static MethodName Rename = new MethodName("rename");
        public static MethodName Destroy = new MethodName("destroy");
        /// <summary>
        /// Each Get name corresponds to one property above. All strings go to MethodName unchanged.
        /// </summary>
        public static MethodName GetParent = new MethodName("GetParent");
        public static MethodName GetCustomValue = new MethodName("GetCustomValue");
        public static MethodName GetOverallStatus = new MethodName("GetOverallStatus");
        public static MethodName GetConfigStatus = new MethodName("GetConfigStatus");
        public static MethodName GetConfigIssue = new MethodName("GetConfigIssue");
        public static MethodName GetEffectiveRole = new MethodName("GetEffectiveRole");
        public static MethodName GetPermission = new MethodName("GetPermission");
        public static MethodName GetName = new MethodName("GetName");
        public static MethodName GetDisabledMethod = new MethodName("GetDisabledMethod");
        public static MethodName GetRecentTask = new MethodName("GetRecentTask");
        public static MethodName GetDeclaredAlarmState = new MethodName("GetDeclaredAlarmState");
        public static MethodName GetTriggeredAlarmState = new MethodName("GetTriggeredAlarmState");
    }
    public class ManagedEntityArray : PropertyContainer {
        internal ManagedEntityArray(System.Type pt, string pp)
            : base(pt, pp) {
        }
        public ManagedEntity this[global::Vmomi.ManagedEntity key] {
            // The whole entity is handed to QK, and its output follows _Path directly with no
            // _Resolver.
            get { return new ManagedEntity(_Provider, _Path + QK(key)); }
        }
    }
}
