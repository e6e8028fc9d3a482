/*
 * Declares typed property-path builders for the Vpx, Vpx.FaultInjector and Vpx.Profiler types,
 * plus the tables that map their C# names to VMODL names. Each builder holds a provider type and a
 * path string. The static PropertyPath starts a chain with an empty path and the builder's
 * mirrored type. Each property getter returns a new builder whose path is the current path plus
 * _Resolver plus the property's name. Each *Array indexer appends QK of a key, so chains such as
 * ServiceInstance.PropertyPath.DebugManager.FaultManager.Faults[f].Trigger can be built.
 * MethodName statics hold method name strings, and VpxObjects.PopulateCsToVmodlMaps fills the
 * type, method and enum name tables.
 */
using System;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vpx {



   /// <summary>
   /// Builder for the debug manager; its single navigable property leads to the fault-injection
   /// manager.
   /// </summary>
   public class DebugManager : PropertyContainer {

      internal DebugManager(Type pt, string pp) : base(pt, pp) {}

      public static DebugManager PropertyPath {
         // The mirrored type is passed only at the root; every getter below passes _Provider on
         // unchanged, so a whole chain started here keeps the DebugManager type as its provider.
         get {return new DebugManager(MirroredType, "");}
      }



      /// <summary>
      /// Appends _Resolver plus faultManager to the path and continues the chain in the
      /// FaultInjector namespace's manager builder.
      /// </summary>
      public  VmomiSupport.MetaTypes.Vpx.FaultInjector.FaultInjectionManager FaultManager {
         get {return new VmomiSupport.MetaTypes.Vpx.FaultInjector.FaultInjectionManager(_Provider,(_Path+(_Resolver+"faultManager")));}
      }


      /// <summary>
      /// Being a static field, it is initialized before any static member is used, so declaring it
      /// below the PropertyPath getter that reads it is harmless.
      /// </summary>
      private static Type MirroredType = typeof(global::Vpx.DebugManager);

      /// <summary>
      /// Each MethodName keeps its string exactly as written, mixed case included: UpdateConfig and
      /// GetFaultManager start upper-case, shutdown lower-case.
      /// </summary>
      public static MethodName UpdateConfig = new MethodName("UpdateConfig");
      public static MethodName Shutdown = new MethodName("shutdown");
      public static MethodName GetFaultManager = new MethodName("GetFaultManager");
      }



   /// <summary>
   /// Addresses one element of a list of debug managers; the key given to QK is the whole
   /// DebugManager object.
   /// </summary>
   public class DebugManagerArray : PropertyContainer {

      internal DebugManagerArray(Type pt, string pp) : base(pt, pp) {}


      public  DebugManager this[global::Vpx.DebugManager key] {
         // The element builder gets the list's provider and path plus the QK text, with no
         // _Resolver in between, unlike property steps.
         get {return new DebugManager(_Provider, (_Path + QK(key)));}
      }
   }


   /// <summary>
   /// Builder for the legacy template data object; Id and Name are declared new, so they hide
   /// same-named members inherited through the DynamicData builder.
   /// </summary>
   public class LegacyTemplate : VmomiSupport.MetaTypes.Vmomi.DynamicData {

      internal LegacyTemplate(Type pt, string pp) : base(pt, pp) {}

      public static LegacyTemplate PropertyPath {
         get {return new LegacyTemplate(MirroredType, "");}
      }





      public  new VirtualInfrastructure.PropertyPath Id {
         get {return new VirtualInfrastructure.PropertyPath (_Provider, (_Path + (_Resolver + "id")));}
      }


      public  new VirtualInfrastructure.PropertyPath Name {
         get {return new VirtualInfrastructure.PropertyPath (_Provider, (_Path + (_Resolver + "name")));}
      }


      public  VirtualInfrastructure.PropertyPath ConfigPath {
         get {return new VirtualInfrastructure.PropertyPath (_Provider, (_Path + (_Resolver + "configPath")));}
      }


      public  VirtualInfrastructure.PropertyPath Description {
         get {return new VirtualInfrastructure.PropertyPath (_Provider, (_Path + (_Resolver + "description")));}
      }


      public  VirtualInfrastructure.PropertyPath GuestOs {
         get {return new VirtualInfrastructure.PropertyPath (_Provider, (_Path + (_Resolver + "guestOs")));}
      }


      public  VirtualInfrastructure.PropertyPath HostBased {
         get {return new VirtualInfrastructure.PropertyPath (_Provider, (_Path + (_Resolver + "hostBased")));}
      }


      public  VirtualInfrastructure.PropertyPath IdeDiskUsed {
         get {return new VirtualInfrastructure.PropertyPath (_Provider, (_Path + (_Resolver + "ideDiskUsed")));}
      }


      /// <summary>
      /// Underscored because the nested class DiskInfo already takes that member name; the path
      /// still uses diskInfo. It returns a plain PropertyPath rather than a DiskInfo builder, so
      /// location or capacityKb paths start from DiskInfo.PropertyPath.
      /// </summary>
      public  VirtualInfrastructure.PropertyPath DiskInfo_ {
         get {return new VirtualInfrastructure.PropertyPath (_Provider, (_Path + (_Resolver + "diskInfo")));}
      }

      private static Type MirroredType = typeof(global::Vpx.LegacyTemplate);



     /// <summary>
     /// Nested builder whose root uses the nested Vpx.LegacyTemplate.DiskInfo type; it only
     /// produces location and capacityKb leaf paths.
     /// </summary>
     public class DiskInfo : VmomiSupport.MetaTypes.Vmomi.DynamicData {

         internal DiskInfo(Type pt, string pp) : base(pt, pp) {}

         public static DiskInfo PropertyPath {
            get {return new DiskInfo(MirroredType, "");}
         }



         public  VirtualInfrastructure.PropertyPath Location {
            get {return new VirtualInfrastructure.PropertyPath (_Provider, (_Path + (_Resolver + "location")));}
         }


         public  VirtualInfrastructure.PropertyPath CapacityKb {
            get {return new VirtualInfrastructure.PropertyPath (_Provider, (_Path + (_Resolver + "capacityKb")));}
         }

         private static Type MirroredType = typeof(global::Vpx.LegacyTemplate.DiskInfo);
      }
   }

   /// <summary>
   /// Exposes no navigable properties, only its method names.
   /// </summary>
   public class LegacyTemplateManager : PropertyContainer {

      internal LegacyTemplateManager(Type pt, string pp) : base(pt, pp) {}

      public static LegacyTemplateManager PropertyPath {
         get {return new LegacyTemplateManager(MirroredType, "");}
      }



      private static Type MirroredType = typeof(global::Vpx.LegacyTemplateManager);

      /// <summary>
      /// getLegacyTemplates, upgradeTemplate and removeTemplateFromInventory start lower-case,
      /// unlike the Get-style names on other builders.
      /// </summary>
      public static MethodName GetLegacyTemplates = new MethodName("getLegacyTemplates");
      public static MethodName UpgradeTemplate = new MethodName("upgradeTemplate");
      public static MethodName RemoveTemplateFromInventory = new MethodName("removeTemplateFromInventory");
      }



   public class LegacyTemplateManagerArray : PropertyContainer {

      internal LegacyTemplateManagerArray(Type pt, string pp) : base(pt, pp) {}


      /// <summary>
      /// Keyed on the whole manager object through QK.
      /// </summary>
      public  LegacyTemplateManager this[global::Vpx.LegacyTemplateManager key] {
         get {return new LegacyTemplateManager(_Provider, (_Path + QK(key)));}
      }
   }


   /// <summary>
   /// Root of the Vpx service instance paths: its three properties lead to the debug manager, the
   /// legacy template manager and the profiler builders.
   /// </summary>
   public class ServiceInstance : PropertyContainer {

      internal ServiceInstance(Type pt, string pp) : base(pt, pp) {}

      public static ServiceInstance PropertyPath {
         get {return new ServiceInstance(MirroredType, "");}
      }



      public  VmomiSupport.MetaTypes.Vpx.DebugManager DebugManager {
         get {return new VmomiSupport.MetaTypes.Vpx.DebugManager(_Provider,(_Path+(_Resolver+"debugManager")));}
      }


      public  VmomiSupport.MetaTypes.Vpx.LegacyTemplateManager LegacyTemplateManager {
         get {return new VmomiSupport.MetaTypes.Vpx.LegacyTemplateManager(_Provider,(_Path+(_Resolver+"legacyTemplateManager")));}
      }


      /// <summary>
      /// The doubled name is the Profiler class inside the Vpx.Profiler namespace.
      /// </summary>
      public  VmomiSupport.MetaTypes.Vpx.Profiler.Profiler Profiler {
         get {return new VmomiSupport.MetaTypes.Vpx.Profiler.Profiler(_Provider,(_Path+(_Resolver+"profiler")));}
      }

      private static Type MirroredType = typeof(global::Vpx.ServiceInstance);

      /// <summary>
      /// Names of the getter methods that return the three managers reached by the properties
      /// above.
      /// </summary>
      public static MethodName GetDebugManager = new MethodName("GetDebugManager");
      public static MethodName GetLegacyTemplateManager = new MethodName("GetLegacyTemplateManager");
      public static MethodName GetProfiler = new MethodName("GetProfiler");
      }



   public class ServiceInstanceArray : PropertyContainer {

      internal ServiceInstanceArray(Type pt, string pp) : base(pt, pp) {}


      /// <summary>
      /// Same pattern as the other arrays: the path grows by QK of the whole key object.
      /// </summary>
      public  ServiceInstance this[global::Vpx.ServiceInstance key] {
         get {return new ServiceInstance(_Provider, (_Path + QK(key)));}
      }
   }

}
namespace VmomiSupport.MetaTypes.Vpx.FaultInjector {



   /// <summary>
   /// Base builder for fault actions, with no properties. Fault.Action returns this base type, so a
   /// member found only on a subclass, such as ExceptionAction.Fault, is reached from that
   /// subclass's own PropertyPath.
   /// </summary>
   public class Action : VmomiSupport.MetaTypes.Vmomi.DynamicData {

      internal Action(Type pt, string pp) : base(pt, pp) {}

      public static Action PropertyPath {
         get {return new Action(MirroredType, "");}
      }



      private static Type MirroredType = typeof(global::Vpx.FaultInjector.Action);
   }



   /// <summary>
   /// Adds nothing to the base action except its own mirrored type for root paths.
   /// </summary>
   public class CrashAction : VmomiSupport.MetaTypes.Vpx.FaultInjector.Action {

      internal CrashAction(Type pt, string pp) : base(pt, pp) {}

      public static CrashAction PropertyPath {
         get {return new CrashAction(MirroredType, "");}
      }



      private static Type MirroredType = typeof(global::Vpx.FaultInjector.CrashAction);
   }



   /// <summary>
   /// The only action subclass with a property, the fault it carries.
   /// </summary>
   public class ExceptionAction : VmomiSupport.MetaTypes.Vpx.FaultInjector.Action {

      internal ExceptionAction(Type pt, string pp) : base(pt, pp) {}

      public static ExceptionAction PropertyPath {
         get {return new ExceptionAction(MirroredType, "");}
      }



      /// <summary>
      /// Continues the chain in the general MethodFault builder from VmomiSupport.MetaTypes, under
      /// the name fault.
      /// </summary>
      public  VmomiSupport.MetaTypes.MethodFault Fault {
         get {return new VmomiSupport.MetaTypes.MethodFault(_Provider,(_Path+(_Resolver+"fault")));}
      }

      private static Type MirroredType = typeof(global::Vpx.FaultInjector.ExceptionAction);
   }



   /// <summary>
   /// Like CrashAction, differs from the base only in its mirrored type.
   /// </summary>
   public class CancelAction : VmomiSupport.MetaTypes.Vpx.FaultInjector.Action {

      internal CancelAction(Type pt, string pp) : base(pt, pp) {}

      public static CancelAction PropertyPath {
         get {return new CancelAction(MirroredType, "");}
      }



      private static Type MirroredType = typeof(global::Vpx.FaultInjector.CancelAction);
   }



   /// <summary>
   /// One injected fault: key and description are leaf paths, while target, trigger and action
   /// return the base builders of their hierarchies.
   /// </summary>
   public class Fault : VmomiSupport.MetaTypes.Vmomi.DynamicData {

      internal Fault(Type pt, string pp) : base(pt, pp) {}

      public static Fault PropertyPath {
         get {return new Fault(MirroredType, "");}
      }





      public  global::VirtualInfrastructure.PropertyPath Key {
         get {return new global::VirtualInfrastructure.PropertyPath (_Provider, (_Path + (_Resolver + "key")));}
      }


      public  global::VirtualInfrastructure.PropertyPath Description {
         get {return new global::VirtualInfrastructure.PropertyPath (_Provider, (_Path + (_Resolver + "description")));}
      }


      /// <summary>
      /// Returns the base Target builder; TaskTarget's task path or NameTarget's name path must
      /// start from those classes.
      /// </summary>
      public  VmomiSupport.MetaTypes.Vpx.FaultInjector.Target Target {
         get {return new VmomiSupport.MetaTypes.Vpx.FaultInjector.Target(_Provider,(_Path+(_Resolver+"target")));}
      }


      public  VmomiSupport.MetaTypes.Vpx.FaultInjector.Trigger Trigger {
         get {return new VmomiSupport.MetaTypes.Vpx.FaultInjector.Trigger(_Provider,(_Path+(_Resolver+"trigger")));}
      }


      public  VmomiSupport.MetaTypes.Vpx.FaultInjector.Action Action {
         get {return new VmomiSupport.MetaTypes.Vpx.FaultInjector.Action(_Provider,(_Path+(_Resolver+"action")));}
      }

      private static Type MirroredType = typeof(global::Vpx.FaultInjector.Fault);
   }


   public class FaultArray : PropertyContainer {

      internal FaultArray(Type pt, string pp) : base(pt, pp) {}


      public  Fault this[global::Vpx.FaultInjector.Fault key] {
         // Unlike every other indexer here, this one keys the path on the fault's Key value
         // instead of the object, so two fault objects with equal keys address the same element.
         get {return new Fault(_Provider, (_Path + QK(key.Key)));}
      }
   }


   /// <summary>
   /// Manager builder; its only property is the list of faults.
   /// </summary>
   public class FaultInjectionManager : PropertyContainer {

      internal FaultInjectionManager(Type pt, string pp) : base(pt, pp) {}

      public static FaultInjectionManager PropertyPath {
         get {return new FaultInjectionManager(MirroredType, "");}
      }



      /// <summary>
      /// Goes through FaultArray, so an element path is Faults[fault], keyed by fault.Key.
      /// </summary>
      public  VmomiSupport.MetaTypes.Vpx.FaultInjector.FaultArray Faults {
         get {return new VmomiSupport.MetaTypes.Vpx.FaultInjector.FaultArray(_Provider,(_Path+(_Resolver+"faults")));}
      }

      private static Type MirroredType = typeof(global::Vpx.FaultInjector.FaultInjectionManager);

      /// <summary>
      /// addFault and removeFault start lower-case; GetFaults starts upper-case.
      /// </summary>
      public static MethodName AddFault = new MethodName("addFault");
      public static MethodName RemoveFault = new MethodName("removeFault");
      public static MethodName GetFaults = new MethodName("GetFaults");
      }



   public class FaultInjectionManagerArray : PropertyContainer {

      internal FaultInjectionManagerArray(Type pt, string pp) : base(pt, pp) {}


      public  FaultInjectionManager this[global::Vpx.FaultInjector.FaultInjectionManager key] {
         // Keyed on the whole manager object, not on a field of it.
         get {return new FaultInjectionManager(_Provider, (_Path + QK(key)));}
      }
   }



   /// <summary>
   /// Base of the target kinds, with no properties of its own.
   /// </summary>
   public class Target : VmomiSupport.MetaTypes.Vmomi.DynamicData {

      internal Target(Type pt, string pp) : base(pt, pp) {}

      public static Target PropertyPath {
         get {return new Target(MirroredType, "");}
      }



      private static Type MirroredType = typeof(global::Vpx.FaultInjector.Target);
   }



   /// <summary>
   /// Target kind that points at a task.
   /// </summary>
   public class TaskTarget : VmomiSupport.MetaTypes.Vpx.FaultInjector.Target {

      internal TaskTarget(Type pt, string pp) : base(pt, pp) {}

      public static TaskTarget PropertyPath {
         get {return new TaskTarget(MirroredType, "");}
      }



      /// <summary>
      /// Returns the Task builder from the Vmomi meta types under the name target, so the path can
      /// continue into the task's properties.
      /// </summary>
      public  new VmomiSupport.MetaTypes.Vmomi.Task Target {
         get {return new VmomiSupport.MetaTypes.Vmomi.Task(_Provider,(_Path+(_Resolver+"target")));}
      }

      private static Type MirroredType = typeof(global::Vpx.FaultInjector.TaskTarget);
   }



   /// <summary>
   /// Target kind identified by a name string.
   /// </summary>
   public class NameTarget : VmomiSupport.MetaTypes.Vpx.FaultInjector.Target {

      internal NameTarget(Type pt, string pp) : base(pt, pp) {}

      public static NameTarget PropertyPath {
         get {return new NameTarget(MirroredType, "");}
      }





      public  VirtualInfrastructure.PropertyPath Name {
         get {return new VirtualInfrastructure.PropertyPath (_Provider, (_Path + (_Resolver + "name")));}
      }

      private static Type MirroredType = typeof(global::Vpx.FaultInjector.NameTarget);
   }



   /// <summary>
   /// Base of the trigger kinds; it has no properties.
   /// </summary>
   public class Trigger : VmomiSupport.MetaTypes.Vmomi.DynamicData {

      internal Trigger(Type pt, string pp) : base(pt, pp) {}

      public static Trigger PropertyPath {
         get {return new Trigger(MirroredType, "");}
      }



      private static Type MirroredType = typeof(global::Vpx.FaultInjector.Trigger);
   }



   /// <summary>
   /// Trigger kind with a single percent value.
   /// </summary>
   public class ProgressTrigger : VmomiSupport.MetaTypes.Vpx.FaultInjector.Trigger {

      internal ProgressTrigger(Type pt, string pp) : base(pt, pp) {}

      public static ProgressTrigger PropertyPath {
         get {return new ProgressTrigger(MirroredType, "");}
      }





      /// <summary>
      /// Only builds the path to percent; no range is checked here.
      /// </summary>
      public  global::VirtualInfrastructure.PropertyPath Percent {
         get {return new global::VirtualInfrastructure.PropertyPath (_Provider, (_Path + (_Resolver + "percent")));}
      }

      private static Type MirroredType = typeof(global::Vpx.FaultInjector.ProgressTrigger);
   }

}
namespace VmomiSupport.MetaTypes.Vpx.Profiler {



   /// <summary>
   /// Metadata of a profiler counter: name, type and minimum and maximum values, all as leaf paths.
   /// </summary>
   public class Metadata : VmomiSupport.MetaTypes.Vmomi.DynamicData {

      internal Metadata(Type pt, string pp) : base(pt, pp) {}

      public static Metadata PropertyPath {
         get {return new Metadata(MirroredType, "");}
      }





      /// <summary>
      /// Declared new, hiding any Name member inherited from the DynamicData builder.
      /// </summary>
      public  new VirtualInfrastructure.PropertyPath Name {
         get {return new VirtualInfrastructure.PropertyPath (_Provider, (_Path + (_Resolver + "name")));}
      }


      /// <summary>
      /// Leaf path named type; within this class the simple name Type now refers to this property,
      /// and the constructor and MirroredType still use Type as the System type.
      /// </summary>
      public  VirtualInfrastructure.PropertyPath Type {
         get {return new VirtualInfrastructure.PropertyPath (_Provider, (_Path + (_Resolver + "type")));}
      }


      public  VirtualInfrastructure.PropertyPath MinValue {
         get {return new VirtualInfrastructure.PropertyPath (_Provider, (_Path + (_Resolver + "minValue")));}
      }


      public  VirtualInfrastructure.PropertyPath MaxValue {
         get {return new VirtualInfrastructure.PropertyPath (_Provider, (_Path + (_Resolver + "maxValue")));}
      }

      private static System.Type MirroredType = typeof(global::Vpx.Profiler.Metadata);
   }



   /// <summary>
   /// Profiler manager builder; its one property leads to the performance counter registry.
   /// </summary>
   public class Profiler : PropertyContainer {

      internal Profiler(Type pt, string pp) : base(pt, pp) {}

      public static Profiler PropertyPath {
         get {return new Profiler(MirroredType, "");}
      }



      /// <summary>
      /// Registry is the sibling builder below; from it Query leads to QueryArray, then a Query
      /// element, then Info_.
      /// </summary>
      public   Registry PerfCounterRegistry {
         get {return new Registry(_Provider,(_Path+(_Resolver+"perfCounterRegistry")));}
      }

      private static Type MirroredType = typeof(global::Vpx.Profiler.Profiler);

      /// <summary>
      /// Method names for turning collection on and off and for reading object scores, including
      /// the vpxa variant.
      /// </summary>
      public static MethodName EnableCollection = new MethodName("enableCollection");
      public static MethodName DisableCollection = new MethodName("disableCollection");
      public static MethodName GetObjectScores = new MethodName("getObjectScores");
      public static MethodName GetVpxaObjectScores = new MethodName("getVpxaObjectScores");
      public static MethodName GetPerfCounterRegistry = new MethodName("GetPerfCounterRegistry");
      }



   public class ProfilerArray : PropertyContainer {

      internal ProfilerArray(Type pt, string pp) : base(pt, pp) {}


      /// <summary>
      /// Keyed on the whole profiler object.
      /// </summary>
      public  Profiler this[global::Vpx.Profiler.Profiler key] {
         get {return new Profiler(_Provider, (_Path + QK(key)));}
      }
   }



   /// <summary>
   /// Builder for one registry query; Info_ is underscored because the nested class Info already
   /// takes the plain name. It returns the base Info builder, so NamesInfo.Names or RegexInfo.Regex
   /// paths start from their own PropertyPath.
   /// </summary>
   public class Query : PropertyContainer {

      internal Query(Type pt, string pp) : base(pt, pp) {}

      public static Query PropertyPath {
         get {return new Query(MirroredType, "");}
      }



      public  Query.Info Info_ {
         get {return new Query.Info(_Provider,(_Path+(_Resolver+"info")));}
      }

      private static Type MirroredType = typeof(global::Vpx.Profiler.Query);

      /// <summary>
      /// execute and destroy act on the query itself; GetInfo returns its info.
      /// </summary>
      public static MethodName Execute = new MethodName("execute");
      public static MethodName Destroy = new MethodName("destroy");
      public static MethodName GetInfo = new MethodName("GetInfo");




     /// <summary>
     /// Base of the two query kinds; it adds no properties.
     /// </summary>
     public class Info : VmomiSupport.MetaTypes.Vmomi.DynamicData {

         internal Info(Type pt, string pp) : base(pt, pp) {}

         public static Info PropertyPath {
            get {return new Info(MirroredType, "");}
         }

         private static Type MirroredType = typeof(global::Vpx.Profiler.Query.Info);
      }



     /// <summary>
     /// Query kind that lists counter names.
     /// </summary>
     public class NamesInfo : VmomiSupport.MetaTypes.Vpx.Profiler.Query.Info {

         internal NamesInfo(Type pt, string pp) : base(pt, pp) {}

         public static NamesInfo PropertyPath {
            get {return new NamesInfo(MirroredType, "");}
         }



         /// <summary>
         /// Continues into the StringArray builder from VmomiSupport.MetaTypes under the name
         /// names.
         /// </summary>
         public  VmomiSupport.MetaTypes.StringArray Names {
            get {return new VmomiSupport.MetaTypes.StringArray(_Provider,(_Path+(_Resolver+"names")));}
         }

         private static Type MirroredType = typeof(global::Vpx.Profiler.Query.NamesInfo);
      }



     /// <summary>
     /// Query kind that selects counters by a regular expression, with a case-sensitivity flag.
     /// </summary>
     public class RegexInfo : VmomiSupport.MetaTypes.Vpx.Profiler.Query.Info {

         internal RegexInfo(Type pt, string pp) : base(pt, pp) {}

         public static RegexInfo PropertyPath {
            get {return new RegexInfo(MirroredType, "");}
         }





         public  global::VirtualInfrastructure.PropertyPath Regex {
            get {return new global::VirtualInfrastructure.PropertyPath (_Provider, (_Path + (_Resolver + "regex")));}
         }


         public  global::VirtualInfrastructure.PropertyPath CaseSensitive {
            get {return new global::VirtualInfrastructure.PropertyPath (_Provider, (_Path + (_Resolver + "caseSensitive")));}
         }

         private static Type MirroredType = typeof(global::Vpx.Profiler.Query.RegexInfo);
      }
   }


   public class QueryArray : PropertyContainer {

      internal QueryArray(Type pt, string pp) : base(pt, pp) {}


      /// <summary>
      /// Keyed on the whole query object through QK.
      /// </summary>
      public  Query this[global::Vpx.Profiler.Query key] {
         get {return new Query(_Provider, (_Path + QK(key)));}
      }
   }



   /// <summary>
   /// Pairs a counter's Metadata builder with its value as a leaf path.
   /// </summary>
   public class QueryResult : VmomiSupport.MetaTypes.Vmomi.DynamicData {

      internal QueryResult(Type pt, string pp) : base(pt, pp) {}

      public static QueryResult PropertyPath {
         get {return new QueryResult(MirroredType, "");}
      }



      /// <summary>
      /// Named like its type; it continues into the sibling Metadata builder in this namespace.
      /// </summary>
      public  Metadata Metadata {
         get {return new Metadata(_Provider,(_Path+(_Resolver+"metadata")));}
      }


      public  global::VirtualInfrastructure.PropertyPath Value {
         get {return new global::VirtualInfrastructure.PropertyPath (_Provider, (_Path + (_Resolver + "value")));}
      }

      private static Type MirroredType = typeof(global::Vpx.Profiler.QueryResult);
   }



   /// <summary>
   /// Builder for the counter registry, whose only property is its list of queries.
   /// </summary>
   public class Registry : PropertyContainer {

      internal Registry(Type pt, string pp) : base(pt, pp) {}

      public static Registry PropertyPath {
         get {return new Registry(MirroredType, "");}
      }



      /// <summary>
      /// Returns QueryArray, so one query's path is Query[query], keyed by QK on the query object.
      /// </summary>
      public   QueryArray Query {
         get {return new QueryArray(_Provider,(_Path+(_Resolver+"query")));}
      }

      private static Type MirroredType = typeof(global::Vpx.Profiler.Registry);

      /// <summary>
      /// enumeratePath and the two create methods start lower-case; GetQuery starts upper-case.
      /// </summary>
      public static MethodName EnumeratePath = new MethodName("enumeratePath");
      public static MethodName CreateNamesQuery = new MethodName("createNamesQuery");
      public static MethodName CreateRegexQuery = new MethodName("createRegexQuery");
      public static MethodName GetQuery = new MethodName("GetQuery");
      }



   public class RegistryArray : PropertyContainer {

      internal RegistryArray(Type pt, string pp) : base(pt, pp) {}


      /// <summary>
      /// Keyed on the whole registry object.
      /// </summary>
      public  Registry this[global::Vpx.Profiler.Registry key] {
         get {return new Registry(_Provider, (_Path + QK(key)));}
      }
   }
}
namespace VmomiSupport.NamemapSetters {
   using VmomiSupport;
   using VirtualInfrastructure.Utils;
   using System;

   /// <summary>
   /// Name tables for the Vpx types. Keys are C# type names, with '+' before a nested class as
   /// reflection writes it. Values are dotted VMODL names, where the namespace part after vpx
   /// starts lower-case, e.g. Vpx.FaultInjector.Fault becomes vpx.faultInjector.Fault.
   /// </summary>
   internal class VpxObjects {

     /// <summary>
     /// Fills the three tables given by the caller. Only one method entry is added,
     /// DebugManager.UpdateConfig. The one enum entry gives CounterType the values counter64 and
     /// gauge64, and CounterType is also listed in the type table below.
     /// </summary>
     public static void PopulateCsToVmodlMaps(String2String types, String2String methods, String2StringArray enums) {

         types["Vpx.DebugManager"] = "vpx.DebugManager";
         methods["Vpx.DebugManager.UpdateConfig"] = "vpx.DebugManager.UpdateConfig";

         types["Vpx.LegacyTemplate"] = "vpx.LegacyTemplate";
         // Nested class example: Vpx.LegacyTemplate+DiskInfo maps to vpx.LegacyTemplate.DiskInfo,
         // the '+' becoming a dot.
         types["Vpx.LegacyTemplate+DiskInfo"] = "vpx.LegacyTemplate.DiskInfo";

         types["Vpx.LegacyTemplateManager"] = "vpx.LegacyTemplateManager";

         types["Vpx.ServiceInstance"] = "vpx.ServiceInstance";







     // Enum mappings
     enums["Vpx.Profiler.CounterType"] = new string [] {"counter64", "gauge64"};


         // From here on, the FaultInjector keys keep their capital letter while the values use
         // faultInjector.
         types["Vpx.FaultInjector.Action"] = "vpx.faultInjector.Action";

         types["Vpx.FaultInjector.CrashAction"] = "vpx.faultInjector.CrashAction";

         types["Vpx.FaultInjector.ExceptionAction"] = "vpx.faultInjector.ExceptionAction";

         types["Vpx.FaultInjector.CancelAction"] = "vpx.faultInjector.CancelAction";

         types["Vpx.FaultInjector.Fault"] = "vpx.faultInjector.Fault";

         types["Vpx.FaultInjector.FaultInjectionManager"] = "vpx.faultInjector.FaultInjectionManager";

         types["Vpx.FaultInjector.Target"] = "vpx.faultInjector.Target";

         types["Vpx.FaultInjector.TaskTarget"] = "vpx.faultInjector.TaskTarget";

         types["Vpx.FaultInjector.NameTarget"] = "vpx.faultInjector.NameTarget";

         types["Vpx.FaultInjector.Trigger"] = "vpx.faultInjector.Trigger";

         types["Vpx.FaultInjector.ProgressTrigger"] = "vpx.faultInjector.ProgressTrigger";


         // Profiler entries follow the same rule, with the values using vpx.profiler.
         types["Vpx.Profiler.CounterType"] = "vpx.profiler.CounterType";

         types["Vpx.Profiler.Metadata"] = "vpx.profiler.Metadata";

         types["Vpx.Profiler.Profiler"] = "vpx.profiler.Profiler";

         types["Vpx.Profiler.Query"] = "vpx.profiler.Query";

         // The three Query nested classes use the '+' form in their keys, matching the nested
         // Info, NamesInfo and RegexInfo builders above.
         types["Vpx.Profiler.Query+Info"] = "vpx.profiler.Query.Info";

         types["Vpx.Profiler.Query+NamesInfo"] = "vpx.profiler.Query.NamesInfo";

         types["Vpx.Profiler.Query+RegexInfo"] = "vpx.profiler.Query.RegexInfo";

         types["Vpx.Profiler.QueryResult"] = "vpx.profiler.QueryResult";

         types["Vpx.Profiler.Registry"] = "vpx.profiler.Registry";
      }
   }
}
