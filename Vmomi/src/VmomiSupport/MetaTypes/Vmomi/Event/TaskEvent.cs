/*
 * Builds path nodes for the task event. PropertyPath starts at the mirrored Vmomi.Event type, Info
 * returns a TaskInfo node one segment deeper, and the array class selects an element by QK of its
 * Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class TaskEvent : Event
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.TaskEvent);

      internal TaskEvent(Type pt, string pp) : base(pt, pp) {}
      public static TaskEvent PropertyPath
      {
         get { return new TaskEvent(MirroredType, ""); }
      }
      public TaskInfo Info
      {
         get { return new TaskInfo(_Provider, _Path + _Resolver + "info"); }
      }
   }

   public class TaskEventArray : PropertyContainer
   {
      internal TaskEventArray(Type pt, string pp) : base(pt, pp) {}
      public TaskEvent this[global::Vmomi.Event.TaskEvent key]
      {
         get { return new TaskEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
