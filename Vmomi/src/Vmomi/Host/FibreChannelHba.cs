/*
 * HostBusAdapter subtype adding read-only world wide names, port type and speed, with a nested
 * PortType enum, a PortTypeOptional wrapper that converts implicitly to and from PortType, and a
 * PortTypeArray storing PortType values boxed.
 */
using System;
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class FibreChannelHba : HostBusAdapter
    {
        public static FibreChannelHba NewInstance() { return (FibreChannelHba) DataObject.New(typeof(FibreChannelHba)); }
        public enum PortType {Fabric, Loop, PointToPoint, Unknown}
        public class PortTypeOptional : OptionalValue
        {
            internal PortTypeOptional() : base() {}
            public static implicit operator PortType(PortTypeOptional obj) {return (PortType) obj.mValue;}
            public static implicit operator PortTypeOptional(PortType val) {return new PortTypeOptional(val);}
            private PortTypeOptional(PortType val) : base(val) {}
            /// <summary>
            /// Returns false rather than throwing when the wrapper is null; otherwise the stored
            /// value must be a boxed PortType equal to val.
            /// </summary>
            public static bool operator ==(PortTypeOptional obj, PortType val) {return (object)obj != null && Object.Equals(obj.mValue, val);}
            public static bool operator !=(PortTypeOptional obj, PortType val) {return !(obj == val);}
            public override bool Equals(object other) {return Object.Equals(mValue,other);}
            public override int  GetHashCode() { return mValue.GetHashCode(); }
        }
        public class PortTypeArray : ArrayObject
        {
            public PortType this[int index] { get { return (PortType)GetElement(index); } }
            /// <summary>
            /// Casting to object binds the call to the inherited untyped Append instead of
            /// recursing into this overload.
            /// </summary>
            public void Append(PortType item) { Append((object)item); }
            public void Remove(PortType item) { Remove((object)item); }
        }
        
        [FilteredAs("portWorldWideName")]
        public long PortWorldWideName {
            get { return mPortWorldWideName;}
        }
        [FilteredAs("nodeWorldWideName")]
        public long NodeWorldWideName {
            get { return mNodeWorldWideName;}        }
        [FilteredAs("portType")]
        public PortType PortType_ {
            get { return mPortType_;}
        }
        [FilteredAs("speed")]
        public long Speed {
            get { return mSpeed;}
        }
        
        protected long mPortWorldWideName = -1L;
        protected long mNodeWorldWideName = -1L;
        /// <summary>
        /// Defaults to Fabric, the first enum member, so an unpopulated instance reads as Fabric
        /// rather than Unknown; the long fields start at -1.
        /// </summary>
        protected PortType mPortType_ = PortType.Fabric;
        protected long mSpeed = -1L;
    }
}
