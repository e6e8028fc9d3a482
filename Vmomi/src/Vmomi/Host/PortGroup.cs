/*
 * Describes a host port group as data objects. PortGroup holds a key, its ports, a linked virtual
 * switch, a computed network policy and a settable Specification. The nested types hold that
 * specification, a change record that pairs an operation string with a specification, and per-port
 * details. Each data class gets instances through a static NewInstance that passes its own type to
 * DataObject.New and casts the result. Each data class also has an ArrayObject subclass whose
 * indexer, Append and Remove are typed for it. The PortConnecteeType enum has an OptionalValue
 * wrapper and an array class of its own.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure;

namespace Vmomi.Host
{
    /// <summary>
    /// Only Spec has a setter here; Key, Port_, Vswitch and ComputedPolicy are read-only and keep
    /// their null field defaults unless code in this class or a subclass assigns the protected
    /// fields.
    /// </summary>
    public class PortGroup : DynamicData {
        /// <summary>
        /// No property in this file is typed with this enum; it is used only by
        /// PortConnecteeTypeOptional and PortConnecteeTypeArray below, and Port.Type is a plain
        /// string.
        /// </summary>
        public enum PortConnecteeType {
            VirtualMachine,
            SystemManagement,
            Host,
            Unknown,
        }

        [FilteredAs("key")]
        [Optional]
        public string Key {
            get { return mKey; }
        }
        protected string mKey = null;

        [FilteredAs("port")]
        [Optional]
        [Linkable]
        public PortArray Port_ {
            get { return mPort_; }
        }
        protected PortArray mPort_ = null;

        [Optional]
        [FilteredAs("vswitch")]
        [Link]
        public VirtualSwitch Vswitch {
            get { return mVswitch; }
        }
        protected VirtualSwitch mVswitch = null;

        [FilteredAs("computedPolicy")]
        public NetworkPolicy ComputedPolicy {
            get { return mComputedPolicy; }
        }
        protected NetworkPolicy mComputedPolicy = null;

        [FilteredAs("spec")]
        public Specification Spec {
            // Replacing Spec swaps the whole Specification reference held by this port group.
            get { return mSpec; }
            set { mSpec = value; }
        }
        protected Specification mSpec = null;

        /// <summary>
        /// The constructor that takes a value is private, so outside code gets a wrapper only by
        /// implicit conversion from a PortConnecteeType; the internal empty constructor leaves the
        /// value to the base class.
        /// </summary>
        public class PortConnecteeTypeOptional : OptionalValue {
            public static implicit operator PortConnecteeType (
                PortConnecteeTypeOptional obj
            ) {
                // Unboxes through object, so obj must be non-null and must hold a
                // PortConnecteeType; otherwise the cast throws NullReferenceException or
                // InvalidCastException.
                return (PortConnecteeType) (object) obj.mValue;
            }

            public static implicit operator PortConnecteeTypeOptional (
                PortConnecteeType val
            ) {
                return new PortConnecteeTypeOptional(val);
            }

            public static bool operator == (
                PortConnecteeTypeOptional obj,
                PortConnecteeType val
            ) {
                // The cast to object makes the null test a reference comparison rather than a call
                // back into these operators, so a null wrapper equals no value. object.Equals then
                // compares boxed values: a wrapper made from Host matches Host but not Unknown.
                return ((object) obj != null) && object.Equals(obj.mValue, val);
            }

            public static bool operator != (
                PortConnecteeTypeOptional obj,
                PortConnecteeType val
            ) {
                // Defined as the negation of ==, so a null wrapper is unequal to every value.
                return  !(obj == val);
            }

            public override bool Equals(object other) {
                // Compares the held value with other directly, so Equals(PortConnecteeType.Host)
                // is true for a wrapper made from Host; GetHashCode below hashes the same held
                // value, which keeps the two consistent.
                return object.Equals(mValue, other);
            }

            public override	int GetHashCode() {
                return mValue.GetHashCode();
            }

            internal PortConnecteeTypeOptional() {
            }

            private  PortConnecteeTypeOptional(PortConnecteeType val)
                : base(val) {
            }
        }

        /// <summary>
        /// Elements are stored boxed in the ArrayObject and the indexer unboxes them, so an element
        /// of another type makes the getter throw InvalidCastException.
        /// </summary>
        public class PortConnecteeTypeArray : ArrayObject {
            public new PortConnecteeType this[int index] {
                get { return (PortConnecteeType) GetElement(index); }
            }

            public void Append(
                PortConnecteeType item
            ) {
                // The cast to object is required: passing item unchanged would bind to this same
                // overload and recurse without end, while an object argument reaches the inherited
                // Append.
                Append((object) item);
            }

            public void Remove(
                PortConnecteeType item
            ) {
                Remove((object) item);
            }
        }
        /// <summary>
        /// Builds the object through DataObject.New instead of a constructor and casts it back; new
        /// hides the inherited NewInstance so that PortGroup.NewInstance() is typed as PortGroup.
        /// </summary>
        public  static new PortGroup NewInstance() {
            return (PortGroup) DataObject.New(typeof(PortGroup));
        }

        /// <summary>
        /// String fields start as empty strings rather than null and VlanId starts at -1, so a
        /// fresh instance holds those values until each one is assigned.
        /// </summary>
        public  class Specification : DynamicData {
            [FilteredAs("name")]
            public string Name {
                get { return mName; }
                set { mName = value; }
            }
            protected string mName = "";

            [FilteredAs("vlanId")]
            public int VlanId {
                get { return mVlanId; }
                set { mVlanId = value; }
            }
            protected int mVlanId = -1;

            [FilteredAs("vswitchName")]
            public string VswitchName {
                get { return mVswitchName; }
                set { mVswitchName = value; }
            }
            protected string mVswitchName = "";

            [FilteredAs("policy")]
            public NetworkPolicy Policy {
                get { return mPolicy; }
                set { mPolicy = value; }
            }
            protected NetworkPolicy mPolicy = null;
            public  static new PortGroup.Specification NewInstance() {
                return (PortGroup.Specification) DataObject.New(typeof(PortGroup.Specification));
            }

        }

        public  class SpecificationArray : ArrayObject {
            public new PortGroup.Specification this[int index] {
                get { return (PortGroup.Specification) GetElement(index); }
            }

            public new void Append(PortGroup.Specification item) {
                // The base prefix sends the call to the ArrayObject member; a plain Append(item)
                // would bind to this typed method and call itself.
                base.Append(item);
            }

            public new void Remove(PortGroup.Specification item) {
                base.Remove(item);
            }
        }

        /// <summary>
        /// Both fields start null, and ChangeOperation is a free-form string that nothing in this
        /// class checks.
        /// </summary>
        public  class Config : DynamicData {
            [Optional]
            [FilteredAs("changeOperation")]
            public string ChangeOperation {
                get { return mChangeOperation; }
                set { mChangeOperation = value; }
            }
            protected string mChangeOperation = null;

            [FilteredAs("spec")]
            [Optional]
            public PortGroup.Specification Spec {
                get { return mSpec; }
                set { mSpec = value; }
            }
            protected PortGroup.Specification mSpec = null;
            public  static new PortGroup.Config NewInstance() {
                return (PortGroup.Config) DataObject.New(typeof(PortGroup.Config));
            }

        }

        public  class ConfigArray : ArrayObject {
            public new PortGroup.Config this[int index] {
                get { return (PortGroup.Config) GetElement(index); }
            }

            public new void Append(PortGroup.Config item) {
                base.Append(item);
            }

            public new void Remove(PortGroup.Config item) {
                base.Remove(item);
            }
        }

        /// <summary>
        /// Key and Mac start null and Type starts empty; all three are read-only, and Mac holds MAC
        /// addresses as strings.
        /// </summary>
        public  class Port : DynamicData {
            [FilteredAs("key")]
            [Optional]
            public string Key {
                get { return mKey; }
            }
            protected string mKey = null;

            [FilteredAs("mac")]
            [Optional]
            public StringArray Mac {
                get { return mMac; }
            }
            protected StringArray mMac = null;

            [FilteredAs("type")]
            public string Type {
                get { return mType; }
            }
            protected string mType = "";
            public  static new PortGroup.Port NewInstance() {
                return (PortGroup.Port) DataObject.New(typeof(PortGroup.Port));
            }

        }

        public  class PortArray : ArrayObject {
            public new PortGroup.Port this[int index] {
                get { return (PortGroup.Port) GetElement(index); }
            }

            public new void Append(PortGroup.Port item) {
                base.Append(item);
            }

            public new void Remove(PortGroup.Port item) {
                base.Remove(item);
            }
        }

    }
    /// <summary>
    /// Declared outside PortGroup so other types can hold a list of port groups; it uses the same
    /// typed-indexer and base-call pattern as the nested arrays.
    /// </summary>
    public class PortGroupArray : ArrayObject {
        public new PortGroup this[int index] {
            get { return (PortGroup) GetElement(index); }
        }

        public new void Append(PortGroup item) {
            base.Append(item);
        }

        public new void Remove(PortGroup item) {
            base.Remove(item);
        }
    }
}
