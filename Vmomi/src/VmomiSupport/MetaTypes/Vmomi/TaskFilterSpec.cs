/*
 * Typed property paths for a task filter specification and its three nested filter parts. The
 * outer getters Entity, Time and UserName return nodes of the nested ByEntity, ByTime and
 * ByUsername classes, so a chain moves from the outer spec into a part and on to its leaves. Each
 * nested class has its own MirroredType and static PropertyPath, so a part can also be rooted
 * alone with an empty path. Every getter returns a new node.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi {
   public class TaskFilterSpec : DynamicData {
      public static TaskFilterSpec PropertyPath {
         get { return new TaskFilterSpec(MirroredType, ""); }
      }
      private static Type MirroredType = typeof(global::Vmomi.TaskFilterSpec);
      internal TaskFilterSpec(Type pt, string pp) : base(pt, pp) { }
      /// <summary>
      /// Example: TaskFilterSpec.PropertyPath.Entity.Recursion gives "" plus _Resolver and
      /// "entity", then the next node's _Resolver and "recursion".
      /// </summary>
      public TaskFilterSpec.ByEntity Entity {
         get { return new TaskFilterSpec.ByEntity(_Provider, _Path + _Resolver + "entity"); }
      }
      public TaskFilterSpec.ByTime Time {
         get { return new TaskFilterSpec.ByTime(_Provider, _Path + _Resolver + "time"); }
      }
      public TaskFilterSpec.ByUsername UserName {
         get { return new TaskFilterSpec.ByUsername(_Provider, _Path + _Resolver + "userName"); }
      }
      public VirtualInfrastructure.PropertyPath State {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "state"); }
      }
      public VmomiSupport.MetaTypes.Vmomi.Alarm.Alarm Alarm {
         get { return new VmomiSupport.MetaTypes.Vmomi.Alarm.Alarm(_Provider, _Path + _Resolver + "alarm"); }
      }
      public VmomiSupport.MetaTypes.Vmomi.Scheduler.ScheduledTask ScheduledTask {
         get { return new VmomiSupport.MetaTypes.Vmomi.Scheduler.ScheduledTask(_Provider, _Path + _Resolver + "scheduledTask"); }
      }
      /// <summary>
      /// Here the field "entity" can appear twice in one chain: the outer Entity leads here, and
      /// this class's Entity leads on to a ManagedEntity node.
      /// </summary>
      public class ByEntity : DynamicData {
         public static TaskFilterSpec.ByEntity PropertyPath {
            get { return new TaskFilterSpec.ByEntity(MirroredType, ""); }
         }
         private static Type MirroredType = typeof(global::Vmomi.TaskFilterSpec.ByEntity);
         internal ByEntity(Type pt, string pp) : base(pt, pp) { }
         public ManagedEntity Entity {
            get { return new ManagedEntity(_Provider, _Path + _Resolver + "entity"); }
         }
         public VirtualInfrastructure.PropertyPath Recursion {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "recursion"); }
         }
      }
      public class ByTime : DynamicData {
         public static TaskFilterSpec.ByTime PropertyPath {
            get { return new TaskFilterSpec.ByTime(MirroredType, ""); }
         }
         /// <summary>
         /// Distinct from the outer field and from the other nested classes' fields, so
         /// ByTime.PropertyPath roots at ByTime's own mirrored type.
         /// </summary>
         private static Type MirroredType = typeof(global::Vmomi.TaskFilterSpec.ByTime);
         internal ByTime(Type pt, string pp) : base(pt, pp) { }
         public VirtualInfrastructure.PropertyPath TimeType {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "timeType"); }
         }
         public VirtualInfrastructure.PropertyPath BeginTime {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "beginTime"); }
         }
         public VirtualInfrastructure.PropertyPath EndTime {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "endTime"); }
         }
      }
      /// <summary>
      /// The class name ByUsername differs in case from the outer getter UserName and its field
      /// "userName"; only the string decides the path.
      /// </summary>
      public class ByUsername : DynamicData {
         public static TaskFilterSpec.ByUsername PropertyPath {
            get { return new TaskFilterSpec.ByUsername(MirroredType, ""); }
         }
         private static Type MirroredType = typeof(global::Vmomi.TaskFilterSpec.ByUsername);
         internal ByUsername(Type pt, string pp) : base(pt, pp) { }
         public VirtualInfrastructure.PropertyPath SystemUser {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "systemUser"); }
         }
         /// <summary>
         /// Returns a string array node under "userList", built fresh from this part's path on
         /// every read.
         /// </summary>
         public StringArray UserList {
            get { return new StringArray(_Provider, _Path + _Resolver + "userList"); }
         }
      }
   }
}
