/*
 * Defines the affinity-info path builder: its static PropertyPath roots a path at the
 * Vmomi.Vm.AffinityInfo data type, and its AffinitySet getter extends that path into an IntArray.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm
{
    public class AffinityInfo : DynamicData
    {
        internal AffinityInfo(System.Type pt, string pp) :
                base(pt, pp)
        {
        }

        public static new AffinityInfo PropertyPath
        {
            get
            {
                return new AffinityInfo(MirroredType, "");
            }
        }

        public IntArray AffinitySet
        {
            get
            {
                return new IntArray(_Provider, (_Path + (_Resolver + "affinitySet")));
            }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.AffinityInfo);
    }
}
