/*
 * Lets a path over a collection of alarm-created events select one element by extending the path
 * with QK of that element's Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class AlarmCreatedEventArray : PropertyContainer
   {
      internal AlarmCreatedEventArray(Type pt, string pp) : base(pt, pp) {}
      public AlarmCreatedEvent this[global::Vmomi.Event.AlarmCreatedEvent key]
      {
         get { return new AlarmCreatedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
