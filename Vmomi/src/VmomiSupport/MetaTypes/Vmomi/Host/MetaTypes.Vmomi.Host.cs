/*
 * Builds typed property-path objects that mirror the host networking data types, so a nested
 * property such as a virtual NIC's spec MAC can be named by chained C# member access. A chain
 * starts at a class's static PropertyPath, which makes a fresh instance from that class's
 * MirroredType and an empty path. Each getter then returns a new child built from the parent's
 * _Provider and the parent's _Path followed by _Resolver and a fixed lowercase segment. The Array
 * classes extend a path by one element instead, appending PropertyContainer.QK of a data object's
 * Key. No member shown here modifies an instance, so each step yields a new object and a parent
 * can be reused for several branches.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Host {
    /// <summary>
    /// Path class for a host virtual NIC. The constructor is internal, so code outside this
    /// assembly gets instances only through PropertyPath and the getters.
    /// </summary>
    public class VirtualNic : DynamicData
    {
        /// <summary>
        /// Passes type and path straight to DynamicData. The root call supplies MirroredType and
        /// "", while getters supply the parent's _Provider and a lengthened path.
        /// </summary>
        internal VirtualNic(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        /// <summary>
        /// Declared new, hiding any inherited PropertyPath with one typed as VirtualNic, so
        /// VirtualNic.PropertyPath.Spec.Mac reaches the specific members. Each read allocates a
        /// separate root object.
        /// </summary>
        public static new VirtualNic PropertyPath {
            get {
                return new VirtualNic(MirroredType, "");
            }
        }
        
        /// <summary>
        /// Returns the generic VirtualInfrastructure.PropertyPath, so none of the typed members
        /// declared in this file follow the device segment.
        /// </summary>
        public VirtualInfrastructure.PropertyPath Device {
            get {
                // The argument is _Path with _Resolver + "device" appended. On a root, where _Path
                // is "", it is just _Resolver + "device".
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "device")));
            }
        }
        
        /// <summary>
        /// This builds a path to the key property. The VirtualNicArray indexer below instead reads
        /// Key from a data object to pick an element.
        /// </summary>
        public VirtualInfrastructure.PropertyPath Key {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "key")));
            }
        }
        
        public VirtualInfrastructure.PropertyPath Portgroup {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "portgroup")));
            }
        }
        
        /// <summary>
        /// Returns the nested Specification class, so Ip and Mac can follow. VirtualNic.Config.Spec
        /// builds the same type under its own parent path.
        /// </summary>
        public VirtualNic.Specification Spec {
            get {
                return new VirtualNic.Specification(_Provider, (_Path + (_Resolver + "spec")));
            }
        }
        
        public PortGroup.Port Port {
            get {
                return new PortGroup.Port(_Provider, (_Path + (_Resolver + "port")));
            }
        }
        
        /// <summary>
        /// The data type this path class mirrors. global:: is required because inside this
        /// namespace a bare Vmomi would bind to VmomiSupport.MetaTypes.Vmomi, and a bare VirtualNic
        /// would bind to this class.
        /// </summary>
        private static System.Type MirroredType = typeof(global::Vmomi.Host.VirtualNic);
        
        /// <summary>
        /// Declares its own private MirroredType, which shadows the outer one inside this body. Its
        /// PropertyPath therefore roots at the Specification data type rather than VirtualNic.
        /// </summary>
        public class Specification : DynamicData {
            internal Specification(System.Type pt, string pp) : 
                    base(pt, pp) {
            }
            
            public static new VirtualNic.Specification PropertyPath {
                get {
                    return new VirtualNic.Specification(MirroredType, "");
                }
            }
            
            public IpConfig Ip {
                get {
                    return new IpConfig(_Provider, (_Path + (_Resolver + "ip")));
                }
            }
            
            public VirtualInfrastructure.PropertyPath Mac {
                get {
                    return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "mac")));
                }
            }
            
            private static System.Type MirroredType = typeof(global::Vmomi.Host.VirtualNic.Specification);
        }
        
        /// <summary>
        /// Shares the device, portgroup and spec segments with VirtualNic. It adds changeOperation
        /// and has neither key nor port.
        /// </summary>
        public class Config : DynamicData {
            internal Config(System.Type pt, string pp) : 
                    base(pt, pp) {
            }
            
            public static new VirtualNic.Config PropertyPath {
                get {
                    return new VirtualNic.Config(MirroredType, "");
                }
            }
            
            public VirtualInfrastructure.PropertyPath ChangeOperation {
                get {
                    return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "changeOperation")));
                }
            }
            
            public VirtualInfrastructure.PropertyPath Device {
                get {
                    return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "device")));
                }
            }
            
            public VirtualInfrastructure.PropertyPath Portgroup {
                get {
                    return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "portgroup")));
                }
            }
            
            public VirtualNic.Specification Spec {
                get {
                    return new VirtualNic.Specification(_Provider, (_Path + (_Resolver + "spec")));
                }
            }
            
            private static System.Type MirroredType = typeof(global::Vmomi.Host.VirtualNic.Config);
        }
    }
    
    /// <summary>
    /// Derives from PropertyContainer rather than DynamicData and has no static PropertyPath root
    /// of its own.
    /// </summary>
    public class VirtualNicArray : PropertyContainer
    {
        internal VirtualNicArray(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        /// <summary>
        /// Selects one element by a data object. key.Key goes through PropertyContainer.QK and is
        /// appended straight to _Path, with no _Resolver between them as in the named getters. A
        /// null key throws NullReferenceException when Key is read.
        /// </summary>
        public VirtualNic this[global::Vmomi.Host.VirtualNic key] {
            get {
                return new VirtualNic(_Provider, (_Path + PropertyContainer.QK(key.Key)));
            }
        }
    }
    
    public class VirtualSwitch : DynamicData
    {
        internal VirtualSwitch(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        public static new VirtualSwitch PropertyPath {
            get {
                return new VirtualSwitch(MirroredType, "");
            }
        }
        
        public VirtualInfrastructure.PropertyPath Name {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "name")));
            }
        }
        
        public VirtualInfrastructure.PropertyPath Key {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "key")));
            }
        }
        
        public VirtualInfrastructure.PropertyPath NumPorts {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "numPorts")));
            }
        }
        
        public VirtualInfrastructure.PropertyPath NumPortsAvailable {
            get {
                return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "numPortsAvailable")));
            }
        }
        
        /// <summary>
        /// VirtualNic.Portgroup is a leaf, but here the same segment name returns a PortGroupArray
        /// collection path.
        /// </summary>
        public PortGroupArray Portgroup {
            get {
                return new PortGroupArray(_Provider, (_Path + (_Resolver + "portgroup")));
            }
        }
        
        public PhysicalNicArray Pnic {
            get {
                return new PhysicalNicArray(_Provider, (_Path + (_Resolver + "pnic")));
            }
        }
        
        public VirtualSwitch.Specification Spec {
            get {
                return new VirtualSwitch.Specification(_Provider, (_Path + (_Resolver + "spec")));
            }
        }
        
        private static System.Type MirroredType = typeof(global::Vmomi.Host.VirtualSwitch);
        
        /// <summary>
        /// Base for AutoBridge, SimpleBridge and BondBridge, with no getters of its own. Each
        /// subclass redeclares PropertyPath and MirroredType because this field is private.
        /// </summary>
        public class Bridge : DynamicData {
            internal Bridge(System.Type pt, string pp) : 
                    base(pt, pp) {
            }
            
            public static new VirtualSwitch.Bridge PropertyPath {
                get {
                    return new VirtualSwitch.Bridge(MirroredType, "");
                }
            }
            
            private static System.Type MirroredType = typeof(global::Vmomi.Host.VirtualSwitch.Bridge);
        }
        
        public class AutoBridge : VirtualSwitch.Bridge {
            internal AutoBridge(System.Type pt, string pp) : 
                    base(pt, pp) {
            }
            
            public static new VirtualSwitch.AutoBridge PropertyPath {
                get {
                    return new VirtualSwitch.AutoBridge(MirroredType, "");
                }
            }
            
            private static System.Type MirroredType = typeof(global::Vmomi.Host.VirtualSwitch.AutoBridge);
        }
        
        public class SimpleBridge : VirtualSwitch.Bridge {
            internal SimpleBridge(System.Type pt, string pp) : 
                    base(pt, pp) {
            }
            
            public static new VirtualSwitch.SimpleBridge PropertyPath {
                get {
                    return new VirtualSwitch.SimpleBridge(MirroredType, "");
                }
            }
            
            /// <summary>
            /// BondBridge uses the same nicDevice segment name but returns StringArray, so the two
            /// differ only in the path type produced.
            /// </summary>
            public VirtualInfrastructure.PropertyPath NicDevice {
                get {
                    return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "nicDevice")));
                }
            }
            
            private static System.Type MirroredType = typeof(global::Vmomi.Host.VirtualSwitch.SimpleBridge);
        }
        
        public class BondBridge : VirtualSwitch.Bridge {
            internal BondBridge(System.Type pt, string pp) : 
                    base(pt, pp) {
            }
            
            public static new VirtualSwitch.BondBridge PropertyPath {
                get {
                    return new VirtualSwitch.BondBridge(MirroredType, "");
                }
            }
            
            public StringArray NicDevice {
                get {
                    return new StringArray(_Provider, (_Path + (_Resolver + "nicDevice")));
                }
            }
            
            public VirtualSwitch.BeaconConfig Beacon {
                get {
                    return new VirtualSwitch.BeaconConfig(_Provider, (_Path + (_Resolver + "beacon")));
                }
            }
            
            private static System.Type MirroredType = typeof(global::Vmomi.Host.VirtualSwitch.BondBridge);
        }
        
        public class BeaconConfig : DynamicData {
            internal BeaconConfig(System.Type pt, string pp) : 
                    base(pt, pp) {
            }
            
            public static new VirtualSwitch.BeaconConfig PropertyPath {
                get {
                    return new VirtualSwitch.BeaconConfig(MirroredType, "");
                }
            }
            
            public VirtualInfrastructure.PropertyPath Interval {
                get {
                    return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "interval")));
                }
            }
            
            private static System.Type MirroredType = typeof(global::Vmomi.Host.VirtualSwitch.BeaconConfig);
        }
        
        public class Specification : DynamicData {
            internal Specification(System.Type pt, string pp) : 
                    base(pt, pp) {
            }
            
            public static new VirtualSwitch.Specification PropertyPath {
                get {
                    return new VirtualSwitch.Specification(MirroredType, "");
                }
            }
            
            public VirtualInfrastructure.PropertyPath NumPorts {
                get {
                    return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "numPorts")));
                }
            }
            
            /// <summary>
            /// Always constructs the base Bridge, so SimpleBridge and BondBridge members such as
            /// NicDevice or Beacon cannot be reached from here. Casting the result to a subclass
            /// throws InvalidCastException because its runtime type is Bridge.
            /// </summary>
            public VirtualSwitch.Bridge Bridge {
                get {
                    return new VirtualSwitch.Bridge(_Provider, (_Path + (_Resolver + "bridge")));
                }
            }
            
            public NetworkPolicy Policy {
                get {
                    return new NetworkPolicy(_Provider, (_Path + (_Resolver + "policy")));
                }
            }
            
            private static System.Type MirroredType = typeof(global::Vmomi.Host.VirtualSwitch.Specification);
        }
        
        /// <summary>
        /// Has the same shape as VirtualNic.Config, with a name leaf in place of device and
        /// portgroup.
        /// </summary>
        public class Config : DynamicData {
            internal Config(System.Type pt, string pp) : 
                    base(pt, pp) {
            }
            
            public static new VirtualSwitch.Config PropertyPath {
                get {
                    return new VirtualSwitch.Config(MirroredType, "");
                }
            }
            
            public VirtualInfrastructure.PropertyPath ChangeOperation {
                get {
                    return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "changeOperation")));
                }
            }
            
            public VirtualInfrastructure.PropertyPath Name {
                get {
                    return new VirtualInfrastructure.PropertyPath(_Provider, (_Path + (_Resolver + "name")));
                }
            }
            
            public VirtualSwitch.Specification Spec {
                get {
                    return new VirtualSwitch.Specification(_Provider, (_Path + (_Resolver + "spec")));
                }
            }
            
            private static System.Type MirroredType = typeof(global::Vmomi.Host.VirtualSwitch.Config);
        }
    }
    
    public class VirtualSwitchArray : PropertyContainer
    {
        internal VirtualSwitchArray(System.Type pt, string pp) : 
                base(pt, pp) {
        }
        
        /// <summary>
        /// Same element lookup as VirtualNicArray: QK gets key.Key from the switch data object, and
        /// a null key throws before QK is called.
        /// </summary>
        public VirtualSwitch this[global::Vmomi.Host.VirtualSwitch key] {
            get {
                return new VirtualSwitch(_Provider, (_Path + PropertyContainer.QK(key.Key)));
            }
        }
    }
}
