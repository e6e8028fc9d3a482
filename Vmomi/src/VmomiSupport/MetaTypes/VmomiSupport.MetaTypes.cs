#region using

using System;
using VirtualInfrastructure;

#endregion using

namespace VmomiSupport.MetaTypes
{
    //////////////////////////////////////////////////////////////////////
    //
    // FaultObject
    //
    // Abstract base type that all container classes for instances of
    // the MethodFault class derive.
    
    public abstract class FaultObject : PropertyContainer
    {
        /// <summary>
        /// Mirror of the fault type's members as property paths, so a property can be named without
        /// a fault instance.
        /// </summary>
        internal FaultObject(Type pt, string pp) : base(pt, pp) { }

        public PropertyPath Msg { get { return new PropertyPath(_Provider, _Path + _Resolver + "msg"); } }
    }

    //////////////////////////////////////////////////////////////////////
    //
    // MethodFault
    //
    // This class may be instantiated via its singleton property.

    public class MethodFault : FaultObject
    {
        internal MethodFault(Type pt, string pp) : base(pt, pp) { }

        static Type MirroredType
        {
            get
            {
                return typeof(VirtualInfrastructure.MethodFault);
            }
        }
        /// <summary>
        /// Each access builds a new root container whose provider is the fault type it mirrors.
        /// </summary>
        public static MethodFault PropertyPath { get { return new MethodFault(MirroredType, ""); } }
    }

    //////////////////////////////////////////////////////////////////////
    //
    // RuntimeFault
    //
    // This class may be instantiated via its singleton property.

    public class RuntimeFault : MethodFault
    {
        internal RuntimeFault(Type pt, string pp) : base(pt, pp) { }

        /// <summary>
        /// "new" hides the base MirroredType, so each level's PropertyPath points at its own fault
        /// type.
        /// </summary>
        static new Type MirroredType
        {
            get
            {
                return typeof(VirtualInfrastructure.RuntimeFault);
            }
        }

        public new static RuntimeFault PropertyPath { get { return new RuntimeFault(MirroredType, ""); } }
    }
}
