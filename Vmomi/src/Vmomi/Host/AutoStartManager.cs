/*
 * Client-side proxy for a host's automatic power-on and power-off settings, plus the data types
 * those calls carry. Each remote operation has a blocking form and an Async form. The blocking
 * form packs its arguments into an object array and passes them, with the operation name, to
 * InvokeMethod; where there is a result, it casts it. The Async form hands the same name and
 * arguments, plus a MethodInvocationReturnHandler, to the other InvokeMethod overload and returns
 * the MethodInvocation. GetConfig yields a Config holding one SystemDefaults and an
 * AutoPowerInfoArray, and Reconfigure sends a Config back. Enum values travel through
 * OptionalValue wrappers and ArrayObject collections that cast on the way out.
 */
using VirtualInfrastructure;
using System;

namespace Vmomi.Host
{
    /// <summary>
    /// Remote object whose methods hold no logic of their own: all work is delegated to the
    /// InvokeMethod calls inherited from ManagedObject, and the nested types model the data
    /// exchanged.
    /// </summary>
    public class AutoStartManager : ManagedObject
    {
        [PropertyAccessor("config")]
        public AutoStartManager.Config GetConfig(
        )
        {
            object[] _args_;
            object _result_;
            _args_ = new object[] {
            };
            // The operation name string is the only thing that selects the remote operation, so
            // renaming this C# method does not change what is called, but editing the string does.
            _result_ = InvokeMethod("GetConfig", _args_);
            // A reference cast: a null result comes back as null, and a result of any other type
            // throws InvalidCastException.
            return (AutoStartManager.Config) _result_;
        }
        [Async, PropertyAccessor("config")]
        public MethodInvocation GetConfig (
            MethodInvocationReturnHandler h)
        {
            object[] _args_;
            _args_ = new object[] {
            };
            // No cast happens here; whatever result arrives is left to the handler h and the
            // returned MethodInvocation.
            return InvokeMethod(h, "GetConfig", _args_);
        }
        /// <summary>
        /// Carries the Host.Config.AutoStart privilege, as do all six Reconfigure, AutoPowerOn and
        /// AutoPowerOff forms; only the two GetConfig forms are tagged as accessors of the config
        /// property instead.
        /// </summary>
        [RequiresPrivilege("Host.Config.AutoStart")]
        public void Reconfigure(
            AutoStartManager.Config spec
        )
        {
            object[] _args_;
            // spec goes into the array unchecked, so a null spec is passed on to InvokeMethod as a
            // null element.
            _args_ = new object[] {spec};
            InvokeMethod("Reconfigure", _args_);
        }
        [Async, RequiresPrivilege("Host.Config.AutoStart")]
        public MethodInvocation Reconfigure (
            AutoStartManager.Config spec,
            MethodInvocationReturnHandler h)
        {
            object[] _args_;
            _args_ = new object[] {spec};
            // Same single-element argument array as the blocking form, with the handler passed
            // ahead of the name.
            return InvokeMethod(h, "Reconfigure", _args_);
        }
        [RequiresPrivilege("Host.Config.AutoStart")]
        public void AutoPowerOn(
        )
        {
            object[] _args_;
            _args_ = new object[] {
            };
            // InvokeMethod's return value is discarded, since this operation is declared void.
            InvokeMethod("AutoPowerOn", _args_);
        }
        [Async, RequiresPrivilege("Host.Config.AutoStart")]
        public MethodInvocation AutoPowerOn (
            MethodInvocationReturnHandler h)
        {
            object[] _args_;
            _args_ = new object[] {
            };
            return InvokeMethod(h, "AutoPowerOn", _args_);
        }
        [RequiresPrivilege("Host.Config.AutoStart")]
        public void AutoPowerOff(
        )
        {
            object[] _args_;
            _args_ = new object[] {
            };
            // Mirrors AutoPowerOn: empty arguments and no value returned to the caller.
            InvokeMethod("AutoPowerOff", _args_);
        }
        [Async, RequiresPrivilege("Host.Config.AutoStart")]
        public MethodInvocation AutoPowerOff (
            MethodInvocationReturnHandler h)
        {
            object[] _args_;
            _args_ = new object[] {
            };
            return InvokeMethod(h, "AutoPowerOff", _args_);
        }
        /// <summary>
        /// Internal, so code outside this library cannot construct the proxy directly.
        /// </summary>
        internal AutoStartManager() {}

        /// <summary>
        /// No explicit values are given, so None is 0 through Suspend at 5; inserting a member
        /// shifts the number of every later one.
        /// </summary>
        public enum Action {
            None,
            SystemDefault,
            PowerOn,
            PowerOff,
            GuestShutdown,
            Suspend,
        }
        /// <summary>
        /// Helper class for optional Action objects
        /// </summary>
        public class ActionOptional : OptionalValue {
            public static implicit operator AutoStartManager.Action(ActionOptional obj) {
                // Unboxes the stored value: a null wrapper throws NullReferenceException, and a
                // stored value that is not an Action throws InvalidCastException.
                return (AutoStartManager.Action)obj.mValue;
            }
            public static implicit operator ActionOptional(AutoStartManager.Action val) {
                // Lets a bare Action be assigned where an ActionOptional is expected, e.g. x =
                // Action.PowerOn builds a new wrapper holding PowerOn.
                return new ActionOptional(val);
            }
            public static bool operator ==(ActionOptional obj, AutoStartManager.Action val) {
                // A null wrapper equals no Action, so a null ActionOptional == Action.None is
                // false even though None is the zero value.
                return ((obj != null) && (Object.Equals(obj.mValue, val)));
            }
            public static bool operator !=(ActionOptional obj, AutoStartManager.Action val) {
                // Defined as the negation of ==, so a null wrapper is unequal to every Action.
                return !(obj == val);
            }
            public override bool Equals(object other) {
                // Compares the wrapped value with the argument as given, so Equals(Action.PowerOn)
                // is true when PowerOn is stored.
                return Object.Equals(mValue, other);
            }
            public override int GetHashCode() {
                // Hashes the wrapped value, so a wrapper and the bare Action it holds hash alike,
                // in step with Equals.
                return mValue.GetHashCode();
            }
            internal ActionOptional() {}
            /// <summary>
            /// Private, so a filled wrapper is created only through the implicit conversion from
            /// Action.
            /// </summary>
            private ActionOptional(AutoStartManager.Action val)
                : base(val) {
            }
        }
        /// <summary>
        /// Helper class for Action arrays
        /// </summary>
        public class ActionArray : ArrayObject {
            public new AutoStartManager.Action this[int index] {
                get {
                    // Unboxes the element; an element that is not an Action throws
                    // InvalidCastException.
                    return (AutoStartManager.Action)GetElement(index);
                }
            }
            public void Append(AutoStartManager.Action item) {
                // The cast to object selects the base Append(object); without it this call would
                // bind to this same method and recurse without end.
                this.Append((object)item);
            }
            public void Remove(AutoStartManager.Action item) {
                // Same cast as in Append, for the same reason: it keeps the call from binding back
                // to this overload.
                this.Remove((object)item);
            }
        }

        /// <summary>
        /// Default System Power On/Off Settings.
        /// </summary>
        public class SystemDefaults : DynamicData {
            public static new AutoStartManager.SystemDefaults NewInstance()
            {
                // Hides the base NewInstance so callers get a typed SystemDefaults; the cast fails
                // if New returns some other type.
                return (AutoStartManager.SystemDefaults)New(typeof(AutoStartManager.SystemDefaults));
            }
            /// <summary>
            /// enabled
            /// </summary>
            [FilteredAs("enabled"), Optional]
            public BoolOptional Enabled {
                get {
                    return mEnabled;
                }
                set {
                    mEnabled = value;
                }
            }
            /// <summary>
            /// Every field in SystemDefaults starts as null, meaning the value has not been set.
            /// </summary>
            protected BoolOptional mEnabled = null;
            /// <summary>
            /// startDelay
            /// </summary>
            [FilteredAs("startDelay"), Optional]
            public IntOptional StartDelay {
                get {
                    return mStartDelay;
                }
                set {
                    mStartDelay = value;
                }
            }
            protected IntOptional mStartDelay = null;
            /// <summary>
            /// stopDelay
            /// </summary>
            [FilteredAs("stopDelay"), Optional]
            public IntOptional StopDelay {
                get {
                    return mStopDelay;
                }
                set {
                    mStopDelay = value;
                }
            }
            protected IntOptional mStopDelay = null;
            /// <summary>
            /// waitForHeartbeat
            /// </summary>
            [FilteredAs("waitForHeartbeat"), Optional]
            public BoolOptional WaitForHeartbeat {
                get {
                    return mWaitForHeartbeat;
                }
                set {
                    mWaitForHeartbeat = value;
                }
            }
            protected BoolOptional mWaitForHeartbeat = null;
            /// <summary>
            /// stopAction
            /// </summary>
            [FilteredAs("stopAction"), Optional]
            public string StopAction {
                get {
                    return mStopAction;
                }
                set {
                    mStopAction = value;
                }
            }
            /// <summary>
            /// A plain string, not the Action enum, so nothing here ties its text to Action's
            /// members.
            /// </summary>
            protected string mStopAction = null;
        }
        /// <summary>
        /// Helper class for SystemDefaults arrays
        /// </summary>
        public class SystemDefaultsArray : ArrayObject {
            public new AutoStartManager.SystemDefaults this[int index] {
                get {
                    return (AutoStartManager.SystemDefaults)GetElement(index);
                }
            }
            public void Append(AutoStartManager.SystemDefaults item) {
                // A class converts to object by reference, so base.Append is called directly; no
                // cast is needed as it is in ActionArray.
                base.Append(item);
            }
            public void Remove(AutoStartManager.SystemDefaults item) {
                base.Remove(item);
            }
        }

        /// <summary>
        /// Power On/Off Settings of a Virtual Machine.
        /// </summary>
        public class AutoPowerInfo : DynamicData {
            public static new AutoStartManager.AutoPowerInfo NewInstance()
            {
                return (AutoStartManager.AutoPowerInfo)
                    New(typeof(AutoStartManager.AutoPowerInfo));
            }
            /// <summary>
            /// key
            /// </summary>
            [FilteredAs("key")]
            public VirtualMachine Key {
                get {
                    return mKey;
                }
                set {
                    mKey = value;
                }
            }
            /// <summary>
            /// Unlike the SystemDefaults fields, Key is not marked Optional; it starts as null
            /// until a VirtualMachine is assigned.
            /// </summary>
            protected VirtualMachine mKey = null;
            /// <summary>
            /// startOrder
            /// </summary>
            [FilteredAs("startOrder")]
            public int StartOrder {
                get {
                    return mStartOrder;
                }
                set {
                    mStartOrder = value;
                }
            }
            /// <summary>
            /// StartOrder, StartDelay and StopDelay are plain ints that start at -1, so they always
            /// hold a number and cannot be left unset the way the IntOptional fields in
            /// SystemDefaults can.
            /// </summary>
            protected int mStartOrder = -1;
            /// <summary>
            /// startDelay
            /// </summary>
            [FilteredAs("startDelay")]
            public int StartDelay {
                get {
                    return mStartDelay;
                }
                set {
                    mStartDelay = value;
                }
            }
            protected int mStartDelay = -1;
            /// <summary>
            /// Yes is 0, No is 1 and SystemDefault is 2, in declaration order.
            /// </summary>
            public enum WaitHeartbeatSetting {
                Yes,
                No,
                SystemDefault,
            }
            /// <summary>
            /// Helper class for optional WaitHeartbeatSetting objects
            /// </summary>
            public class WaitHeartbeatSettingOptional : OptionalValue {
                public static implicit operator WaitHeartbeatSetting(WaitHeartbeatSettingOptional obj) {
                    // Throws NullReferenceException for a null wrapper, as ActionOptional does.
                    return (WaitHeartbeatSetting)obj.mValue;
                }
                public static implicit operator WaitHeartbeatSettingOptional(WaitHeartbeatSetting val) {
                    return new WaitHeartbeatSettingOptional(val);
                }
                public static bool operator ==(WaitHeartbeatSettingOptional obj, WaitHeartbeatSetting val) {
                    // As with ActionOptional, a null wrapper never equals any
                    // WaitHeartbeatSetting.
                    return ((obj != null) && (Object.Equals(obj.mValue, val)));
                }
                public static bool operator !=(WaitHeartbeatSettingOptional obj, WaitHeartbeatSetting val) {
                    return !(obj == val);
                }
                public override bool Equals(object other) {
                    return Object.Equals(mValue, other);
                }
                public override int GetHashCode() {
                    return mValue.GetHashCode();
                }
                internal WaitHeartbeatSettingOptional() {}
                private WaitHeartbeatSettingOptional(WaitHeartbeatSetting val)
                    : base(val) {
                }
            }
            /// <summary>
            /// Helper class for WaitHeartbeatSetting arrays
            /// </summary>
            public class WaitHeartbeatSettingArray : ArrayObject {
                public new WaitHeartbeatSetting this[int index] {
                    get {
                        return (WaitHeartbeatSetting)GetElement(index);
                    }
                }
                public void Append(WaitHeartbeatSetting item) {
                    // The object cast avoids recursing into this overload, as in ActionArray.
                    this.Append((object)item);
                }
                public void Remove(WaitHeartbeatSetting item) {
                    this.Remove((object)item);
                }
            }
            /// <summary>
            /// waitForHeartbeat
            /// </summary>
            [FilteredAs("waitForHeartbeat")]
            public WaitHeartbeatSetting WaitForHeartbeat {
                get {
                    return mWaitForHeartbeat;
                }
                set {
                    mWaitForHeartbeat = value;
                }
            }
            /// <summary>
            /// Starts at Yes rather than SystemDefault, so an entry never assigned a value asks for
            /// the Yes setting.
            /// </summary>
            protected WaitHeartbeatSetting mWaitForHeartbeat = WaitHeartbeatSetting.Yes;
            /// <summary>
            /// startAction
            /// </summary>
            [FilteredAs("startAction")]
            public string StartAction {
                get {
                    return mStartAction;
                }
                set {
                    mStartAction = value;
                }
            }
            /// <summary>
            /// Starts as an empty string, not null as SystemDefaults.StopAction does, so reading it
            /// before it is set never yields null.
            /// </summary>
            protected string mStartAction = "";
            /// <summary>
            /// stopDelay
            /// </summary>
            [FilteredAs("stopDelay")]
            public int StopDelay {
                get {
                    return mStopDelay;
                }
                set {
                    mStopDelay = value;
                }
            }
            protected int mStopDelay = -1;
            /// <summary>
            /// stopAction
            /// </summary>
            [FilteredAs("stopAction")]
            public string StopAction {
                get {
                    return mStopAction;
                }
                set {
                    mStopAction = value;
                }
            }
            protected string mStopAction = "";
        }
        /// <summary>
        /// Helper class for AutoPowerInfo arrays
        /// </summary>
        public class AutoPowerInfoArray : ArrayObject {
            public new AutoStartManager.AutoPowerInfo this[int index] {
                get {
                    return (AutoStartManager.AutoPowerInfo)GetElement(index);
                }
            }
            public void Append(AutoStartManager.AutoPowerInfo item) {
                base.Append(item);
            }
            public void Remove(AutoStartManager.AutoPowerInfo item) {
                base.Remove(item);
            }
        }

        /// <summary>
        /// Payload shared by GetConfig and Reconfigure: one set of defaults plus per-machine
        /// entries, both Optional and null until set.
        /// </summary>
        public class Config : DynamicData {
            public static new AutoStartManager.Config NewInstance()
            {
                return (AutoStartManager.Config)New(typeof(AutoStartManager.Config));
            }
            /// <summary>
            /// defaults
            /// </summary>
            [FilteredAs("defaults"), Optional]
            public SystemDefaults Defaults {
                get {
                    return mDefaults;
                }
                set {
                    mDefaults = value;
                }
            }
            protected SystemDefaults mDefaults = null;
            /// <summary>
            /// powerInfo
            /// </summary>
            [FilteredAs("powerInfo"), Optional]
            public AutoPowerInfoArray PowerInfo {
                get {
                    return mPowerInfo;
                }
                set {
                    mPowerInfo = value;
                }
            }
            /// <summary>
            /// Null and an empty AutoPowerInfoArray are different states; code reading this must
            /// handle both.
            /// </summary>
            protected AutoPowerInfoArray mPowerInfo = null;
        }
        /// <summary>
        /// Helper class for Config arrays
        /// </summary>
        public class ConfigArray : ArrayObject {
            public new AutoStartManager.Config this[int index] {
                get {
                    return (AutoStartManager.Config)GetElement(index);
                }
            }
            public void Append(AutoStartManager.Config item) {
                base.Append(item);
            }
            public void Remove(AutoStartManager.Config item) {
                base.Remove(item);
            }
        }
    }
    /// <summary>
    /// Helper class for AutoStartManager arrays
    /// </summary>
    public class AutoStartManagerArray : ArrayObject {
        public new AutoStartManager this[int index] {
            get {
                // Cast fails with InvalidCastException if an element is not an AutoStartManager.
                return (AutoStartManager)GetElement(index);
            }
        }
        public void Append(AutoStartManager item) {
            base.Append(item);
        }
        public void Remove(AutoStartManager item) {
            base.Remove(item);
        }
    }
}
