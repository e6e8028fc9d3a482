/*
 * Builds typed, chainable property paths over the event and argument types of global::Vmomi.Event,
 * so callers name nested fields through properties rather than path strings. Each wrapper passes a
 * Type and a path string to its base. Its static PropertyPath makes a root over the mirrored
 * global type with an empty path, and each field property returns a new wrapper whose path is
 * _Path, then _Resolver, then the field's name string. Array classes extend a path with QK of a
 * key instead, and the collector and manager also publish MethodName constants. The wrappers
 * declare no instance fields, and every read allocates a new object.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi.Event;

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Inherits the paths of ResourcePoolEvent and adds the two parent arguments. The constructor is
   /// internal, so code outside the assembly cannot create one and starts from the static root
   /// instead.
   /// </summary>
   public class ResourcePoolMovedEvent : ResourcePoolEvent {
      /// <summary>
      /// Both arguments go unchanged to the base constructor and nothing is validated here, so all
      /// state of the instance lives in the base.
      /// </summary>
      internal ResourcePoolMovedEvent(Type pt, string pp) : base (pt, pp) {
      }

      /// <summary>
      /// Private to this class, so the identically named field in every other wrapper is a separate
      /// value. Only the PropertyPath getter below reads it, passing it in the argument position
      /// where child wrappers pass _Provider.
      /// </summary>
      static Type MirroredType = typeof(global::Vmomi.Event.ResourcePoolMovedEvent);
      /// <summary>
      /// The new modifier hides the inherited PropertyPath, so the root is typed as this class and
      /// its added properties are reachable. Each read builds a fresh root with an empty path, so
      /// chains started from it share no instance.
      /// </summary>
      public static new VmomiSupport.MetaTypes.Vmomi.Event.ResourcePoolMovedEvent PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.ResourcePoolMovedEvent(MirroredType, ""); }
      }


      /// <summary>
      /// Returns a ResourcePoolEventArgument so the chain can continue into that argument. For
      /// example, ResourcePoolMovedEvent.PropertyPath.OldParent.ResourcePool carries the empty root
      /// path followed by _Resolver + "oldParent" + _Resolver + "resourcePool".
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Event.ResourcePoolEventArgument OldParent {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.ResourcePoolEventArgument(_Provider, _Path + _Resolver + "oldParent"); }
      }
      /// <summary>
      /// Built exactly as OldParent is; the name string is the only thing that tells the two
      /// resulting paths apart.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Event.ResourcePoolEventArgument NewParent {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.ResourcePoolEventArgument(_Provider, _Path + _Resolver + "newParent"); }
      }
   }
   /// <summary>
   /// Derives from PropertyContainer rather than from the element wrapper, so it exposes no field
   /// properties, and the indexer is the only way into an element.
   /// </summary>
   public class ResourcePoolMovedEventArray : PropertyContainer {
      internal ResourcePoolMovedEventArray(Type pt, string pp) : base (pt, pp) {
      }


      /// <summary>
      /// Reads key.Key, so a null key throws NullReferenceException before QK runs. The QK result
      /// is appended straight to _Path with no _Resolver before it, which is how an element step
      /// differs from a field step.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Event.ResourcePoolMovedEvent this[global::Vmomi.Event.ResourcePoolMovedEvent key] {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.ResourcePoolMovedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Declares only a constructor and a typed root, so every field path on it comes from
   /// ResourcePoolEvent.
   /// </summary>
   public class ResourcePoolReconfiguredEvent : ResourcePoolEvent {
      internal ResourcePoolReconfiguredEvent(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Event.ResourcePoolReconfiguredEvent);
      public static new VmomiSupport.MetaTypes.Vmomi.Event.ResourcePoolReconfiguredEvent PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.ResourcePoolReconfiguredEvent(MirroredType, ""); }
      }
   }
   public class ResourcePoolReconfiguredEventArray : PropertyContainer {
      internal ResourcePoolReconfiguredEventArray(Type pt, string pp) : base (pt, pp) {
      }


      /// <summary>
      /// The key is an instance of the global Vmomi.Event type, not of this wrapper, and only its
      /// Key member takes part in the path.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Event.ResourcePoolReconfiguredEvent this[global::Vmomi.Event.ResourcePoolReconfiguredEvent key] {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.ResourcePoolReconfiguredEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Adds no fields, so its only behaviour of its own is a root typed as this class and built from
   /// its own MirroredType.
   /// </summary>
   public class ResourceViolatedEvent : ResourcePoolEvent {
      internal ResourceViolatedEvent(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Event.ResourceViolatedEvent);
      public static new VmomiSupport.MetaTypes.Vmomi.Event.ResourceViolatedEvent PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.ResourceViolatedEvent(MirroredType, ""); }
      }
   }
   public class ResourceViolatedEventArray : PropertyContainer {
      internal ResourceViolatedEventArray(Type pt, string pp) : base (pt, pp) {
      }


      /// <summary>
      /// The element wrapper receives _Provider, not MirroredType, so an element reached through a
      /// collection carries the same first argument as the container it came from.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Event.ResourceViolatedEvent this[global::Vmomi.Event.ResourceViolatedEvent key] {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.ResourceViolatedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Derives from VmEvent instead of ResourcePoolEvent, but repeats the OldParent and NewParent
   /// properties of ResourcePoolMovedEvent with the same name strings. The two classes share no
   /// base for these members, so editing one pair leaves the other unchanged.
   /// </summary>
   public class VmResourcePoolMovedEvent : VmEvent {
      internal VmResourcePoolMovedEvent(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Event.VmResourcePoolMovedEvent);
      public static new VmomiSupport.MetaTypes.Vmomi.Event.VmResourcePoolMovedEvent PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.VmResourcePoolMovedEvent(MirroredType, ""); }
      }


      /// <summary>
      /// Produces _Path + _Resolver + "oldParent", just as its counterpart on
      /// ResourcePoolMovedEvent does, so both event types address the parent through an identical
      /// trailing segment.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Event.ResourcePoolEventArgument OldParent {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.ResourcePoolEventArgument(_Provider, _Path + _Resolver + "oldParent"); }
      }
      public VmomiSupport.MetaTypes.Vmomi.Event.ResourcePoolEventArgument NewParent {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.ResourcePoolEventArgument(_Provider, _Path + _Resolver + "newParent"); }
      }
   }
   public class VmResourcePoolMovedEventArray : PropertyContainer {
      internal VmResourcePoolMovedEventArray(Type pt, string pp) : base (pt, pp) {
      }


      /// <summary>
      /// Elements come back as VmResourcePoolMovedEvent, so after indexing both the inherited
      /// VmEvent members and the two parent arguments remain reachable.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Event.VmResourcePoolMovedEvent this[global::Vmomi.Event.VmResourcePoolMovedEvent key] {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.VmResourcePoolMovedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Derives from Event directly and declares LegacyTemplate once for the three template events
   /// that follow, each of which inherits it.
   /// </summary>
   public class TemplateUpgradeEvent : Event {
      internal TemplateUpgradeEvent(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Event.TemplateUpgradeEvent);
      public static new VmomiSupport.MetaTypes.Vmomi.Event.TemplateUpgradeEvent PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.TemplateUpgradeEvent(MirroredType, ""); }
      }


      /// <summary>
      /// Returns a plain PropertyPath, which ends the typed chain because no further named fields
      /// are declared on it here.
      /// </summary>
      public PropertyPath LegacyTemplate {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "legacyTemplate"); }
      }
   }
   public class TemplateUpgradeEventArray : PropertyContainer {
      internal TemplateUpgradeEventArray(Type pt, string pp) : base (pt, pp) {
      }


      /// <summary>
      /// Elements are typed as the base TemplateUpgradeEvent, so members added only by subclasses,
      /// such as TemplateUpgradeFailedEvent.Reason, cannot be reached through this indexer.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Event.TemplateUpgradeEvent this[global::Vmomi.Event.TemplateUpgradeEvent key] {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.TemplateUpgradeEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class TemplateBeingUpgradedEvent : TemplateUpgradeEvent {
      internal TemplateBeingUpgradedEvent(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Event.TemplateBeingUpgradedEvent);
      public static new VmomiSupport.MetaTypes.Vmomi.Event.TemplateBeingUpgradedEvent PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.TemplateBeingUpgradedEvent(MirroredType, ""); }
      }
   }
   public class TemplateBeingUpgradedEventArray : PropertyContainer {
      internal TemplateBeingUpgradedEventArray(Type pt, string pp) : base (pt, pp) {
      }


      /// <summary>
      /// Each read allocates a new wrapper, so two reads with the same key give distinct objects
      /// even though they are built from the same inputs.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Event.TemplateBeingUpgradedEvent this[global::Vmomi.Event.TemplateBeingUpgradedEvent key] {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.TemplateBeingUpgradedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// The only template upgrade event that adds a field, so Reason is reachable only from a root or
   /// element of this exact type.
   /// </summary>
   public class TemplateUpgradeFailedEvent : TemplateUpgradeEvent {
      internal TemplateUpgradeFailedEvent(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Event.TemplateUpgradeFailedEvent);
      public static new VmomiSupport.MetaTypes.Vmomi.Event.TemplateUpgradeFailedEvent PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.TemplateUpgradeFailedEvent(MirroredType, ""); }
      }


      /// <summary>
      /// Returns the MethodFault wrapper itself, so the chain goes on only into members MethodFault
      /// declares. Fields that only its subclass wrappers declare cannot be reached from here.
      /// </summary>
      public VmomiSupport.MetaTypes.MethodFault Reason {
         get { return new VmomiSupport.MetaTypes.MethodFault(_Provider, _Path + _Resolver + "reason"); }
      }
   }
   public class TemplateUpgradeFailedEventArray : PropertyContainer {
      internal TemplateUpgradeFailedEventArray(Type pt, string pp) : base (pt, pp) {
      }


      public VmomiSupport.MetaTypes.Vmomi.Event.TemplateUpgradeFailedEvent this[global::Vmomi.Event.TemplateUpgradeFailedEvent key] {
         // The returned element exposes Reason, so an indexed failure continues as _Path +
         // QK(key.Key) + _Resolver + "reason".
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.TemplateUpgradeFailedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Adds no fields, so the three subclasses of TemplateUpgradeEvent shown differ only by their
   /// type and, for the failed event, by Reason.
   /// </summary>
   public class TemplateUpgradedEvent : TemplateUpgradeEvent {
      internal TemplateUpgradedEvent(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Event.TemplateUpgradedEvent);
      public static new VmomiSupport.MetaTypes.Vmomi.Event.TemplateUpgradedEvent PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.TemplateUpgradedEvent(MirroredType, ""); }
      }
   }
   public class TemplateUpgradedEventArray : PropertyContainer {
      internal TemplateUpgradedEventArray(Type pt, string pp) : base (pt, pp) {
      }


      public VmomiSupport.MetaTypes.Vmomi.Event.TemplateUpgradedEvent this[global::Vmomi.Event.TemplateUpgradedEvent key] {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.TemplateUpgradedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Common base of the argument wrappers below. It derives from DynamicData rather than
   /// PropertyContainer and adds no fields, and unlike the event classes none of the argument types
   /// has an Array companion.
   /// </summary>
   public class EventArgument : DynamicData {
      internal EventArgument(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Event.EventArgument);
      public static new VmomiSupport.MetaTypes.Vmomi.Event.EventArgument PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.EventArgument(MirroredType, ""); }
      }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Derives from EventArgument directly, not from EntityEventArgument, so it declares its own
   /// Name next to RoleId.
   /// </summary>
   public class RoleEventArgument : EventArgument {
      internal RoleEventArgument(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Event.RoleEventArgument);
      public static new VmomiSupport.MetaTypes.Vmomi.Event.RoleEventArgument PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.RoleEventArgument(MirroredType, ""); }
      }


      public PropertyPath RoleId {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "roleId"); }
      }
      /// <summary>
      /// Builds the same trailing segment "name" as EntityEventArgument.Name, but the two
      /// properties are unrelated members of separate classes.
      /// </summary>
      public PropertyPath Name {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "name"); }
      }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Supplies the Name field that each of the ten subclasses below inherits; every one of them
   /// adds exactly one typed reference to an entity wrapper.
   /// </summary>
   public class EntityEventArgument : EventArgument {
      internal EntityEventArgument(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Event.EntityEventArgument);
      public static new VmomiSupport.MetaTypes.Vmomi.Event.EntityEventArgument PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.EntityEventArgument(MirroredType, ""); }
      }


      public PropertyPath Name {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "name"); }
      }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class ManagedEntityEventArgument : EntityEventArgument {
      internal ManagedEntityEventArgument(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Event.ManagedEntityEventArgument);
      public static new VmomiSupport.MetaTypes.Vmomi.Event.ManagedEntityEventArgument PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.ManagedEntityEventArgument(MirroredType, ""); }
      }


      /// <summary>
      /// Uses the general ManagedEntity wrapper, so only paths declared by ManagedEntity are
      /// reachable. The sibling classes each point at a specific wrapper such as Folder or
      /// HostSystem.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.ManagedEntity Entity {
         get { return new VmomiSupport.MetaTypes.Vmomi.ManagedEntity(_Provider, _Path + _Resolver + "entity"); }
      }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class FolderEventArgument : EntityEventArgument {
      internal FolderEventArgument(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Event.FolderEventArgument);
      public static new VmomiSupport.MetaTypes.Vmomi.Event.FolderEventArgument PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.FolderEventArgument(MirroredType, ""); }
      }


      /// <summary>
      /// Here the property name, the wrapper type and the name string all match Folder. In
      /// HostEventArgument and VmEventArgument the strings are "host" and "vm" while the wrappers
      /// are HostSystem and VirtualMachine, so the string alone decides the path segment.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Folder Folder {
         get { return new VmomiSupport.MetaTypes.Vmomi.Folder(_Provider, _Path + _Resolver + "folder"); }
      }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class DatacenterEventArgument : EntityEventArgument {
      internal DatacenterEventArgument(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Event.DatacenterEventArgument);
      public static new VmomiSupport.MetaTypes.Vmomi.Event.DatacenterEventArgument PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.DatacenterEventArgument(MirroredType, ""); }
      }


      public VmomiSupport.MetaTypes.Vmomi.Datacenter Datacenter {
         get { return new VmomiSupport.MetaTypes.Vmomi.Datacenter(_Provider, _Path + _Resolver + "datacenter"); }
      }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class ComputeResourceEventArgument : EntityEventArgument {
      internal ComputeResourceEventArgument(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Event.ComputeResourceEventArgument);
      public static new VmomiSupport.MetaTypes.Vmomi.Event.ComputeResourceEventArgument PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.ComputeResourceEventArgument(MirroredType, ""); }
      }


      public VmomiSupport.MetaTypes.Vmomi.ComputeResource ComputeResource {
         get { return new VmomiSupport.MetaTypes.Vmomi.ComputeResource(_Provider, _Path + _Resolver + "computeResource"); }
      }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class ResourcePoolEventArgument : EntityEventArgument {
      internal ResourcePoolEventArgument(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Event.ResourcePoolEventArgument);
      public static new VmomiSupport.MetaTypes.Vmomi.Event.ResourcePoolEventArgument PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.ResourcePoolEventArgument(MirroredType, ""); }
      }


      /// <summary>
      /// OldParent and NewParent on the two moved events continue into this property, which adds
      /// _Resolver + "resourcePool" after the parent segment.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.ResourcePool ResourcePool {
         get { return new VmomiSupport.MetaTypes.Vmomi.ResourcePool(_Provider, _Path + _Resolver + "resourcePool"); }
      }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class HostEventArgument : EntityEventArgument {
      internal HostEventArgument(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Event.HostEventArgument);
      public static new VmomiSupport.MetaTypes.Vmomi.Event.HostEventArgument PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.HostEventArgument(MirroredType, ""); }
      }


      /// <summary>
      /// The wrapper type is HostSystem, although the property and the segment say host; the chain
      /// continues through the members that HostSystem declares.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.HostSystem Host {
         get { return new VmomiSupport.MetaTypes.Vmomi.HostSystem(_Provider, _Path + _Resolver + "host"); }
      }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class VmEventArgument : EntityEventArgument {
      internal VmEventArgument(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Event.VmEventArgument);
      public static new VmomiSupport.MetaTypes.Vmomi.Event.VmEventArgument PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.VmEventArgument(MirroredType, ""); }
      }


      public VmomiSupport.MetaTypes.Vmomi.VirtualMachine Vm {
         get { return new VmomiSupport.MetaTypes.Vmomi.VirtualMachine(_Provider, _Path + _Resolver + "vm"); }
      }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class DatastoreEventArgument : EntityEventArgument {
      internal DatastoreEventArgument(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Event.DatastoreEventArgument);
      public static new VmomiSupport.MetaTypes.Vmomi.Event.DatastoreEventArgument PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.DatastoreEventArgument(MirroredType, ""); }
      }


      public VmomiSupport.MetaTypes.Vmomi.Datastore Datastore {
         get { return new VmomiSupport.MetaTypes.Vmomi.Datastore(_Provider, _Path + _Resolver + "datastore"); }
      }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class AlarmEventArgument : EntityEventArgument {
      internal AlarmEventArgument(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Event.AlarmEventArgument);
      public static new VmomiSupport.MetaTypes.Vmomi.Event.AlarmEventArgument PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.AlarmEventArgument(MirroredType, ""); }
      }


      public VmomiSupport.MetaTypes.Vmomi.Alarm.Alarm Alarm {
         get { return new VmomiSupport.MetaTypes.Vmomi.Alarm.Alarm(_Provider, _Path + _Resolver + "alarm"); }
      }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class ScheduledTaskEventArgument : EntityEventArgument {
      internal ScheduledTaskEventArgument(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Event.ScheduledTaskEventArgument);
      public static new VmomiSupport.MetaTypes.Vmomi.Event.ScheduledTaskEventArgument PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.ScheduledTaskEventArgument(MirroredType, ""); }
      }


      /// <summary>
      /// EventFilterSpec.ScheduledTask returns the same wrapper type with the same segment name, as
      /// the two Alarm properties also do, so both routes continue the same way after that step.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Scheduler.ScheduledTask ScheduledTask {
         get { return new VmomiSupport.MetaTypes.Vmomi.Scheduler.ScheduledTask(_Provider, _Path + _Resolver + "scheduledTask"); }
      }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Category lists element descriptions, and EventInfo indexes per-event details whose wrappers
   /// are nested inside this class.
   /// </summary>
   public class EventDescription : DynamicData {
      internal EventDescription(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Event.EventDescription);
      public static new VmomiSupport.MetaTypes.Vmomi.Event.EventDescription PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.EventDescription(MirroredType, ""); }
      }


      /// <summary>
      /// An ElementDescriptionArray, whereas EventDetail.Category below is a leaf PropertyPath;
      /// both add the segment "category" to their own parent's path.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.ElementDescriptionArray Category {
         get { return new VmomiSupport.MetaTypes.Vmomi.ElementDescriptionArray(_Provider, _Path + _Resolver + "category"); }
      }
      /// <summary>
      /// Returns the nested array, so an EventDetail is reached by indexing. This step adds
      /// _Resolver + "eventInfo", and the indexer then appends QK(detail.Key) with no _Resolver
      /// between.
      /// </summary>
      public EventDetailArray EventInfo {
         get { return new EventDetailArray(_Provider, _Path + _Resolver + "eventInfo"); }
      }

      /// <summary>
      /// Because it is nested, its full name includes EventDescription, as the MirroredType below
      /// shows. All seven of its fields are leaf PropertyPath values.
      /// </summary>
      public class EventDetail : DynamicData {
         internal EventDetail(Type pt, string pp) : base (pt, pp) {
         }

         /// <summary>
         /// A separate private static of the nested class; it neither clashes with nor replaces the
         /// outer class's field of the same name.
         /// </summary>
         static Type MirroredType = typeof(global::Vmomi.Event.EventDescription.EventDetail);
         public static new VmomiSupport.MetaTypes.Vmomi.Event.EventDescription.EventDetail PropertyPath {
            get { return new VmomiSupport.MetaTypes.Vmomi.Event.EventDescription.EventDetail(MirroredType, ""); }
         }


         public PropertyPath Key {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "key"); }
         }
         public PropertyPath Category {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "category"); }
         }
         public PropertyPath FormatOnDatacenter {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "formatOnDatacenter"); }
         }
         public PropertyPath FormatOnComputeResource {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "formatOnComputeResource"); }
         }
         public PropertyPath FormatOnHost {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "formatOnHost"); }
         }
         public PropertyPath FormatOnVm {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "formatOnVm"); }
         }
         public PropertyPath FullFormat {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "fullFormat"); }
         }
      }
      public class EventDetailArray : PropertyContainer {
         internal EventDetailArray(Type pt, string pp) : base (pt, pp) {
         }


         /// <summary>
         /// Reads the Key value from the global EventDetail object passed in. That is distinct from
         /// the Key property above, which only names the "key" path.
         /// </summary>
         public VmomiSupport.MetaTypes.Vmomi.Event.EventDescription.EventDetail this[global::Vmomi.Event.EventDescription.EventDetail key] {
            get { return new VmomiSupport.MetaTypes.Vmomi.Event.EventDescription.EventDetail(_Provider, _Path + QK(key.Key)); }
         }
      }

   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Holds three nested criteria wrappers, for entity, time and user, plus leaf, reference and
   /// string-array fields, each built from this spec's _Provider and an extended path.
   /// </summary>
   public class EventFilterSpec : DynamicData {
      internal EventFilterSpec(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Event.EventFilterSpec);
      public static new VmomiSupport.MetaTypes.Vmomi.Event.EventFilterSpec PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.EventFilterSpec(MirroredType, ""); }
      }


      public ByEntity Entity {
         get { return new ByEntity(_Provider, _Path + _Resolver + "entity"); }
      }
      public ByTime Time {
         get { return new ByTime(_Provider, _Path + _Resolver + "time"); }
      }
      /// <summary>
      /// The property is UserName and the wrapper is ByUsername, but only the string "userName"
      /// reaches the path.
      /// </summary>
      public ByUsername UserName {
         get { return new ByUsername(_Provider, _Path + _Resolver + "userName"); }
      }
      public PropertyPath EventChainId {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "eventChainId"); }
      }
      public VmomiSupport.MetaTypes.Vmomi.Alarm.Alarm Alarm {
         get { return new VmomiSupport.MetaTypes.Vmomi.Alarm.Alarm(_Provider, _Path + _Resolver + "alarm"); }
      }
      public VmomiSupport.MetaTypes.Vmomi.Scheduler.ScheduledTask ScheduledTask {
         get { return new VmomiSupport.MetaTypes.Vmomi.Scheduler.ScheduledTask(_Provider, _Path + _Resolver + "scheduledTask"); }
      }
      public PropertyPath DisableFullMessage {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "disableFullMessage"); }
      }
      /// <summary>
      /// A StringArray path rather than a single value, the same type that ByUsername.UserList
      /// uses.
      /// </summary>
      public StringArray Category {
         get { return new StringArray(_Provider, _Path + _Resolver + "category"); }
      }
      /// <summary>
      /// A property named Type. The nested classes' constructors still take a System.Type, because
      /// C# resolves a name in a type position only against types and namespaces, not properties.
      /// </summary>
      public PropertyPath Type {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "type"); }
      }

      /// <summary>
      /// From a root, Recursion yields _Resolver + "entity" + _Resolver + "recursion", with Entity
      /// continuing into the ManagedEntity wrapper instead.
      /// </summary>
      public class ByEntity : DynamicData {
         internal ByEntity(Type pt, string pp) : base (pt, pp) {
         }

         static Type MirroredType = typeof(global::Vmomi.Event.EventFilterSpec.ByEntity);
         public static new VmomiSupport.MetaTypes.Vmomi.Event.EventFilterSpec.ByEntity PropertyPath {
            get { return new VmomiSupport.MetaTypes.Vmomi.Event.EventFilterSpec.ByEntity(MirroredType, ""); }
         }


         public VmomiSupport.MetaTypes.Vmomi.ManagedEntity Entity {
            get { return new VmomiSupport.MetaTypes.Vmomi.ManagedEntity(_Provider, _Path + _Resolver + "entity"); }
         }
         public PropertyPath Recursion {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "recursion"); }
         }
      }
      /// <summary>
      /// BeginTime and EndTime sit below the "time" segment; from a root, BeginTime gives _Resolver
      /// + "time" + _Resolver + "beginTime".
      /// </summary>
      public class ByTime : DynamicData {
         internal ByTime(Type pt, string pp) : base (pt, pp) {
         }

         static Type MirroredType = typeof(global::Vmomi.Event.EventFilterSpec.ByTime);
         public static new VmomiSupport.MetaTypes.Vmomi.Event.EventFilterSpec.ByTime PropertyPath {
            get { return new VmomiSupport.MetaTypes.Vmomi.Event.EventFilterSpec.ByTime(MirroredType, ""); }
         }


         public PropertyPath BeginTime {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "beginTime"); }
         }
         public PropertyPath EndTime {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "endTime"); }
         }
      }
      public class ByUsername : DynamicData {
         internal ByUsername(Type pt, string pp) : base (pt, pp) {
         }

         static Type MirroredType = typeof(global::Vmomi.Event.EventFilterSpec.ByUsername);
         public static new VmomiSupport.MetaTypes.Vmomi.Event.EventFilterSpec.ByUsername PropertyPath {
            get { return new VmomiSupport.MetaTypes.Vmomi.Event.EventFilterSpec.ByUsername(MirroredType, ""); }
         }


         public PropertyPath SystemUser {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "systemUser"); }
         }
         public StringArray UserList {
            get { return new StringArray(_Provider, _Path + _Resolver + "userList"); }
         }
      }

   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Derives from HistoryCollector and adds the event-specific LatestPage, plus MethodName
   /// constants naming the collector's operations.
   /// </summary>
   public class EventHistoryCollector : HistoryCollector {
      internal EventHistoryCollector(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Event.EventHistoryCollector);
      public static new VmomiSupport.MetaTypes.Vmomi.Event.EventHistoryCollector PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.EventHistoryCollector(MirroredType, ""); }
      }

      /// <summary>
      /// Each constant is created once during type initialisation and shared by every caller. The
      /// strings are passed to MethodName verbatim, so their mixed capitalisation, as in
      /// setLatestPageSize beside GetLatestPage, is part of each value.
      /// </summary>
      public static MethodName SetLatestPageSize = new MethodName("setLatestPageSize");
      public static MethodName Rewind = new MethodName("rewind");
      public static MethodName Reset = new MethodName("reset");
      public static MethodName Remove = new MethodName("remove");
      public static MethodName GetFilter = new MethodName("GetFilter");
      public static MethodName ReadNext = new MethodName("readNext");
      public static MethodName ReadPrev = new MethodName("readPrev");
      public static MethodName GetLatestPage = new MethodName("GetLatestPage");

      /// <summary>
      /// Typed as EventArray, so the chain continues through that array's members rather than
      /// through a single event.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Event.EventArray LatestPage {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.EventArray(_Provider, _Path + _Resolver + "latestPage"); }
      }
   }
   public class EventHistoryCollectorArray : PropertyContainer {
      internal EventHistoryCollectorArray(Type pt, string pp) : base (pt, pp) {
      }


      public VmomiSupport.MetaTypes.Vmomi.Event.EventHistoryCollector this[global::Vmomi.Event.EventHistoryCollector key] {
         // Unlike the data-object indexers above, it passes the key object itself to QK rather
         // than key.Key, so no member of the key is read here.
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.EventHistoryCollector(_Provider, _Path + QK(key)); }
      }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Derives from PropertyContainer, as the Array classes do, rather than from DynamicData. It
   /// holds three field paths and six MethodName constants.
   /// </summary>
   public class EventManager : PropertyContainer {
      internal EventManager(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Event.EventManager);
      public static new VmomiSupport.MetaTypes.Vmomi.Event.EventManager PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.EventManager(MirroredType, ""); }
      }

      public static MethodName CreateCollector = new MethodName("createCollector");
      public static MethodName LogUserEvent = new MethodName("logUserEvent");
      public static MethodName QueryEvent = new MethodName("QueryEvent");
      public static MethodName GetDescription = new MethodName("GetDescription");
      public static MethodName GetLatestEvent = new MethodName("GetLatestEvent");
      public static MethodName GetMaxCollector = new MethodName("GetMaxCollector");


      /// <summary>
      /// Leads into the description wrappers. For example,
      /// EventManager.PropertyPath.Description.EventInfo[detail].FullFormat builds the empty root
      /// path + _Resolver + "description" + _Resolver + "eventInfo" + QK(detail.Key) + _Resolver +
      /// "fullFormat".
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Event.EventDescription Description {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.EventDescription(_Provider, _Path + _Resolver + "description"); }
      }
      /// <summary>
      /// Returns the base Event wrapper, so only members that Event declares are reachable.
      /// Subclass fields such as TemplateUpgradeFailedEvent.Reason need a root of that subclass.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Event.Event LatestEvent {
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.Event(_Provider, _Path + _Resolver + "latestEvent"); }
      }
      public PropertyPath MaxCollector {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "maxCollector"); }
      }
   }
   public class EventManagerArray : PropertyContainer {
      internal EventManagerArray(Type pt, string pp) : base (pt, pp) {
      }


      public VmomiSupport.MetaTypes.Vmomi.Event.EventManager this[global::Vmomi.Event.EventManager key] {
         // Like EventHistoryCollectorArray, it hands the whole key to QK. A key of another type is
         // rejected at compile time because the parameter is the global EventManager type.
         get { return new VmomiSupport.MetaTypes.Vmomi.Event.EventManager(_Provider, _Path + QK(key)); }
      }
   }
}
