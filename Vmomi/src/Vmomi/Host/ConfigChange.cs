/*
 * Holds only two nested enums, Mode and Operation, each with an OptionalValue wrapper and an
 * ArrayObject collection; ConfigChange itself declares no fields or properties. NewInstance
 * creates it through New and casts to the typed result. The wrappers share one pattern: implicit
 * conversions both ways, a == against the enum that is false for a null wrapper, and Equals and
 * GetHashCode computed on the wrapped value.
 */
using VirtualInfrastructure;
using System;

namespace Vmomi.Host
{
    public class ConfigChange : DynamicData
    {
        public static new ConfigChange NewInstance()
        {
            return (ConfigChange)New(typeof(ConfigChange));
        }
        /// <summary>
        /// Modify is 0 and Replace is 1, in declaration order.
        /// </summary>
        public enum Mode {
            Modify,
            Replace,
        }
        /// <summary>
        /// Helper class for optional Mode objects
        /// </summary>
        public class ModeOptional : OptionalValue {
            public static implicit operator Mode(ModeOptional obj) {
                // A null wrapper throws NullReferenceException here; a stored non-Mode value
                // throws InvalidCastException.
                return (Mode)obj.mValue;
            }
            public static implicit operator ModeOptional(Mode val) {
                return new ModeOptional(val);
            }
            public static bool operator ==(ModeOptional obj, Mode val) {
                // False for a null wrapper, so != reports a null ModeOptional as unequal to both
                // modes.
                return ((obj != null) && (Object.Equals(obj.mValue, val)));
            }
            public static bool operator !=(ModeOptional obj, Mode val) {
                return !(obj == val);
            }
            public override bool Equals(object other) {
                // Matches when given the bare Mode value that is stored.
                return Object.Equals(mValue, other);
            }
            public override int GetHashCode() {
                return mValue.GetHashCode();
            }
            internal ModeOptional() {}
            private ModeOptional(Mode val)
                : base(val) {
            }
        }
        /// <summary>
        /// Helper class for Mode arrays
        /// </summary>
        public class ModeArray : ArrayObject {
            public new Mode this[int index] {
                get {
                    return (Mode)GetElement(index);
                }
            }
            public void Append(Mode item) {
                // Cast to object so the call binds to the base Append instead of recursing into
                // this method.
                this.Append((object)item);
            }
            public void Remove(Mode item) {
                this.Remove((object)item);
            }
        }
        /// <summary>
        /// Add is 0, Remove is 1 and Edit is 2; the member Remove does not clash with
        /// OperationArray.Remove, since one is an enum value and the other a method.
        /// </summary>
        public enum Operation {
            Add,
            Remove,
            Edit,
        }
        /// <summary>
        /// Helper class for optional Operation objects
        /// </summary>
        public class OperationOptional : OptionalValue {
            public static implicit operator Operation(OperationOptional obj) {
                return (Operation)obj.mValue;
            }
            public static implicit operator OperationOptional(Operation val) {
                return new OperationOptional(val);
            }
            public static bool operator ==(OperationOptional obj, Operation val) {
                // A null wrapper equals no Operation.
                return ((obj != null) && (Object.Equals(obj.mValue, val)));
            }
            public static bool operator !=(OperationOptional obj, Operation val) {
                return !(obj == val);
            }
            public override bool Equals(object other) {
                return Object.Equals(mValue, other);
            }
            public override int GetHashCode() {
                return mValue.GetHashCode();
            }
            internal OperationOptional() {}
            private OperationOptional(Operation val)
                : base(val) {
            }
        }
        /// <summary>
        /// Helper class for Operation arrays
        /// </summary>
        public class OperationArray : ArrayObject {
            public new Operation this[int index] {
                get {
                    return (Operation)GetElement(index);
                }
            }
            public void Append(Operation item) {
                // Same object cast as ModeArray.Append, avoiding self-recursion.
                this.Append((object)item);
            }
            public void Remove(Operation item) {
                this.Remove((object)item);
            }
        }
    }
    /// <summary>
    /// Helper class for ConfigChange arrays
    /// </summary>
    public class ConfigChangeArray : ArrayObject {
        public new ConfigChange this[int index] {
            get {
                // Throws InvalidCastException if an element is not a ConfigChange.
                return (ConfigChange)GetElement(index);
            }
        }
        public void Append(ConfigChange item) {
            base.Append(item);
        }
        public void Remove(ConfigChange item) {
            base.Remove(item);
        }
    }
}
