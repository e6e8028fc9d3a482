/*
 * Builds typed property paths for the VM info event using GeneralEvent's segments, plus a keyed
 * array wrapper that picks out one such event.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// VM info event; it only inherits segments.
   /// </summary>
   public class GeneralVmInfoEvent : GeneralEvent {
      internal GeneralVmInfoEvent(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Event.GeneralVmInfoEvent);
      /// <summary>
      /// Root typed to this subclass.
      /// </summary>
      static public new GeneralVmInfoEvent PropertyPath { get {return new GeneralVmInfoEvent(MirroredType, "");} }
   }
         
   public class GeneralVmInfoEventArray : VmomiSupport.PropertyContainer {
      internal GeneralVmInfoEventArray(Type pt, string pp) : base(pt, pp) { }
      /// <summary>
      /// A null key argument throws NullReferenceException at key.Key. Otherwise the element path
      /// is the array path followed directly by QK of that Key, with no resolver between them.
      /// </summary>
      public GeneralVmInfoEvent this[global::Vmomi.Event.GeneralVmInfoEvent key] { get { return new GeneralVmInfoEvent(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
