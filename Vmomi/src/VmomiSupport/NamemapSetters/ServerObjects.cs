/*
 * Fills three lookup tables, handed in by the caller, with name translations: C# type names paired
 * with dotted names under a "vim" prefix, one C# method name paired the same way, and, for each
 * enumerated type, the string literals it allows. PopulateCsToVmodlMaps keeps no state and returns
 * nothing. Its whole effect is a fixed run of indexer writes into the types, methods and enums
 * maps. Keys put '+' between an outer type and a type nested in it, as Type.FullName does, and
 * keep namespace segments in PascalCase. Values use '.' at every level and lowercase namespace
 * segments. Every enums key is written to types on the statement just before it, so both maps hold
 * identical key text for an enumerated type.
 */
using System;
using System.IO;
using VirtualInfrastructure.Utils;

namespace VmomiSupport.NamemapSetters
{
    /// <summary>
    /// Has no access modifier, so the class is internal to its assembly. It declares no fields and
    /// no instance members. All its work is done by the static method below, which is called
    /// through the class name, needs no instance, and reads nothing left over from an earlier call.
    /// Whatever the maps hold before or after a call belongs to the caller's objects, not to this
    /// class.
    /// </summary>
    class ServerObjects
    {
        /// <summary>
        /// Writes every pair through the indexer of the map passed in, in the fixed order below,
        /// with no lookup, check or clearing first. Nothing is returned, so callers see the result
        /// only through the three maps they passed. A null map fails on its first write: types at
        /// the first statement, enums at the first enum entry, and methods at the single method
        /// entry. Entries written before that point stay in the other maps. A second call repeats
        /// the same writes with the same keys, and the outcome then depends on how the map types
        /// treat an existing key.
        /// </summary>
        public static void PopulateCsToVmodlMaps(
            String2String types,
            String2String methods,
            String2StringArray enums)
        {
            // A top-level C# type keeps its name and only the leading segment changes:
            // "Vmomi.AboutInfo" becomes "vim.AboutInfo". This first statement writes to types, so
            // a null types map throws here, before enums or methods are touched. That failure
            // therefore leaves no map partly filled by this call. The same top-level form is used
            // for Capability, Datastore, Task, VirtualMachine and the other names up to the first
            // sub-namespace entry.
            types["Vmomi.AboutInfo"] = "vim.AboutInfo";
            types["Vmomi.AgentManager"] = "vim.AgentManager";
            types["Vmomi.AuthorizationDescription"] = "vim.AuthorizationDescription";
            types["Vmomi.AuthorizationManager"] = "vim.AuthorizationManager";
            // Nested types are keyed with '+' between outer and inner name, the separator .NET
            // uses in a nested type's full name, while the value uses '.'. Traced here: outer
            // "AuthorizationManager" and inner "Permission" give the key
            // "Vmomi.AuthorizationManager+Permission" and the value
            // "vim.AuthorizationManager.Permission". A key assembled from a Type object's full
            // name has this form already. A key typed with '.' in place of '+' would be a
            // different string and would match no entry written here.
            types["Vmomi.AuthorizationManager+Permission"] = "vim.AuthorizationManager.Permission";
            types["Vmomi.AuthorizationManager+Role"] = "vim.AuthorizationManager.Role";
            types["Vmomi.AuthorizationManager+Privilege"] = "vim.AuthorizationManager.Privilege";
            types["Vmomi.Capability"] = "vim.Capability";
            types["Vmomi.CustomFieldsManager"] = "vim.CustomFieldsManager";
            types["Vmomi.CustomFieldsManager+FieldDef"] = "vim.CustomFieldsManager.FieldDef";
            types["Vmomi.CustomFieldsManager+Value"] = "vim.CustomFieldsManager.Value";
            types["Vmomi.CustomFieldsManager+StringValue"] = "vim.CustomFieldsManager.StringValue";
            types["Vmomi.CustomizationSpecManager"] = "vim.CustomizationSpecManager";
            types["Vmomi.CustomizationSpecInfo"] = "vim.CustomizationSpecInfo";
            types["Vmomi.CustomizationSpecItem"] = "vim.CustomizationSpecItem";
            types["Vmomi.Datastore"] = "vim.Datastore";
            // Being nested does not make a type enumerated. Datastore+Summary, Info, Capability
            // and HostMount each get only a types entry and no enums entry. Only keys given an
            // explicit enums assignment carry a list of literals. An enumerated nested type
            // therefore needs both the types write and the enums write, in that order to match the
            // rest of the method. A nested structure type needs only the types write.
            types["Vmomi.Datastore+Summary"] = "vim.Datastore.Summary";
            types["Vmomi.Datastore+Info"] = "vim.Datastore.Info";
            types["Vmomi.Datastore+Capability"] = "vim.Datastore.Capability";
            types["Vmomi.Datastore+HostMount"] = "vim.Datastore.HostMount";
            types["Vmomi.Description"] = "vim.Description";
            types["Vmomi.DiagnosticManager"] = "vim.DiagnosticManager";
            types["Vmomi.DiagnosticManager+LogDescriptor"] = "vim.DiagnosticManager.LogDescriptor";
            // Two '+' separators mark a type nested two levels deep: LogDescriptor sits inside
            // DiagnosticManager, and Creator inside LogDescriptor. The value replaces both with
            // '.', giving "vim.DiagnosticManager.LogDescriptor.Creator". The types write comes
            // first and the enums write with the same key follows it. That pairing holds for every
            // enumerated type in this method.
            types["Vmomi.DiagnosticManager+LogDescriptor+Creator"] = "vim.DiagnosticManager.LogDescriptor.Creator";
            // First write to enums. Its key is identical, character for character, to the types
            // key just above, which is what lets a name found in types also be found in enums. The
            // value is a new string array built by this statement, here holding six literals. If
            // enums is null the call throws here, after the 24 types entries above it have been
            // stored.
            enums["Vmomi.DiagnosticManager+LogDescriptor+Creator"] = new string[] {"vpxd", "vpxa", "hostd", "serverd", "install", "vpxClient"};
            types["Vmomi.DiagnosticManager+LogDescriptor+Format"] = "vim.DiagnosticManager.LogDescriptor.Format";
            // An enumerated type can have a single allowed literal. This array has Length 1 and
            // holds only "plain". The value is still an array, the same shape as the longer lists,
            // so the enums map holds one kind of value whatever the number of literals.
            enums["Vmomi.DiagnosticManager+LogDescriptor+Format"] = new string[] {"plain"};
            types["Vmomi.DiagnosticManager+LogHeader"] = "vim.DiagnosticManager.LogHeader";
            types["Vmomi.DiagnosticManager+BundleInfo"] = "vim.DiagnosticManager.BundleInfo";
            types["Vmomi.ElementDescription"] = "vim.ElementDescription";
            types["Vmomi.EnvironmentBrowser"] = "vim.EnvironmentBrowser";
            types["Vmomi.HistoryCollector"] = "vim.HistoryCollector";
            types["Vmomi.HostServiceTicket"] = "vim.HostServiceTicket";
            types["Vmomi.LicenseManager"] = "vim.LicenseManager";
            types["Vmomi.LicenseManager+LicenseKey"] = "vim.LicenseManager.LicenseKey";
            // Fourteen literals for LicenseKey. Some are lower camel case ("esxFull", "gsxHost")
            // and some are short all-lowercase forms ("san", "iscsi", "vc"). They are stored
            // exactly as written, since no case conversion is applied anywhere in this method. The
            // array keeps the order of its initializer, which matters to any code that reads it by
            // position.
            enums["Vmomi.LicenseManager+LicenseKey"] = new string[] {"esxFull", "esxVmtn", "esxExpress", "san", "iscsi", "nas", "vsmp", "backup", "vc", "esxHost", "gsxHost", "vmotion", "drs", "das"};
            types["Vmomi.LicenseManager+LicenseSource"] = "vim.LicenseManager.LicenseSource";
            types["Vmomi.LicenseManager+LicenseServer"] = "vim.LicenseManager.LicenseServer";
            types["Vmomi.LicenseManager+LocalLicense"] = "vim.LicenseManager.LocalLicense";
            types["Vmomi.LicenseManager+FeatureInfo"] = "vim.LicenseManager.FeatureInfo";
            types["Vmomi.LicenseManager+FeatureInfo+CostUnit"] = "vim.LicenseManager.FeatureInfo.CostUnit";
            // Two enumerated types nested inside the same nested type, FeatureInfo, each get their
            // own key: CostUnit here and State just below. Both keys begin
            // "Vmomi.LicenseManager+FeatureInfo+" and differ only in the last segment. A key must
            // be built all the way to the innermost type name to reach the right list.
            // "Vmomi.LicenseManager+FeatureInfo" itself has a types entry but no enums entry.
            enums["Vmomi.LicenseManager+FeatureInfo+CostUnit"] = new string[] {"host", "cpuCore", "cpuPackage", "server", "vm"};
            types["Vmomi.LicenseManager+FeatureInfo+State"] = "vim.LicenseManager.FeatureInfo.State";
            enums["Vmomi.LicenseManager+FeatureInfo+State"] = new string[] {"enabled", "disabled", "optional"};
            types["Vmomi.LicenseManager+ReservationInfo"] = "vim.LicenseManager.ReservationInfo";
            types["Vmomi.LicenseManager+ReservationInfo+State"] = "vim.LicenseManager.ReservationInfo.State";
            // ReservationInfo also has a nested type named State, as FeatureInfo does just above.
            // The two keys differ in the middle segment ("FeatureInfo" against "ReservationInfo"),
            // so the three-literal and four-literal lists are stored under separate keys and do
            // not collide. Looking up "State" alone reaches neither, because the full '+' path is
            // the key.
            enums["Vmomi.LicenseManager+ReservationInfo+State"] = new string[] {"notUsed", "noLicense", "unlicensedUse", "licensed"};
            types["Vmomi.LicenseManager+AvailabilityInfo"] = "vim.LicenseManager.AvailabilityInfo";
            types["Vmomi.LicenseManager+LicenseUsageInfo"] = "vim.LicenseManager.LicenseUsageInfo";
            types["Vmomi.ManagedEntity"] = "vim.ManagedEntity";
            types["Vmomi.ManagedEntity+Status"] = "vim.ManagedEntity.Status";
            // Four Status literals, each a single lowercase word. The first, "gray", comes before
            // the three others in the initializer, and that order is kept in the stored array.
            // ManagedEntity itself is a plain top-level key just above. It and its nested Status
            // type are separate entries that only share a key prefix.
            enums["Vmomi.ManagedEntity+Status"] = new string[] {"gray", "green", "yellow", "red"};
            types["Vmomi.MethodDescription"] = "vim.MethodDescription";
            types["Vmomi.Network"] = "vim.Network";
            types["Vmomi.Network+Summary"] = "vim.Network.Summary";
            types["Vmomi.NfcService"] = "vim.NfcService";
            types["Vmomi.PerformanceDescription"] = "vim.PerformanceDescription";
            types["Vmomi.PerformanceManager"] = "vim.PerformanceManager";
            types["Vmomi.PerformanceManager+Format"] = "vim.PerformanceManager.Format";
            // PerformanceManager+Format lists "normal" and "csv". The lowercase literal "csv" sits
            // beside type names that spell the same letters in capitals, such as MetricSeriesCSV
            // and EntityMetricCSV further down. Type names and enum literals are separate strings
            // in separate maps and need not share case.
            enums["Vmomi.PerformanceManager+Format"] = new string[] {"normal", "csv"};
            types["Vmomi.PerformanceManager+ProviderSummary"] = "vim.PerformanceManager.ProviderSummary";
            types["Vmomi.PerformanceManager+CounterInfo"] = "vim.PerformanceManager.CounterInfo";
            types["Vmomi.PerformanceManager+CounterInfo+RollupType"] = "vim.PerformanceManager.CounterInfo.RollupType";
            // RollupType has six literals, and StatsType, in the next pair, has three. Both are
            // nested in CounterInfo, itself nested in PerformanceManager, so both keys carry two
            // '+' separators. Each list is its own array object made by its own new expression.
            // Changing an element at run time through one key would not alter the list stored
            // under any other key.
            enums["Vmomi.PerformanceManager+CounterInfo+RollupType"] = new string[] {"average", "maximum", "minimum", "latest", "summation", "none"};
            types["Vmomi.PerformanceManager+CounterInfo+StatsType"] = "vim.PerformanceManager.CounterInfo.StatsType";
            enums["Vmomi.PerformanceManager+CounterInfo+StatsType"] = new string[] {"absolute", "delta", "rate"};
            types["Vmomi.PerformanceManager+CounterInfo+Unit"] = "vim.PerformanceManager.CounterInfo.Unit";
            // Nine unit literals, several of them compound words in lower camel case, such as
            // "kiloBytesPerSecond" and "megaBytesPerSecond". The capital letters are part of the
            // stored text. A case-sensitive comparison would not treat "kilobytes" as equal to
            // "kiloBytes".
            enums["Vmomi.PerformanceManager+CounterInfo+Unit"] = new string[] {"percent", "kiloBytes", "megaBytes", "megaHertz", "number", "millisecond", "second", "kiloBytesPerSecond", "megaBytesPerSecond"};
            types["Vmomi.PerformanceManager+MetricId"] = "vim.PerformanceManager.MetricId";
            types["Vmomi.PerformanceManager+QuerySpec"] = "vim.PerformanceManager.QuerySpec";
            types["Vmomi.PerformanceManager+SampleInfo"] = "vim.PerformanceManager.SampleInfo";
            types["Vmomi.PerformanceManager+MetricSeries"] = "vim.PerformanceManager.MetricSeries";
            types["Vmomi.PerformanceManager+IntSeries"] = "vim.PerformanceManager.IntSeries";
            types["Vmomi.PerformanceManager+MetricSeriesCSV"] = "vim.PerformanceManager.MetricSeriesCSV";
            types["Vmomi.PerformanceManager+EntityMetricBase"] = "vim.PerformanceManager.EntityMetricBase";
            types["Vmomi.PerformanceManager+EntityMetric"] = "vim.PerformanceManager.EntityMetric";
            types["Vmomi.PerformanceManager+EntityMetricCSV"] = "vim.PerformanceManager.EntityMetricCSV";
            types["Vmomi.PerformanceManager+CompositeEntityMetric"] = "vim.PerformanceManager.CompositeEntityMetric";
            // HistoricalInterval is a top-level type even though it sits among the
            // PerformanceManager entries. Its key has no '+' and no namespace segment, giving
            // "vim.HistoricalInterval". Where an entry appears in this method has no bearing on
            // its key or value, only on the order in which the writes happen.
            types["Vmomi.HistoricalInterval"] = "vim.HistoricalInterval";
            types["Vmomi.ResourceAllocationInfo"] = "vim.ResourceAllocationInfo";
            types["Vmomi.ResourceConfigSpec"] = "vim.ResourceConfigSpec";
            types["Vmomi.ResourcePool"] = "vim.ResourcePool";
            types["Vmomi.ResourcePool+ResourceUsage"] = "vim.ResourcePool.ResourceUsage";
            types["Vmomi.ResourcePool+RuntimeInfo"] = "vim.ResourcePool.RuntimeInfo";
            types["Vmomi.ResourcePool+Summary"] = "vim.ResourcePool.Summary";
            types["Vmomi.SearchIndex"] = "vim.SearchIndex";
            types["Vmomi.ServiceInstanceContent"] = "vim.ServiceInstanceContent";
            types["Vmomi.InternalServiceInstanceContent"] = "vim.InternalServiceInstanceContent";
            types["Vmomi.SessionManager"] = "vim.SessionManager";
            // LocalTicket is nested in SessionManager, while UserSession just below is a top-level
            // key. The '+' in one and its absence in the other is the only thing in these strings
            // that records the difference.
            types["Vmomi.SessionManager+LocalTicket"] = "vim.SessionManager.LocalTicket";
            types["Vmomi.UserSession"] = "vim.UserSession";
            types["Vmomi.SharesInfo"] = "vim.SharesInfo";
            types["Vmomi.SharesInfo+Level"] = "vim.SharesInfo.Level";
            // SharesInfo+Level allows four literals, the last being "custom". Like every other
            // enums value here, the array is created fresh by this statement. Two keys therefore
            // never share one array instance, even when their literals are equal.
            enums["Vmomi.SharesInfo+Level"] = new string[] {"low", "normal", "high", "custom"};
            types["Vmomi.Task"] = "vim.Task";
            types["Vmomi.TaskDescription"] = "vim.TaskDescription";
            types["Vmomi.TaskHistoryCollector"] = "vim.TaskHistoryCollector";
            types["Vmomi.TaskInfo"] = "vim.TaskInfo";
            types["Vmomi.TaskInfo+State"] = "vim.TaskInfo.State";
            // Four literals for TaskInfo+State. TaskInfo, TaskDescription, TaskManager and the
            // TaskReason names around it are top-level keys with no '+'. State here is the only
            // one in this group given an enums entry.
            enums["Vmomi.TaskInfo+State"] = new string[] {"queued", "running", "success", "error"};
            types["Vmomi.TaskManager"] = "vim.TaskManager";
            types["Vmomi.TaskReason"] = "vim.TaskReason";
            // TaskReasonSystem, TaskReasonUser, TaskReasonAlarm and TaskReasonSchedule are keyed
            // as separate top-level names. The map records no relation between them and
            // TaskReason, only the name translation for each one.
            types["Vmomi.TaskReasonSystem"] = "vim.TaskReasonSystem";
            types["Vmomi.TaskReasonUser"] = "vim.TaskReasonUser";
            types["Vmomi.TaskReasonAlarm"] = "vim.TaskReasonAlarm";
            types["Vmomi.TaskReasonSchedule"] = "vim.TaskReasonSchedule";
            types["Vmomi.TypeDescription"] = "vim.TypeDescription";
            types["Vmomi.UserDirectory"] = "vim.UserDirectory";
            types["Vmomi.UserSearchResult"] = "vim.UserSearchResult";
            types["Vmomi.PosixUserSearchResult"] = "vim.PosixUserSearchResult";
            types["Vmomi.VirtualMachine"] = "vim.VirtualMachine";
            types["Vmomi.VirtualMachine+PowerState"] = "vim.VirtualMachine.PowerState";
            enums["Vmomi.VirtualMachine+PowerState"] = new string[] {"poweredOff", "poweredOn", "suspended"};
            types["Vmomi.VirtualMachine+ConnectionState"] = "vim.VirtualMachine.ConnectionState";
            // VirtualMachine+ConnectionState has five literals, while HostSystem+ConnectionState,
            // near the end of the method, has three: "connected", "notResponding" and
            // "disconnected". The nested name is the same but the outer type differs, so the two
            // keys and the two lists are independent. Only "connected" and "disconnected" appear
            // in both.
            enums["Vmomi.VirtualMachine+ConnectionState"] = new string[] {"connected", "disconnected", "orphaned", "inaccessible", "invalid"};
            types["Vmomi.VirtualMachine+MovePriority"] = "vim.VirtualMachine.MovePriority";
            // MovePriority's three literals all end in "Priority", and that suffix is part of each
            // stored value. MksTicket, just below, is another nested type under VirtualMachine and
            // gets only a types entry.
            enums["Vmomi.VirtualMachine+MovePriority"] = new string[] {"lowPriority", "highPriority", "defaultPriority"};
            types["Vmomi.VirtualMachine+MksTicket"] = "vim.VirtualMachine.MksTicket";
            // First key inside a C# sub-namespace. The namespace segment is lowercased in the
            // value while the type name keeps its case, so "Vmomi.Action.Action" becomes
            // "vim.action.Action", one word in each case. The same holds for the Alarm, Cluster,
            // Event, Fault, Host, Option and Scheduler segments below. It also holds for the
            // two-segment Vm.Customization and Vm.Device, which become "vm.customization" and
            // "vm.device".
            types["Vmomi.Action.Action"] = "vim.action.Action";
            types["Vmomi.Action.Action+ActionParameter"] = "vim.action.Action.ActionParameter";
            // Nine ActionParameter literals. The key is the namespace segment, the outer type,
            // then '+' and the nested name: "Vmomi.Action.Action+ActionParameter". The enums key
            // repeats that text exactly, and the types value turns it into
            // "vim.action.Action.ActionParameter".
            enums["Vmomi.Action.Action+ActionParameter"] = new string[] {"targetName", "alarmName", "oldStatus", "newStatus", "triggeringSummary", "declaringSummary", "eventDescription", "target", "alarm"};
            types["Vmomi.Action.MethodActionArgument"] = "vim.action.MethodActionArgument";
            types["Vmomi.Action.MethodAction"] = "vim.action.MethodAction";
            types["Vmomi.Action.SendEmailAction"] = "vim.action.SendEmailAction";
            types["Vmomi.Action.SendSNMPAction"] = "vim.action.SendSNMPAction";
            types["Vmomi.Action.RunScriptAction"] = "vim.action.RunScriptAction";
            // Alarm entries follow the Action pattern: the namespace "Alarm" becomes "alarm",
            // while type names such as AndAlarmExpression and OrAlarmExpression keep their case.
            // The map stores each as an unrelated pair of strings. No inheritance or grouping
            // between these types is recorded here.
            types["Vmomi.Alarm.Alarm"] = "vim.alarm.Alarm";
            types["Vmomi.Alarm.AlarmAction"] = "vim.alarm.AlarmAction";
            types["Vmomi.Alarm.AlarmTriggeringAction"] = "vim.alarm.AlarmTriggeringAction";
            types["Vmomi.Alarm.GroupAlarmAction"] = "vim.alarm.GroupAlarmAction";
            types["Vmomi.Alarm.AlarmDescription"] = "vim.alarm.AlarmDescription";
            types["Vmomi.Alarm.AlarmExpression"] = "vim.alarm.AlarmExpression";
            types["Vmomi.Alarm.AndAlarmExpression"] = "vim.alarm.AndAlarmExpression";
            types["Vmomi.Alarm.OrAlarmExpression"] = "vim.alarm.OrAlarmExpression";
            types["Vmomi.Alarm.StateAlarmExpression"] = "vim.alarm.StateAlarmExpression";
            types["Vmomi.Alarm.StateAlarmExpression+StateOperator"] = "vim.alarm.StateAlarmExpression.StateOperator";
            // StateOperator here and MetricOperator below each carry two literals. Both are nested
            // in expression types inside the Alarm namespace, so their keys combine a namespace
            // segment with one '+'. In the value the namespace becomes lowercase and '+' becomes
            // '.', as in "vim.alarm.StateAlarmExpression.StateOperator".
            enums["Vmomi.Alarm.StateAlarmExpression+StateOperator"] = new string[] {"isEqual", "isUnequal"};
            types["Vmomi.Alarm.MetricAlarmExpression"] = "vim.alarm.MetricAlarmExpression";
            types["Vmomi.Alarm.MetricAlarmExpression+MetricOperator"] = "vim.alarm.MetricAlarmExpression.MetricOperator";
            enums["Vmomi.Alarm.MetricAlarmExpression+MetricOperator"] = new string[] {"isAbove", "isBelow"};
            types["Vmomi.Alarm.AlarmManager"] = "vim.alarm.AlarmManager";
            types["Vmomi.Alarm.AlarmSetting"] = "vim.alarm.AlarmSetting";
            types["Vmomi.Alarm.AlarmSpec"] = "vim.alarm.AlarmSpec";
            types["Vmomi.Alarm.AlarmState"] = "vim.alarm.AlarmState";
            // Cluster.ConfigInfo shares its type name with Vm.ConfigInfo and Host.ConfigInfo,
            // written later in this method. The keys differ only in the namespace segment, and so
            // do the values ("vim.cluster", "vim.vm", "vim.host"). Dropping the namespace part
            // from either side would put two of these entries on the same key.
            types["Vmomi.Cluster.ConfigInfo"] = "vim.cluster.ConfigInfo";
            types["Vmomi.Cluster.DrsConfigInfo"] = "vim.cluster.DrsConfigInfo";
            types["Vmomi.Cluster.DrsConfigInfo+DrsBehavior"] = "vim.cluster.DrsConfigInfo.DrsBehavior";
            // DrsBehavior has three literals. "partiallyAutomated" and "fullyAutomated" are
            // compound words whose inner capitals are part of the stored value, beside the
            // all-lowercase "manual".
            enums["Vmomi.Cluster.DrsConfigInfo+DrsBehavior"] = new string[] {"manual", "partiallyAutomated", "fullyAutomated"};
            types["Vmomi.Cluster.DrsVmConfigInfo"] = "vim.cluster.DrsVmConfigInfo";
            types["Vmomi.Cluster.ConfigSpec"] = "vim.cluster.ConfigSpec";
            types["Vmomi.Cluster.DasConfigInfo"] = "vim.cluster.DasConfigInfo";
            types["Vmomi.Cluster.DasVmConfigInfo"] = "vim.cluster.DasVmConfigInfo";
            types["Vmomi.Cluster.DasVmConfigInfo+Priority"] = "vim.cluster.DasVmConfigInfo.Priority";
            // DasVmConfigInfo+Priority lists "disabled" first, then three levels. The literal
            // "disabled" also occurs in other lists, such as FeatureInfo+State and
            // MultipathInfo+PathState, but each occurrence lives in its own array under its own
            // key.
            enums["Vmomi.Cluster.DasVmConfigInfo+Priority"] = new string[] {"disabled", "low", "medium", "high"};
            types["Vmomi.Cluster.DrsMigration"] = "vim.cluster.DrsMigration";
            types["Vmomi.Cluster.DrsRecommendation"] = "vim.cluster.DrsRecommendation";
            types["Vmomi.Cluster.DrsRecommendation+ReasonCode"] = "vim.cluster.DrsRecommendation.ReasonCode";
            // Five ReasonCode literals, abbreviated compounds such as "fairnessCpuAvg" and
            // "jointAffin". They are kept exactly as written. Nothing in this method expands,
            // normalizes or checks them.
            enums["Vmomi.Cluster.DrsRecommendation+ReasonCode"] = new string[] {"fairnessCpuAvg", "fairnessMemAvg", "jointAffin", "antiAffin", "hostMaint"};
            types["Vmomi.Cluster.HostRecommendation"] = "vim.cluster.HostRecommendation";
            types["Vmomi.Cluster.RuleInfo"] = "vim.cluster.RuleInfo";
            // AffinityRuleSpec and AntiAffinityRuleSpec get entries here, while RuleSpec itself,
            // along with DasVmConfigSpec and DrsVmConfigSpec, is added much later in the method.
            // An entry's position changes only the order of the writes, not the key or value it
            // stores.
            types["Vmomi.Cluster.AffinityRuleSpec"] = "vim.cluster.AffinityRuleSpec";
            types["Vmomi.Cluster.AntiAffinityRuleSpec"] = "vim.cluster.AntiAffinityRuleSpec";
            // Start of the largest run: event types under "Vmomi.Event." mapped to "vim.event.".
            // Most of these keys have no '+'; EventDescription and EventFilterSpec near the end of
            // the run are the exceptions. For the rest, the value is the key with "Vmomi.Event."
            // replaced by "vim.event." and the type name left as is. For example,
            // "Vmomi.Event.HostConnectedEvent" becomes "vim.event.HostConnectedEvent".
            types["Vmomi.Event.Event"] = "vim.event.Event";
            types["Vmomi.Event.GeneralEvent"] = "vim.event.GeneralEvent";
            types["Vmomi.Event.GeneralHostInfoEvent"] = "vim.event.GeneralHostInfoEvent";
            types["Vmomi.Event.GeneralHostWarningEvent"] = "vim.event.GeneralHostWarningEvent";
            types["Vmomi.Event.GeneralHostErrorEvent"] = "vim.event.GeneralHostErrorEvent";
            types["Vmomi.Event.GeneralVmInfoEvent"] = "vim.event.GeneralVmInfoEvent";
            types["Vmomi.Event.GeneralVmWarningEvent"] = "vim.event.GeneralVmWarningEvent";
            types["Vmomi.Event.GeneralVmErrorEvent"] = "vim.event.GeneralVmErrorEvent";
            types["Vmomi.Event.GeneralUserEvent"] = "vim.event.GeneralUserEvent";
            types["Vmomi.Event.SessionEvent"] = "vim.event.SessionEvent";
            types["Vmomi.Event.ServerStartedSessionEvent"] = "vim.event.ServerStartedSessionEvent";
            types["Vmomi.Event.UserLoginSessionEvent"] = "vim.event.UserLoginSessionEvent";
            types["Vmomi.Event.UserLogoutSessionEvent"] = "vim.event.UserLogoutSessionEvent";
            types["Vmomi.Event.BadUsernameSessionEvent"] = "vim.event.BadUsernameSessionEvent";
            types["Vmomi.Event.AlreadyAuthenticatedSessionEvent"] = "vim.event.AlreadyAuthenticatedSessionEvent";
            types["Vmomi.Event.NoAccessUserEvent"] = "vim.event.NoAccessUserEvent";
            types["Vmomi.Event.SessionTerminatedEvent"] = "vim.event.SessionTerminatedEvent";
            types["Vmomi.Event.GlobalMessageChangedEvent"] = "vim.event.GlobalMessageChangedEvent";
            types["Vmomi.Event.UpgradeEvent"] = "vim.event.UpgradeEvent";
            types["Vmomi.Event.InfoUpgradeEvent"] = "vim.event.InfoUpgradeEvent";
            types["Vmomi.Event.WarningUpgradeEvent"] = "vim.event.WarningUpgradeEvent";
            types["Vmomi.Event.ErrorUpgradeEvent"] = "vim.event.ErrorUpgradeEvent";
            types["Vmomi.Event.UserUpgradeEvent"] = "vim.event.UserUpgradeEvent";
            types["Vmomi.Event.HostEvent"] = "vim.event.HostEvent";
            types["Vmomi.Event.HostConnectedEvent"] = "vim.event.HostConnectedEvent";
            types["Vmomi.Event.HostDisconnectedEvent"] = "vim.event.HostDisconnectedEvent";
            types["Vmomi.Event.HostConnectionLostEvent"] = "vim.event.HostConnectionLostEvent";
            types["Vmomi.Event.HostReconnectionFailedEvent"] = "vim.event.HostReconnectionFailedEvent";
            // The HostCnxFailed names keep "Cnx" exactly as spelled. Key and value differ only in
            // the namespace prefix, so whatever a name contains, abbreviations included, appears
            // unchanged on both sides.
            types["Vmomi.Event.HostCnxFailedNoConnectionEvent"] = "vim.event.HostCnxFailedNoConnectionEvent";
            types["Vmomi.Event.HostCnxFailedBadUsernameEvent"] = "vim.event.HostCnxFailedBadUsernameEvent";
            types["Vmomi.Event.HostCnxFailedBadVersionEvent"] = "vim.event.HostCnxFailedBadVersionEvent";
            types["Vmomi.Event.HostCnxFailedAlreadyManagedEvent"] = "vim.event.HostCnxFailedAlreadyManagedEvent";
            types["Vmomi.Event.HostCnxFailedNoLicenseEvent"] = "vim.event.HostCnxFailedNoLicenseEvent";
            types["Vmomi.Event.HostCnxFailedNetworkErrorEvent"] = "vim.event.HostCnxFailedNetworkErrorEvent";
            types["Vmomi.Event.HostRemovedEvent"] = "vim.event.HostRemovedEvent";
            types["Vmomi.Event.HostCnxFailedCcagentUpgradeEvent"] = "vim.event.HostCnxFailedCcagentUpgradeEvent";
            types["Vmomi.Event.HostCnxFailedBadCcagentEvent"] = "vim.event.HostCnxFailedBadCcagentEvent";
            types["Vmomi.Event.HostCnxFailedEvent"] = "vim.event.HostCnxFailedEvent";
            types["Vmomi.Event.HostCnxFailedAccountFailedEvent"] = "vim.event.HostCnxFailedAccountFailedEvent";
            types["Vmomi.Event.HostCnxFailedNoAccessEvent"] = "vim.event.HostCnxFailedNoAccessEvent";
            types["Vmomi.Event.HostShutdownEvent"] = "vim.event.HostShutdownEvent";
            types["Vmomi.Event.HostCnxFailedNotFoundEvent"] = "vim.event.HostCnxFailedNotFoundEvent";
            types["Vmomi.Event.HostCnxFailedTimeoutEvent"] = "vim.event.HostCnxFailedTimeoutEvent";
            types["Vmomi.Event.HostUpgradeFailedEvent"] = "vim.event.HostUpgradeFailedEvent";
            types["Vmomi.Event.EnteringMaintenanceModeEvent"] = "vim.event.EnteringMaintenanceModeEvent";
            types["Vmomi.Event.EnteredMaintenanceModeEvent"] = "vim.event.EnteredMaintenanceModeEvent";
            types["Vmomi.Event.ExitMaintenanceModeEvent"] = "vim.event.ExitMaintenanceModeEvent";
            types["Vmomi.Event.CanceledHostOperationEvent"] = "vim.event.CanceledHostOperationEvent";
            types["Vmomi.Event.TimedOutHostOperationEvent"] = "vim.event.TimedOutHostOperationEvent";
            types["Vmomi.Event.HostDasEnabledEvent"] = "vim.event.HostDasEnabledEvent";
            types["Vmomi.Event.HostDasDisabledEvent"] = "vim.event.HostDasDisabledEvent";
            types["Vmomi.Event.HostDasEnablingEvent"] = "vim.event.HostDasEnablingEvent";
            types["Vmomi.Event.HostDasDisablingEvent"] = "vim.event.HostDasDisablingEvent";
            types["Vmomi.Event.HostDasErrorEvent"] = "vim.event.HostDasErrorEvent";
            types["Vmomi.Event.HostDasOkEvent"] = "vim.event.HostDasOkEvent";
            types["Vmomi.Event.VcAgentUpgradedEvent"] = "vim.event.VcAgentUpgradedEvent";
            types["Vmomi.Event.VcAgentUpgradeFailedEvent"] = "vim.event.VcAgentUpgradeFailedEvent";
            types["Vmomi.Event.HostAddedEvent"] = "vim.event.HostAddedEvent";
            types["Vmomi.Event.HostAddFailedEvent"] = "vim.event.HostAddFailedEvent";
            types["Vmomi.Event.AccountRemovedEvent"] = "vim.event.AccountRemovedEvent";
            types["Vmomi.Event.UserPasswordChanged"] = "vim.event.UserPasswordChanged";
            types["Vmomi.Event.UserAssignedToGroup"] = "vim.event.UserAssignedToGroup";
            types["Vmomi.Event.UserUnassignedFromGroup"] = "vim.event.UserUnassignedFromGroup";
            types["Vmomi.Event.DatastorePrincipalConfigured"] = "vim.event.DatastorePrincipalConfigured";
            // Runs of capitals inside a type name, as in "VMFSDatastoreCreatedEvent" and
            // "NASDatastoreCreatedEvent", survive unchanged in the value. Only the namespace
            // segment is lowercased. Lowercasing the whole name would not reproduce these values.
            types["Vmomi.Event.VMFSDatastoreCreatedEvent"] = "vim.event.VMFSDatastoreCreatedEvent";
            types["Vmomi.Event.NASDatastoreCreatedEvent"] = "vim.event.NASDatastoreCreatedEvent";
            types["Vmomi.Event.LocalDatastoreCreatedEvent"] = "vim.event.LocalDatastoreCreatedEvent";
            types["Vmomi.Event.DatastoreRemovedOnHostEvent"] = "vim.event.DatastoreRemovedOnHostEvent";
            types["Vmomi.Event.DatastoreRenamedOnHostEvent"] = "vim.event.DatastoreRenamedOnHostEvent";
            types["Vmomi.Event.DatastoreDiscoveredEvent"] = "vim.event.DatastoreDiscoveredEvent";
            types["Vmomi.Event.DrsResourceConfigureFailedEvent"] = "vim.event.DrsResourceConfigureFailedEvent";
            types["Vmomi.Event.DrsResourceConfigureSyncedEvent"] = "vim.event.DrsResourceConfigureSyncedEvent";
            types["Vmomi.Event.VmEvent"] = "vim.event.VmEvent";
            types["Vmomi.Event.VmPoweredOffEvent"] = "vim.event.VmPoweredOffEvent";
            types["Vmomi.Event.VmPoweredOnEvent"] = "vim.event.VmPoweredOnEvent";
            types["Vmomi.Event.VmSuspendedEvent"] = "vim.event.VmSuspendedEvent";
            types["Vmomi.Event.VmStartingEvent"] = "vim.event.VmStartingEvent";
            types["Vmomi.Event.VmStoppingEvent"] = "vim.event.VmStoppingEvent";
            types["Vmomi.Event.VmSuspendingEvent"] = "vim.event.VmSuspendingEvent";
            types["Vmomi.Event.VmResumingEvent"] = "vim.event.VmResumingEvent";
            types["Vmomi.Event.VmDisconnectedEvent"] = "vim.event.VmDisconnectedEvent";
            types["Vmomi.Event.VmDiscoveredEvent"] = "vim.event.VmDiscoveredEvent";
            types["Vmomi.Event.VmOrphanedEvent"] = "vim.event.VmOrphanedEvent";
            types["Vmomi.Event.VmBeingCreatedEvent"] = "vim.event.VmBeingCreatedEvent";
            types["Vmomi.Event.VmCreatedEvent"] = "vim.event.VmCreatedEvent";
            types["Vmomi.Event.VmRegisteredEvent"] = "vim.event.VmRegisteredEvent";
            types["Vmomi.Event.VmAutoRenameEvent"] = "vim.event.VmAutoRenameEvent";
            types["Vmomi.Event.VmBeingHotMigratedEvent"] = "vim.event.VmBeingHotMigratedEvent";
            types["Vmomi.Event.VmResettingEvent"] = "vim.event.VmResettingEvent";
            types["Vmomi.Event.VmStaticMacConflictEvent"] = "vim.event.VmStaticMacConflictEvent";
            types["Vmomi.Event.VmMacConflictEvent"] = "vim.event.VmMacConflictEvent";
            types["Vmomi.Event.VmBeingDeployedEvent"] = "vim.event.VmBeingDeployedEvent";
            types["Vmomi.Event.VmDeployFailedEvent"] = "vim.event.VmDeployFailedEvent";
            types["Vmomi.Event.VmDeployedEvent"] = "vim.event.VmDeployedEvent";
            types["Vmomi.Event.VmMacChangedEvent"] = "vim.event.VmMacChangedEvent";
            types["Vmomi.Event.VmMacAssignedEvent"] = "vim.event.VmMacAssignedEvent";
            types["Vmomi.Event.VmUuidConflictEvent"] = "vim.event.VmUuidConflictEvent";
            types["Vmomi.Event.VmBeingMigratedEvent"] = "vim.event.VmBeingMigratedEvent";
            types["Vmomi.Event.VmFailedMigrateEvent"] = "vim.event.VmFailedMigrateEvent";
            types["Vmomi.Event.VmMigratedEvent"] = "vim.event.VmMigratedEvent";
            types["Vmomi.Event.VmUnsupportedStartingEvent"] = "vim.event.VmUnsupportedStartingEvent";
            types["Vmomi.Event.DrsVmMigratedEvent"] = "vim.event.DrsVmMigratedEvent";
            types["Vmomi.Event.VmRelocateSpecEvent"] = "vim.event.VmRelocateSpecEvent";
            types["Vmomi.Event.VmBeingRelocatedEvent"] = "vim.event.VmBeingRelocatedEvent";
            types["Vmomi.Event.VmRelocatedEvent"] = "vim.event.VmRelocatedEvent";
            types["Vmomi.Event.VmRelocateFailedEvent"] = "vim.event.VmRelocateFailedEvent";
            types["Vmomi.Event.VmEmigratingEvent"] = "vim.event.VmEmigratingEvent";
            types["Vmomi.Event.VmCloneEvent"] = "vim.event.VmCloneEvent";
            types["Vmomi.Event.VmBeingClonedEvent"] = "vim.event.VmBeingClonedEvent";
            types["Vmomi.Event.VmCloneFailedEvent"] = "vim.event.VmCloneFailedEvent";
            types["Vmomi.Event.VmClonedEvent"] = "vim.event.VmClonedEvent";
            types["Vmomi.Event.VmResourceReallocatedEvent"] = "vim.event.VmResourceReallocatedEvent";
            types["Vmomi.Event.VmRenamedEvent"] = "vim.event.VmRenamedEvent";
            types["Vmomi.Event.VmDateRolledBackEvent"] = "vim.event.VmDateRolledBackEvent";
            types["Vmomi.Event.VmNoNetworkAccessEvent"] = "vim.event.VmNoNetworkAccessEvent";
            types["Vmomi.Event.VmDiskFailedEvent"] = "vim.event.VmDiskFailedEvent";
            types["Vmomi.Event.VmFailedToPowerOnEvent"] = "vim.event.VmFailedToPowerOnEvent";
            types["Vmomi.Event.VmFailedToPowerOffEvent"] = "vim.event.VmFailedToPowerOffEvent";
            types["Vmomi.Event.VmFailedToSuspendEvent"] = "vim.event.VmFailedToSuspendEvent";
            types["Vmomi.Event.VmFailedToResetEvent"] = "vim.event.VmFailedToResetEvent";
            types["Vmomi.Event.VmFailedToShutdownGuestEvent"] = "vim.event.VmFailedToShutdownGuestEvent";
            types["Vmomi.Event.VmFailedToRebootGuestEvent"] = "vim.event.VmFailedToRebootGuestEvent";
            types["Vmomi.Event.VmFailedToStandbyGuestEvent"] = "vim.event.VmFailedToStandbyGuestEvent";
            types["Vmomi.Event.VmRemovedEvent"] = "vim.event.VmRemovedEvent";
            types["Vmomi.Event.VmGuestShutdownEvent"] = "vim.event.VmGuestShutdownEvent";
            types["Vmomi.Event.VmGuestRebootEvent"] = "vim.event.VmGuestRebootEvent";
            types["Vmomi.Event.VmGuestStandbyEvent"] = "vim.event.VmGuestStandbyEvent";
            types["Vmomi.Event.VmUpgradingEvent"] = "vim.event.VmUpgradingEvent";
            types["Vmomi.Event.VmUpgradeCompleteEvent"] = "vim.event.VmUpgradeCompleteEvent";
            types["Vmomi.Event.VmUpgradeFailedEvent"] = "vim.event.VmUpgradeFailedEvent";
            types["Vmomi.Event.VmRestartedOnAlternateHostEvent"] = "vim.event.VmRestartedOnAlternateHostEvent";
            types["Vmomi.Event.VmReconfiguredEvent"] = "vim.event.VmReconfiguredEvent";
            types["Vmomi.Event.VmMessageEvent"] = "vim.event.VmMessageEvent";
            types["Vmomi.Event.VmConfigMissingEvent"] = "vim.event.VmConfigMissingEvent";
            types["Vmomi.Event.VmPowerOffOnIsolationEvent"] = "vim.event.VmPowerOffOnIsolationEvent";
            // Not every type in this namespace ends in "Event". VmFailoverFailed here, and
            // UserPasswordChanged and FailoverLevelRestored elsewhere in the run, are mapped with
            // their names as written. Keys and values are literal strings, so nothing in this
            // method adds or expects a suffix.
            types["Vmomi.Event.VmFailoverFailed"] = "vim.event.VmFailoverFailed";
            types["Vmomi.Event.NotEnoughResourcesToStartVmEvent"] = "vim.event.NotEnoughResourcesToStartVmEvent";
            types["Vmomi.Event.VmUuidAssignedEvent"] = "vim.event.VmUuidAssignedEvent";
            types["Vmomi.Event.VmUuidChangedEvent"] = "vim.event.VmUuidChangedEvent";
            types["Vmomi.Event.VmFailedRelayoutOnVmfs2DatastoreEvent"] = "vim.event.VmFailedRelayoutOnVmfs2DatastoreEvent";
            types["Vmomi.Event.VmFailedRelayoutEvent"] = "vim.event.VmFailedRelayoutEvent";
            types["Vmomi.Event.VmRelayoutSuccessfulEvent"] = "vim.event.VmRelayoutSuccessfulEvent";
            types["Vmomi.Event.VmRelayoutUpToDateEvent"] = "vim.event.VmRelayoutUpToDateEvent";
            types["Vmomi.Event.VmConnectedEvent"] = "vim.event.VmConnectedEvent";
            types["Vmomi.Event.VmDasUpdateErrorEvent"] = "vim.event.VmDasUpdateErrorEvent";
            // NoMaintenanceModeDrsRecommendationForVM ends in the capitals "VM", while
            // neighbouring names use "Vm". Both spellings are copied unchanged into the values, so
            // "ForVM" and a hypothetical "ForVm" would be different keys.
            types["Vmomi.Event.NoMaintenanceModeDrsRecommendationForVM"] = "vim.event.NoMaintenanceModeDrsRecommendationForVM";
            types["Vmomi.Event.VmDasUpdateOkEvent"] = "vim.event.VmDasUpdateOkEvent";
            types["Vmomi.Event.ScheduledTaskEvent"] = "vim.event.ScheduledTaskEvent";
            types["Vmomi.Event.ScheduledTaskCreatedEvent"] = "vim.event.ScheduledTaskCreatedEvent";
            types["Vmomi.Event.ScheduledTaskStartedEvent"] = "vim.event.ScheduledTaskStartedEvent";
            types["Vmomi.Event.ScheduledTaskRemovedEvent"] = "vim.event.ScheduledTaskRemovedEvent";
            types["Vmomi.Event.ScheduledTaskReconfiguredEvent"] = "vim.event.ScheduledTaskReconfiguredEvent";
            types["Vmomi.Event.ScheduledTaskCompletedEvent"] = "vim.event.ScheduledTaskCompletedEvent";
            types["Vmomi.Event.ScheduledTaskFailedEvent"] = "vim.event.ScheduledTaskFailedEvent";
            types["Vmomi.Event.ScheduledTaskEmailCompletedEvent"] = "vim.event.ScheduledTaskEmailCompletedEvent";
            types["Vmomi.Event.ScheduledTaskEmailFailedEvent"] = "vim.event.ScheduledTaskEmailFailedEvent";
            // Alarm events are keyed under the Event namespace, not under Alarm, so
            // "Vmomi.Event.AlarmCreatedEvent" maps to "vim.event.AlarmCreatedEvent". The namespace
            // segment of the key, not a word inside the type name, decides which lowercased
            // segment the value gets.
            types["Vmomi.Event.AlarmEvent"] = "vim.event.AlarmEvent";
            types["Vmomi.Event.AlarmCreatedEvent"] = "vim.event.AlarmCreatedEvent";
            types["Vmomi.Event.AlarmStatusChangedEvent"] = "vim.event.AlarmStatusChangedEvent";
            types["Vmomi.Event.AlarmActionTriggeredEvent"] = "vim.event.AlarmActionTriggeredEvent";
            types["Vmomi.Event.AlarmEmailCompletedEvent"] = "vim.event.AlarmEmailCompletedEvent";
            types["Vmomi.Event.AlarmEmailFailedEvent"] = "vim.event.AlarmEmailFailedEvent";
            types["Vmomi.Event.AlarmSnmpCompletedEvent"] = "vim.event.AlarmSnmpCompletedEvent";
            types["Vmomi.Event.AlarmSnmpFailedEvent"] = "vim.event.AlarmSnmpFailedEvent";
            types["Vmomi.Event.AlarmScriptCompleteEvent"] = "vim.event.AlarmScriptCompleteEvent";
            types["Vmomi.Event.AlarmScriptFailedEvent"] = "vim.event.AlarmScriptFailedEvent";
            types["Vmomi.Event.AlarmRemovedEvent"] = "vim.event.AlarmRemovedEvent";
            types["Vmomi.Event.AlarmReconfiguredEvent"] = "vim.event.AlarmReconfiguredEvent";
            types["Vmomi.Event.CustomFieldEvent"] = "vim.event.CustomFieldEvent";
            types["Vmomi.Event.CustomFieldDefEvent"] = "vim.event.CustomFieldDefEvent";
            types["Vmomi.Event.CustomFieldDefAddedEvent"] = "vim.event.CustomFieldDefAddedEvent";
            types["Vmomi.Event.CustomFieldDefRemovedEvent"] = "vim.event.CustomFieldDefRemovedEvent";
            types["Vmomi.Event.CustomFieldDefRenamedEvent"] = "vim.event.CustomFieldDefRenamedEvent";
            types["Vmomi.Event.CustomFieldValueChangedEvent"] = "vim.event.CustomFieldValueChangedEvent";
            types["Vmomi.Event.AuthorizationEvent"] = "vim.event.AuthorizationEvent";
            types["Vmomi.Event.PermissionEvent"] = "vim.event.PermissionEvent";
            types["Vmomi.Event.PermissionAddedEvent"] = "vim.event.PermissionAddedEvent";
            types["Vmomi.Event.PermissionUpdatedEvent"] = "vim.event.PermissionUpdatedEvent";
            types["Vmomi.Event.PermissionRemovedEvent"] = "vim.event.PermissionRemovedEvent";
            types["Vmomi.Event.RoleEvent"] = "vim.event.RoleEvent";
            types["Vmomi.Event.RoleAddedEvent"] = "vim.event.RoleAddedEvent";
            types["Vmomi.Event.RoleUpdatedEvent"] = "vim.event.RoleUpdatedEvent";
            types["Vmomi.Event.RoleRemovedEvent"] = "vim.event.RoleRemovedEvent";
            types["Vmomi.Event.DatastoreEvent"] = "vim.event.DatastoreEvent";
            types["Vmomi.Event.DatastoreDestroyedEvent"] = "vim.event.DatastoreDestroyedEvent";
            types["Vmomi.Event.DatastoreRenamedEvent"] = "vim.event.DatastoreRenamedEvent";
            types["Vmomi.Event.DatastoreDuplicatedEvent"] = "vim.event.DatastoreDuplicatedEvent";
            types["Vmomi.Event.TaskEvent"] = "vim.event.TaskEvent";
            // The license events follow the same Event-namespace form. ServerLicenseExpiredEvent,
            // HostLicenseExpiredEvent and VMotionLicenseExpiredEvent are separate keys from
            // LicenseManager and its nested types, which are top-level keys written earlier.
            types["Vmomi.Event.LicenseEvent"] = "vim.event.LicenseEvent";
            types["Vmomi.Event.ServerLicenseExpiredEvent"] = "vim.event.ServerLicenseExpiredEvent";
            types["Vmomi.Event.HostLicenseExpiredEvent"] = "vim.event.HostLicenseExpiredEvent";
            types["Vmomi.Event.VMotionLicenseExpiredEvent"] = "vim.event.VMotionLicenseExpiredEvent";
            types["Vmomi.Event.NoLicenseEvent"] = "vim.event.NoLicenseEvent";
            types["Vmomi.Event.LicenseServerUnavailableEvent"] = "vim.event.LicenseServerUnavailableEvent";
            types["Vmomi.Event.LicenseServerAvailableEvent"] = "vim.event.LicenseServerAvailableEvent";
            types["Vmomi.Event.LicenseExpiredEvent"] = "vim.event.LicenseExpiredEvent";
            types["Vmomi.Event.MigrationEvent"] = "vim.event.MigrationEvent";
            types["Vmomi.Event.MigrationWarningEvent"] = "vim.event.MigrationWarningEvent";
            types["Vmomi.Event.MigrationErrorEvent"] = "vim.event.MigrationErrorEvent";
            types["Vmomi.Event.MigrationHostWarningEvent"] = "vim.event.MigrationHostWarningEvent";
            types["Vmomi.Event.MigrationHostErrorEvent"] = "vim.event.MigrationHostErrorEvent";
            types["Vmomi.Event.MigrationResourceWarningEvent"] = "vim.event.MigrationResourceWarningEvent";
            types["Vmomi.Event.MigrationResourceErrorEvent"] = "vim.event.MigrationResourceErrorEvent";
            types["Vmomi.Event.ClusterEvent"] = "vim.event.ClusterEvent";
            types["Vmomi.Event.DasEnabledEvent"] = "vim.event.DasEnabledEvent";
            types["Vmomi.Event.DasDisabledEvent"] = "vim.event.DasDisabledEvent";
            types["Vmomi.Event.DasAdmissionControlDisabledEvent"] = "vim.event.DasAdmissionControlDisabledEvent";
            types["Vmomi.Event.DasAdmissionControlEnabledEvent"] = "vim.event.DasAdmissionControlEnabledEvent";
            types["Vmomi.Event.DasHostFailedEvent"] = "vim.event.DasHostFailedEvent";
            types["Vmomi.Event.DasHostIsolatedEvent"] = "vim.event.DasHostIsolatedEvent";
            types["Vmomi.Event.DasAgentUnavailableEvent"] = "vim.event.DasAgentUnavailableEvent";
            types["Vmomi.Event.DasAgentFoundEvent"] = "vim.event.DasAgentFoundEvent";
            types["Vmomi.Event.InsufficientFailoverResourcesEvent"] = "vim.event.InsufficientFailoverResourcesEvent";
            types["Vmomi.Event.FailoverLevelRestored"] = "vim.event.FailoverLevelRestored";
            types["Vmomi.Event.ClusterOvercommittedEvent"] = "vim.event.ClusterOvercommittedEvent";
            types["Vmomi.Event.ClusterStatusChangedEvent"] = "vim.event.ClusterStatusChangedEvent";
            types["Vmomi.Event.ClusterCreatedEvent"] = "vim.event.ClusterCreatedEvent";
            types["Vmomi.Event.ClusterDestroyedEvent"] = "vim.event.ClusterDestroyedEvent";
            types["Vmomi.Event.DrsEnabledEvent"] = "vim.event.DrsEnabledEvent";
            types["Vmomi.Event.DrsDisabledEvent"] = "vim.event.DrsDisabledEvent";
            types["Vmomi.Event.ClusterReconfiguredEvent"] = "vim.event.ClusterReconfiguredEvent";
            types["Vmomi.Event.ResourcePoolEvent"] = "vim.event.ResourcePoolEvent";
            types["Vmomi.Event.ResourcePoolCreatedEvent"] = "vim.event.ResourcePoolCreatedEvent";
            types["Vmomi.Event.ResourcePoolDestroyedEvent"] = "vim.event.ResourcePoolDestroyedEvent";
            types["Vmomi.Event.ResourcePoolMovedEvent"] = "vim.event.ResourcePoolMovedEvent";
            types["Vmomi.Event.ResourcePoolReconfiguredEvent"] = "vim.event.ResourcePoolReconfiguredEvent";
            types["Vmomi.Event.ResourceViolatedEvent"] = "vim.event.ResourceViolatedEvent";
            types["Vmomi.Event.VmResourcePoolMovedEvent"] = "vim.event.VmResourcePoolMovedEvent";
            types["Vmomi.Event.TemplateUpgradeEvent"] = "vim.event.TemplateUpgradeEvent";
            types["Vmomi.Event.TemplateBeingUpgradedEvent"] = "vim.event.TemplateBeingUpgradedEvent";
            types["Vmomi.Event.TemplateUpgradeFailedEvent"] = "vim.event.TemplateUpgradeFailedEvent";
            types["Vmomi.Event.TemplateUpgradedEvent"] = "vim.event.TemplateUpgradedEvent";
            // The EventArgument family shares the Event namespace with the events themselves.
            // These values also start with "vim.event.", even though the names end in "Argument"
            // rather than "Event".
            types["Vmomi.Event.EventArgument"] = "vim.event.EventArgument";
            types["Vmomi.Event.RoleEventArgument"] = "vim.event.RoleEventArgument";
            types["Vmomi.Event.EntityEventArgument"] = "vim.event.EntityEventArgument";
            types["Vmomi.Event.ManagedEntityEventArgument"] = "vim.event.ManagedEntityEventArgument";
            types["Vmomi.Event.FolderEventArgument"] = "vim.event.FolderEventArgument";
            types["Vmomi.Event.DatacenterEventArgument"] = "vim.event.DatacenterEventArgument";
            types["Vmomi.Event.ComputeResourceEventArgument"] = "vim.event.ComputeResourceEventArgument";
            types["Vmomi.Event.ResourcePoolEventArgument"] = "vim.event.ResourcePoolEventArgument";
            types["Vmomi.Event.HostEventArgument"] = "vim.event.HostEventArgument";
            types["Vmomi.Event.VmEventArgument"] = "vim.event.VmEventArgument";
            types["Vmomi.Event.DatastoreEventArgument"] = "vim.event.DatastoreEventArgument";
            types["Vmomi.Event.AlarmEventArgument"] = "vim.event.AlarmEventArgument";
            types["Vmomi.Event.ScheduledTaskEventArgument"] = "vim.event.ScheduledTaskEventArgument";
            types["Vmomi.Event.EventDescription"] = "vim.event.EventDescription";
            types["Vmomi.Event.EventDescription+EventCategory"] = "vim.event.EventDescription.EventCategory";
            // EventCategory lists four literals. "info", "warning" and "error" echo words inside
            // event type names above, such as GeneralHostInfoEvent. The literals and those type
            // names are stored in different maps with different case, and no write here links
            // them.
            enums["Vmomi.Event.EventDescription+EventCategory"] = new string[] {"info", "warning", "error", "user"};
            types["Vmomi.Event.EventDescription+EventDetail"] = "vim.event.EventDescription.EventDetail";
            types["Vmomi.Event.EventFilterSpec"] = "vim.event.EventFilterSpec";
            types["Vmomi.Event.EventFilterSpec+RecursionOption"] = "vim.event.EventFilterSpec.RecursionOption";
            // RecursionOption under EventFilterSpec holds "self", "children" and "all".
            // TaskFilterSpec+RecursionOption, near the end of the method, holds the same three
            // literals in the same order. Each key gets a separate new array, so the two lists are
            // equal in content but are distinct objects.
            enums["Vmomi.Event.EventFilterSpec+RecursionOption"] = new string[] {"self", "children", "all"};
            types["Vmomi.Event.EventFilterSpec+ByEntity"] = "vim.event.EventFilterSpec.ByEntity";
            types["Vmomi.Event.EventFilterSpec+ByTime"] = "vim.event.EventFilterSpec.ByTime";
            types["Vmomi.Event.EventFilterSpec+ByUsername"] = "vim.event.EventFilterSpec.ByUsername";
            types["Vmomi.Event.EventHistoryCollector"] = "vim.event.EventHistoryCollector";
            types["Vmomi.Event.EventManager"] = "vim.event.EventManager";
            // The only write to methods in this method. A method key joins type and member with
            // '.', not '+': "Vmomi.Event.EventManager.QueryEvent" names QueryEvent on
            // EventManager, whose types key "Vmomi.Event.EventManager" is written just above. If
            // methods is null the call throws here, after every types and enums entry above has
            // been stored. Nothing after this statement is then written.
            methods["Vmomi.Event.EventManager.QueryEvent"] = "vim.event.EventManager.QueryEvent";
            // First of several Fault runs. Further fault entries begin at AlreadyExists, at
            // AffinityConfigured and at CpuCompatibilityUnknown later in the method. Finding every
            // fault mapping means reading the whole method, not one block.
            types["Vmomi.Fault.DatabaseError"] = "vim.fault.DatabaseError";
            types["Vmomi.Fault.IncompatibleSetting"] = "vim.fault.IncompatibleSetting";
            types["Vmomi.Fault.NoPermission"] = "vim.fault.NoPermission";
            types["Vmomi.Fault.VimFault"] = "vim.fault.VimFault";
            types["Vmomi.Fault.VmConfigFault"] = "vim.fault.VmConfigFault";
            types["Vmomi.Fault.VmLimitLicense"] = "vim.fault.VmLimitLicense";
            types["Vmomi.Fault.VmToolsUpgradeFault"] = "vim.fault.VmToolsUpgradeFault";
            // Host namespace: "Vmomi.Host." maps to "vim.host.". The top-level HostSystem and
            // HostServiceTicket are different keys with no namespace segment. "Vmomi.HostSystem"
            // and "Vmomi.Host.Summary" therefore do not overlap, even though both start with
            // "Vmomi.Host".
            types["Vmomi.Host.AutoStartManager"] = "vim.host.AutoStartManager";
            types["Vmomi.Host.AutoStartManager+Action"] = "vim.host.AutoStartManager.Action";
            // Six literals for AutoStartManager+Action, including "systemDefault", which also
            // appears in the WaitHeartbeatSetting list a few entries below. This key is unrelated
            // to "Vmomi.Action.Action+ActionParameter". In the first, Action is a nested type
            // under Host.AutoStartManager; in the second, it is both a namespace and a type.
            enums["Vmomi.Host.AutoStartManager+Action"] = new string[] {"none", "systemDefault", "powerOn", "powerOff", "guestShutdown", "suspend"};
            types["Vmomi.Host.AutoStartManager+SystemDefaults"] = "vim.host.AutoStartManager.SystemDefaults";
            types["Vmomi.Host.AutoStartManager+AutoPowerInfo"] = "vim.host.AutoStartManager.AutoPowerInfo";
            types["Vmomi.Host.AutoStartManager+AutoPowerInfo+WaitHeartbeatSetting"] = "vim.host.AutoStartManager.AutoPowerInfo.WaitHeartbeatSetting";
            enums["Vmomi.Host.AutoStartManager+AutoPowerInfo+WaitHeartbeatSetting"] = new string[] {"yes", "no", "systemDefault"};
            types["Vmomi.Host.AutoStartManager+Config"] = "vim.host.AutoStartManager.Config";
            types["Vmomi.Host.Capability"] = "vim.host.Capability";
            types["Vmomi.Host.ConfigChange"] = "vim.host.ConfigChange";
            types["Vmomi.Host.ConfigChange+Mode"] = "vim.host.ConfigChange.Mode";
            // ConfigChange has two enumerated nested types: Mode, with two literals, and
            // Operation, in the next pair, with three. The Operation list "add", "remove", "edit"
            // recurs for Option.ArrayUpdateSpec and Vm.Device.VirtualDeviceSpec later on, each
            // time as a separate array under its own key.
            enums["Vmomi.Host.ConfigChange+Mode"] = new string[] {"modify", "replace"};
            types["Vmomi.Host.ConfigChange+Operation"] = "vim.host.ConfigChange.Operation";
            enums["Vmomi.Host.ConfigChange+Operation"] = new string[] {"add", "remove", "edit"};
            types["Vmomi.Host.ConfigManager"] = "vim.host.ConfigManager";
            types["Vmomi.Host.ConnectInfo"] = "vim.host.ConnectInfo";
            types["Vmomi.Host.ConnectInfo+NetworkInfo"] = "vim.host.ConnectInfo.NetworkInfo";
            types["Vmomi.Host.ConnectInfo+NewNetworkInfo"] = "vim.host.ConnectInfo.NewNetworkInfo";
            types["Vmomi.Host.ConnectInfo+DatastoreInfo"] = "vim.host.ConnectInfo.DatastoreInfo";
            types["Vmomi.Host.ConnectInfo+DatastoreExistsInfo"] = "vim.host.ConnectInfo.DatastoreExistsInfo";
            types["Vmomi.Host.ConnectInfo+DatastoreNameConflictInfo"] = "vim.host.ConnectInfo.DatastoreNameConflictInfo";
            types["Vmomi.Host.ConnectSpec"] = "vim.host.ConnectSpec";
            types["Vmomi.Host.CpuIdInfo"] = "vim.host.CpuIdInfo";
            types["Vmomi.Host.CpuSchedulerSystem"] = "vim.host.CpuSchedulerSystem";
            types["Vmomi.Host.CpuSchedulerSystem+HyperThreadScheduleInfo"] = "vim.host.CpuSchedulerSystem.HyperThreadScheduleInfo";
            types["Vmomi.Host.DatastoreBrowser"] = "vim.host.DatastoreBrowser";
            types["Vmomi.Host.DatastoreBrowser+FileInfo"] = "vim.host.DatastoreBrowser.FileInfo";
            // Three different nested types named Details appear in this group, under FileInfo,
            // VmConfigQuery and VmDiskQuery. The full '+' path keeps their keys apart, and the
            // dotted values stay apart the same way, for example
            // "vim.host.DatastoreBrowser.FileInfo.Details".
            types["Vmomi.Host.DatastoreBrowser+FileInfo+Details"] = "vim.host.DatastoreBrowser.FileInfo.Details";
            types["Vmomi.Host.DatastoreBrowser+Query"] = "vim.host.DatastoreBrowser.Query";
            types["Vmomi.Host.DatastoreBrowser+VmConfigQuery"] = "vim.host.DatastoreBrowser.VmConfigQuery";
            types["Vmomi.Host.DatastoreBrowser+VmConfigQuery+Filter"] = "vim.host.DatastoreBrowser.VmConfigQuery.Filter";
            types["Vmomi.Host.DatastoreBrowser+VmConfigQuery+Details"] = "vim.host.DatastoreBrowser.VmConfigQuery.Details";
            types["Vmomi.Host.DatastoreBrowser+TemplateVmConfigQuery"] = "vim.host.DatastoreBrowser.TemplateVmConfigQuery";
            types["Vmomi.Host.DatastoreBrowser+VmDiskQuery"] = "vim.host.DatastoreBrowser.VmDiskQuery";
            types["Vmomi.Host.DatastoreBrowser+VmDiskQuery+Filter"] = "vim.host.DatastoreBrowser.VmDiskQuery.Filter";
            types["Vmomi.Host.DatastoreBrowser+VmDiskQuery+Details"] = "vim.host.DatastoreBrowser.VmDiskQuery.Details";
            types["Vmomi.Host.DatastoreBrowser+FolderQuery"] = "vim.host.DatastoreBrowser.FolderQuery";
            types["Vmomi.Host.DatastoreBrowser+VmSnapshotQuery"] = "vim.host.DatastoreBrowser.VmSnapshotQuery";
            types["Vmomi.Host.DatastoreBrowser+IsoImageQuery"] = "vim.host.DatastoreBrowser.IsoImageQuery";
            types["Vmomi.Host.DatastoreBrowser+FloppyImageQuery"] = "vim.host.DatastoreBrowser.FloppyImageQuery";
            types["Vmomi.Host.DatastoreBrowser+VmNvramQuery"] = "vim.host.DatastoreBrowser.VmNvramQuery";
            types["Vmomi.Host.DatastoreBrowser+VmLogQuery"] = "vim.host.DatastoreBrowser.VmLogQuery";
            types["Vmomi.Host.DatastoreBrowser+VmConfigInfo"] = "vim.host.DatastoreBrowser.VmConfigInfo";
            types["Vmomi.Host.DatastoreBrowser+TemplateVmConfigInfo"] = "vim.host.DatastoreBrowser.TemplateVmConfigInfo";
            types["Vmomi.Host.DatastoreBrowser+VmDiskInfo"] = "vim.host.DatastoreBrowser.VmDiskInfo";
            types["Vmomi.Host.DatastoreBrowser+FolderInfo"] = "vim.host.DatastoreBrowser.FolderInfo";
            types["Vmomi.Host.DatastoreBrowser+VmSnapshotInfo"] = "vim.host.DatastoreBrowser.VmSnapshotInfo";
            types["Vmomi.Host.DatastoreBrowser+IsoImageInfo"] = "vim.host.DatastoreBrowser.IsoImageInfo";
            types["Vmomi.Host.DatastoreBrowser+FloppyImageInfo"] = "vim.host.DatastoreBrowser.FloppyImageInfo";
            types["Vmomi.Host.DatastoreBrowser+VmNvramInfo"] = "vim.host.DatastoreBrowser.VmNvramInfo";
            types["Vmomi.Host.DatastoreBrowser+VmLogInfo"] = "vim.host.DatastoreBrowser.VmLogInfo";
            types["Vmomi.Host.DatastoreBrowser+SearchSpec"] = "vim.host.DatastoreBrowser.SearchSpec";
            types["Vmomi.Host.DatastoreBrowser+SearchResults"] = "vim.host.DatastoreBrowser.SearchResults";
            types["Vmomi.Host.VmfsDatastoreInfo"] = "vim.host.VmfsDatastoreInfo";
            types["Vmomi.Host.NasDatastoreInfo"] = "vim.host.NasDatastoreInfo";
            types["Vmomi.Host.LocalDatastoreInfo"] = "vim.host.LocalDatastoreInfo";
            types["Vmomi.Host.VmfsDatastoreSpec"] = "vim.host.VmfsDatastoreSpec";
            types["Vmomi.Host.Device"] = "vim.host.Device";
            types["Vmomi.Host.DiskBlockInfo"] = "vim.host.DiskBlockInfo";
            types["Vmomi.Host.DiskBlockInfo+Extent"] = "vim.host.DiskBlockInfo.Extent";
            types["Vmomi.Host.DiskBlockInfo+Mapping"] = "vim.host.DiskBlockInfo.Mapping";
            types["Vmomi.Host.DiskBlockInfo+ScsiMapping"] = "vim.host.DiskBlockInfo.ScsiMapping";
            types["Vmomi.Host.DiskDimensions"] = "vim.host.DiskDimensions";
            types["Vmomi.Host.DiskDimensions+Chs"] = "vim.host.DiskDimensions.Chs";
            types["Vmomi.Host.DiskDimensions+Lba"] = "vim.host.DiskDimensions.Lba";
            types["Vmomi.Host.DiskManager"] = "vim.host.DiskManager";
            types["Vmomi.Host.DiskManager+Lease"] = "vim.host.DiskManager.Lease";
            types["Vmomi.Host.DiskManager+LeaseInfo"] = "vim.host.DiskManager.LeaseInfo";
            types["Vmomi.Host.DiskPartitionInfo"] = "vim.host.DiskPartitionInfo";
            types["Vmomi.Host.DiskPartitionInfo+Type"] = "vim.host.DiskPartitionInfo.Type";
            // Seven partition-type literals, beginning with "none". Several have capitals inside
            // the word ("linuxNative", "linuxSwap", "vmkDiagnostic"), and these are part of the
            // stored text.
            enums["Vmomi.Host.DiskPartitionInfo+Type"] = new string[] {"none", "vmfs", "linuxNative", "linuxSwap", "extended", "ntfs", "vmkDiagnostic"};
            types["Vmomi.Host.DiskPartitionInfo+Partition"] = "vim.host.DiskPartitionInfo.Partition";
            types["Vmomi.Host.DiskPartitionInfo+BlockRange"] = "vim.host.DiskPartitionInfo.BlockRange";
            types["Vmomi.Host.DiskPartitionInfo+Specification"] = "vim.host.DiskPartitionInfo.Specification";
            types["Vmomi.Host.DiskPartitionInfo+Layout"] = "vim.host.DiskPartitionInfo.Layout";
            types["Vmomi.Host.DnsConfig"] = "vim.host.DnsConfig";
            types["Vmomi.Host.FileAccess"] = "vim.host.FileAccess";
            // FileAccess+Modes is a nested type with no enums entry, like most nested types in
            // this method. Only the types translation is recorded for it.
            types["Vmomi.Host.FileAccess+Modes"] = "vim.host.FileAccess.Modes";
            types["Vmomi.Host.FileSystemVolumeInfo"] = "vim.host.FileSystemVolumeInfo";
            types["Vmomi.Host.FileSystemMountInfo"] = "vim.host.FileSystemMountInfo";
            types["Vmomi.Host.FileSystemVolume"] = "vim.host.FileSystemVolume";
            types["Vmomi.Host.NasVolume"] = "vim.host.NasVolume";
            types["Vmomi.Host.NasVolume+Specification"] = "vim.host.NasVolume.Specification";
            types["Vmomi.Host.LocalFileSystemVolume"] = "vim.host.LocalFileSystemVolume";
            types["Vmomi.Host.LocalFileSystemVolume+Specification"] = "vim.host.LocalFileSystemVolume.Specification";
            types["Vmomi.Host.FirewallInfo"] = "vim.host.FirewallInfo";
            types["Vmomi.Host.FirewallInfo+DefaultPolicy"] = "vim.host.FirewallInfo.DefaultPolicy";
            types["Vmomi.Host.FirewallSystem"] = "vim.host.FirewallSystem";
            types["Vmomi.Host.HardwareInfo"] = "vim.host.HardwareInfo";
            types["Vmomi.Host.SystemInfo"] = "vim.host.SystemInfo";
            types["Vmomi.Host.CpuInfo"] = "vim.host.CpuInfo";
            types["Vmomi.Host.CpuPackage"] = "vim.host.CpuPackage";
            types["Vmomi.Host.CpuPackage+Vendor"] = "vim.host.CpuPackage.Vendor";
            enums["Vmomi.Host.CpuPackage+Vendor"] = new string[] {"unknown", "intel", "amd"};
            types["Vmomi.Host.NumaInfo"] = "vim.host.NumaInfo";
            types["Vmomi.Host.NumaNode"] = "vim.host.NumaNode";
            types["Vmomi.Host.HostBusAdapter"] = "vim.host.HostBusAdapter";
            types["Vmomi.Host.ParallelScsiHba"] = "vim.host.ParallelScsiHba";
            types["Vmomi.Host.BlockHba"] = "vim.host.BlockHba";
            types["Vmomi.Host.FibreChannelHba"] = "vim.host.FibreChannelHba";
            types["Vmomi.Host.FibreChannelHba+PortType"] = "vim.host.FibreChannelHba.PortType";
            // PortType has four literals and "unknown" is last, whereas CpuPackage+Vendor just
            // above puts "unknown" first. Positions are not aligned across lists. Each array is
            // stored in the order its own initializer gives.
            enums["Vmomi.Host.FibreChannelHba+PortType"] = new string[] {"fabric", "loop", "pointToPoint", "unknown"};
            types["Vmomi.Host.InternetScsiHba"] = "vim.host.InternetScsiHba";
            types["Vmomi.Host.InternetScsiHba+DiscoveryCapabilities"] = "vim.host.InternetScsiHba.DiscoveryCapabilities";
            types["Vmomi.Host.InternetScsiHba+DiscoveryProperties"] = "vim.host.InternetScsiHba.DiscoveryProperties";
            // ISnsDiscoveryMethod, and SlpDiscoveryMethod below it, are both nested two levels
            // inside InternetScsiHba by way of DiscoveryProperties. Each gets its own types entry
            // and its own enums list, with three and four literals respectively.
            types["Vmomi.Host.InternetScsiHba+DiscoveryProperties+ISnsDiscoveryMethod"] = "vim.host.InternetScsiHba.DiscoveryProperties.ISnsDiscoveryMethod";
            enums["Vmomi.Host.InternetScsiHba+DiscoveryProperties+ISnsDiscoveryMethod"] = new string[] {"isnsStatic", "isnsDhcp", "isnsSlp"};
            types["Vmomi.Host.InternetScsiHba+DiscoveryProperties+SlpDiscoveryMethod"] = "vim.host.InternetScsiHba.DiscoveryProperties.SlpDiscoveryMethod";
            enums["Vmomi.Host.InternetScsiHba+DiscoveryProperties+SlpDiscoveryMethod"] = new string[] {"slpDhcp", "slpAutoUnicast", "slpAutoMulticast", "slpManual"};
            types["Vmomi.Host.InternetScsiHba+AuthenticationCapabilities"] = "vim.host.InternetScsiHba.AuthenticationCapabilities";
            types["Vmomi.Host.InternetScsiHba+AuthenticationProperties"] = "vim.host.InternetScsiHba.AuthenticationProperties";
            types["Vmomi.Host.InternetScsiHba+IPCapabilities"] = "vim.host.InternetScsiHba.IPCapabilities";
            types["Vmomi.Host.InternetScsiHba+IPProperties"] = "vim.host.InternetScsiHba.IPProperties";
            types["Vmomi.Host.InternetScsiHba+SendTarget"] = "vim.host.InternetScsiHba.SendTarget";
            types["Vmomi.Host.InternetScsiHba+StaticTarget"] = "vim.host.InternetScsiHba.StaticTarget";
            types["Vmomi.Host.IpConfig"] = "vim.host.IpConfig";
            types["Vmomi.Host.IpRouteConfig"] = "vim.host.IpRouteConfig";
            types["Vmomi.Host.LocalAccountManager"] = "vim.host.LocalAccountManager";
            types["Vmomi.Host.LocalAccountManager+AccountSpecification"] = "vim.host.LocalAccountManager.AccountSpecification";
            types["Vmomi.Host.LocalAccountManager+PosixAccountSpecification"] = "vim.host.LocalAccountManager.PosixAccountSpecification";
            types["Vmomi.Host.LowLevelProvisioningManager"] = "vim.host.LowLevelProvisioningManager";
            types["Vmomi.Host.MemoryManagerSystem"] = "vim.host.MemoryManagerSystem";
            types["Vmomi.Host.MemoryManagerSystem+ServiceConsoleReservationInfo"] = "vim.host.MemoryManagerSystem.ServiceConsoleReservationInfo";
            types["Vmomi.Host.MountInfo"] = "vim.host.MountInfo";
            types["Vmomi.Host.MountInfo+AccessMode"] = "vim.host.MountInfo.AccessMode";
            enums["Vmomi.Host.MountInfo+AccessMode"] = new string[] {"readWrite", "readOnly"};
            types["Vmomi.Host.MultipathInfo"] = "vim.host.MultipathInfo";
            types["Vmomi.Host.MultipathInfo+PathState"] = "vim.host.MultipathInfo.PathState";
            enums["Vmomi.Host.MultipathInfo+PathState"] = new string[] {"standby", "active", "disabled", "dead", "unknown"};
            types["Vmomi.Host.MultipathInfo+LogicalUnitPolicy"] = "vim.host.MultipathInfo.LogicalUnitPolicy";
            // FixedLogicalUnitPolicy is nested in MultipathInfo beside LogicalUnitPolicy, not
            // inside it, so its key has a single '+'. The strings record no relation between the
            // two policy types beyond their shared outer type.
            types["Vmomi.Host.MultipathInfo+FixedLogicalUnitPolicy"] = "vim.host.MultipathInfo.FixedLogicalUnitPolicy";
            types["Vmomi.Host.MultipathInfo+LogicalUnit"] = "vim.host.MultipathInfo.LogicalUnit";
            types["Vmomi.Host.MultipathInfo+Path"] = "vim.host.MultipathInfo.Path";
            types["Vmomi.Host.NetCapabilities"] = "vim.host.NetCapabilities";
            types["Vmomi.Host.NetOffloadCapabilities"] = "vim.host.NetOffloadCapabilities";
            types["Vmomi.Host.NetworkInfo"] = "vim.host.NetworkInfo";
            types["Vmomi.Host.NetworkPolicy"] = "vim.host.NetworkPolicy";
            types["Vmomi.Host.NetworkPolicy+SecurityPolicy"] = "vim.host.NetworkPolicy.SecurityPolicy";
            types["Vmomi.Host.NetworkPolicy+TrafficShapingPolicy"] = "vim.host.NetworkPolicy.TrafficShapingPolicy";
            types["Vmomi.Host.NetworkPolicy+NicFailureCriteria"] = "vim.host.NetworkPolicy.NicFailureCriteria";
            types["Vmomi.Host.NetworkPolicy+NicOrderPolicy"] = "vim.host.NetworkPolicy.NicOrderPolicy";
            types["Vmomi.Host.NetworkPolicy+NicTeamingPolicy"] = "vim.host.NetworkPolicy.NicTeamingPolicy";
            types["Vmomi.Host.PciDevice"] = "vim.host.PciDevice";
            types["Vmomi.Host.PhysicalNic"] = "vim.host.PhysicalNic";
            types["Vmomi.Host.PhysicalNic+Specification"] = "vim.host.PhysicalNic.Specification";
            types["Vmomi.Host.PhysicalNic+Config"] = "vim.host.PhysicalNic.Config";
            types["Vmomi.Host.PhysicalNic+LinkSpeedDuplex"] = "vim.host.PhysicalNic.LinkSpeedDuplex";
            types["Vmomi.Host.PhysicalNic+NetworkHint"] = "vim.host.PhysicalNic.NetworkHint";
            // Two '+' separators again. HintElement, IpNetwork and NamedNetwork are nested in
            // NetworkHint, which is nested in PhysicalNic, and none of them gets an enums entry.
            types["Vmomi.Host.PhysicalNic+NetworkHint+HintElement"] = "vim.host.PhysicalNic.NetworkHint.HintElement";
            types["Vmomi.Host.PhysicalNic+NetworkHint+IpNetwork"] = "vim.host.PhysicalNic.NetworkHint.IpNetwork";
            types["Vmomi.Host.PhysicalNic+NetworkHint+NamedNetwork"] = "vim.host.PhysicalNic.NetworkHint.NamedNetwork";
            types["Vmomi.Host.PortGroup"] = "vim.host.PortGroup";
            types["Vmomi.Host.PortGroup+PortConnecteeType"] = "vim.host.PortGroup.PortConnecteeType";
            // PortConnecteeType lists four literals in lower camel case, such as "virtualMachine"
            // and "systemManagement". These are text values only and have no link to the top-level
            // VirtualMachine type key.
            enums["Vmomi.Host.PortGroup+PortConnecteeType"] = new string[] {"virtualMachine", "systemManagement", "host", "unknown"};
            types["Vmomi.Host.PortGroup+Specification"] = "vim.host.PortGroup.Specification";
            types["Vmomi.Host.PortGroup+Config"] = "vim.host.PortGroup.Config";
            types["Vmomi.Host.PortGroup+Port"] = "vim.host.PortGroup.Port";
            types["Vmomi.Host.Ruleset"] = "vim.host.Ruleset";
            types["Vmomi.Host.Ruleset+Rule"] = "vim.host.Ruleset.Rule";
            types["Vmomi.Host.Ruleset+Rule+Direction"] = "vim.host.Ruleset.Rule.Direction";
            // Rule, nested in Ruleset, has two enumerated nested types, Direction and Protocol
            // (the next pair), each with two lowercase literals. Both keys therefore contain two
            // '+' separators.
            enums["Vmomi.Host.Ruleset+Rule+Direction"] = new string[] {"inbound", "outbound"};
            types["Vmomi.Host.Ruleset+Rule+Protocol"] = "vim.host.Ruleset.Rule.Protocol";
            enums["Vmomi.Host.Ruleset+Rule+Protocol"] = new string[] {"tcp", "udp"};
            types["Vmomi.Host.ScsiLun"] = "vim.host.ScsiLun";
            types["Vmomi.Host.ScsiLun+ScsiLunType"] = "vim.host.ScsiLun.ScsiLunType";
            // Thirteen ScsiLunType literals. Vm.ScsiPassthroughInfo+ScsiClass, later in the
            // method, has twelve, with overlapping members spelled differently: "opticalDevice"
            // here and "optical" there, "mediaChanger" here and "media" there. The two lists are
            // separate arrays under separate keys and do not hold the same strings.
            enums["Vmomi.Host.ScsiLun+ScsiLunType"] = new string[] {"disk", "tape", "printer", "processor", "worm", "cdrom", "scanner", "opticalDevice", "mediaChanger", "communications", "storageArrayController", "enclosure", "unknown"};
            types["Vmomi.Host.ScsiLun+DurableName"] = "vim.host.ScsiLun.DurableName";
            types["Vmomi.Host.ScsiLun+State"] = "vim.host.ScsiLun.State";
            // The first State literal is "unknownState", not "unknown", while the ScsiLunType list
            // just above ends in a plain "unknown". Each list keeps its own spelling.
            enums["Vmomi.Host.ScsiLun+State"] = new string[] {"unknownState", "ok", "error", "degraded", "lostCommunication"};
            types["Vmomi.Host.ScsiTopology"] = "vim.host.ScsiTopology";
            types["Vmomi.Host.ScsiTopology+Interface"] = "vim.host.ScsiTopology.Interface";
            types["Vmomi.Host.ScsiTopology+Target"] = "vim.host.ScsiTopology.Target";
            types["Vmomi.Host.ScsiTopology+Lun"] = "vim.host.ScsiTopology.Lun";
            types["Vmomi.Host.Service"] = "vim.host.Service";
            types["Vmomi.Host.Service+Policy"] = "vim.host.Service.Policy";
            enums["Vmomi.Host.Service+Policy"] = new string[] {"on", "automatic", "off"};
            types["Vmomi.Host.ServiceInfo"] = "vim.host.ServiceInfo";
            types["Vmomi.Host.ServiceSystem"] = "vim.host.ServiceSystem";
            types["Vmomi.Host.SnmpConfig"] = "vim.host.SnmpConfig";
            types["Vmomi.Host.SnmpSystem"] = "vim.host.SnmpSystem";
            types["Vmomi.Host.StorageDeviceInfo"] = "vim.host.StorageDeviceInfo";
            types["Vmomi.Host.Summary"] = "vim.host.Summary";
            types["Vmomi.Host.Summary+HardwareSummary"] = "vim.host.Summary.HardwareSummary";
            types["Vmomi.Host.Summary+QuickStats"] = "vim.host.Summary.QuickStats";
            types["Vmomi.Host.Summary+ConfigSummary"] = "vim.host.Summary.ConfigSummary";
            types["Vmomi.Host.SystemResourceInfo"] = "vim.host.SystemResourceInfo";
            types["Vmomi.Host.TargetTransport"] = "vim.host.TargetTransport";
            // These transport types are keyed directly under the Host namespace with no '+'. The
            // keys imply no nesting under TargetTransport; the connection between them exists only
            // in the type names.
            types["Vmomi.Host.ParallelScsiTargetTransport"] = "vim.host.ParallelScsiTargetTransport";
            types["Vmomi.Host.BlockAdapterTargetTransport"] = "vim.host.BlockAdapterTargetTransport";
            types["Vmomi.Host.FibreChannelTargetTransport"] = "vim.host.FibreChannelTargetTransport";
            types["Vmomi.Host.InternetScsiTargetTransport"] = "vim.host.InternetScsiTargetTransport";
            types["Vmomi.Host.VMotionConfig"] = "vim.host.VMotionConfig";
            types["Vmomi.Host.VMotionManager"] = "vim.host.VMotionManager";
            types["Vmomi.Host.VMotionManager+Spec"] = "vim.host.VMotionManager.Spec";
            types["Vmomi.Host.VMotionManager+DestinationState"] = "vim.host.VMotionManager.DestinationState";
            types["Vmomi.Host.VMotionManager+ReparentSpec"] = "vim.host.VMotionManager.ReparentSpec";
            types["Vmomi.Host.VMotionSystem"] = "vim.host.VMotionSystem";
            types["Vmomi.Host.VMotionSystem+NetConfig"] = "vim.host.VMotionSystem.NetConfig";
            types["Vmomi.Host.VirtualNic"] = "vim.host.VirtualNic";
            types["Vmomi.Host.VirtualNic+Specification"] = "vim.host.VirtualNic.Specification";
            types["Vmomi.Host.VirtualNic+Config"] = "vim.host.VirtualNic.Config";
            types["Vmomi.Host.VirtualSwitch"] = "vim.host.VirtualSwitch";
            types["Vmomi.Host.VirtualSwitch+Bridge"] = "vim.host.VirtualSwitch.Bridge";
            types["Vmomi.Host.VirtualSwitch+AutoBridge"] = "vim.host.VirtualSwitch.AutoBridge";
            types["Vmomi.Host.VirtualSwitch+SimpleBridge"] = "vim.host.VirtualSwitch.SimpleBridge";
            types["Vmomi.Host.VirtualSwitch+BondBridge"] = "vim.host.VirtualSwitch.BondBridge";
            types["Vmomi.Host.VirtualSwitch+BeaconConfig"] = "vim.host.VirtualSwitch.BeaconConfig";
            types["Vmomi.Host.VirtualSwitch+Specification"] = "vim.host.VirtualSwitch.Specification";
            types["Vmomi.Host.VirtualSwitch+Config"] = "vim.host.VirtualSwitch.Config";
            // Option namespace. Its one enumerated type, ArrayUpdateSpec+Operation, repeats the
            // add/remove/edit literals. The other option types, together with BoolOption,
            // ChoiceOption, FloatOption, IntOption and LongOption added later in the method, get
            // only types entries.
            types["Vmomi.Option.ArrayUpdateSpec"] = "vim.option.ArrayUpdateSpec";
            types["Vmomi.Option.ArrayUpdateSpec+Operation"] = "vim.option.ArrayUpdateSpec.Operation";
            enums["Vmomi.Option.ArrayUpdateSpec+Operation"] = new string[] {"add", "remove", "edit"};
            types["Vmomi.Option.OptionDef"] = "vim.option.OptionDef";
            types["Vmomi.Option.OptionManager"] = "vim.option.OptionManager";
            types["Vmomi.Option.OptionType"] = "vim.option.OptionType";
            types["Vmomi.Option.OptionValue"] = "vim.option.OptionValue";
            types["Vmomi.Option.StringOption"] = "vim.option.StringOption";
            // Scheduler namespace: "Vmomi.Scheduler." becomes "vim.scheduler.". Each scheduler
            // type, such as HourlyTaskScheduler or MonthlyByDayTaskScheduler, is its own name in
            // that namespace. Only MonthlyByWeekdayTaskScheduler has enumerated nested types.
            types["Vmomi.Scheduler.ScheduledTask"] = "vim.scheduler.ScheduledTask";
            types["Vmomi.Scheduler.ScheduledTaskDescription"] = "vim.scheduler.ScheduledTaskDescription";
            types["Vmomi.Scheduler.ScheduledTaskDescription+SchedulerDetail"] = "vim.scheduler.ScheduledTaskDescription.SchedulerDetail";
            types["Vmomi.Scheduler.ScheduledTaskManager"] = "vim.scheduler.ScheduledTaskManager";
            types["Vmomi.Scheduler.TaskScheduler"] = "vim.scheduler.TaskScheduler";
            types["Vmomi.Scheduler.AfterStartupTaskScheduler"] = "vim.scheduler.AfterStartupTaskScheduler";
            types["Vmomi.Scheduler.OnceTaskScheduler"] = "vim.scheduler.OnceTaskScheduler";
            types["Vmomi.Scheduler.RecurrentTaskScheduler"] = "vim.scheduler.RecurrentTaskScheduler";
            types["Vmomi.Scheduler.HourlyTaskScheduler"] = "vim.scheduler.HourlyTaskScheduler";
            types["Vmomi.Scheduler.DailyTaskScheduler"] = "vim.scheduler.DailyTaskScheduler";
            types["Vmomi.Scheduler.WeeklyTaskScheduler"] = "vim.scheduler.WeeklyTaskScheduler";
            types["Vmomi.Scheduler.MonthlyTaskScheduler"] = "vim.scheduler.MonthlyTaskScheduler";
            types["Vmomi.Scheduler.MonthlyByDayTaskScheduler"] = "vim.scheduler.MonthlyByDayTaskScheduler";
            types["Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler"] = "vim.scheduler.MonthlyByWeekdayTaskScheduler";
            types["Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler+DayOfWeek"] = "vim.scheduler.MonthlyByWeekdayTaskScheduler.DayOfWeek";
            // Seven lowercase weekday literals, starting with "sunday". The nested name DayOfWeek
            // matches System.DayOfWeek, but the key carries the full path
            // "Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler+DayOfWeek", so the two names are
            // different strings in either map. WeekOfMonth, below, lists five literals ending in
            // "last".
            enums["Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler+DayOfWeek"] = new string[] {"sunday", "monday", "tuesday", "wednesday", "thursday", "friday", "saturday"};
            types["Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler+WeekOfMonth"] = "vim.scheduler.MonthlyByWeekdayTaskScheduler.WeekOfMonth";
            enums["Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler+WeekOfMonth"] = new string[] {"first", "second", "third", "fourth", "last"};
            types["Vmomi.Scheduler.ScheduledTaskSpec"] = "vim.scheduler.ScheduledTaskSpec";
            // Vm namespace: "Vmomi.Vm." becomes "vim.vm.". Vm.Capability is a different key from
            // the top-level Capability and from Host.Capability, both written earlier, and only
            // the namespace segment tells them apart. The three values are "vim.Capability",
            // "vim.host.Capability" and "vim.vm.Capability".
            types["Vmomi.Vm.AffinityInfo"] = "vim.vm.AffinityInfo";
            types["Vmomi.Vm.Capability"] = "vim.vm.Capability";
            types["Vmomi.Vm.CloneSpec"] = "vim.vm.CloneSpec";
            types["Vmomi.Vm.ConfigInfo"] = "vim.vm.ConfigInfo";
            types["Vmomi.Vm.ConfigInfo+DatastoreUrlPair"] = "vim.vm.ConfigInfo.DatastoreUrlPair";
            types["Vmomi.Vm.ConfigOption"] = "vim.vm.ConfigOption";
            types["Vmomi.Vm.ConfigOptionDescriptor"] = "vim.vm.ConfigOptionDescriptor";
            types["Vmomi.Vm.ConfigSpec"] = "vim.vm.ConfigSpec";
            types["Vmomi.Vm.ConfigSpec+CpuIdInfoSpec"] = "vim.vm.ConfigSpec.CpuIdInfoSpec";
            types["Vmomi.Vm.ConfigTarget"] = "vim.vm.ConfigTarget";
            types["Vmomi.Vm.ConsolePreferences"] = "vim.vm.ConsolePreferences";
            types["Vmomi.Vm.DatastoreOption"] = "vim.vm.DatastoreOption";
            types["Vmomi.Vm.DatastoreOption+FileSystemVolumeOption"] = "vim.vm.DatastoreOption.FileSystemVolumeOption";
            types["Vmomi.Vm.DefaultPowerOpInfo"] = "vim.vm.DefaultPowerOpInfo";
            types["Vmomi.Vm.DefaultPowerOpInfo+PowerOpType"] = "vim.vm.DefaultPowerOpInfo.PowerOpType";
            // PowerOpType lists "soft", "hard" and "preset", and StandbyActionType, in the next
            // pair, lists two compound literals. Both are nested in DefaultPowerOpInfo, so their
            // keys share all text up to the '+'.
            enums["Vmomi.Vm.DefaultPowerOpInfo+PowerOpType"] = new string[] {"soft", "hard", "preset"};
            types["Vmomi.Vm.DefaultPowerOpInfo+StandbyActionType"] = "vim.vm.DefaultPowerOpInfo.StandbyActionType";
            enums["Vmomi.Vm.DefaultPowerOpInfo+StandbyActionType"] = new string[] {"checkpoint", "powerOnSuspend"};
            types["Vmomi.Vm.FileInfo"] = "vim.vm.FileInfo";
            types["Vmomi.Vm.FileLayout"] = "vim.vm.FileLayout";
            types["Vmomi.Vm.FileLayout+DiskLayout"] = "vim.vm.FileLayout.DiskLayout";
            types["Vmomi.Vm.FileLayout+SnapshotLayout"] = "vim.vm.FileLayout.SnapshotLayout";
            types["Vmomi.Vm.FlagInfo"] = "vim.vm.FlagInfo";
            types["Vmomi.Vm.FlagInfo+HtSharing"] = "vim.vm.FlagInfo.HtSharing";
            enums["Vmomi.Vm.FlagInfo+HtSharing"] = new string[] {"any", "none", "internal"};
            types["Vmomi.Vm.GuestInfo"] = "vim.vm.GuestInfo";
            types["Vmomi.Vm.GuestInfo+ToolsStatus"] = "vim.vm.GuestInfo.ToolsStatus";
            enums["Vmomi.Vm.GuestInfo+ToolsStatus"] = new string[] {"toolsNotInstalled", "toolsNotRunning", "toolsOld", "toolsOk"};
            types["Vmomi.Vm.GuestInfo+DiskInfo"] = "vim.vm.GuestInfo.DiskInfo";
            types["Vmomi.Vm.GuestInfo+NicInfo"] = "vim.vm.GuestInfo.NicInfo";
            types["Vmomi.Vm.GuestInfo+ScreenInfo"] = "vim.vm.GuestInfo.ScreenInfo";
            types["Vmomi.Vm.GuestInfo+GuestState"] = "vim.vm.GuestInfo.GuestState";
            enums["Vmomi.Vm.GuestInfo+GuestState"] = new string[] {"running", "shuttingDown", "resetting", "standby", "notRunning", "unknown"};
            types["Vmomi.Vm.GuestOsDescriptor"] = "vim.vm.GuestOsDescriptor";
            types["Vmomi.Vm.GuestOsDescriptor+GuestOsFamily"] = "vim.vm.GuestOsDescriptor.GuestOsFamily";
            // GuestOsFamily has five literals, ending in "Guest" or "GuestFamily".
            // GuestOsIdentifier, which follows, is a separate key with its own much longer array.
            enums["Vmomi.Vm.GuestOsDescriptor+GuestOsFamily"] = new string[] {"windowsGuest", "linuxGuest", "netwareGuest", "solarisGuest", "otherGuestFamily"};
            types["Vmomi.Vm.GuestOsDescriptor+GuestOsIdentifier"] = "vim.vm.GuestOsDescriptor.GuestOsIdentifier";
            // Fifty-nine literals, the longest list in this method. Several use underscores
            // ("rhel3_64Guest", "solaris10_64Guest"), and one puts the digits after "Guest"
            // ("otherGuest64"). The array holds each spelling exactly as written, in the
            // initializer's order. Inserting a new literal in the middle shifts the position of
            // every literal after it.
            enums["Vmomi.Vm.GuestOsDescriptor+GuestOsIdentifier"] = new string[] {"dosGuest", "win31Guest", "win95Guest", "win98Guest", "winMeGuest", "winNTGuest", "win2000ProGuest", "win2000ServGuest", "win2000AdvServGuest", "winXPHomeGuest", "winXPProGuest", "winXPPro64Guest", "winNetWebGuest", "winNetStandardGuest", "winNetEnterpriseGuest", "winNetBusinessGuest", "winNetStandard64Guest", "winNetEnterprise64Guest", "winVistaGuest", "winVista64Guest", "freebsdGuest", "freebsd64Guest", "redhatGuest", "rhel2Guest", "rhel3Guest", "rhel3_64Guest", "rhel4Guest", "rhel4_64Guest", "suseGuest", "suse64Guest", "slesGuest", "sles64Guest", "nld9Guest", "oesGuest", "sjdsGuest", "mandrakeGuest", "mandrake64Guest", "turboLinuxGuest", "ubuntuGuest", "ubuntu64Guest", "other24xLinuxGuest", "other26xLinuxGuest", "otherLinuxGuest", "other24xLinux64Guest", "other26xLinux64Guest", "otherLinux64Guest", "solaris6Guest", "solaris7Guest", "solaris8Guest", "solaris9Guest", "solaris10Guest", "solaris10_64Guest", "os2Guest", "netware4Guest", "netware5Guest", "netware6Guest", "darwinGuest", "otherGuest", "otherGuest64"};
            types["Vmomi.Vm.LegacyNetworkSwitchInfo"] = "vim.vm.LegacyNetworkSwitchInfo";
            types["Vmomi.Vm.NetworkShaperInfo"] = "vim.vm.NetworkShaperInfo";
            types["Vmomi.Vm.QuestionInfo"] = "vim.vm.QuestionInfo";
            types["Vmomi.Vm.RelocateSpec"] = "vim.vm.RelocateSpec";
            types["Vmomi.Vm.RelocateSpec+Transformation"] = "vim.vm.RelocateSpec.Transformation";
            // Two literals, "flat" and "sparse". The same words appear inside VirtualDisk backing
            // type names below, such as FlatVer2BackingInfo and SparseVer2BackingInfo. Those are
            // separate types keys, and nothing here links them to this list.
            enums["Vmomi.Vm.RelocateSpec+Transformation"] = new string[] {"flat", "sparse"};
            types["Vmomi.Vm.RelocateSpec+DiskLocator"] = "vim.vm.RelocateSpec.DiskLocator";
            types["Vmomi.Vm.RuntimeInfo"] = "vim.vm.RuntimeInfo";
            types["Vmomi.Vm.Snapshot"] = "vim.vm.Snapshot";
            types["Vmomi.Vm.SnapshotInfo"] = "vim.vm.SnapshotInfo";
            types["Vmomi.Vm.SnapshotTree"] = "vim.vm.SnapshotTree";
            types["Vmomi.Vm.Summary"] = "vim.vm.Summary";
            types["Vmomi.Vm.Summary+ConfigSummary"] = "vim.vm.Summary.ConfigSummary";
            types["Vmomi.Vm.Summary+QuickStats"] = "vim.vm.Summary.QuickStats";
            types["Vmomi.Vm.Summary+GuestSummary"] = "vim.vm.Summary.GuestSummary";
            types["Vmomi.Vm.TargetInfo"] = "vim.vm.TargetInfo";
            types["Vmomi.Vm.TargetInfo+ConfigurationTag"] = "vim.vm.TargetInfo.ConfigurationTag";
            enums["Vmomi.Vm.TargetInfo+ConfigurationTag"] = new string[] {"compliant", "clusterWide"};
            types["Vmomi.Vm.ToolsConfigInfo"] = "vim.vm.ToolsConfigInfo";
            types["Vmomi.Vm.VirtualHardware"] = "vim.vm.VirtualHardware";
            types["Vmomi.Vm.VirtualHardwareOption"] = "vim.vm.VirtualHardwareOption";
            // Two sub-namespace segments, both lowercased in the value:
            // "Vmomi.Vm.Customization.Specification" becomes "vim.vm.customization.Specification".
            // "Vmomi" turns into "vim", "Vm" into "vm" and "Customization" into "customization",
            // while the type name keeps its case.
            types["Vmomi.Vm.Customization.Specification"] = "vim.vm.customization.Specification";
            types["Vmomi.Vm.Customization.NameGenerator"] = "vim.vm.customization.NameGenerator";
            types["Vmomi.Vm.Customization.FixedName"] = "vim.vm.customization.FixedName";
            types["Vmomi.Vm.Customization.PrefixNameGenerator"] = "vim.vm.customization.PrefixNameGenerator";
            types["Vmomi.Vm.Customization.VirtualMachineNameGenerator"] = "vim.vm.customization.VirtualMachineNameGenerator";
            types["Vmomi.Vm.Customization.UnknownNameGenerator"] = "vim.vm.customization.UnknownNameGenerator";
            types["Vmomi.Vm.Customization.CustomNameGenerator"] = "vim.vm.customization.CustomNameGenerator";
            types["Vmomi.Vm.Customization.Password"] = "vim.vm.customization.Password";
            types["Vmomi.Vm.Customization.Options"] = "vim.vm.customization.Options";
            types["Vmomi.Vm.Customization.WinOptions"] = "vim.vm.customization.WinOptions";
            types["Vmomi.Vm.Customization.LinuxOptions"] = "vim.vm.customization.LinuxOptions";
            types["Vmomi.Vm.Customization.GuiUnattended"] = "vim.vm.customization.GuiUnattended";
            types["Vmomi.Vm.Customization.UserData"] = "vim.vm.customization.UserData";
            types["Vmomi.Vm.Customization.GuiRunOnce"] = "vim.vm.customization.GuiRunOnce";
            types["Vmomi.Vm.Customization.Identification"] = "vim.vm.customization.Identification";
            types["Vmomi.Vm.Customization.LicenseFilePrintData"] = "vim.vm.customization.LicenseFilePrintData";
            types["Vmomi.Vm.Customization.LicenseFilePrintData+AutoMode"] = "vim.vm.customization.LicenseFilePrintData.AutoMode";
            // AutoMode lists "perServer" and "perSeat". Its key combines two namespace segments
            // with one '+'. IPSettings+NetBIOSMode, further down, is the only other Customization
            // key with that form.
            enums["Vmomi.Vm.Customization.LicenseFilePrintData+AutoMode"] = new string[] {"perServer", "perSeat"};
            types["Vmomi.Vm.Customization.IdentitySettings"] = "vim.vm.customization.IdentitySettings";
            types["Vmomi.Vm.Customization.SysprepText"] = "vim.vm.customization.SysprepText";
            types["Vmomi.Vm.Customization.Sysprep"] = "vim.vm.customization.Sysprep";
            types["Vmomi.Vm.Customization.LinuxPrep"] = "vim.vm.customization.LinuxPrep";
            types["Vmomi.Vm.Customization.GlobalIPSettings"] = "vim.vm.customization.GlobalIPSettings";
            types["Vmomi.Vm.Customization.IPSettings"] = "vim.vm.customization.IPSettings";
            types["Vmomi.Vm.Customization.IPSettings+NetBIOSMode"] = "vim.vm.customization.IPSettings.NetBIOSMode";
            // The NetBIOSMode literals keep the capitals "NetBIOS" inside them, as in
            // "enableNetBIOSViaDhcp", matching the nested type name's spelling. They are stored
            // with those capitals exactly.
            enums["Vmomi.Vm.Customization.IPSettings+NetBIOSMode"] = new string[] {"enableNetBIOSViaDhcp", "enableNetBIOS", "disableNetBIOS"};
            types["Vmomi.Vm.Customization.IpGenerator"] = "vim.vm.customization.IpGenerator";
            types["Vmomi.Vm.Customization.DhcpIpGenerator"] = "vim.vm.customization.DhcpIpGenerator";
            types["Vmomi.Vm.Customization.FixedIp"] = "vim.vm.customization.FixedIp";
            types["Vmomi.Vm.Customization.UnknownIpGenerator"] = "vim.vm.customization.UnknownIpGenerator";
            types["Vmomi.Vm.Customization.CustomIpGenerator"] = "vim.vm.customization.CustomIpGenerator";
            types["Vmomi.Vm.Customization.AdapterMapping"] = "vim.vm.customization.AdapterMapping";
            // Vm.Device namespace, whose values start with "vim.vm.device.". This run covers
            // device types, their Option counterparts and their nested backing types. More device
            // entries, such as VirtualCdrom and the controllers, are written after the second
            // Fault run later in the method.
            types["Vmomi.Vm.Device.HostDiskMappingInfo"] = "vim.vm.device.HostDiskMappingInfo";
            types["Vmomi.Vm.Device.HostDiskMappingInfo+PartitionInfo"] = "vim.vm.device.HostDiskMappingInfo.PartitionInfo";
            types["Vmomi.Vm.Device.HostDiskMappingOption"] = "vim.vm.device.HostDiskMappingOption";
            types["Vmomi.Vm.Device.HostDiskMappingOption+PartitionOption"] = "vim.vm.device.HostDiskMappingOption.PartitionOption";
            types["Vmomi.Vm.Device.VirtualDevice"] = "vim.vm.device.VirtualDevice";
            types["Vmomi.Vm.Device.VirtualDevice+BackingInfo"] = "vim.vm.device.VirtualDevice.BackingInfo";
            types["Vmomi.Vm.Device.VirtualDevice+FileBackingInfo"] = "vim.vm.device.VirtualDevice.FileBackingInfo";
            types["Vmomi.Vm.Device.VirtualDevice+DeviceBackingInfo"] = "vim.vm.device.VirtualDevice.DeviceBackingInfo";
            types["Vmomi.Vm.Device.VirtualDevice+RemoteDeviceBackingInfo"] = "vim.vm.device.VirtualDevice.RemoteDeviceBackingInfo";
            types["Vmomi.Vm.Device.VirtualDevice+PipeBackingInfo"] = "vim.vm.device.VirtualDevice.PipeBackingInfo";
            types["Vmomi.Vm.Device.VirtualDevice+ConnectInfo"] = "vim.vm.device.VirtualDevice.ConnectInfo";
            types["Vmomi.Vm.Device.VirtualDeviceOption"] = "vim.vm.device.VirtualDeviceOption";
            types["Vmomi.Vm.Device.VirtualDeviceOption+BackingOption"] = "vim.vm.device.VirtualDeviceOption.BackingOption";
            types["Vmomi.Vm.Device.VirtualDeviceOption+FileBackingOption"] = "vim.vm.device.VirtualDeviceOption.FileBackingOption";
            types["Vmomi.Vm.Device.VirtualDeviceOption+FileBackingOption+FileExtension"] = "vim.vm.device.VirtualDeviceOption.FileBackingOption.FileExtension";
            // FileExtension is nested two levels deep, under VirtualDeviceOption and then
            // FileBackingOption. It lists five short lowercase literals such as "iso" and "vmdk",
            // with no leading dot.
            enums["Vmomi.Vm.Device.VirtualDeviceOption+FileBackingOption+FileExtension"] = new string[] {"iso", "flp", "vmdk", "dsk", "rdm"};
            types["Vmomi.Vm.Device.VirtualDeviceOption+DeviceBackingOption"] = "vim.vm.device.VirtualDeviceOption.DeviceBackingOption";
            types["Vmomi.Vm.Device.VirtualDeviceOption+RemoteDeviceBackingOption"] = "vim.vm.device.VirtualDeviceOption.RemoteDeviceBackingOption";
            types["Vmomi.Vm.Device.VirtualDeviceOption+PipeBackingOption"] = "vim.vm.device.VirtualDeviceOption.PipeBackingOption";
            types["Vmomi.Vm.Device.VirtualDeviceOption+ConnectOption"] = "vim.vm.device.VirtualDeviceOption.ConnectOption";
            types["Vmomi.Vm.Device.VirtualDeviceSpec"] = "vim.vm.device.VirtualDeviceSpec";
            types["Vmomi.Vm.Device.VirtualDeviceSpec+Operation"] = "vim.vm.device.VirtualDeviceSpec.Operation";
            // VirtualDeviceSpec has two enumerated nested types. Operation has the add/remove/edit
            // literals also used for Host.ConfigChange and Option.ArrayUpdateSpec. FileOperation,
            // in the next pair, has "create", "destroy" and "replace".
            enums["Vmomi.Vm.Device.VirtualDeviceSpec+Operation"] = new string[] {"add", "remove", "edit"};
            types["Vmomi.Vm.Device.VirtualDeviceSpec+FileOperation"] = "vim.vm.device.VirtualDeviceSpec.FileOperation";
            enums["Vmomi.Vm.Device.VirtualDeviceSpec+FileOperation"] = new string[] {"create", "destroy", "replace"};
            types["Vmomi.Vm.Device.VirtualDisk"] = "vim.vm.device.VirtualDisk";
            // The VirtualDisk backing types differ in a stem and a version number (SparseVer1,
            // SparseVer2, FlatVer1, FlatVer2, RawDiskVer2 and so on). Each is a separate nested
            // key. The VirtualDiskOption entries below pair each one with a BackingOption of the
            // same stem, but only through naming.
            types["Vmomi.Vm.Device.VirtualDisk+SparseVer1BackingInfo"] = "vim.vm.device.VirtualDisk.SparseVer1BackingInfo";
            types["Vmomi.Vm.Device.VirtualDisk+SparseVer2BackingInfo"] = "vim.vm.device.VirtualDisk.SparseVer2BackingInfo";
            types["Vmomi.Vm.Device.VirtualDisk+FlatVer1BackingInfo"] = "vim.vm.device.VirtualDisk.FlatVer1BackingInfo";
            types["Vmomi.Vm.Device.VirtualDisk+FlatVer2BackingInfo"] = "vim.vm.device.VirtualDisk.FlatVer2BackingInfo";
            types["Vmomi.Vm.Device.VirtualDisk+RawDiskVer2BackingInfo"] = "vim.vm.device.VirtualDisk.RawDiskVer2BackingInfo";
            types["Vmomi.Vm.Device.VirtualDisk+PartitionedRawDiskVer2BackingInfo"] = "vim.vm.device.VirtualDisk.PartitionedRawDiskVer2BackingInfo";
            types["Vmomi.Vm.Device.VirtualDisk+RawDiskMappingVer1BackingInfo"] = "vim.vm.device.VirtualDisk.RawDiskMappingVer1BackingInfo";
            types["Vmomi.Vm.Device.VirtualDiskOption"] = "vim.vm.device.VirtualDiskOption";
            types["Vmomi.Vm.Device.VirtualDiskOption+DiskMode"] = "vim.vm.device.VirtualDiskOption.DiskMode";
            // Six DiskMode literals. "independent_persistent" and "independent_nonpersistent"
            // contain underscores, unlike the camel-case literals elsewhere, and are stored
            // exactly so.
            enums["Vmomi.Vm.Device.VirtualDiskOption+DiskMode"] = new string[] {"persistent", "nonpersistent", "undoable", "independent_persistent", "independent_nonpersistent", "append"};
            types["Vmomi.Vm.Device.VirtualDiskOption+CompatibilityMode"] = "vim.vm.device.VirtualDiskOption.CompatibilityMode";
            enums["Vmomi.Vm.Device.VirtualDiskOption+CompatibilityMode"] = new string[] {"virtualMode", "physicalMode"};
            types["Vmomi.Vm.Device.VirtualDiskOption+SparseVer1BackingOption"] = "vim.vm.device.VirtualDiskOption.SparseVer1BackingOption";
            types["Vmomi.Vm.Device.VirtualDiskOption+SparseVer2BackingOption"] = "vim.vm.device.VirtualDiskOption.SparseVer2BackingOption";
            types["Vmomi.Vm.Device.VirtualDiskOption+FlatVer1BackingOption"] = "vim.vm.device.VirtualDiskOption.FlatVer1BackingOption";
            types["Vmomi.Vm.Device.VirtualDiskOption+FlatVer2BackingOption"] = "vim.vm.device.VirtualDiskOption.FlatVer2BackingOption";
            types["Vmomi.Vm.Device.VirtualDiskOption+RawDiskVer2BackingOption"] = "vim.vm.device.VirtualDiskOption.RawDiskVer2BackingOption";
            types["Vmomi.Vm.Device.VirtualDiskOption+PartitionedRawDiskVer2BackingOption"] = "vim.vm.device.VirtualDiskOption.PartitionedRawDiskVer2BackingOption";
            types["Vmomi.Vm.Device.VirtualDiskOption+RawDiskMappingVer1BackingOption"] = "vim.vm.device.VirtualDiskOption.RawDiskMappingVer1BackingOption";
            types["Vmomi.Vm.Device.VirtualEthernetCard"] = "vim.vm.device.VirtualEthernetCard";
            types["Vmomi.Vm.Device.VirtualEthernetCard+NetworkBackingInfo"] = "vim.vm.device.VirtualEthernetCard.NetworkBackingInfo";
            types["Vmomi.Vm.Device.VirtualEthernetCard+LegacyNetworkBackingInfo"] = "vim.vm.device.VirtualEthernetCard.LegacyNetworkBackingInfo";
            types["Vmomi.Vm.Device.VirtualEthernetCardOption"] = "vim.vm.device.VirtualEthernetCardOption";
            types["Vmomi.Vm.Device.VirtualEthernetCardOption+NetworkBackingOption"] = "vim.vm.device.VirtualEthernetCardOption.NetworkBackingOption";
            types["Vmomi.Vm.Device.VirtualEthernetCardOption+LegacyNetworkBackingOption"] = "vim.vm.device.VirtualEthernetCardOption.LegacyNetworkBackingOption";
            types["Vmomi.Vm.Device.VirtualEthernetCardOption+LegacyNetworkBackingOption+LegacyNetworkDeviceName"] = "vim.vm.device.VirtualEthernetCardOption.LegacyNetworkBackingOption.LegacyNetworkDeviceName";
            // One of the deepest key forms in this method: a two-segment namespace followed by two
            // '+' separators. The value turns every separator into '.', giving
            // "vim.vm.device.VirtualEthernetCardOption.LegacyNetworkBackingOption.LegacyNetworkDeviceName".
            enums["Vmomi.Vm.Device.VirtualEthernetCardOption+LegacyNetworkBackingOption+LegacyNetworkDeviceName"] = new string[] {"bridged", "nat", "hostonly"};
            types["Vmomi.Vm.Device.VirtualEthernetCardOption+MacTypes"] = "vim.vm.device.VirtualEthernetCardOption.MacTypes";
            enums["Vmomi.Vm.Device.VirtualEthernetCardOption+MacTypes"] = new string[] {"manual", "generated", "assigned"};
            types["Vmomi.Vm.Device.VirtualFloppy"] = "vim.vm.device.VirtualFloppy";
            types["Vmomi.Vm.Device.VirtualFloppy+ImageBackingInfo"] = "vim.vm.device.VirtualFloppy.ImageBackingInfo";
            types["Vmomi.Vm.Device.VirtualFloppy+DeviceBackingInfo"] = "vim.vm.device.VirtualFloppy.DeviceBackingInfo";
            types["Vmomi.Vm.Device.VirtualFloppy+RemoteDeviceBackingInfo"] = "vim.vm.device.VirtualFloppy.RemoteDeviceBackingInfo";
            types["Vmomi.Vm.Device.VirtualFloppyOption"] = "vim.vm.device.VirtualFloppyOption";
            types["Vmomi.Vm.Device.VirtualFloppyOption+ImageBackingOption"] = "vim.vm.device.VirtualFloppyOption.ImageBackingOption";
            types["Vmomi.Vm.Device.VirtualFloppyOption+DeviceBackingOption"] = "vim.vm.device.VirtualFloppyOption.DeviceBackingOption";
            types["Vmomi.Vm.Device.VirtualFloppyOption+RemoteDeviceBackingOption"] = "vim.vm.device.VirtualFloppyOption.RemoteDeviceBackingOption";
            types["Vmomi.Vm.Device.VirtualKeyboard"] = "vim.vm.device.VirtualKeyboard";
            types["Vmomi.Vm.Device.VirtualKeyboardOption"] = "vim.vm.device.VirtualKeyboardOption";
            types["Vmomi.Vm.Device.VirtualPCNet32"] = "vim.vm.device.VirtualPCNet32";
            types["Vmomi.Vm.Device.VirtualPCNet32Option"] = "vim.vm.device.VirtualPCNet32Option";
            types["Vmomi.Vm.Device.VirtualParallelPort"] = "vim.vm.device.VirtualParallelPort";
            types["Vmomi.Vm.Device.VirtualParallelPort+FileBackingInfo"] = "vim.vm.device.VirtualParallelPort.FileBackingInfo";
            types["Vmomi.Vm.Device.VirtualParallelPort+DeviceBackingInfo"] = "vim.vm.device.VirtualParallelPort.DeviceBackingInfo";
            types["Vmomi.Vm.Device.VirtualParallelPortOption"] = "vim.vm.device.VirtualParallelPortOption";
            types["Vmomi.Vm.Device.VirtualParallelPortOption+FileBackingOption"] = "vim.vm.device.VirtualParallelPortOption.FileBackingOption";
            types["Vmomi.Vm.Device.VirtualParallelPortOption+DeviceBackingOption"] = "vim.vm.device.VirtualParallelPortOption.DeviceBackingOption";
            types["Vmomi.Vm.Device.VirtualPointingDevice"] = "vim.vm.device.VirtualPointingDevice";
            types["Vmomi.Vm.Device.VirtualPointingDevice+DeviceBackingInfo"] = "vim.vm.device.VirtualPointingDevice.DeviceBackingInfo";
            types["Vmomi.Vm.Device.VirtualPointingDeviceOption"] = "vim.vm.device.VirtualPointingDeviceOption";
            types["Vmomi.Vm.Device.VirtualPointingDeviceOption+DeviceBackingOption"] = "vim.vm.device.VirtualPointingDeviceOption.DeviceBackingOption";
            types["Vmomi.Vm.Device.VirtualPointingDeviceOption+DeviceBackingOption+HostPointingDeviceChoice"] = "vim.vm.device.VirtualPointingDeviceOption.DeviceBackingOption.HostPointingDeviceChoice";
            // Eight pointing-device literals, including "microsoft_serial" with an underscore
            // among camel-case neighbours. The key has two '+' separators, like the FileExtension
            // key above.
            enums["Vmomi.Vm.Device.VirtualPointingDeviceOption+DeviceBackingOption+HostPointingDeviceChoice"] = new string[] {"autodetect", "intellimouseExplorer", "intellimousePs2", "logitechMouseman", "microsoft_serial", "mouseSystems", "mousemanSerial", "ps2"};
            types["Vmomi.Vm.Device.VirtualSCSIPassthrough"] = "vim.vm.device.VirtualSCSIPassthrough";
            types["Vmomi.Vm.Device.VirtualSCSIPassthrough+DeviceBackingInfo"] = "vim.vm.device.VirtualSCSIPassthrough.DeviceBackingInfo";
            types["Vmomi.Vm.Device.VirtualSCSIPassthroughOption"] = "vim.vm.device.VirtualSCSIPassthroughOption";
            types["Vmomi.Vm.Device.VirtualSCSIPassthroughOption+DeviceBackingOption"] = "vim.vm.device.VirtualSCSIPassthroughOption.DeviceBackingOption";
            types["Vmomi.Vm.Device.VirtualSerialPort"] = "vim.vm.device.VirtualSerialPort";
            types["Vmomi.Vm.Device.VirtualSerialPort+FileBackingInfo"] = "vim.vm.device.VirtualSerialPort.FileBackingInfo";
            types["Vmomi.Vm.Device.VirtualSerialPort+DeviceBackingInfo"] = "vim.vm.device.VirtualSerialPort.DeviceBackingInfo";
            types["Vmomi.Vm.Device.VirtualSerialPort+PipeBackingInfo"] = "vim.vm.device.VirtualSerialPort.PipeBackingInfo";
            types["Vmomi.Vm.Device.VirtualSerialPortOption"] = "vim.vm.device.VirtualSerialPortOption";
            types["Vmomi.Vm.Device.VirtualSerialPortOption+EndPoint"] = "vim.vm.device.VirtualSerialPortOption.EndPoint";
            enums["Vmomi.Vm.Device.VirtualSerialPortOption+EndPoint"] = new string[] {"client", "server"};
            types["Vmomi.Vm.Device.VirtualSerialPortOption+FileBackingOption"] = "vim.vm.device.VirtualSerialPortOption.FileBackingOption";
            types["Vmomi.Vm.Device.VirtualSerialPortOption+DeviceBackingOption"] = "vim.vm.device.VirtualSerialPortOption.DeviceBackingOption";
            types["Vmomi.Vm.Device.VirtualSerialPortOption+PipeBackingOption"] = "vim.vm.device.VirtualSerialPortOption.PipeBackingOption";
            types["Vmomi.Vm.Device.VirtualSoundCard"] = "vim.vm.device.VirtualSoundCard";
            types["Vmomi.Vm.Device.VirtualSoundCard+DeviceBackingInfo"] = "vim.vm.device.VirtualSoundCard.DeviceBackingInfo";
            types["Vmomi.Vm.Device.VirtualSoundCardOption"] = "vim.vm.device.VirtualSoundCardOption";
            types["Vmomi.Vm.Device.VirtualSoundCardOption+DeviceBackingOption"] = "vim.vm.device.VirtualSoundCardOption.DeviceBackingOption";
            types["Vmomi.Vm.Device.VirtualUSB"] = "vim.vm.device.VirtualUSB";
            types["Vmomi.Vm.Device.VirtualUSBOption"] = "vim.vm.device.VirtualUSBOption";
            types["Vmomi.Vm.Device.VirtualVideoCard"] = "vim.vm.device.VirtualVideoCard";
            types["Vmomi.Vm.Device.VirtualVideoCardOption"] = "vim.vm.device.VirtualVideoCardOption";
            types["Vmomi.Vm.Device.VirtualVmxnet"] = "vim.vm.device.VirtualVmxnet";
            types["Vmomi.Vm.Device.VirtualVmxnetOption"] = "vim.vm.device.VirtualVmxnetOption";
            // Top-level types resume here after the sub-namespace runs. ComputeResource,
            // Datacenter, Folder, HostSystem and ServiceInstance are keyed like AboutInfo at the
            // start, with only "Vmomi." turned into "vim.". Entries for one namespace can
            // therefore be spread across several separate runs of this method.
            types["Vmomi.ComputeResource"] = "vim.ComputeResource";
            types["Vmomi.ComputeResource+Summary"] = "vim.ComputeResource.Summary";
            types["Vmomi.Datacenter"] = "vim.Datacenter";
            types["Vmomi.Folder"] = "vim.Folder";
            types["Vmomi.HostSystem"] = "vim.HostSystem";
            types["Vmomi.HostSystem+ConnectionState"] = "vim.HostSystem.ConnectionState";
            enums["Vmomi.HostSystem+ConnectionState"] = new string[] {"connected", "notResponding", "disconnected"};
            types["Vmomi.ServiceInstance"] = "vim.ServiceInstance";
            types["Vmomi.ServiceInstance+ValidateMigrationTestType"] = "vim.ServiceInstance.ValidateMigrationTestType";
            // ValidateMigrationTestType lists four literals, and VMotionCompatibilityType, in the
            // next pair, lists two. Both are nested in ServiceInstance. HostVMotionCompatibility,
            // after them, is a nested structure type with no list.
            enums["Vmomi.ServiceInstance+ValidateMigrationTestType"] = new string[] {"sourceTests", "compatibilityTests", "diskAccessibilityTests", "resourceTests"};
            types["Vmomi.ServiceInstance+VMotionCompatibilityType"] = "vim.ServiceInstance.VMotionCompatibilityType";
            enums["Vmomi.ServiceInstance+VMotionCompatibilityType"] = new string[] {"cpu", "software"};
            types["Vmomi.ServiceInstance+HostVMotionCompatibility"] = "vim.ServiceInstance.HostVMotionCompatibility";
            // TaskFilterSpec is a top-level type with five nested types: RecursionOption and
            // TimeOption are enumerated, while ByEntity, ByTime and ByUsername are not. It mirrors
            // EventFilterSpec in the Event namespace, but the two sets of keys differ in their
            // namespace path and stay apart.
            types["Vmomi.TaskFilterSpec"] = "vim.TaskFilterSpec";
            types["Vmomi.TaskFilterSpec+RecursionOption"] = "vim.TaskFilterSpec.RecursionOption";
            enums["Vmomi.TaskFilterSpec+RecursionOption"] = new string[] {"self", "children", "all"};
            types["Vmomi.TaskFilterSpec+TimeOption"] = "vim.TaskFilterSpec.TimeOption";
            enums["Vmomi.TaskFilterSpec+TimeOption"] = new string[] {"queuedTime", "startedTime", "completedTime"};
            types["Vmomi.TaskFilterSpec+ByEntity"] = "vim.TaskFilterSpec.ByEntity";
            types["Vmomi.TaskFilterSpec+ByTime"] = "vim.TaskFilterSpec.ByTime";
            types["Vmomi.TaskFilterSpec+ByUsername"] = "vim.TaskFilterSpec.ByUsername";
            // AlarmInfo is written apart from the earlier Alarm run, and the same lowercasing of
            // "Alarm" to "alarm" applies. The Cluster and Event entries that follow likewise
            // extend namespaces already seen above.
            types["Vmomi.Alarm.AlarmInfo"] = "vim.alarm.AlarmInfo";
            types["Vmomi.Cluster.DasVmConfigSpec"] = "vim.cluster.DasVmConfigSpec";
            types["Vmomi.Cluster.DrsVmConfigSpec"] = "vim.cluster.DrsVmConfigSpec";
            types["Vmomi.Cluster.RuleSpec"] = "vim.cluster.RuleSpec";
            types["Vmomi.Event.AccountCreatedEvent"] = "vim.event.AccountCreatedEvent";
            types["Vmomi.Event.AccountUpdatedEvent"] = "vim.event.AccountUpdatedEvent";
            // Second Fault run, much longer than the first. Every key here is "Vmomi.Fault." plus
            // a type name, and every value is "vim.fault." plus the same name. None of these fault
            // keys uses '+'.
            types["Vmomi.Fault.AlreadyExists"] = "vim.fault.AlreadyExists";
            types["Vmomi.Fault.AlreadyUpgraded"] = "vim.fault.AlreadyUpgraded";
            types["Vmomi.Fault.AuthMinimumAdminPermission"] = "vim.fault.AuthMinimumAdminPermission";
            types["Vmomi.Fault.CannotAccessLocalSource"] = "vim.fault.CannotAccessLocalSource";
            types["Vmomi.Fault.CannotAccessVmComponent"] = "vim.fault.CannotAccessVmComponent";
            types["Vmomi.Fault.CannotAccessVmConfig"] = "vim.fault.CannotAccessVmConfig";
            types["Vmomi.Fault.CannotAccessVmDevice"] = "vim.fault.CannotAccessVmDevice";
            types["Vmomi.Fault.CannotAccessVmDisk"] = "vim.fault.CannotAccessVmDisk";
            types["Vmomi.Fault.ConcurrentAccess"] = "vim.fault.ConcurrentAccess";
            types["Vmomi.Fault.CustomizationFault"] = "vim.fault.CustomizationFault";
            types["Vmomi.Fault.DasConfigFault"] = "vim.fault.DasConfigFault";
            types["Vmomi.Fault.DuplicateName"] = "vim.fault.DuplicateName";
            types["Vmomi.Fault.FileFault"] = "vim.fault.FileFault";
            types["Vmomi.Fault.FileLocked"] = "vim.fault.FileLocked";
            types["Vmomi.Fault.FileNotFound"] = "vim.fault.FileNotFound";
            types["Vmomi.Fault.FileNotWritable"] = "vim.fault.FileNotWritable";
            types["Vmomi.Fault.GenericVmConfigFault"] = "vim.fault.GenericVmConfigFault";
            types["Vmomi.Fault.HostConfigFault"] = "vim.fault.HostConfigFault";
            types["Vmomi.Fault.HostConnectFault"] = "vim.fault.HostConnectFault";
            types["Vmomi.Fault.IncorrectFileType"] = "vim.fault.IncorrectFileType";
            types["Vmomi.Fault.InsufficientResourcesFault"] = "vim.fault.InsufficientResourcesFault";
            types["Vmomi.Fault.InvalidDatastore"] = "vim.fault.InvalidDatastore";
            types["Vmomi.Fault.InvalidDatastorePath"] = "vim.fault.InvalidDatastorePath";
            types["Vmomi.Fault.InvalidFolder"] = "vim.fault.InvalidFolder";
            types["Vmomi.Fault.InvalidFormat"] = "vim.fault.InvalidFormat";
            types["Vmomi.Fault.InvalidLicense"] = "vim.fault.InvalidLicense";
            types["Vmomi.Fault.InvalidLocale"] = "vim.fault.InvalidLocale";
            types["Vmomi.Fault.InvalidLogin"] = "vim.fault.InvalidLogin";
            types["Vmomi.Fault.InvalidName"] = "vim.fault.InvalidName";
            types["Vmomi.Fault.InvalidResourcePoolStructureFault"] = "vim.fault.InvalidResourcePoolStructureFault";
            types["Vmomi.Fault.InvalidSnapshotFormat"] = "vim.fault.InvalidSnapshotFormat";
            types["Vmomi.Fault.InvalidState"] = "vim.fault.InvalidState";
            types["Vmomi.Fault.InvalidVmConfig"] = "vim.fault.InvalidVmConfig";
            types["Vmomi.Fault.IpHostnameGeneratorError"] = "vim.fault.IpHostnameGeneratorError";
            types["Vmomi.Fault.LeaseFault"] = "vim.fault.LeaseFault";
            types["Vmomi.Fault.LicenseServerUnavailable"] = "vim.fault.LicenseServerUnavailable";
            types["Vmomi.Fault.LinuxVolumeNotClean"] = "vim.fault.LinuxVolumeNotClean";
            types["Vmomi.Fault.LogBundlingFailed"] = "vim.fault.LogBundlingFailed";
            types["Vmomi.Fault.MigrationFault"] = "vim.fault.MigrationFault";
            types["Vmomi.Fault.MismatchedNetworkPolicies"] = "vim.fault.MismatchedNetworkPolicies";
            types["Vmomi.Fault.MismatchedVMotionNetworkNames"] = "vim.fault.MismatchedVMotionNetworkNames";
            types["Vmomi.Fault.MissingLinuxCustResources"] = "vim.fault.MissingLinuxCustResources";
            types["Vmomi.Fault.MissingWindowsCustResources"] = "vim.fault.MissingWindowsCustResources";
            types["Vmomi.Fault.MountError"] = "vim.fault.MountError";
            types["Vmomi.Fault.NetworkCopyFault"] = "vim.fault.NetworkCopyFault";
            types["Vmomi.Fault.NoActiveHostInCluster"] = "vim.fault.NoActiveHostInCluster";
            types["Vmomi.Fault.NoDiskFound"] = "vim.fault.NoDiskFound";
            types["Vmomi.Fault.NoDiskSpace"] = "vim.fault.NoDiskSpace";
            types["Vmomi.Fault.NoDisksToCustomize"] = "vim.fault.NoDisksToCustomize";
            types["Vmomi.Fault.NoGateway"] = "vim.fault.NoGateway";
            types["Vmomi.Fault.NoGuestHeartbeat"] = "vim.fault.NoGuestHeartbeat";
            types["Vmomi.Fault.NoHost"] = "vim.fault.NoHost";
            types["Vmomi.Fault.NoPermissionOnHost"] = "vim.fault.NoPermissionOnHost";
            types["Vmomi.Fault.NoVirtualNic"] = "vim.fault.NoVirtualNic";
            types["Vmomi.Fault.NotFound"] = "vim.fault.NotFound";
            types["Vmomi.Fault.NotSupportedHost"] = "vim.fault.NotSupportedHost";
            types["Vmomi.Fault.OutOfBounds"] = "vim.fault.OutOfBounds";
            types["Vmomi.Fault.PlatformConfigFault"] = "vim.fault.PlatformConfigFault";
            types["Vmomi.Fault.RDMNotPreserved"] = "vim.fault.RDMNotPreserved";
            types["Vmomi.Fault.RDMPointsToInaccessibleDisk"] = "vim.fault.RDMPointsToInaccessibleDisk";
            types["Vmomi.Fault.ReadOnlyDisksWithLegacyDestination"] = "vim.fault.ReadOnlyDisksWithLegacyDestination";
            types["Vmomi.Fault.RemoveFailed"] = "vim.fault.RemoveFailed";
            types["Vmomi.Fault.ResourceInUse"] = "vim.fault.ResourceInUse";
            types["Vmomi.Fault.RuleViolation"] = "vim.fault.RuleViolation";
            types["Vmomi.Fault.SnapshotCopyNotSupported"] = "vim.fault.SnapshotCopyNotSupported";
            types["Vmomi.Fault.SnapshotFault"] = "vim.fault.SnapshotFault";
            types["Vmomi.Fault.SnapshotIncompatibleDeviceInVm"] = "vim.fault.SnapshotIncompatibleDeviceInVm";
            types["Vmomi.Fault.SnapshotRevertIssue"] = "vim.fault.SnapshotRevertIssue";
            types["Vmomi.Fault.SuspendedRelocateNotSupported"] = "vim.fault.SuspendedRelocateNotSupported";
            types["Vmomi.Fault.TaskInProgress"] = "vim.fault.TaskInProgress";
            // Timedout is spelled with a lowercase "o" in "out", and key and value repeat that
            // spelling. A key spelled "TimedOut" would be a different string.
            types["Vmomi.Fault.Timedout"] = "vim.fault.Timedout";
            types["Vmomi.Fault.TooManyDevices"] = "vim.fault.TooManyDevices";
            types["Vmomi.Fault.TooManyHosts"] = "vim.fault.TooManyHosts";
            types["Vmomi.Fault.TooManySnapshotLevels"] = "vim.fault.TooManySnapshotLevels";
            types["Vmomi.Fault.ToolsUnavailable"] = "vim.fault.ToolsUnavailable";
            types["Vmomi.Fault.UncommittedUndoableDisk"] = "vim.fault.UncommittedUndoableDisk";
            types["Vmomi.Fault.UncustomizableGuest"] = "vim.fault.UncustomizableGuest";
            types["Vmomi.Fault.UnexpectedCustomizationFault"] = "vim.fault.UnexpectedCustomizationFault";
            types["Vmomi.Fault.UnsupportedDatastore"] = "vim.fault.UnsupportedDatastore";
            types["Vmomi.Fault.UnsupportedGuest"] = "vim.fault.UnsupportedGuest";
            types["Vmomi.Fault.UnsupportedVmxLocation"] = "vim.fault.UnsupportedVmxLocation";
            types["Vmomi.Fault.UserNotFound"] = "vim.fault.UserNotFound";
            types["Vmomi.Fault.VMotionInterfaceIssue"] = "vim.fault.VMotionInterfaceIssue";
            types["Vmomi.Fault.VMotionLinkCapacityLow"] = "vim.fault.VMotionLinkCapacityLow";
            types["Vmomi.Fault.VMotionLinkDown"] = "vim.fault.VMotionLinkDown";
            types["Vmomi.Fault.VMotionNotConfigured"] = "vim.fault.VMotionNotConfigured";
            types["Vmomi.Fault.VMotionNotLicensed"] = "vim.fault.VMotionNotLicensed";
            types["Vmomi.Fault.VMotionNotSupported"] = "vim.fault.VMotionNotSupported";
            types["Vmomi.Fault.VMotionProtocolIncompatible"] = "vim.fault.VMotionProtocolIncompatible";
            types["Vmomi.Fault.VirtualHardwareCompatibilityIssue"] = "vim.fault.VirtualHardwareCompatibilityIssue";
            types["Vmomi.Fault.VirtualHardwareVersionNotSupported"] = "vim.fault.VirtualHardwareVersionNotSupported";
            types["Vmomi.Fault.VolumeEditorError"] = "vim.fault.VolumeEditorError";
            types["Vmomi.Fault.WillModifyConfigCpuRequirements"] = "vim.fault.WillModifyConfigCpuRequirements";
            // Host.ConfigInfo, DatastoreSystem and the VmfsDatastoreOption family extend the Host
            // namespace begun earlier. VmfsDatastoreOption has four nested structure types (Info,
            // SingleExtentInfo, AllExtentInfo, MultipleExtentInfo), none with an enums list.
            types["Vmomi.Host.ConfigInfo"] = "vim.host.ConfigInfo";
            types["Vmomi.Host.DatastoreSystem"] = "vim.host.DatastoreSystem";
            types["Vmomi.Host.VmfsDatastoreOption"] = "vim.host.VmfsDatastoreOption";
            types["Vmomi.Host.VmfsDatastoreOption+Info"] = "vim.host.VmfsDatastoreOption.Info";
            types["Vmomi.Host.VmfsDatastoreOption+SingleExtentInfo"] = "vim.host.VmfsDatastoreOption.SingleExtentInfo";
            types["Vmomi.Host.VmfsDatastoreOption+AllExtentInfo"] = "vim.host.VmfsDatastoreOption.AllExtentInfo";
            types["Vmomi.Host.VmfsDatastoreOption+MultipleExtentInfo"] = "vim.host.VmfsDatastoreOption.MultipleExtentInfo";
            types["Vmomi.Host.NetworkConfig"] = "vim.host.NetworkConfig";
            types["Vmomi.Host.NetworkConfig+Result"] = "vim.host.NetworkConfig.Result";
            types["Vmomi.Host.NetworkSystem"] = "vim.host.NetworkSystem";
            types["Vmomi.Host.RuntimeInfo"] = "vim.host.RuntimeInfo";
            // ScsiDisk+Partition and DiskPartitionInfo+Partition share the nested name. Their keys
            // differ in the outer type, so each has its own entry.
            types["Vmomi.Host.ScsiDisk"] = "vim.host.ScsiDisk";
            types["Vmomi.Host.ScsiDisk+Partition"] = "vim.host.ScsiDisk.Partition";
            types["Vmomi.Host.VMotionInfo"] = "vim.host.VMotionInfo";
            types["Vmomi.Host.VmfsVolume"] = "vim.host.VmfsVolume";
            types["Vmomi.Host.VmfsVolume+Specification"] = "vim.host.VmfsVolume.Specification";
            // These scalar option types join StringOption from the earlier Option run. Each is a
            // top-level name in the namespace with a types entry only.
            types["Vmomi.Option.BoolOption"] = "vim.option.BoolOption";
            types["Vmomi.Option.ChoiceOption"] = "vim.option.ChoiceOption";
            types["Vmomi.Option.FloatOption"] = "vim.option.FloatOption";
            types["Vmomi.Option.IntOption"] = "vim.option.IntOption";
            types["Vmomi.Option.LongOption"] = "vim.option.LongOption";
            types["Vmomi.Scheduler.ScheduledTaskInfo"] = "vim.scheduler.ScheduledTaskInfo";
            // Device-info types such as CdromInfo and DiskDeviceInfo live under "Vmomi.Vm.", not
            // "Vmomi.Vm.Device.". Their values start with "vim.vm.", while VirtualCdrom below
            // starts with "vim.vm.device.".
            types["Vmomi.Vm.CdromInfo"] = "vim.vm.CdromInfo";
            types["Vmomi.Vm.DatastoreInfo"] = "vim.vm.DatastoreInfo";
            types["Vmomi.Vm.DiskDeviceInfo"] = "vim.vm.DiskDeviceInfo";
            types["Vmomi.Vm.FloppyInfo"] = "vim.vm.FloppyInfo";
            types["Vmomi.Vm.IdeDiskDeviceInfo"] = "vim.vm.IdeDiskDeviceInfo";
            // Another nested PartitionInfo, distinct from HostDiskMappingInfo+PartitionInfo under
            // Vm.Device in both namespace and outer type.
            types["Vmomi.Vm.IdeDiskDeviceInfo+PartitionInfo"] = "vim.vm.IdeDiskDeviceInfo.PartitionInfo";
            types["Vmomi.Vm.NetworkInfo"] = "vim.vm.NetworkInfo";
            types["Vmomi.Vm.ParallelInfo"] = "vim.vm.ParallelInfo";
            types["Vmomi.Vm.ScsiDiskDeviceInfo"] = "vim.vm.ScsiDiskDeviceInfo";
            types["Vmomi.Vm.ScsiPassthroughInfo"] = "vim.vm.ScsiPassthroughInfo";
            types["Vmomi.Vm.ScsiPassthroughInfo+ScsiClass"] = "vim.vm.ScsiPassthroughInfo.ScsiClass";
            // ScsiClass has twelve literals, among them the short forms "com", "raid" and "media".
            // The ScsiLunType list in the Host namespace spells its corresponding members
            // differently and has one more member.
            enums["Vmomi.Vm.ScsiPassthroughInfo+ScsiClass"] = new string[] {"disk", "tape", "printer", "processor", "worm", "cdrom", "scanner", "optical", "media", "com", "raid", "unknown"};
            types["Vmomi.Vm.SerialInfo"] = "vim.vm.SerialInfo";
            // VirtualCdrom has five nested backing types, each matched by an option type of the
            // same stem under VirtualCdromOption. The match is a naming pattern only; the map
            // stores each as a separate entry.
            types["Vmomi.Vm.Device.VirtualCdrom"] = "vim.vm.device.VirtualCdrom";
            types["Vmomi.Vm.Device.VirtualCdrom+IsoBackingInfo"] = "vim.vm.device.VirtualCdrom.IsoBackingInfo";
            types["Vmomi.Vm.Device.VirtualCdrom+PassthroughBackingInfo"] = "vim.vm.device.VirtualCdrom.PassthroughBackingInfo";
            types["Vmomi.Vm.Device.VirtualCdrom+RemotePassthroughBackingInfo"] = "vim.vm.device.VirtualCdrom.RemotePassthroughBackingInfo";
            types["Vmomi.Vm.Device.VirtualCdrom+AtapiBackingInfo"] = "vim.vm.device.VirtualCdrom.AtapiBackingInfo";
            types["Vmomi.Vm.Device.VirtualCdrom+RemoteAtapiBackingInfo"] = "vim.vm.device.VirtualCdrom.RemoteAtapiBackingInfo";
            types["Vmomi.Vm.Device.VirtualCdromOption"] = "vim.vm.device.VirtualCdromOption";
            types["Vmomi.Vm.Device.VirtualCdromOption+IsoBackingOption"] = "vim.vm.device.VirtualCdromOption.IsoBackingOption";
            types["Vmomi.Vm.Device.VirtualCdromOption+PassthroughBackingOption"] = "vim.vm.device.VirtualCdromOption.PassthroughBackingOption";
            types["Vmomi.Vm.Device.VirtualCdromOption+RemotePassthroughBackingOption"] = "vim.vm.device.VirtualCdromOption.RemotePassthroughBackingOption";
            types["Vmomi.Vm.Device.VirtualCdromOption+AtapiBackingOption"] = "vim.vm.device.VirtualCdromOption.AtapiBackingOption";
            types["Vmomi.Vm.Device.VirtualCdromOption+RemoteAtapiBackingOption"] = "vim.vm.device.VirtualCdromOption.RemoteAtapiBackingOption";
            // VirtualController and its kinds (IDE, PCI, PS2, SCSI, SIO, USB, and later BusLogic
            // and LsiLogic) each come with an Option type keyed next to them. Nothing in the map
            // ties a device key to its Option key.
            types["Vmomi.Vm.Device.VirtualController"] = "vim.vm.device.VirtualController";
            types["Vmomi.Vm.Device.VirtualControllerOption"] = "vim.vm.device.VirtualControllerOption";
            types["Vmomi.Vm.Device.VirtualE1000"] = "vim.vm.device.VirtualE1000";
            types["Vmomi.Vm.Device.VirtualE1000Option"] = "vim.vm.device.VirtualE1000Option";
            types["Vmomi.Vm.Device.VirtualEnsoniq1371"] = "vim.vm.device.VirtualEnsoniq1371";
            types["Vmomi.Vm.Device.VirtualEnsoniq1371Option"] = "vim.vm.device.VirtualEnsoniq1371Option";
            types["Vmomi.Vm.Device.VirtualIDEController"] = "vim.vm.device.VirtualIDEController";
            types["Vmomi.Vm.Device.VirtualIDEControllerOption"] = "vim.vm.device.VirtualIDEControllerOption";
            types["Vmomi.Vm.Device.VirtualPCIController"] = "vim.vm.device.VirtualPCIController";
            types["Vmomi.Vm.Device.VirtualPCIControllerOption"] = "vim.vm.device.VirtualPCIControllerOption";
            types["Vmomi.Vm.Device.VirtualPS2Controller"] = "vim.vm.device.VirtualPS2Controller";
            types["Vmomi.Vm.Device.VirtualPS2ControllerOption"] = "vim.vm.device.VirtualPS2ControllerOption";
            types["Vmomi.Vm.Device.VirtualSCSIController"] = "vim.vm.device.VirtualSCSIController";
            types["Vmomi.Vm.Device.VirtualSCSIController+Sharing"] = "vim.vm.device.VirtualSCSIController.Sharing";
            // Sharing is the only enumerated type among the controller entries, with three
            // literals ending in "Sharing".
            enums["Vmomi.Vm.Device.VirtualSCSIController+Sharing"] = new string[] {"noSharing", "virtualSharing", "physicalSharing"};
            types["Vmomi.Vm.Device.VirtualSCSIControllerOption"] = "vim.vm.device.VirtualSCSIControllerOption";
            types["Vmomi.Vm.Device.VirtualSIOController"] = "vim.vm.device.VirtualSIOController";
            types["Vmomi.Vm.Device.VirtualSIOControllerOption"] = "vim.vm.device.VirtualSIOControllerOption";
            types["Vmomi.Vm.Device.VirtualSoundBlaster16"] = "vim.vm.device.VirtualSoundBlaster16";
            types["Vmomi.Vm.Device.VirtualSoundBlaster16Option"] = "vim.vm.device.VirtualSoundBlaster16Option";
            types["Vmomi.Vm.Device.VirtualUSBController"] = "vim.vm.device.VirtualUSBController";
            types["Vmomi.Vm.Device.VirtualUSBControllerOption"] = "vim.vm.device.VirtualUSBControllerOption";
            // ClusterComputeResource and its nested Summary are top-level keys, separate from
            // ComputeResource+Summary written earlier. The outer type names differ, and so do both
            // keys.
            types["Vmomi.ClusterComputeResource"] = "vim.ClusterComputeResource";
            types["Vmomi.ClusterComputeResource+Summary"] = "vim.ClusterComputeResource.Summary";
            // Third Fault run. AffinityConfigured is the only fault type with an enumerated nested
            // type, Affinity, which has two literals. DatacenterMismatch+Argument, a few entries
            // below, is nested too but has no list.
            types["Vmomi.Fault.AffinityConfigured"] = "vim.fault.AffinityConfigured";
            types["Vmomi.Fault.AffinityConfigured+Affinity"] = "vim.fault.AffinityConfigured.Affinity";
            enums["Vmomi.Fault.AffinityConfigured+Affinity"] = new string[] {"memory", "cpu"};
            types["Vmomi.Fault.AgentInstallFailed"] = "vim.fault.AgentInstallFailed";
            types["Vmomi.Fault.AlreadyBeingManaged"] = "vim.fault.AlreadyBeingManaged";
            types["Vmomi.Fault.AlreadyConnected"] = "vim.fault.AlreadyConnected";
            types["Vmomi.Fault.ApplicationQuiesceFault"] = "vim.fault.ApplicationQuiesceFault";
            types["Vmomi.Fault.CannotAccessFile"] = "vim.fault.CannotAccessFile";
            types["Vmomi.Fault.CannotAccessNetwork"] = "vim.fault.CannotAccessNetwork";
            types["Vmomi.Fault.CannotDecryptPasswords"] = "vim.fault.CannotDecryptPasswords";
            types["Vmomi.Fault.CannotDeleteFile"] = "vim.fault.CannotDeleteFile";
            types["Vmomi.Fault.CannotModifyConfigCpuRequirements"] = "vim.fault.CannotModifyConfigCpuRequirements";
            types["Vmomi.Fault.CpuIncompatible"] = "vim.fault.CpuIncompatible";
            types["Vmomi.Fault.DatacenterMismatch"] = "vim.fault.DatacenterMismatch";
            types["Vmomi.Fault.DatacenterMismatch+Argument"] = "vim.fault.DatacenterMismatch.Argument";
            types["Vmomi.Fault.DatastoreNotWritableOnHost"] = "vim.fault.DatastoreNotWritableOnHost";
            types["Vmomi.Fault.DestinationSwitchFull"] = "vim.fault.DestinationSwitchFull";
            types["Vmomi.Fault.DeviceNotSupported"] = "vim.fault.DeviceNotSupported";
            types["Vmomi.Fault.DisallowedMigrationDeviceAttached"] = "vim.fault.DisallowedMigrationDeviceAttached";
            types["Vmomi.Fault.DiskNotSupported"] = "vim.fault.DiskNotSupported";
            types["Vmomi.Fault.FileAlreadyExists"] = "vim.fault.FileAlreadyExists";
            types["Vmomi.Fault.FilesystemQuiesceFault"] = "vim.fault.FilesystemQuiesceFault";
            types["Vmomi.Fault.IDEDiskNotSupported"] = "vim.fault.IDEDiskNotSupported";
            types["Vmomi.Fault.InaccessibleDatastore"] = "vim.fault.InaccessibleDatastore";
            types["Vmomi.Fault.InsufficientCpuResourcesFault"] = "vim.fault.InsufficientCpuResourcesFault";
            types["Vmomi.Fault.InsufficientFailoverResourcesFault"] = "vim.fault.InsufficientFailoverResourcesFault";
            types["Vmomi.Fault.InsufficientHostCapacityFault"] = "vim.fault.InsufficientHostCapacityFault";
            types["Vmomi.Fault.InsufficientMemoryResourcesFault"] = "vim.fault.InsufficientMemoryResourcesFault";
            types["Vmomi.Fault.InvalidDeviceSpec"] = "vim.fault.InvalidDeviceSpec";
            types["Vmomi.Fault.InvalidDiskFormat"] = "vim.fault.InvalidDiskFormat";
            types["Vmomi.Fault.InvalidPowerState"] = "vim.fault.InvalidPowerState";
            types["Vmomi.Fault.LegacyNetworkInterfaceInUse"] = "vim.fault.LegacyNetworkInterfaceInUse";
            types["Vmomi.Fault.MemorySnapshotOnIndependentDisk"] = "vim.fault.MemorySnapshotOnIndependentDisk";
            types["Vmomi.Fault.MissingController"] = "vim.fault.MissingController";
            types["Vmomi.Fault.MultipleSnapshotsNotSupported"] = "vim.fault.MultipleSnapshotsNotSupported";
            types["Vmomi.Fault.NotEnoughCpus"] = "vim.fault.NotEnoughCpus";
            types["Vmomi.Fault.NotEnoughLogicalCpus"] = "vim.fault.NotEnoughLogicalCpus";
            types["Vmomi.Fault.NumVirtualCpusNotSupported"] = "vim.fault.NumVirtualCpusNotSupported";
            types["Vmomi.Fault.RDMNotSupported"] = "vim.fault.RDMNotSupported";
            types["Vmomi.Fault.RawDiskNotSupported"] = "vim.fault.RawDiskNotSupported";
            types["Vmomi.Fault.RemoteDeviceNotSupported"] = "vim.fault.RemoteDeviceNotSupported";
            types["Vmomi.Fault.SharedBusControllerNotSupported"] = "vim.fault.SharedBusControllerNotSupported";
            types["Vmomi.Fault.VMOnVirtualIntranet"] = "vim.fault.VMOnVirtualIntranet";
            // Host entries resume. DiagnosticPartition has two enumerated nested types,
            // StorageType and DiagnosticType, plus three nested structure types whose names start
            // with "Create".
            types["Vmomi.Host.VmfsDatastoreCreateSpec"] = "vim.host.VmfsDatastoreCreateSpec";
            types["Vmomi.Host.VmfsDatastoreExtendSpec"] = "vim.host.VmfsDatastoreExtendSpec";
            types["Vmomi.Host.DiagnosticPartition"] = "vim.host.DiagnosticPartition";
            types["Vmomi.Host.DiagnosticPartition+StorageType"] = "vim.host.DiagnosticPartition.StorageType";
            enums["Vmomi.Host.DiagnosticPartition+StorageType"] = new string[] {"directAttached", "networkAttached"};
            types["Vmomi.Host.DiagnosticPartition+DiagnosticType"] = "vim.host.DiagnosticPartition.DiagnosticType";
            enums["Vmomi.Host.DiagnosticPartition+DiagnosticType"] = new string[] {"singleHost", "multiHost"};
            types["Vmomi.Host.DiagnosticPartition+CreateOption"] = "vim.host.DiagnosticPartition.CreateOption";
            types["Vmomi.Host.DiagnosticPartition+CreateSpec"] = "vim.host.DiagnosticPartition.CreateSpec";
            types["Vmomi.Host.DiagnosticPartition+CreateDescription"] = "vim.host.DiagnosticPartition.CreateDescription";
            types["Vmomi.Host.StorageSystem"] = "vim.host.StorageSystem";
            // The BusLogic and LsiLogic controllers are keyed as their own names in Vm.Device, not
            // nested under VirtualSCSIController. Only the names relate them.
            types["Vmomi.Vm.Device.VirtualBusLogicController"] = "vim.vm.device.VirtualBusLogicController";
            types["Vmomi.Vm.Device.VirtualBusLogicControllerOption"] = "vim.vm.device.VirtualBusLogicControllerOption";
            types["Vmomi.Vm.Device.VirtualLsiLogicController"] = "vim.vm.device.VirtualLsiLogicController";
            types["Vmomi.Vm.Device.VirtualLsiLogicControllerOption"] = "vim.vm.device.VirtualLsiLogicControllerOption";
            // Fourth and last Fault run, keyed the same way as the others.
            types["Vmomi.Fault.CpuCompatibilityUnknown"] = "vim.fault.CpuCompatibilityUnknown";
            types["Vmomi.Fault.DeviceNotFound"] = "vim.fault.DeviceNotFound";
            types["Vmomi.Fault.DisallowedDiskModeChange"] = "vim.fault.DisallowedDiskModeChange";
            types["Vmomi.Fault.InvalidController"] = "vim.fault.InvalidController";
            types["Vmomi.Fault.InvalidDeviceBacking"] = "vim.fault.InvalidDeviceBacking";
            types["Vmomi.Fault.InvalidDeviceOperation"] = "vim.fault.InvalidDeviceOperation";
            types["Vmomi.Fault.PhysCompatRDMNotSupported"] = "vim.fault.PhysCompatRDMNotSupported";
            // Final write. The method then returns with no check or summary, so the maps hold what
            // the statements above wrote, in the caller's objects. Anything the caller adds to the
            // same maps afterwards is written after all of these.
            types["Vmomi.Host.DiagnosticSystem"] = "vim.host.DiagnosticSystem";
        }
    }
}
