/*
 * Gives the datastore-duplicated event a path root at its mirrored Vmomi.Event type and no new
 * members. Datastore comes from DatastoreEvent, and the array class extends a collection path with
 * QK of an element's Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class DatastoreDuplicatedEvent : DatastoreEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.DatastoreDuplicatedEvent);

      internal DatastoreDuplicatedEvent(Type pt, string pp) : base(pt, pp) {}
      public static DatastoreDuplicatedEvent PropertyPath
      {
         get { return new DatastoreDuplicatedEvent(MirroredType, ""); }
      }
   }

   public class DatastoreDuplicatedEventArray : PropertyContainer
   {
      internal DatastoreDuplicatedEventArray(Type pt, string pp) : base(pt, pp) {}
      public DatastoreDuplicatedEvent this[global::Vmomi.Event.DatastoreDuplicatedEvent key]
      {
         get { return new DatastoreDuplicatedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
