/*
 * Read-only description of one processor package, plus a nested Vendor enum with two helpers:
 * VendorOptional, which wraps a Vendor in OptionalValue and converts implicitly both ways, and
 * VendorArray, which stores Vendor values boxed in an ArrayObject.
 */
using System;
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class CpuPackage : DynamicData
    {
        public static CpuPackage NewInstance() { return (CpuPackage) DataObject.New(typeof(CpuPackage)); }

        [FilteredAs("index")]
        public short Index {
            get { return mIndex;}
        }
        /// <summary>
        /// A member called Vendor would clash with the nested enum of that name, hence the
        /// underscore; the value is a string, not that enum.
        /// </summary>
        [FilteredAs("vendor")]
        public string Vendor_ {
            get { return mVendor_;}
        }
        [FilteredAs("hz")]
        public long Hz {
            get { return mHz;}        }
        [FilteredAs("busHz")]
        public long BusHz {
            get { return mBusHz;}        }
        [FilteredAs("description")]
        public string Description {
            get { return mDescription;}        }
        [FilteredAs("threadId")]
        public ShortArray ThreadId {
            get { return mThreadId;}
        }
        [Optional]
        [FilteredAs("cpuFeature")]
        public CpuIdInfoArray CpuFeature {
            get { return mCpuFeature;}
        }
        
        /// <summary>
        /// Both arrays start null, so callers of ThreadId or CpuFeature must check for null before
        /// indexing.
        /// </summary>
        protected short mIndex = -1;
        protected string mVendor_ = "";
        protected long mHz = -1L;
        protected long mBusHz = -1L;
        protected string mDescription = "";
        protected ShortArray mThreadId = null;
        protected CpuIdInfoArray mCpuFeature = null;

        public enum Vendor {Unknown, Intel, Amd}
        public class VendorOptional : OptionalValue
        {
            internal VendorOptional() : base() {}
            public static implicit operator Vendor(VendorOptional obj) {return (Vendor) obj.mValue;}
            public static implicit operator VendorOptional(Vendor val) {return new VendorOptional(val);}
            private VendorOptional(Vendor val) : base(val) {}
            /// <summary>
            /// A null wrapper yields false instead of throwing; Object.Equals then matches only
            /// when the stored value is a boxed Vendor equal to val.
            /// </summary>
            public static bool operator ==(VendorOptional obj, Vendor val) {return (object)obj != null && Object.Equals(obj.mValue, val);}
            public static bool operator !=(VendorOptional obj, Vendor val) {return !(obj == val);}
            public override bool Equals(object other) {return Object.Equals(mValue,other);}
            public override int  GetHashCode() { return mValue.GetHashCode(); }
        }
        public class VendorArray : ArrayObject
        {
            public Vendor this[int index] { get { return (Vendor)GetElement(index); } }
            /// <summary>
            /// The object cast binds to the inherited untyped Append; without it the call would
            /// bind to this method again and recurse.
            /// </summary>
            public void Append(Vendor item) { Append((object)item); }
            public void Remove(Vendor item) { Remove((object)item); }
        }
    }
}
