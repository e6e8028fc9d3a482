/*
 * Indexes created-account event paths by each event's Key; a null event throws when key.Key is
 * read, before QK runs.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class AccountCreatedEventArray : PropertyContainer {
      internal AccountCreatedEventArray(Type pt, string pp) : base(pt, pp) { }
      public AccountCreatedEvent this[global::Vmomi.Event.AccountCreatedEvent key] {
         get { return new AccountCreatedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
