/*
 * Describes a SCSI logical unit on a host as a read-only data object derived from Device. It
 * exposes identifiers (key, uuid, canonical name, serial number and a durable name), vendor, model
 * and revision strings, optional SCSI level and queue depth numbers, a LUN type string and an
 * array of operational state strings. The ScsiLunType and State enums list type and state values,
 * each with an OptionalValue wrapper and an array class, but LunType and OperationalState hold
 * plain strings. DurableName is the only nested class with setters, and every data class gets
 * instances through NewInstance and DataObject.New.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure;

namespace Vmomi.Host
{
    /// <summary>
    /// Every property is get-only over a protected field; optional strings start null, while Uuid
    /// and LunType start as empty strings.
    /// </summary>
    public class ScsiLun : Device {
        public enum ScsiLunType {
            Disk,
            Tape,
            Printer,
            Processor,
            Worm,
            Cdrom,
            Scanner,
            OpticalDevice,
            MediaChanger,
            Communications,
            StorageArrayController,
            Enclosure,
            Unknown,
        }

        /// <summary>
        /// UnknownState is the first member, so default(State) and an enum field left unassigned
        /// both read as UnknownState.
        /// </summary>
        public enum State {
            UnknownState,
            Ok,
            Error,
            Degraded,
            LostCommunication,
        }

        [Optional]
        [FilteredAs("key")]
        public string Key {
            get { return mKey; }
        }
        protected string mKey = null;

        [FilteredAs("uuid")]
        public string Uuid {
            get { return mUuid; }
        }
        protected string mUuid = "";

        [Optional]
        [FilteredAs("canonicalName")]
        public string CanonicalName {
            get { return mCanonicalName; }
        }
        protected string mCanonicalName = null;

        [FilteredAs("lunType")]
        public string LunType {
            get { return mLunType; }
        }
        protected string mLunType = "";

        [FilteredAs("vendor")]
        [Optional]
        public string Vendor {
            get { return mVendor; }
        }
        protected string mVendor = null;

        [FilteredAs("model")]
        [Optional]
        public string Model {
            get { return mModel; }
        }
        protected string mModel = null;

        [FilteredAs("revision")]
        [Optional]
        public string Revision {
            get { return mRevision; }
        }
        protected string mRevision = null;

        [Optional]
        [FilteredAs("scsiLevel")]
        public IntOptional ScsiLevel {
            // Typed as IntOptional rather than int, so an absent level is null instead of a
            // sentinel number; QueueDepth below works the same way.
            get { return mScsiLevel; }
        }
        protected IntOptional mScsiLevel = null;

        [Optional]
        [FilteredAs("serialNumber")]
        public string SerialNumber {
            get { return mSerialNumber; }
        }
        protected string mSerialNumber = null;

        [Optional]
        [FilteredAs("durableName")]
        public DurableName DurableName_ {
            get { return mDurableName_; }
        }
        protected DurableName mDurableName_ = null;

        [FilteredAs("queueDepth")]
        [Optional]
        public IntOptional QueueDepth {
            get { return mQueueDepth; }
        }
        protected IntOptional mQueueDepth = null;

        [FilteredAs("operationalState")]
        public StringArray OperationalState {
            get { return mOperationalState; }
        }
        protected StringArray mOperationalState = null;

        /// <summary>
        /// Values enter through the implicit conversion from ScsiLunType, because the constructor
        /// that takes a value is private.
        /// </summary>
        public class ScsiLunTypeOptional : OptionalValue {
            public static implicit operator ScsiLunType (
                ScsiLunTypeOptional obj
            ) {
                // Needs a non-null wrapper holding a ScsiLunType; otherwise unboxing throws.
                return (ScsiLunType) (object) obj.mValue;
            }

            public static implicit operator ScsiLunTypeOptional (
                ScsiLunType val
            ) {
                return new ScsiLunTypeOptional(val);
            }

            public static bool operator == (
                ScsiLunTypeOptional obj,
                ScsiLunType val
            ) {
                // The object cast makes the null test a reference comparison; after that
                // object.Equals compares boxed values, so a wrapper made from Disk equals Disk but
                // not Tape.
                return ((object) obj != null) && object.Equals(obj.mValue, val);
            }

            public static bool operator != (
                ScsiLunTypeOptional obj,
                ScsiLunType val
            ) {
                return  !(obj == val);
            }

            public override bool Equals(object other) {
                // Compares the held value with the argument, so passing a ScsiLunType of the same
                // value returns true; GetHashCode hashes that same value.
                return object.Equals(mValue, other);
            }

            public override	int GetHashCode() {
                return mValue.GetHashCode();
            }

            internal ScsiLunTypeOptional() {
            }

            private  ScsiLunTypeOptional(ScsiLunType val)
                : base(val) {
            }
        }

        public class ScsiLunTypeArray : ArrayObject {
            public new ScsiLunType this[int index] {
                get { return (ScsiLunType) GetElement(index); }
            }

            public void Append(
                ScsiLunType item
            ) {
                // The cast to object sends the call to the inherited Append; without it the call
                // binds back to this overload.
                Append((object) item);
            }

            public void Remove(
                ScsiLunType item
            ) {
                Remove((object) item);
            }
        }

        public class StateOptional : OptionalValue {
            public static implicit operator State (
                StateOptional obj
            ) {
                // Needs a non-null wrapper that holds a State; otherwise unboxing throws.
                return (State) (object) obj.mValue;
            }

            public static implicit operator StateOptional (
                State val
            ) {
                return new StateOptional(val);
            }

            public static bool operator == (
                StateOptional obj,
                State val
            ) {
                // A null wrapper equals no State, and != below is its negation.
                return ((object) obj != null) && object.Equals(obj.mValue, val);
            }

            public static bool operator != (
                StateOptional obj,
                State val
            ) {
                return  !(obj == val);
            }

            public override bool Equals(object other) {
                return object.Equals(mValue, other);
            }

            public override	int GetHashCode() {
                return mValue.GetHashCode();
            }

            internal StateOptional() {
            }

            private  StateOptional(State val)
                : base(val) {
            }
        }

        public class StateArray : ArrayObject {
            public new State this[int index] {
                get { return (State) GetElement(index); }
            }

            public void Append(
                State item
            ) {
                // The cast to object avoids recursing into this overload.
                Append((object) item);
            }

            public void Remove(
                State item
            ) {
                Remove((object) item);
            }
        }
        /// <summary>
        /// new hides the inherited NewInstance so that ScsiLun.NewInstance() returns a ScsiLun; the
        /// cast throws if DataObject.New yields another type.
        /// </summary>
        public  static new ScsiLun NewInstance() {
            return (ScsiLun) DataObject.New(typeof(ScsiLun));
        }

        /// <summary>
        /// All three properties have setters: Namespace starts empty, NamespaceId starts at -1, and
        /// Data stays null until assigned.
        /// </summary>
        public  class DurableName : DynamicData {
            [FilteredAs("namespace")]
            public string Namespace {
                get { return mNamespace; }
                set { mNamespace = value; }
            }
            protected string mNamespace = "";
    
            [FilteredAs("namespaceId")]
            public sbyte NamespaceId {
                get { return mNamespaceId; }
                set { mNamespaceId = value; }
            }
            protected sbyte mNamespaceId = -1;
    
            [FilteredAs("data")]
            [Optional]
            public SbyteArray Data {
                get { return mData; }
                set { mData = value; }
            }
            protected SbyteArray mData = null;
            public  static new ScsiLun.DurableName NewInstance() {
                return (ScsiLun.DurableName) DataObject.New(typeof(ScsiLun.DurableName));
            }

        }

        public  class DurableNameArray : ArrayObject {
            public new ScsiLun.DurableName this[int index] {
                get { return (ScsiLun.DurableName) GetElement(index); }
            }

            public new void Append(ScsiLun.DurableName item) {
                // The base prefix reaches the ArrayObject member rather than recursing into this
                // typed Append.
                base.Append(item);
            }

            public new void Remove(ScsiLun.DurableName item) {
                base.Remove(item);
            }
        }
    }
    /// <summary>
    /// Declared at namespace level so other types can hold lists of ScsiLun; the indexer cast
    /// throws InvalidCastException for an element of another type.
    /// </summary>
    public class ScsiLunArray : ArrayObject {
        public new ScsiLun this[int index] {
            get { return (ScsiLun) GetElement(index); }
        }

        public new void Append(ScsiLun item) {
            base.Append(item);
        }

        public new void Remove(ScsiLun item) {
            base.Remove(item);
        }
    }
}
