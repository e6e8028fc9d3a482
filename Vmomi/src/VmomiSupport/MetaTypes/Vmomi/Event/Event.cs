/*
 * Builds paths into the base event record. The Key, ChainId, CreatedTime, UserName and message
 * fields are leaves, while Datacenter, ComputeResource, Host and Vm return typed event-argument
 * nodes. The event classes that derive from Event, directly or through GeneralEvent and
 * SessionEvent, inherit these steps and add their own, and EventArray selects one event by its
 * Key.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class Event : DynamicData {
      internal Event(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Event.Event);
      /// <summary>
      /// The root starts from MirroredType and an empty path, so the first step added has the form
      /// _Resolver plus a field name.
      /// </summary>
      static public Event PropertyPath { get {return new Event(MirroredType, "");} }
      public VirtualInfrastructure.PropertyPath Key { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "key");} }
      public VirtualInfrastructure.PropertyPath ChainId { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "chainId");} }
      public VirtualInfrastructure.PropertyPath CreatedTime { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "createdTime");} }
      public VirtualInfrastructure.PropertyPath UserName { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "userName");} }
      /// <summary>
      /// The four argument getters each return their own argument type, so further walking depends
      /// on that type's members.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Event.DatacenterEventArgument Datacenter { get {return new VmomiSupport.MetaTypes.Vmomi.Event.DatacenterEventArgument(_Provider, _Path + _Resolver + "datacenter");} }
      public VmomiSupport.MetaTypes.Vmomi.Event.ComputeResourceEventArgument ComputeResource { get {return new VmomiSupport.MetaTypes.Vmomi.Event.ComputeResourceEventArgument(_Provider, _Path + _Resolver + "computeResource");} }
      public VmomiSupport.MetaTypes.Vmomi.Event.HostEventArgument Host { get {return new VmomiSupport.MetaTypes.Vmomi.Event.HostEventArgument(_Provider, _Path + _Resolver + "host");} }
      public VmomiSupport.MetaTypes.Vmomi.Event.VmEventArgument Vm { get {return new VmomiSupport.MetaTypes.Vmomi.Event.VmEventArgument(_Provider, _Path + _Resolver + "vm");} }
      public VirtualInfrastructure.PropertyPath FullFormattedMessage { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "fullFormattedMessage");} }
   }
         
   public class EventArray : VmomiSupport.PropertyContainer {
      internal EventArray(Type pt, string pp) : base(pt, pp) { }
      /// <summary>
      /// Path trace: for an EventArray at path p, this[e] gives p + QK(e.Key), with no _Resolver,
      /// and members such as ChainId then add _Resolver + "chainId".
      /// </summary>
      public Event this[global::Vmomi.Event.Event key] { get { return new Event(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
