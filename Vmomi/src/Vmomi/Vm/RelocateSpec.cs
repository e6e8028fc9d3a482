/*
 * Describes where a virtual machine's placement and storage should move: an optional datastore,
 * resource pool and host, a per-disk list of datastore choices, and an optional disk format.
 * Instances come from DataObject.New rather than from a constructor. The nested optional and array
 * wrappers give typed access over the untyped OptionalValue and ArrayObject bases, and cast each
 * stored object back to Transformation or DiskLocator when it is read. Every property starts null,
 * so a field that was never set stays distinct from a chosen value.
 */
using System;
using System.ComponentModel;
using VirtualInfrastructure;

namespace Vmomi.Vm {
    public class RelocateSpec : DynamicData {
        /// <summary>
        /// Builds the object through the DataObject factory, keyed on the runtime type, then casts
        /// the result back.
        /// </summary>
        public static RelocateSpec NewInstance() {
            return (RelocateSpec)DataObject.New(typeof(RelocateSpec));
        }

        /// <summary>
        /// Boxes a Transformation inside OptionalValue so that the Transform property can be null
        /// when no format is given.
        /// </summary>
        public class TransformationOptional : OptionalValue { 
            public static implicit operator Transformation(TransformationOptional obj) {
                return (Transformation)obj.mValue;
            }
            public static implicit operator TransformationOptional(Transformation val) {
                return new TransformationOptional(val);
            }
            /// <summary>
            /// A null wrapper never equals any value; otherwise the boxed enums are compared, so
            /// Sparse matches only Sparse.
            /// </summary>
            public static bool operator==(TransformationOptional obj, Transformation val) {
                return (Object)obj != null && Object.Equals(obj.mValue, val);
            }
            public static bool operator!=(TransformationOptional obj, Transformation val) {
                return !(obj == val);
            }
            /// <summary>
            /// Compares the stored value with the other object directly, so a wrapper holding Flat
            /// equals a boxed Flat but not another wrapper holding Flat.
            /// </summary>
            public override bool Equals(Object other) {
                return Object.Equals(mValue, other);
            }
            public override int GetHashCode() {
                return mValue.GetHashCode();
            }

            /// <summary>
            /// The parameterless constructor is internal; outside code gets a filled wrapper
            /// through the implicit conversion from Transformation.
            /// </summary>
            internal TransformationOptional() { }
            private TransformationOptional(Transformation val) 
                : base(val) { }
        }

        public class TransformationArray : ArrayObject {
            public Transformation this[int index] {
                get {
                    return (Transformation)GetElement(index);
                }
            }
            public void Append(Transformation item) {
                // The cast to Object makes overload resolution pick the base Append; without it
                // this call would bind to itself and recurse forever.
                Append((Object)item);
            }
            public void Remove(Transformation item) {
                Remove((Object)item);
            }
        }

        public enum Transformation {
            Flat,
            Sparse
        }

        /// <summary>
        /// Pairs one disk, by its numeric id, with the datastore that disk should go to;
        /// RelocateSpec.Disk holds a list of these.
        /// </summary>
        public class DiskLocator : DynamicData {
            public static new DiskLocator NewInstance() {
                return (DiskLocator)DataObject.New(typeof(DiskLocator));
            }

            // properties

            [FilteredAs("diskId")]
            public Int32 DiskId {
                // Reads -1 until a disk id is assigned, because the field starts there rather than
                // at 0.
                get {
                    return mDiskId;
                }
                set {
                    mDiskId = value;
                }
            }
            [FilteredAs("datastore")]
            public Datastore Datastore {
                get {
                    return mDatastore;
                }
                set {
                    mDatastore = value;
                }
            }

            // protected members

            protected Int32 mDiskId = -1;
            protected Datastore mDatastore = null;
        }

        public class DiskLocatorArray : ArrayObject {
            public new DiskLocator this[int index] {
                get {
                    return (DiskLocator)GetElement(index);
                }
            }

            public void Append(DiskLocator item) {
                // Calling through base keeps this overload from binding to itself.
                base.Append(item);
            }
            public void Remove(DiskLocator item) {
                base.Remove(item);
            }
        }

        // properties

        [FilteredAs("datastore")]
        [Optional]
        public Datastore Datastore {
            get {
                return mDatastore;
            }
            set {
                mDatastore = value;
            }
        }
        [FilteredAs("pool")]
        [Optional]
        public ResourcePool Pool {
            get {
                return mPool;
            }
            set {
                mPool = value;
            }
        }
        [FilteredAs("host")]
        [Optional]
        public HostSystem Host {
            get {
                return mHost;
            }
            set {
                mHost = value;
            }
        }
        /// <summary>
        /// Null until assigned; each DiskLocator in the array names one disk and its datastore.
        /// </summary>
        [FilteredAs("disk")]
        [Optional]
        public DiskLocatorArray Disk {
            get {
                return mDisk;
            }
            set {
                mDisk = value;
            }
        }
        /// <summary>
        /// Wrapped in TransformationOptional so that giving no format at all can be told apart from
        /// Flat, the enum's zero value.
        /// </summary>
        [FilteredAs("transform")]
        [Optional]
        public TransformationOptional Transform {
            get {
                return mTransform;
            }
            set {
                mTransform = value;
            }
        }

        // protected members

        protected Datastore mDatastore = null;
        protected ResourcePool mPool = null;
        protected HostSystem mHost = null;
        protected DiskLocatorArray mDisk = null;
        protected TransformationOptional mTransform = null;
    }

    /// <summary>
    /// Typed list of RelocateSpec objects over ArrayObject; the indexer casts each stored element
    /// when it is read.
    /// </summary>
    public class RelocateSpecArray : ArrayObject {
        public new RelocateSpec this[int index] {
            get {
                return (RelocateSpec)GetElement(index);
            }
        }
        public void Append(RelocateSpec item) {
            base.Append(item);
        }
        public void Remove(RelocateSpec item) {
            base.Remove(item);
        }
    }
}
