/*
 * Builds typed property paths for the already-authenticated session event. A path starts either at
 * the static root or at an element picked through the keyed array wrapper's indexer, and every
 * named segment is inherited.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Already-authenticated event; it adds no segments beyond SessionEvent.
   /// </summary>
   public class AlreadyAuthenticatedSessionEvent : SessionEvent {
      internal AlreadyAuthenticatedSessionEvent(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Event.AlreadyAuthenticatedSessionEvent);
      /// <summary>
      /// Subclass root hiding the base root.
      /// </summary>
      static public new AlreadyAuthenticatedSessionEvent PropertyPath { get {return new AlreadyAuthenticatedSessionEvent(MirroredType, "");} }
   }
         
   /// <summary>
   /// Exposes no segments, only the indexer, which extends its path with an element key rather than
   /// with a resolver and segment name.
   /// </summary>
   public class AlreadyAuthenticatedSessionEventArray : VmomiSupport.PropertyContainer {
      internal AlreadyAuthenticatedSessionEventArray(Type pt, string pp) : base(pt, pp) { }
      public AlreadyAuthenticatedSessionEvent this[global::Vmomi.Event.AlreadyAuthenticatedSessionEvent key] { get { return new AlreadyAuthenticatedSessionEvent(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
