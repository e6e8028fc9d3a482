/*
 * Builds paths for upgrade events. It derives directly from Event and adds a "message" step, and
 * UpgradeEventArray selects one event by its Key.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class UpgradeEvent : Event {
      internal UpgradeEvent(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Event.UpgradeEvent);
      static public new UpgradeEvent PropertyPath { get {return new UpgradeEvent(MirroredType, "");} }
      /// <summary>
      /// Event itself has no Message step, so this class defines its own.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Message { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "message");} }
   }
         
   public class UpgradeEventArray : VmomiSupport.PropertyContainer {
      internal UpgradeEventArray(Type pt, string pp) : base(pt, pp) { }
      public UpgradeEvent this[global::Vmomi.Event.UpgradeEvent key] { get { return new UpgradeEvent(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
