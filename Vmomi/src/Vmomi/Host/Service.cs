/*
 * Describes a host service as a read-only data object: key and label strings, flags for required,
 * uninstallable and running, an optional list of ruleset strings, and a policy kept as a string.
 * The Policy enum lists On, Automatic and Off, with PolicyOptional and PolicyArray as its wrapper
 * and array forms, while the Policy_ property itself holds any string. Instances come from
 * NewInstance through DataObject.New, and ServiceArray lists them.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure;

namespace Vmomi.Host
{
    /// <summary>
    /// Every property is get-only; the three flags default to false, strings default to empty, and
    /// Ruleset stays null when no ruleset strings are present.
    /// </summary>
    public class Service : DynamicData {
        public enum Policy {
            On,
            Automatic,
            Off,
        }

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

        [FilteredAs("uninstallable")]
        public bool Uninstallable {
            get { return mUninstallable; }
        }
        protected bool mUninstallable = false;

        [FilteredAs("running")]
        public bool Running {
            get { return mRunning; }
        }
        protected bool mRunning = false;

        [FilteredAs("ruleset")]
        [Optional]
        public StringArray Ruleset {
            // Holds strings rather than Ruleset objects, so any matching to Ruleset entries
            // happens outside this class.
            get { return mRuleset; }
        }
        protected StringArray mRuleset = null;

        [FilteredAs("policy")]
        public string Policy_ {
            get { return mPolicy_; }
        }
        protected string mPolicy_ = "";

        public class PolicyOptional : OptionalValue {
            public static implicit operator Policy (
                PolicyOptional obj
            ) {
                // Needs a non-null wrapper that holds a Policy; otherwise unboxing throws.
                return (Policy) (object) obj.mValue;
            }

            public static implicit operator PolicyOptional (
                Policy val
            ) {
                return new PolicyOptional(val);
            }

            public static bool operator == (
                PolicyOptional obj,
                Policy val
            ) {
                // The object cast keeps the null test from re-entering this operator; a wrapper
                // made from Automatic equals Automatic only.
                return ((object) obj != null) && object.Equals(obj.mValue, val);
            }

            public static bool operator != (
                PolicyOptional obj,
                Policy val
            ) {
                return  !(obj == val);
            }

            public override bool Equals(object other) {
                return object.Equals(mValue, other);
            }

            public override	int GetHashCode() {
                return mValue.GetHashCode();
            }

            internal PolicyOptional() {
            }

            private  PolicyOptional(Policy val)
                : base(val) {
            }
        }

        public class PolicyArray : ArrayObject {
            public new Policy this[int index] {
                get { return (Policy) GetElement(index); }
            }

            public void Append(
                Policy item
            ) {
                // The cast to object reaches the inherited Append instead of recursing into this
                // overload.
                Append((object) item);
            }

            public void Remove(
                Policy item
            ) {
                Remove((object) item);
            }
        }
        /// <summary>
        /// new hides the inherited NewInstance so that Service.NewInstance() is typed as Service.
        /// </summary>
        public  static new Service NewInstance() {
            return (Service) DataObject.New(typeof(Service));
        }

    }
    public class ServiceArray : ArrayObject {
        public new Service this[int index] {
            get { return (Service) GetElement(index); }
        }

        public new void Append(Service item) {
            base.Append(item);
        }

        public new void Remove(Service item) {
            base.Remove(item);
        }
    }
}
