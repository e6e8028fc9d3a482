using System.ComponentModel;


namespace Vmomi.Host {
/// <summary>
/// The Vswitch class is current a host element interface.
///        It provides a staging point for the network detail configuration
///        that is contained on a host.
/// </summary>
    public class VirtualSwitch : DynamicData {
        /// <summary>
        /// Uses the factory pattern, and the cast and typeof must agree.
        /// </summary>
        public static new VirtualSwitch NewInstance() { return (VirtualSwitch)VirtualInfrastructure.DataObject.New(typeof(VirtualSwitch)); }
    /// <summary>
    /// Bridge is an anonymous type with
    /// underlying data types for each
    /// bridge configuration supported
    /// by a virtual network.
    /// </summary>
        public class Bridge : DynamicData {
            /// <summary>
            /// Bridge has no fields of its own. It is the base type that Specification.Bridge
            /// holds, and AutoBridge, SimpleBridge and BondBridge derive from it.
            /// </summary>
            public static new VirtualSwitch.Bridge NewInstance() { return (VirtualSwitch.Bridge)VirtualInfrastructure.DataObject.New(typeof(VirtualSwitch.Bridge)); }
        }
    /// <summary>
    /// unsupported
    /// </summary>
        public class BridgeArray : VirtualInfrastructure.ArrayObject {

            /// <summary>
            /// Because of the cast to Bridge, any derived bridge type is accepted here.
            /// </summary>
            public new VirtualSwitch.Bridge this[int index] { get { return (VirtualSwitch.Bridge)GetElement(index); } }

            /// <summary>
            /// Accepts any Bridge, including its subclasses.
            /// </summary>
            public void Append(VirtualSwitch.Bridge item) { base.Append(item); }
            /// <summary>
            /// Takes a Bridge item, matching Append.
            /// </summary>
            public void Remove(VirtualSwitch.Bridge item) { base.Remove(item); }
        }
    /// <summary>
    /// The AutoBridge class is unsupported
    /// at this time.
    /// </summary>
        public class AutoBridge : VirtualSwitch.Bridge {
            /// <summary>
            /// AutoBridge adds no fields beyond Bridge.
            /// </summary>
            public static new VirtualSwitch.AutoBridge NewInstance() { return (VirtualSwitch.AutoBridge)VirtualInfrastructure.DataObject.New(typeof(VirtualSwitch.AutoBridge)); }
        }
    /// <summary>
    /// unsupported
    /// </summary>
        public class AutoBridgeArray : VirtualInfrastructure.ArrayObject {

            /// <summary>
            /// Elements must be AutoBridge or a subclass, or the cast throws InvalidCastException.
            /// </summary>
            public new VirtualSwitch.AutoBridge this[int index] { get { return (VirtualSwitch.AutoBridge)GetElement(index); } }

            /// <summary>
            /// This typed overload keeps the array homogeneous.
            /// </summary>
            public void Append(VirtualSwitch.AutoBridge item) { base.Append(item); }
            /// <summary>
            /// Takes an AutoBridge item, matching Append.
            /// </summary>
            public void Remove(VirtualSwitch.AutoBridge item) { base.Remove(item); }
        }
    /// <summary>
    /// The "Simple" bridge is the currently
    /// supported bridge configuration for
    /// the virtual switch.
    /// </summary>
        public class SimpleBridge : VirtualSwitch.Bridge {
            /// <summary>
            /// Uses the factory pattern for SimpleBridge.
            /// </summary>
            public static new VirtualSwitch.SimpleBridge NewInstance() { return (VirtualSwitch.SimpleBridge)VirtualInfrastructure.DataObject.New(typeof(VirtualSwitch.SimpleBridge)); }
        /// <summary>
        /// A simple configuration implies
        /// that only one nic device is
        /// involved in the virtual switch.
        /// </summary>
            [VirtualInfrastructure.FilteredAs("nicDevice")] public string NicDevice { get { return mNicDevice; }  set { mNicDevice = value; } }
            /// <summary>
            /// This is a single string holding one device, in contrast to the string array in
            /// BondBridge.
            /// </summary>
            protected string mNicDevice = "";
        }
    /// <summary>
    /// The class represents a simple bridge configuration
    /// which is the only currently supported bridge
    /// configuration for the virtual switch.
    /// </summary>
        public class SimpleBridgeArray : VirtualInfrastructure.ArrayObject {

            /// <summary>
            /// Elements are cast to SimpleBridge, so a wrong type throws InvalidCastException.
            /// </summary>
            public new VirtualSwitch.SimpleBridge this[int index] { get { return (VirtualSwitch.SimpleBridge)GetElement(index); } }

            /// <summary>
            /// This typed overload keeps the array homogeneous.
            /// </summary>
            public void Append(VirtualSwitch.SimpleBridge item) { base.Append(item); }
            /// <summary>
            /// Takes a SimpleBridge item, matching Append.
            /// </summary>
            public void Remove(VirtualSwitch.SimpleBridge item) { base.Remove(item); }
        }
    /// <summary>
    /// The nic bondning configuration for
    /// a virtual switch and it's constituent
    /// bridges.
    /// </summary>
        public class BondBridge : VirtualSwitch.Bridge {
            /// <summary>
            /// Uses the factory pattern for BondBridge.
            /// </summary>
            public static new VirtualSwitch.BondBridge NewInstance() { return (VirtualSwitch.BondBridge)VirtualInfrastructure.DataObject.New(typeof(VirtualSwitch.BondBridge)); }
        /// <summary>
        /// The set of nics bonded to this switch.
        /// </summary>
            [VirtualInfrastructure.FilteredAs("nicDevice")] public VirtualInfrastructure.StringArray NicDevice { get { return mNicDevice; }  set { mNicDevice = value; } }
            /// <summary>
            /// Not marked Optional but null by default, so a new BondBridge has no device list
            /// until one is assigned.
            /// </summary>
            protected VirtualInfrastructure.StringArray mNicDevice = null;
        /// <summary>
        /// The beacon supervision configuration used
        /// by the switch.
        /// </summary>
            [VirtualInfrastructure.FilteredAs("beacon")] [VirtualInfrastructure.Optional] public VirtualSwitch.BeaconConfig Beacon { get { return mBeacon; }  set { mBeacon = value; } }
            /// <summary>
            /// Optional and null by default, so a bond can carry no beacon configuration.
            /// </summary>
            protected VirtualSwitch.BeaconConfig mBeacon = null;
        }
    /// <summary>
    /// The BondBridge class provides the nic bonding configuration
    /// for a virtual switch.
    /// </summary>
        public class BondBridgeArray : VirtualInfrastructure.ArrayObject {

            /// <summary>
            /// Elements are cast to BondBridge, so a wrong type throws InvalidCastException.
            /// </summary>
            public new VirtualSwitch.BondBridge this[int index] { get { return (VirtualSwitch.BondBridge)GetElement(index); } }

            /// <summary>
            /// This typed overload keeps the array homogeneous.
            /// </summary>
            public void Append(VirtualSwitch.BondBridge item) { base.Append(item); }
            /// <summary>
            /// Takes a BondBridge item, matching Append.
            /// </summary>
            public void Remove(VirtualSwitch.BondBridge item) { base.Remove(item); }
        }
    /// <summary>
    /// The beacon supervision configuration for
    /// a bridge.
    /// </summary>
        public class BeaconConfig : DynamicData {
            /// <summary>
            /// Uses the factory pattern for BeaconConfig.
            /// </summary>
            public static new VirtualSwitch.BeaconConfig NewInstance() { return (VirtualSwitch.BeaconConfig)VirtualInfrastructure.DataObject.New(typeof(VirtualSwitch.BeaconConfig)); }
        /// <summary>
        /// Beacon interval instructs the switch
        /// as to how often to send out probes
        /// at to initiate the autodiscovery
        /// function.
        /// </summary>
            [VirtualInfrastructure.FilteredAs("interval")] public int Interval { get { return mInterval; }  set { mInterval = value; } }
            /// <summary>
            /// Stays -1 until set. The unit is not defined here.
            /// </summary>
            protected int mInterval = -1;
        }
    /// <summary>
    /// The BeaconConfig class can be instantiated.
    /// </summary>
        public class BeaconConfigArray : VirtualInfrastructure.ArrayObject {

            /// <summary>
            /// Elements are cast to BeaconConfig, so a wrong type throws InvalidCastException.
            /// </summary>
            public new VirtualSwitch.BeaconConfig this[int index] { get { return (VirtualSwitch.BeaconConfig)GetElement(index); } }

            /// <summary>
            /// This typed overload keeps the array homogeneous.
            /// </summary>
            public void Append(VirtualSwitch.BeaconConfig item) { base.Append(item); }
            /// <summary>
            /// Takes a BeaconConfig item, matching Append.
            /// </summary>
            public void Remove(VirtualSwitch.BeaconConfig item) { base.Remove(item); }
        }
    /// <summary>
    /// The specification class is
    /// used during an update operation
    /// and during switch creation
    /// to configure the switch.
    /// </summary>
        public class Specification : DynamicData {
            /// <summary>
            /// Uses the factory pattern for Specification.
            /// </summary>
            public static new VirtualSwitch.Specification NewInstance() { return (VirtualSwitch.Specification)VirtualInfrastructure.DataObject.New(typeof(VirtualSwitch.Specification)); }
        /// <summary>
        /// The numPort field is used as part
        /// of the specification, but it can
        /// vary from the value set during create
        /// or update as the connections to the
        /// switch are managed.
        /// </summary>
            [VirtualInfrastructure.FilteredAs("numPorts")] public int NumPorts { get { return mNumPorts; }  set { mNumPorts = value; } }
            /// <summary>
            /// Stays -1 until set. Per the comment above, the switch's actual port count can later
            /// differ from this value.
            /// </summary>
            protected int mNumPorts = -1;
        /// <summary>
        /// The specification combines all
        /// of the possible bridge configurations
        /// into a single specification type.
        /// </summary>
            [VirtualInfrastructure.Optional] [VirtualInfrastructure.FilteredAs("bridge")] public VirtualSwitch.Bridge Bridge { get { return mBridge; }  set { mBridge = value; } }
            /// <summary>
            /// Typed as the base Bridge, so it can hold a SimpleBridge, a BondBridge or an
            /// AutoBridge. Callers have to check the runtime type before reading subclass fields.
            /// </summary>
            protected VirtualSwitch.Bridge mBridge = null;
        /// <summary>
        /// Policy is configured to determine
        /// any QOS, forwarding or other type
        /// choices for the switch.
        /// </summary>
            [VirtualInfrastructure.FilteredAs("policy")] [VirtualInfrastructure.Optional] public NetworkPolicy Policy { get { return mPolicy; }  set { mPolicy = value; } }
            /// <summary>
            /// Optional and null by default.
            /// </summary>
            protected NetworkPolicy mPolicy = null;
        }
    /// <summary>
    /// The specification for a virtual switch.
    /// </summary>
        public class SpecificationArray : VirtualInfrastructure.ArrayObject {

            /// <summary>
            /// Elements are cast to Specification, so a wrong type throws InvalidCastException.
            /// </summary>
            public new VirtualSwitch.Specification this[int index] { get { return (VirtualSwitch.Specification)GetElement(index); } }

            /// <summary>
            /// This typed overload keeps the array homogeneous.
            /// </summary>
            public void Append(VirtualSwitch.Specification item) { base.Append(item); }
            /// <summary>
            /// Takes a Specification item, matching Append.
            /// </summary>
            public void Remove(VirtualSwitch.Specification item) { base.Remove(item); }
        }
    /// <summary>
    /// The Config class provides the data
    /// needed to update an existing set of virtual switches in
    /// the configuration manager.  The name is always required
    /// to key the item being updated, while the update
    /// can be added or to remove a switch from
    /// the host by using the changeOperation parameter.
    /// </summary>
        public class Config : DynamicData {
            /// <summary>
            /// Uses the factory pattern for Config.
            /// </summary>
            public static new VirtualSwitch.Config NewInstance() { return (VirtualSwitch.Config)VirtualInfrastructure.DataObject.New(typeof(VirtualSwitch.Config)); }
        /// <summary>
        /// The changeOperation parameter selects
        /// how the update operation is expected
        /// to be treated.
        /// </summary>
            [VirtualInfrastructure.Optional] [VirtualInfrastructure.FilteredAs("changeOperation")] public string ChangeOperation { get { return mChangeOperation; }  set { mChangeOperation = value; } }
            /// <summary>
            /// Optional and null by default.
            /// </summary>
            protected string mChangeOperation = null;
        /// <summary>
        /// The switch name is the key value of
        /// the switch selected for reconfiguration.
        /// </summary>
            [VirtualInfrastructure.FilteredAs("name")] public string Name { get { return mName; }  set { mName = value; } }
            /// <summary>
            /// Per the class comment, Name is always required to key the switch. It defaults to an
            /// empty string, not null.
            /// </summary>
            protected string mName = "";
        /// <summary>
        /// The specification field is used during
        /// the change operations that add or update
        /// configuration information in the stack.
        /// </summary>
            [VirtualInfrastructure.FilteredAs("spec")] [VirtualInfrastructure.Optional] public VirtualSwitch.Specification Spec { get { return mSpec; }  set { mSpec = value; } }
            /// <summary>
            /// Optional and null by default. It is used only by the add and update operations.
            /// </summary>
            protected VirtualSwitch.Specification mSpec = null;
        }
    /// <summary>
    /// The Config class can be instantiated.
    /// </summary>
        public class ConfigArray : VirtualInfrastructure.ArrayObject {

            /// <summary>
            /// Elements are cast to Config, so a wrong type throws InvalidCastException.
            /// </summary>
            public new VirtualSwitch.Config this[int index] { get { return (VirtualSwitch.Config)GetElement(index); } }

            /// <summary>
            /// This typed overload keeps the array homogeneous.
            /// </summary>
            public void Append(VirtualSwitch.Config item) { base.Append(item); }
            /// <summary>
            /// Takes a Config item, matching Append.
            /// </summary>
            public void Remove(VirtualSwitch.Config item) { base.Remove(item); }
        }

    /// <summary>
    /// Define the virtual switch name
    /// and it's associated switch key.
    /// </summary>

        [VirtualInfrastructure.FilteredAs("name")] public string Name { get { return mName; } }
        /// <summary>
        /// This property has no setter, so the name cannot be changed through it.
        /// </summary>
        protected string mName = "";
    /// <summary>
    /// The state of this virtual switch is uniquely
    /// identified by a key reference.
    /// </summary>
        [VirtualInfrastructure.FilteredAs("key")] public string Key { get { return mKey; } }
        /// <summary>
        /// Read-only and an empty string by default.
        /// </summary>
        protected string mKey = "";
    /// <summary>
    /// The number of ports that are currently configured for this virtual
    /// switch instance on the underlying ESX system.
    /// </summary>
        [VirtualInfrastructure.FilteredAs("numPorts")] public int NumPorts { get { return mNumPorts; } }
        /// <summary>
        /// Read-only and -1 until a value is supplied. This is separate from Spec.NumPorts, which
        /// can differ from it.
        /// </summary>
        protected int mNumPorts = -1;
    /// <summary>
    /// The number of free ports available in this virtual
    /// switch instance to configure new nics or support
    /// VMs powering on.
    /// </summary>
        [VirtualInfrastructure.FilteredAs("numPortsAvailable")] public int NumPortsAvailable { get { return mNumPortsAvailable; } }
        /// <summary>
        /// Read-only and -1 until a value is supplied.
        /// </summary>
        protected int mNumPortsAvailable = -1;
    /// <summary>
    /// The PortGroup defines the collection of port groups which
    /// are part of the given virtual switch on the underlying
    /// ESX system.
    /// </summary>
        [VirtualInfrastructure.FilteredAs("portgroup")] [VirtualInfrastructure.Optional] [VirtualInfrastructure.Link] public PortGroupArray Portgroup { get { return mPortgroup; } }
        /// <summary>
        /// Read-only, optional and null by default. Callers must allow for a switch with no port
        /// groups.
        /// </summary>
        protected PortGroupArray mPortgroup = null;
    /// <summary>
    /// The PhysicalNic defines the collection of physical nics which
    /// are configured to support the given virtual switch on the underlying
    /// ESX system.
    /// </summary>
        [VirtualInfrastructure.FilteredAs("pnic")] [VirtualInfrastructure.Optional] [VirtualInfrastructure.Link] public PhysicalNicArray Pnic { get { return mPnic; } }
        /// <summary>
        /// Read-only, optional and null by default.
        /// </summary>
        protected PhysicalNicArray mPnic = null;
    /// <summary>
    /// The specification defines the host configuration for this
    /// given virtual switch instance on the underlying ESX system.
    /// </summary>
        [VirtualInfrastructure.FilteredAs("spec")] public VirtualSwitch.Specification Spec { get { return mSpec; }  set { mSpec = value; } }
        /// <summary>
        /// Unlike the other switch properties, Spec can be set by callers. It is null by default.
        /// </summary>
        protected VirtualSwitch.Specification mSpec = null;
    }
    /// <summary>
    /// The VirtualSwitch class can be instantiated.
    /// </summary>
    public class VirtualSwitchArray : VirtualInfrastructure.ArrayObject {

        /// <summary>
        /// Elements are cast to VirtualSwitch, so a wrong type throws InvalidCastException.
        /// </summary>
        public new VirtualSwitch this[int index] { get { return (VirtualSwitch)GetElement(index); } }

        /// <summary>
        /// This typed overload keeps the array homogeneous.
        /// </summary>
        public void Append(VirtualSwitch item) { base.Append(item); }
        /// <summary>
        /// Takes a VirtualSwitch item, matching Append.
        /// </summary>
        public void Remove(VirtualSwitch item) { base.Remove(item); }
    }
}
