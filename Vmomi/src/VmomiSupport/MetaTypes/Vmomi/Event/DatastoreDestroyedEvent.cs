/*
 * Gives the datastore-destroyed event its own path root at the mirrored Vmomi.Event type. Its
 * Datastore member is inherited from DatastoreEvent, and the array class indexes a collection path
 * by element Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class DatastoreDestroyedEvent : DatastoreEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.DatastoreDestroyedEvent);

      internal DatastoreDestroyedEvent(Type pt, string pp) : base(pt, pp) {}
      public static DatastoreDestroyedEvent PropertyPath
      {
         get { return new DatastoreDestroyedEvent(MirroredType, ""); }
      }
   }

   public class DatastoreDestroyedEventArray : PropertyContainer
   {
      internal DatastoreDestroyedEventArray(Type pt, string pp) : base(pt, pp) {}
      public DatastoreDestroyedEvent this[global::Vmomi.Event.DatastoreDestroyedEvent key]
      {
         get { return new DatastoreDestroyedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
