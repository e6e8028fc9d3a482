using System.ComponentModel;


namespace Vmomi.Host {
/// <summary>
/// The VirtualNic class describes a host virtual nic: its device,
/// key, port group, network specification and port.
/// </summary>
    public class VirtualNic : DynamicData {
        /// <summary>
        /// Uses the factory pattern, and the cast and typeof must agree.
        /// </summary>
        public static new VirtualNic NewInstance() { return (VirtualNic)VirtualInfrastructure.DataObject.New(typeof(VirtualNic)); }
    /// <summary>
    /// The specification for a new virtual nic.
    /// </summary>
        public class Specification : DynamicData {
            /// <summary>
            /// Uses the same factory pattern for the nested Specification type.
            /// </summary>
            public static new VirtualNic.Specification NewInstance() { return (VirtualNic.Specification)VirtualInfrastructure.DataObject.New(typeof(VirtualNic.Specification)); }
        /// <summary>
        /// The IP address to be associated with the new virtual nic.
        /// </summary>
            [VirtualInfrastructure.Optional] [VirtualInfrastructure.FilteredAs("ip")] public IpConfig Ip { get { return mIp; }  set { mIp = value; } }
            /// <summary>
            /// Null until set, and marked Optional.
            /// </summary>
            protected IpConfig mIp = null;
        /// <summary>
        /// The Mac address
        /// </summary>
            [VirtualInfrastructure.Optional] [VirtualInfrastructure.FilteredAs("mac")] public string Mac { get { return mMac; }  set { mMac = value; } }
            /// <summary>
            /// Defaults to null, unlike most string fields here, which default to an empty string.
            /// </summary>
            protected string mMac = null;
        }
    /// <summary>
    /// The Specification can be instantiated.
    /// </summary>
        public class SpecificationArray : VirtualInfrastructure.ArrayObject {

            /// <summary>
            /// Elements are cast to Specification, so a wrong type throws InvalidCastException.
            /// </summary>
            public new VirtualNic.Specification this[int index] { get { return (VirtualNic.Specification)GetElement(index); } }

            /// <summary>
            /// This typed overload keeps the array homogeneous.
            /// </summary>
            public void Append(VirtualNic.Specification item) { base.Append(item); }
            /// <summary>
            /// Takes a Specification item, matching Append.
            /// </summary>
            public void Remove(VirtualNic.Specification item) { base.Remove(item); }
        }
    /// <summary>
    /// The Config class provides the data
    /// needed to update an existing set of virtual nics in
    /// the configuration manager.
    /// </summary>
        public class Config : DynamicData {
            /// <summary>
            /// Uses the factory pattern for Config.
            /// </summary>
            public static new VirtualNic.Config NewInstance() { return (VirtualNic.Config)VirtualInfrastructure.DataObject.New(typeof(VirtualNic.Config)); }
        /// <summary>
        /// The changeOperation parameter selects
        /// how the update operation is expected
        /// to be treated.
        /// </summary>
            [VirtualInfrastructure.Optional] [VirtualInfrastructure.FilteredAs("changeOperation")] public string ChangeOperation { get { return mChangeOperation; }  set { mChangeOperation = value; } }
            /// <summary>
            /// Defaults to null and is marked Optional.
            /// </summary>
            protected string mChangeOperation = null;
        /// <summary>
        /// Device is used to select
        /// the vnic being monitored for
        /// underlying updates.
        /// </summary>
            [VirtualInfrastructure.Optional] [VirtualInfrastructure.FilteredAs("device")] public string Device { get { return mDevice; }  set { mDevice = value; } }
            /// <summary>
            /// Defaults to null and is marked Optional.
            /// </summary>
            protected string mDevice = null;
        /// <summary>
        /// The portgroup is an optional parameter, and if it is left
        /// unset, then the vnic is created on the default
        /// virtual switch (vswitch0).
        /// </summary>
            [VirtualInfrastructure.FilteredAs("portgroup")] public string Portgroup { get { return mPortgroup; }  set { mPortgroup = value; } }
            /// <summary>
            /// Not marked Optional and defaults to an empty string. Per the comment above, leaving
            /// it unset places the vnic on the default vswitch.
            /// </summary>
            protected string mPortgroup = "";
        /// <summary>
        /// The vinc specification represents a
        /// the update that is performed on the network
        /// stack.
        /// </summary>
            [VirtualInfrastructure.Optional] [VirtualInfrastructure.FilteredAs("spec")] public VirtualNic.Specification Spec { get { return mSpec; }  set { mSpec = value; } }
            /// <summary>
            /// Null by default.
            /// </summary>
            protected VirtualNic.Specification mSpec = null;
        }
    /// <summary>
    /// The Config class can be instantiated.
    /// </summary>
        public class ConfigArray : VirtualInfrastructure.ArrayObject {

            /// <summary>
            /// Elements are cast to Config, so a wrong type throws InvalidCastException.
            /// </summary>
            public new VirtualNic.Config this[int index] { get { return (VirtualNic.Config)GetElement(index); } }

            /// <summary>
            /// This typed overload keeps the array homogeneous.
            /// </summary>
            public void Append(VirtualNic.Config item) { base.Append(item); }
            /// <summary>
            /// Takes a Config item, matching Append.
            /// </summary>
            public void Remove(VirtualNic.Config item) { base.Remove(item); }
        }

    /// <summary>
    /// Returns the name of the host virtual nic in use by the host.
    /// This string corresponds to the vmknic &lt;device&gt; component of the &lt;host&gt; specification.
    /// </summary>

        [VirtualInfrastructure.FilteredAs("device")] public string Device { get { return mDevice; } }
        /// <summary>
        /// This property has no setter, so callers read the device name but cannot change it
        /// through this property.
        /// </summary>
        protected string mDevice = "";
    /// <summary>
    /// Returns the key to the host virtual nic.
    /// </summary>

        [VirtualInfrastructure.FilteredAs("key")] public string Key { get { return mKey; } }
        /// <summary>
        /// Read-only and an empty string by default.
        /// </summary>
        protected string mKey = "";
    /// <summary>
    /// Returns the portgroup used by the host virtual nic.
    /// </summary>
        [VirtualInfrastructure.FilteredAs("portgroup")] public string Portgroup { get { return mPortgroup; }  set { mPortgroup = value; } }
        /// <summary>
        /// Unlike Device and Key, this property can be set by callers.
        /// </summary>
        protected string mPortgroup = "";
    /// <summary>
    /// Returns the current network specification for the host virtual nic.
    /// </summary>
        [VirtualInfrastructure.FilteredAs("spec")] public VirtualNic.Specification Spec { get { return mSpec; }  set { mSpec = value; } }
        /// <summary>
        /// Settable and null by default. Callers must allow for no specification.
        /// </summary>
        protected VirtualNic.Specification mSpec = null;
    /// <summary>
    /// Returns the port of the portgroup on which the host virtual nic resides.
    /// </summary>
        [VirtualInfrastructure.Optional] [VirtualInfrastructure.FilteredAs("port")] [VirtualInfrastructure.Link] public PortGroup.Port Port { get { return mPort; } }
        /// <summary>
        /// Read-only and null by default, because the port is optional.
        /// </summary>
        protected PortGroup.Port mPort = null;
    }
    /// <summary>
    /// The VirtualNicArray class can be instantiated.
    /// </summary>
    public class VirtualNicArray : VirtualInfrastructure.ArrayObject {

        /// <summary>
        /// Elements are cast to VirtualNic, so a wrong type throws InvalidCastException.
        /// </summary>
        public new VirtualNic this[int index] { get { return (VirtualNic)GetElement(index); } }

        /// <summary>
        /// This typed overload keeps the array homogeneous.
        /// </summary>
        public void Append(VirtualNic item) { base.Append(item); }
        /// <summary>
        /// Takes a VirtualNic item, matching Append.
        /// </summary>
        public void Remove(VirtualNic item) { base.Remove(item); }
    }
}
