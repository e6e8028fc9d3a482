/*
 * Path node for a host event reporting a created account. Spec descends into an account
 * specification node under "spec", and Group gives a leaf path under "group". Both are built fresh
 * on every read from _Provider, _Path and _Resolver.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class AccountCreatedEvent : HostEvent {
      public static AccountCreatedEvent PropertyPath {
         get { return new AccountCreatedEvent(MirroredType, ""); }
      }
      private static Type MirroredType = typeof(global::Vmomi.Event.AccountCreatedEvent);
      internal AccountCreatedEvent(Type pt, string pp) : base(pt, pp) { }
      public VmomiSupport.MetaTypes.Vmomi.Host.LocalAccountManager.AccountSpecification Spec {
         get { return new VmomiSupport.MetaTypes.Vmomi.Host.LocalAccountManager.AccountSpecification(_Provider, _Path + _Resolver + "spec"); }
      }
      public VirtualInfrastructure.PropertyPath Group {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "group"); }
      }
   }
}
