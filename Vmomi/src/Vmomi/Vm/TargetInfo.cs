/*
 * Describes a named target with an optional set of configuration tags. The tags are exposed as a
 * StringArray, while the class also defines a ConfigurationTag enum with its own optional and
 * array wrappers, built the same way as those in RelocateSpec. Both properties are read-only over
 * protected fields.
 */
using System;
using System.ComponentModel;
using VirtualInfrastructure;

namespace Vmomi.Vm {
    public class TargetInfo : DynamicData {
        public static TargetInfo NewInstance() {
            return (TargetInfo)DataObject.New(typeof(TargetInfo));
        }

        /// <summary>
        /// Boxes a ConfigurationTag in OptionalValue; a null wrapper never equals a value, and
        /// Equals compares the stored enum with the other object, not with another wrapper.
        /// </summary>
        public class ConfigurationTagOptional : OptionalValue { 
            public static implicit operator ConfigurationTag(ConfigurationTagOptional obj) {
                return (ConfigurationTag)obj.mValue;
            }
            public static implicit operator ConfigurationTagOptional(ConfigurationTag val) {
                return new ConfigurationTagOptional(val);
            }
            public static bool operator==(ConfigurationTagOptional obj, ConfigurationTag val) {
                return (Object)obj != null && Object.Equals(obj.mValue, val);
            }
            public static bool operator!=(ConfigurationTagOptional obj, ConfigurationTag val) {
                return !(obj == val);
            }
            public override bool Equals(Object other) {
                return Object.Equals(mValue, other);
            }
            public override int GetHashCode() {
                return mValue.GetHashCode();
            }

            internal ConfigurationTagOptional() { }
            private ConfigurationTagOptional(ConfigurationTag val) 
                : base(val) { }
        }

        public class ConfigurationTagArray : ArrayObject {
            /// <summary>
            /// Hides the base indexer and casts each stored element to ConfigurationTag.
            /// </summary>
            public new ConfigurationTag this[int index] {
                get {
                    return (ConfigurationTag)GetElement(index);
                }
            }
            public void Append(ConfigurationTag item) {
                // The Object cast routes the call to the base overload instead of back into this
                // method.
                Append((Object)item);
            }
            public void Remove(ConfigurationTag item) {
                Remove((Object)item);
            }
        }

        public enum ConfigurationTag {
            Compliant,
            ClusterWide
        }

        // Properties

        [FilteredAs("name")]
        public String Name {
            get {
                return mName;
            }
        }
        /// <summary>
        /// The trailing underscore keeps the property name from clashing with the nested
        /// ConfigurationTag enum, since a class cannot hold two members with one name; the elements
        /// are strings, not enum values.
        /// </summary>
        [FilteredAs("configurationTag")]
        [Optional]
        public StringArray ConfigurationTag_ {
            get {
                return mConfigurationTag_;
            }
        }

        // Members

        protected String mName = "";
        protected StringArray mConfigurationTag_ = null;
    }

    public class TargetInfoArray : ArrayObject {
        public new TargetInfo this[int index] {
            get {
                return (TargetInfo)GetElement(index);
            }
        }

        public void Append(TargetInfo item) {
            base.Append(item);
        }
        public void Remove(TargetInfo item) {
            base.Remove(item);
        }
    }
}
