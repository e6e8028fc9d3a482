/*
 * Builds path nodes for the datastore-renamed event. Datastore is inherited from DatastoreEvent,
 * and OldName and NewName each append _Resolver and their segment to the current path. The array
 * class selects an element by Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class DatastoreRenamedEvent : DatastoreEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.DatastoreRenamedEvent);

      internal DatastoreRenamedEvent(Type pt, string pp) : base(pt, pp) {}
      public static DatastoreRenamedEvent PropertyPath
      {
         get { return new DatastoreRenamedEvent(MirroredType, ""); }
      }
      public VirtualInfrastructure.PropertyPath OldName
      {
         // OldName and NewName differ only in the literal, so the literal alone decides which
         // member is addressed.
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "oldName"); }
      }
      public VirtualInfrastructure.PropertyPath NewName
      {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "newName"); }
      }
   }

   public class DatastoreRenamedEventArray : PropertyContainer
   {
      internal DatastoreRenamedEventArray(Type pt, string pp) : base(pt, pp) {}
      public DatastoreRenamedEvent this[global::Vmomi.Event.DatastoreRenamedEvent key]
      {
         get { return new DatastoreRenamedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
