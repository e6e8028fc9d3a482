/*
 * Models a set of network rules, each rule given by port, direction and protocol. Ruleset exposes
 * a key, a label, required and enabled flags, an optional service string and a RuleArray, all
 * read-only. Rule is the editable part: it holds a port, an optional end port, a Direction enum
 * value and a protocol kept as a string. The Direction and Protocol enums each have an
 * OptionalValue wrapper and an array class. Instances come from each class's NewInstance through
 * DataObject.New, and RuleArray and RulesetArray give typed indexing, appending and removal.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure;

namespace Vmomi.Host
{
    /// <summary>
    /// The bool flags default to false and Key and Label default to empty strings, so a fresh
    /// instance reads as not required and not enabled until the protected fields are assigned.
    /// </summary>
    public class Ruleset : DynamicData {
        [FilteredAs("key")]
        public string Key {
            get { return mKey; }
        }
        protected string mKey = "";

        [FilteredAs("label")]
        public string Label {
            get { return mLabel; }
        }
        protected string mLabel = "";

        [FilteredAs("required")]
        public bool Required {
            get { return mRequired; }
        }
        protected bool mRequired = false;

        [FilteredAs("rule")]
        public RuleArray Rule_ {
            get { return mRule_; }
        }
        protected RuleArray mRule_ = null;

        [FilteredAs("service")]
        [Optional]
        public string Service {
            get { return mService; }
        }
        protected string mService = null;

        [FilteredAs("enabled")]
        public bool Enabled {
            get { return mEnabled; }
        }
        protected bool mEnabled = false;
        public  static new Ruleset NewInstance() {
            return (Ruleset) DataObject.New(typeof(Ruleset));
        }

        /// <summary>
        /// Unlike Ruleset, every property of Rule has a setter, so rules can be built up field by
        /// field after NewInstance.
        /// </summary>
        public  class Rule : DynamicData {
            public enum Direction {
                Inbound,
                Outbound,
            }

            public enum Protocol {
                Tcp,
                Udp,
            }
    
            [FilteredAs("port")]
            public int Port {
                get { return mPort; }
                set { mPort = value; }
            }
            /// <summary>
            /// The port starts at -1 until it is assigned, while EndPort starts null, meaning no
            /// end port is given.
            /// </summary>
            protected int mPort = -1;
    
            [FilteredAs("endPort")]
            [Optional]
            public IntOptional EndPort {
                get { return mEndPort; }
                set { mEndPort = value; }
            }
            protected IntOptional mEndPort = null;
    
            [FilteredAs("direction")]
            public Direction Direction_ {
                get { return mDirection_; }
                set { mDirection_ = value; }
            }
            /// <summary>
            /// Inbound is also the enum's zero value, so this explicit default equals
            /// default(Direction).
            /// </summary>
            protected Direction mDirection_ = Direction.Inbound;
    
            [FilteredAs("protocol")]
            public string Protocol_ {
                get { return mProtocol_; }
                set { mProtocol_ = value; }
            }
            protected string mProtocol_ = "";

            /// <summary>
            /// Uses the same pattern as ProtocolOptional below: implicit conversions both ways, ==
            /// false for a null wrapper, and Equals and GetHashCode over the held value.
            /// </summary>
            public class DirectionOptional : OptionalValue {
                public static implicit operator Direction (
                    DirectionOptional obj
                ) {
                    // Needs a non-null wrapper that holds a Direction; otherwise unboxing throws.
                    return (Direction) (object) obj.mValue;
                }
    
                public static implicit operator DirectionOptional (
                    Direction val
                ) {
                    return new DirectionOptional(val);
                }
    
                public static bool operator == (
                    DirectionOptional obj,
                    Direction val
                ) {
                    // The object cast keeps the null check out of this operator; a wrapper made
                    // from Outbound then equals Outbound only.
                    return ((object) obj != null) && object.Equals(obj.mValue, val);
                }
    
                public static bool operator != (
                    DirectionOptional obj,
                    Direction val
                ) {
                    return  !(obj == val);
                }
    
                public override bool Equals(object other) {
                    return object.Equals(mValue, other);
                }
    
                public override	int GetHashCode() {
                    return mValue.GetHashCode();
                }
    
                internal DirectionOptional() {
                }
    
                private  DirectionOptional(Direction val)
                    : base(val) {
                }
            }

            public class DirectionArray : ArrayObject {
                public new Direction this[int index] {
                    get { return (Direction) GetElement(index); }
                }

                public void Append(
                    Direction item
                ) {
                    // The cast to object selects the inherited Append; without it the call would
                    // resolve to this overload and recurse.
                    Append((object) item);
                }

                public void Remove(
                    Direction item
                ) {
                    Remove((object) item);
                }
            }

            public class ProtocolOptional : OptionalValue {
                public static implicit operator Protocol (
                    ProtocolOptional obj
                ) {
                    // Needs a non-null wrapper that holds a Protocol; otherwise unboxing throws.
                    return (Protocol) (object) obj.mValue;
                }
    
                public static implicit operator ProtocolOptional (
                    Protocol val
                ) {
                    return new ProtocolOptional(val);
                }
    
                public static bool operator == (
                    ProtocolOptional obj,
                    Protocol val
                ) {
                    // A null wrapper compares unequal to both Tcp and Udp.
                    return ((object) obj != null) && object.Equals(obj.mValue, val);
                }
    
                public static bool operator != (
                    ProtocolOptional obj,
                    Protocol val
                ) {
                    return  !(obj == val);
                }
    
                public override bool Equals(object other) {
                    return object.Equals(mValue, other);
                }
    
                public override	int GetHashCode() {
                    return mValue.GetHashCode();
                }
    
                internal ProtocolOptional() {
                }
    
                private  ProtocolOptional(Protocol val)
                    : base(val) {
                }
            }

            public class ProtocolArray : ArrayObject {
                public new Protocol this[int index] {
                    get { return (Protocol) GetElement(index); }
                }

                public void Append(
                    Protocol item
                ) {
                    // The cast to object is needed here for the same reason as in
                    // DirectionArray.Append.
                    Append((object) item);
                }

                public void Remove(
                    Protocol item
                ) {
                    Remove((object) item);
                }
            }
            /// <summary>
            /// new hides the inherited NewInstance so that Ruleset.Rule.NewInstance() is typed as
            /// Rule; the cast throws if DataObject.New returns another type.
            /// </summary>
            public  static new Ruleset.Rule NewInstance() {
                return (Ruleset.Rule) DataObject.New(typeof(Ruleset.Rule));
            }

        }

        public  class RuleArray : ArrayObject {
            public new Ruleset.Rule this[int index] {
                get { return (Ruleset.Rule) GetElement(index); }
            }

            public new void Append(Ruleset.Rule item) {
                // The base prefix reaches the ArrayObject member instead of recursing into this
                // typed Append.
                base.Append(item);
            }

            public new void Remove(Ruleset.Rule item) {
                base.Remove(item);
            }
        }

    }
    /// <summary>
    /// Declared at namespace level so other types can hold a list of Ruleset objects; the indexer
    /// cast throws InvalidCastException for an element of another type.
    /// </summary>
    public class RulesetArray : ArrayObject {
        public new Ruleset this[int index] {
            get { return (Ruleset) GetElement(index); }
        }

        public new void Append(Ruleset item) {
            base.Append(item);
        }

        public new void Remove(Ruleset item) {
            base.Remove(item);
        }
    }
}
