/*
 * Indexes updated-account event paths by each event's Key, appended to _Path directly; a null
 * event fails on key.Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class AccountUpdatedEventArray : PropertyContainer {
      internal AccountUpdatedEventArray(Type pt, string pp) : base(pt, pp) { }
      public AccountUpdatedEvent this[global::Vmomi.Event.AccountUpdatedEvent key] {
         get { return new AccountUpdatedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
