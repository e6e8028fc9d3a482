/*
 * Builds path nodes for datastore events. PropertyPath starts at the mirrored Vmomi.Event type,
 * and Datastore appends _Resolver and "datastore" as a DatastoreEventArgument node. The destroyed,
 * duplicated and renamed events inherit that getter.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class DatastoreEvent : Event
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.DatastoreEvent);

      internal DatastoreEvent(Type pt, string pp) : base(pt, pp) {}
      public static DatastoreEvent PropertyPath
      {
         get { return new DatastoreEvent(MirroredType, ""); }
      }
      public DatastoreEventArgument Datastore
      {
         get { return new DatastoreEventArgument(_Provider, _Path + _Resolver + "datastore"); }
      }
   }

   public class DatastoreEventArray : PropertyContainer
   {
      internal DatastoreEventArray(Type pt, string pp) : base(pt, pp) {}
      public DatastoreEvent this[global::Vmomi.Event.DatastoreEvent key]
      {
         // Reads only key.Key, so a null key throws NullReferenceException.
         get { return new DatastoreEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
