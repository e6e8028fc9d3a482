#region using

using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

#endregion using

namespace VmomiSupport
{
    ////////////////////////////////////////////////////////////////
    //
    // ContainerClass
    //
    // This class serves as a basis for other container classes.
    // Classs that inherit from ContainerClass may contain other
    // instance of ContainerClass. The end result is a rooted. 
    // tree structure with member names. 

    public class PropertyContainer
    {
        internal readonly Type _Provider;
        internal readonly string _Path;

        /// <summary>
        /// pt is the type whose members are addressed and pp is the dotted path from it; the root
        /// has an empty path.
        /// </summary>
        internal PropertyContainer(Type pt, string pp)
        {
            _Provider = pt;
            _Path = pp;
        }

        // used for structured instance indexes
        protected static string QK(string key)
        {
            // String keys are quoted, e.g. QK("a") gives ["a"], while QK(3) gives [3].
            return "[\"" + key + "\"]";
        }

        protected static string QK(Int32 key)
        {
            return "[" + key.ToString() + "]";
        }

        protected static string QK(VirtualInfrastructure.ManagedObject key)
        {
            return QK(key.Suid);
        }

        protected static string QK(VirtualInfrastructure.MethodName key)
        {
            return QK(key.Value);
        }

        protected static string QK(Type key)
        {
            return QK(VirtualInfrastructure.TypeTransform.VmodlName(key));
        }

        /// <summary>
        /// A separator is only needed after a non-empty path, so the root's "msg" becomes "msg" and
        /// a nested one "x.msg".
        /// </summary>
        protected string _Resolver { get { return _Path == string.Empty ? "" : "."; } }

        public static implicit operator PropertyPath(PropertyContainer pc)
        {
            return new PropertyPath(pc._Provider, pc._Path);
        }

        public override string ToString()
        {
            return _Provider.FullName + "." + _Path;
        }
    }

}
