/*
 * Builds paths for general VM warning events. It adds no fields of its own, so every step comes
 * from GeneralEvent and Event, and the root uses this type's MirroredType.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class GeneralVmWarningEvent : GeneralEvent {
      internal GeneralVmWarningEvent(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Event.GeneralVmWarningEvent);
      static public new GeneralVmWarningEvent PropertyPath { get {return new GeneralVmWarningEvent(MirroredType, "");} }
   }
         
   public class GeneralVmWarningEventArray : VmomiSupport.PropertyContainer {
      internal GeneralVmWarningEventArray(Type pt, string pp) : base(pt, pp) { }
      /// <summary>
      /// The element path is the array's path plus QK(key.Key), with no _Resolver.
      /// </summary>
      public GeneralVmWarningEvent this[global::Vmomi.Event.GeneralVmWarningEvent key] { get { return new GeneralVmWarningEvent(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
