/*
 * Builds property paths over host hardware and networking data. Each class pairs a System.Type
 * with a path string. Each getter returns a new wrapper whose path is the current _Path, then
 * _Resolver, then a fixed field name. A chain starts at a class's static PropertyPath, which pairs
 * that class's MirroredType with an empty path. Getters return either a leaf
 * VirtualInfrastructure.PropertyPath or another wrapper, so nested data is reached one step at a
 * time. The array classes extend a path with QK of an element's Key instead of a field name, which
 * picks out one element of a collection.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Host {

   // Host.PciDevice
   public class PciDevice : DynamicData {

      /// <summary>
      /// Internal, so code outside this assembly gets a PciDevice wrapper from PropertyPath or from
      /// another wrapper's getter rather than building one; both arguments go straight to the
      /// DynamicData base constructor.
      /// </summary>
      internal PciDevice(System.Type pt, string pp) : base(pt, pp) {
      }

      // Properties
      public static PciDevice PropertyPath {
         // Root of a chain: concatenating onto an empty path adds nothing, so
         // PciDevice.PropertyPath.Id carries _Resolver + "id" and no prefix.
         get { return new PciDevice(MirroredType, ""); }
      }
      /// <summary>
      /// Every read allocates a fresh PropertyPath and nothing is cached, so two reads give
      /// separate objects that carry the same provider and path text.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Id {
         // The field-name literal is the only link between this getter and the field it addresses;
         // a change to its spelling or case still compiles but changes the path every caller
         // receives.
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "id"); }
      }
      public VirtualInfrastructure.PropertyPath ClassId {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "classId"); }
      }
      public VirtualInfrastructure.PropertyPath Bus {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "bus"); }
      }
      public VirtualInfrastructure.PropertyPath Slot {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "slot"); }
      }
      public VirtualInfrastructure.PropertyPath Function {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "function"); }
      }
      public VirtualInfrastructure.PropertyPath VendorId {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "vendorId"); }
      }
      public VirtualInfrastructure.PropertyPath SubVendorId {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "subVendorId"); }
      }
      /// <summary>
      /// VendorName and DeviceName sit beside the numeric identifiers as separate leaves, so each
      /// one is addressed on its own and none is derived from another here.
      /// </summary>
      public VirtualInfrastructure.PropertyPath VendorName {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "vendorName"); }
      }
      public VirtualInfrastructure.PropertyPath DeviceId {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "deviceId"); }
      }
      public VirtualInfrastructure.PropertyPath SubDeviceId {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "subDeviceId"); }
      }
      public VirtualInfrastructure.PropertyPath DeviceName {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "deviceName"); }
      }

      /// <summary>
      /// PropertyPath reads this field although it is declared later; C# runs static field
      /// initializers before any static member is first used, so the root never gets a null type.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Vmomi.Host.PciDevice);
   }

   // Host.PhysicalNic
   public class PhysicalNic : DynamicData {

      /// <summary>
      /// The nested wrappers below call the same base constructor shape, so every level of a chain
      /// holds a type and a path in the same form.
      /// </summary>
      internal PhysicalNic(System.Type pt, string pp) : base(pt, pp) {
      }

      // Host.PhysicalNic.LinkSpeedDuplex
      public class LinkSpeedDuplex : DynamicData {

         internal LinkSpeedDuplex(System.Type pt, string pp) : base(pt, pp) {
         }

         // Properties
         public static PhysicalNic.LinkSpeedDuplex PropertyPath {
            // Inside LinkSpeedDuplex, MirroredType resolves to this class's own field, which hides
            // PhysicalNic's field of the same name, so this root carries the LinkSpeedDuplex type.
            get { return new PhysicalNic.LinkSpeedDuplex(MirroredType, ""); }
         }
         /// <summary>
         /// Through PhysicalNic.PropertyPath.LinkSpeed this yields _Resolver + "linkSpeed" +
         /// _Resolver + "speedMb": each step adds one separator and one name.
         /// </summary>
         public VirtualInfrastructure.PropertyPath SpeedMb {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "speedMb"); }
         }
         public VirtualInfrastructure.PropertyPath Duplex {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "duplex"); }
         }

         private static System.Type MirroredType = typeof(global::Vmomi.Host.PhysicalNic.LinkSpeedDuplex);
      }

      // Host.PhysicalNic.Specification
      public class Specification : DynamicData {

         internal Specification(System.Type pt, string pp) : base(pt, pp) {
         }

         // Properties
         public static PhysicalNic.Specification PropertyPath {
            get { return new PhysicalNic.Specification(MirroredType, ""); }
         }
         /// <summary>
         /// Returns an IpConfig wrapper rather than a leaf, so the chain can continue into the
         /// fields IpConfig exposes under "ip".
         /// </summary>
         public IpConfig Ip {
            get { return new IpConfig(
               _Provider, _Path + _Resolver + "ip"); }
         }

         /// <summary>
         /// Same wrapper type as PhysicalNic.LinkSpeed, so SpeedMb and Duplex can be reached from
         /// the spec or from the NIC itself, with different prefixes.
         /// </summary>
         public PhysicalNic.LinkSpeedDuplex LinkSpeed {
            get { return new PhysicalNic.LinkSpeedDuplex(
               _Provider, _Path + _Resolver + "linkSpeed"); }
         }

         private static System.Type MirroredType = typeof(global::Vmomi.Host.PhysicalNic.Specification);
      }
      // Properties
      public static PhysicalNic PropertyPath {
         // A chain can also enter through NetworkInfo.Pnic and PhysicalNicArray's indexer; that
         // path then begins with the "pnic" segment and an element selector instead of being
         // empty.
         get { return new PhysicalNic(MirroredType, ""); }
      }
      /// <summary>
      /// This builds a path to the key field. PhysicalNicArray's indexer reads the Key property of
      /// a data object instead, and this getter plays no part in that.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Key {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "key"); }
      }
      public VirtualInfrastructure.PropertyPath Device {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "device"); }
      }
      public VirtualInfrastructure.PropertyPath Pci {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "pci"); }
      }
      public VirtualInfrastructure.PropertyPath Driver {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "driver"); }
      }

      /// <summary>
      /// Returns the nested LinkSpeedDuplex wrapper instead of a leaf, so its SpeedMb and Duplex
      /// fields can be addressed beneath "linkSpeed".
      /// </summary>
      public PhysicalNic.LinkSpeedDuplex LinkSpeed {
         get { return new PhysicalNic.LinkSpeedDuplex(
            _Provider, _Path + _Resolver + "linkSpeed"); }
      }
      public VirtualInfrastructure.PropertyPath ValidLinkSpecification {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "validLinkSpecification"); }
      }

      /// <summary>
      /// Chains into Specification. From the root, Spec.LinkSpeed.Duplex builds _Resolver + "spec"
      /// + _Resolver + "linkSpeed" + _Resolver + "duplex".
      /// </summary>
      public PhysicalNic.Specification Spec {
         get { return new PhysicalNic.Specification(
            _Provider, _Path + _Resolver + "spec"); }
      }

      /// <summary>
      /// Sits between nested classes, but each nested class declares its own MirroredType, so this
      /// one is read only by PhysicalNic's own PropertyPath.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Vmomi.Host.PhysicalNic);

      // Host.PhysicalNic.Config
      public class Config : DynamicData {

         internal Config(System.Type pt, string pp) : base(pt, pp) {
         }

         // Properties
         public static PhysicalNic.Config PropertyPath {
            get { return new PhysicalNic.Config(MirroredType, ""); }
         }
         public VirtualInfrastructure.PropertyPath Device {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "device"); }
         }

         // Host.PhysicalNic.Specification
         public PhysicalNic.Specification Spec {
            // Returns the same Specification wrapper as PhysicalNic.Spec; only the prefix differs,
            // because this chain starts from a Config path.
            get { return new PhysicalNic.Specification(
               _Provider, _Path + _Resolver + "spec"); }
         }

         private static System.Type MirroredType = typeof(global::Vmomi.Host.PhysicalNic.Config);
      }

      // Host.PhysicalNic.NetworkHint
      public class NetworkHint : DynamicData {

         internal NetworkHint(System.Type pt, string pp) : base(pt, pp) {
         }

         // Host.PhysicalNic.NetworkHint.HintElement
         public class HintElement : DynamicData {

            /// <summary>
            /// Besides serving HintElement's own root, this is the base constructor that IpNetwork
            /// and NamedNetwork pass their arguments through.
            /// </summary>
            internal HintElement(System.Type pt, string pp) : base(pt, pp) {
            }

            // Properties
            public static PhysicalNic.NetworkHint.HintElement PropertyPath {
               get { return new PhysicalNic.NetworkHint.HintElement(MirroredType, ""); }
            }
            /// <summary>
            /// IpNetwork and NamedNetwork inherit this getter, so on their roots it builds
            /// _Resolver + "vlanId" alongside their own fields.
            /// </summary>
            public VirtualInfrastructure.PropertyPath VlanId {
               get { return new VirtualInfrastructure.PropertyPath(
                  _Provider, _Path + _Resolver + "vlanId"); }
            }

            /// <summary>
            /// Private, so IpNetwork and NamedNetwork cannot see it. Each declares its own, and
            /// their PropertyPath roots therefore carry the subclass types.
            /// </summary>
            private static System.Type MirroredType = typeof(global::Vmomi.Host.PhysicalNic.NetworkHint.HintElement);
         }

         // Host.PhysicalNic.NetworkHint.IpNetwork
         public class IpNetwork : PhysicalNic.NetworkHint.HintElement {

            /// <summary>
            /// Both arguments pass through HintElement to DynamicData, one base call per level.
            /// </summary>
            internal IpNetwork(System.Type pt, string pp) : base(pt, pp) {
            }

            // Properties
            public static PhysicalNic.NetworkHint.IpNetwork PropertyPath {
               get { return new PhysicalNic.NetworkHint.IpNetwork(MirroredType, ""); }
            }
            /// <summary>
            /// On an IpNetwork root this gives _Resolver + "ipSubnet", next to the inherited
            /// VlanId.
            /// </summary>
            public VirtualInfrastructure.PropertyPath IpSubnet {
               get { return new VirtualInfrastructure.PropertyPath(
                  _Provider, _Path + _Resolver + "ipSubnet"); }
            }

            private static System.Type MirroredType = typeof(global::Vmomi.Host.PhysicalNic.NetworkHint.IpNetwork);
         }

         // Host.PhysicalNic.NetworkHint.NamedNetwork
         public class NamedNetwork : PhysicalNic.NetworkHint.HintElement {

            internal NamedNetwork(System.Type pt, string pp) : base(pt, pp) {
            }

            // Properties
            public static PhysicalNic.NetworkHint.NamedNetwork PropertyPath {
               get { return new PhysicalNic.NetworkHint.NamedNetwork(MirroredType, ""); }
            }
            /// <summary>
            /// Uses the literal "network", the same as NetworkHint.Network; the prefix comes from
            /// whichever wrapper the chain started on.
            /// </summary>
            public VirtualInfrastructure.PropertyPath Network {
               get { return new VirtualInfrastructure.PropertyPath(
                  _Provider, _Path + _Resolver + "network"); }
            }

            private static System.Type MirroredType = typeof(global::Vmomi.Host.PhysicalNic.NetworkHint.NamedNetwork);
         }

         // Properties
         public static PhysicalNic.NetworkHint PropertyPath {
            get { return new PhysicalNic.NetworkHint(MirroredType, ""); }
         }
         public VirtualInfrastructure.PropertyPath Device {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "device"); }
         }

         /// <summary>
         /// Subnet and Network here are plain leaves. These getters do not return the typed
         /// IpNetwork and NamedNetwork wrappers, which have their own roots.
         /// </summary>
         public VirtualInfrastructure.PropertyPath Subnet {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "subnet"); }
         }
         public VirtualInfrastructure.PropertyPath Network {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "network"); }
         }

         private static System.Type MirroredType = typeof(global::Vmomi.Host.PhysicalNic.NetworkHint);
      }
   }

   // Host.PhysicalNic[]
   public class PhysicalNicArray : PropertyContainer {

      /// <summary>
      /// Derives from PropertyContainer rather than DynamicData and has no static PropertyPath of
      /// its own; in this code it is returned by NetworkInfo.Pnic.
      /// </summary>
      internal PhysicalNicArray(System.Type pt, string pp) : base(pt, pp) {
      }

      /// <summary>
      /// Takes a data object rather than a key value and reads only its Key, so two objects with
      /// equal Key give equal paths; a null argument throws NullReferenceException when key.Key is
      /// read.
      /// </summary>
      public PhysicalNic this[global::Vmomi.Host.PhysicalNic key] {
         // No _Resolver goes before QK's result, unlike in field getters, so the selector follows
         // the array's path directly: Pnic[nic] gives _Resolver + "pnic" + QK(nic.Key).
         get { return new PhysicalNic(
            _Provider, _Path + QK(key.Key)); }
      }
   }

   // Host.PortGroup
   public class PortGroup : DynamicData {

      internal PortGroup(System.Type pt, string pp) : base(pt, pp) {
      }

      // Host.PortGroup.PortArray
      public class PortArray : PropertyContainer {

         /// <summary>
         /// Follows the same keyed-indexer pattern as PhysicalNicArray, applied to the ports of one
         /// port group; PortGroup.Port_ returns it.
         /// </summary>
         internal PortArray(System.Type pt, string pp) : base(pt, pp) {
         }

         public PortGroup.Port this[global::Vmomi.Host.PortGroup.Port key] {
            get { return new PortGroup.Port(
               _Provider, _Path + QK(key.Key)); }
         }
      }

      // Host.PortGroup.Port
      public class Port : DynamicData {

         internal Port(System.Type pt, string pp) : base(pt, pp) {
         }

         // Properties
         public static PortGroup.Port PropertyPath {
            get { return new PortGroup.Port(MirroredType, ""); }
         }
         public VirtualInfrastructure.PropertyPath Key {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "key"); }
         }
         /// <summary>
         /// Returns a StringArray wrapper rather than a plain PropertyPath for the "mac" field.
         /// </summary>
         public StringArray Mac {
            get { return new StringArray(
               _Provider, _Path + _Resolver + "mac"); }
         }
         public VirtualInfrastructure.PropertyPath Type {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "type"); }
         }

         private static System.Type MirroredType = typeof(global::Vmomi.Host.PortGroup.Port);
      }

      // Host.PortGroup.Specification
      public class Specification : DynamicData {

         internal Specification(System.Type pt, string pp) : base(pt, pp) {
         }

         // Properties
         public static PortGroup.Specification PropertyPath {
            get { return new PortGroup.Specification(MirroredType, ""); }
         }
         public VirtualInfrastructure.PropertyPath Name {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "name"); }
         }
         public VirtualInfrastructure.PropertyPath VlanId {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "vlanId"); }
         }
         public VirtualInfrastructure.PropertyPath VswitchName {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "vswitchName"); }
         }

         /// <summary>
         /// Links into NetworkPolicy, whose Security, NicTeaming, OffloadPolicy and ShapingPolicy
         /// getters continue the path below "policy".
         /// </summary>
         public NetworkPolicy Policy {
            get { return new NetworkPolicy(
               _Provider, _Path + _Resolver + "policy"); }
         }

         private static System.Type MirroredType = typeof(global::Vmomi.Host.PortGroup.Specification);
      }
      // Properties
      public static PortGroup PropertyPath {
         get { return new PortGroup(MirroredType, ""); }
      }
      public VirtualInfrastructure.PropertyPath Key {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "key"); }
      }

      // Host.PortGroup.PortArray
      public PortArray Port_ {
         // Returns PortArray so a single port can be chosen by key; the indexer appends QK of that
         // port's Key after the "port" segment.
         get { return new PortArray(
            _Provider, _Path + _Resolver + "port"); }
      }

      // Host.VirtualSwitch
      public VirtualSwitch Vswitch {
         // Returns the single-switch VirtualSwitch wrapper under "vswitch"; NetworkInfo.Vswitch
         // returns a VirtualSwitchArray under the same literal.
         get { return new VirtualSwitch(
            _Provider, _Path + _Resolver + "vswitch"); }
      }

      // Host.NetworkPolicy
      public NetworkPolicy ComputedPolicy {
         // Both ComputedPolicy and Spec.Policy return NetworkPolicy, but their paths differ:
         // _Resolver + "computedPolicy" versus _Resolver + "spec" + _Resolver + "policy".
         get { return new NetworkPolicy(
            _Provider, _Path + _Resolver + "computedPolicy"); }
      }

      // Host.PortGroup.Specification
      public PortGroup.Specification Spec {
         get { return new PortGroup.Specification(
            _Provider, _Path + _Resolver + "spec"); }
      }

      /// <summary>
      /// Used by PortGroup.PropertyPath only; Config below declares its own field, which hides this
      /// one inside Config.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Vmomi.Host.PortGroup);

      // Host.PortGroup.Config
      public class Config : DynamicData {

         internal Config(System.Type pt, string pp) : base(pt, pp) {
         }

         // Properties
         public static PortGroup.Config PropertyPath {
            get { return new PortGroup.Config(MirroredType, ""); }
         }
         public VirtualInfrastructure.PropertyPath ChangeOperation {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "changeOperation"); }
         }

         // Host.PortGroup.Specification
         public PortGroup.Specification Spec {
            // Same Specification wrapper as PortGroup.Spec, reached from a Config root instead.
            get { return new PortGroup.Specification(
               _Provider, _Path + _Resolver + "spec"); }
         }

         private static System.Type MirroredType = typeof(global::Vmomi.Host.PortGroup.Config);
      }

   }

   // Host.PortGroup[]
   public class PortGroupArray : PropertyContainer {

      internal PortGroupArray(System.Type pt, string pp) : base(pt, pp) {
      }

      /// <summary>
      /// Selects by the data object's Key. From NetworkInfo, Portgroup[pg].Spec.VlanId builds
      /// _Resolver + "portgroup" + QK(pg.Key) + _Resolver + "spec" + _Resolver + "vlanId".
      /// </summary>
      public PortGroup this[global::Vmomi.Host.PortGroup key] {
         get { return new PortGroup(
            _Provider, _Path + QK(key.Key)); }
      }
   }

   // Host.Ruleset
   public class Ruleset : DynamicData {

      internal Ruleset(System.Type pt, string pp) : base(pt, pp) {
      }

      // Host.Ruleset.Rule
      public class Rule : DynamicData {

         internal Rule(System.Type pt, string pp) : base(pt, pp) {
         }

         // Properties
         public static Ruleset.Rule PropertyPath {
            get { return new Ruleset.Rule(MirroredType, ""); }
         }
         /// <summary>
         /// Port and EndPort are separate leaves, so each end is addressed independently.
         /// </summary>
         public VirtualInfrastructure.PropertyPath Port {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "port"); }
         }
         public VirtualInfrastructure.PropertyPath EndPort {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "endPort"); }
         }
         public VirtualInfrastructure.PropertyPath Direction_ {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "direction"); }
         }
         public VirtualInfrastructure.PropertyPath Protocol_ {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "protocol"); }
         }

         private static System.Type MirroredType = typeof(global::Vmomi.Host.Ruleset.Rule);
      }
      // Properties
      public static Ruleset PropertyPath {
         get { return new Ruleset(MirroredType, ""); }
      }
      public VirtualInfrastructure.PropertyPath Key {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "key"); }
      }
      public VirtualInfrastructure.PropertyPath Label {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "label"); }
      }
      public VirtualInfrastructure.PropertyPath Required {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "required"); }
      }
      /// <summary>
      /// A leaf under "rule" that does not return the nested Rule wrapper; Rule's fields are
      /// reached from Ruleset.Rule.PropertyPath instead.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Rule_ {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "rule"); }
      }
      public VirtualInfrastructure.PropertyPath Service {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "service"); }
      }
      public VirtualInfrastructure.PropertyPath Enabled {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "enabled"); }
      }

      private static System.Type MirroredType = typeof(global::Vmomi.Host.Ruleset);
   }

   // Host.Ruleset[]
   public class RulesetArray : PropertyContainer {

      internal RulesetArray(System.Type pt, string pp) : base(pt, pp) {
      }

      /// <summary>
      /// Same keyed selection as the other arrays, using only the Ruleset object's Key.
      /// </summary>
      public Ruleset this[global::Vmomi.Host.Ruleset key] {
         get { return new Ruleset(
            _Provider, _Path + QK(key.Key)); }
      }
   }

   // Host.ScsiLun
   public class ScsiLun : Device {

      /// <summary>
      /// Derives from Device rather than DynamicData, so any public getters Device declares also
      /// apply to ScsiLun paths.
      /// </summary>
      internal ScsiLun(System.Type pt, string pp) : base(pt, pp) {
      }

      // Host.ScsiLun.DurableName
      public class DurableName : DynamicData {

         internal DurableName(System.Type pt, string pp) : base(pt, pp) {
         }

         // Properties
         public static ScsiLun.DurableName PropertyPath {
            get { return new ScsiLun.DurableName(MirroredType, ""); }
         }
         public VirtualInfrastructure.PropertyPath Namespace {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "namespace"); }
         }
         public VirtualInfrastructure.PropertyPath NamespaceId {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "namespaceId"); }
         }
         public VirtualInfrastructure.PropertyPath Data {
            get { return new VirtualInfrastructure.PropertyPath(
               _Provider, _Path + _Resolver + "data"); }
         }

         private static System.Type MirroredType = typeof(global::Vmomi.Host.ScsiLun.DurableName);
      }
      // Properties
      public static ScsiLun PropertyPath {
         get { return new ScsiLun(MirroredType, ""); }
      }
      public VirtualInfrastructure.PropertyPath Key {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "key"); }
      }
      public VirtualInfrastructure.PropertyPath Uuid {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "uuid"); }
      }
      public VirtualInfrastructure.PropertyPath CanonicalName {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "canonicalName"); }
      }
      public VirtualInfrastructure.PropertyPath LunType {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "lunType"); }
      }
      public VirtualInfrastructure.PropertyPath Vendor {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "vendor"); }
      }
      public VirtualInfrastructure.PropertyPath Model {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "model"); }
      }
      public VirtualInfrastructure.PropertyPath Revision {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "revision"); }
      }
      public VirtualInfrastructure.PropertyPath ScsiLevel {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "scsiLevel"); }
      }
      public VirtualInfrastructure.PropertyPath SerialNumber {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "serialNumber"); }
      }

      // Host.ScsiLun.DurableName
      public ScsiLun.DurableName DurableName_ {
         // Returns the nested DurableName wrapper, so Namespace, NamespaceId and Data can be
         // addressed under "durableName".
         get { return new ScsiLun.DurableName(
            _Provider, _Path + _Resolver + "durableName"); }
      }
      public VirtualInfrastructure.PropertyPath QueueDepth {
         get { return new VirtualInfrastructure.PropertyPath(
            _Provider, _Path + _Resolver + "queueDepth"); }
      }
      /// <summary>
      /// Returns a StringArray wrapper for "operationalState" rather than a leaf.
      /// </summary>
      public StringArray OperationalState {
         get { return new StringArray(
            _Provider, _Path + _Resolver + "operationalState"); }
      }

      private static System.Type MirroredType = typeof(global::Vmomi.Host.ScsiLun);
   }

   // Host.ScsiLun[]
   public class ScsiLunArray : PropertyContainer {

      internal ScsiLunArray(System.Type pt, string pp) : base(pt, pp) {
      }

      /// <summary>
      /// Reads only the ScsiLun object's Key and appends QK of it directly after the array's path.
      /// </summary>
      public ScsiLun this[global::Vmomi.Host.ScsiLun key] {
         get { return new ScsiLun(
            _Provider, _Path + QK(key.Key)); }
      }
   }
}
