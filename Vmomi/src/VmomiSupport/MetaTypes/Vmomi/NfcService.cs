/*
 * Path builder for the Vmomi.NfcService managed object. It exposes no properties, only its root,
 * the names of four methods, and an array builder keyed by object.
 */
namespace VmomiSupport.MetaTypes.Vmomi {
    using VirtualInfrastructure;

    public class NfcService : PropertyContainer {
        internal NfcService(System.Type pt, string pp)
            : base(pt, pp) {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.NfcService);
        public static NfcService PropertyPath {
            get { return new NfcService(MirroredType, ""); }
        }
        /// <summary>
        /// These names are static and hold no path. randomAccessOpen and randomAccessOpenReadonly
        /// are separate entries, each passed to MethodName as written.
        /// </summary>
        public static MethodName RandomAccessOpen = new MethodName("randomAccessOpen");
        public static MethodName RandomAccessOpenReadonly = new MethodName("randomAccessOpenReadonly");
        public static MethodName GetVmFiles = new MethodName("getVmFiles");
        public static MethodName PutVmFiles = new MethodName("putVmFiles");
    }
    public class NfcServiceArray : PropertyContainer {
        internal NfcServiceArray(System.Type pt, string pp)
            : base(pt, pp) {
        }
        public NfcService this[global::Vmomi.NfcService key] {
            get { return new NfcService(_Provider, _Path + QK(key)); }
        }
    }
}
