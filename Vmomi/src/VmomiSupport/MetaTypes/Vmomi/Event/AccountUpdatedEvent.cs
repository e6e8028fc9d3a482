/*
 * Path node for a host event reporting an updated account. It has the same two members as the
 * created-account event: Spec leads to an account specification node and Group to a leaf path.
 * Each is appended after _Resolver.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class AccountUpdatedEvent : HostEvent {
      public static AccountUpdatedEvent PropertyPath {
         get { return new AccountUpdatedEvent(MirroredType, ""); }
      }
      private static Type MirroredType = typeof(global::Vmomi.Event.AccountUpdatedEvent);
      internal AccountUpdatedEvent(Type pt, string pp) : base(pt, pp) { }
      public VmomiSupport.MetaTypes.Vmomi.Host.LocalAccountManager.AccountSpecification Spec {
         get { return new VmomiSupport.MetaTypes.Vmomi.Host.LocalAccountManager.AccountSpecification(_Provider, _Path + _Resolver + "spec"); }
      }
      public VirtualInfrastructure.PropertyPath Group {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "group"); }
      }
   }
}
