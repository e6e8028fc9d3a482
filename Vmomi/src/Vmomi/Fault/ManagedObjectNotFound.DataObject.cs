/*
 * RuntimeFault holding one ManagedObject, not marked Optional and exposed read-only as obj; only
 * the protected field can give it a value.
 */
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace Vmomi.Fault
{
    public class ManagedObjectNotFound : RuntimeFault
    {
        #region Member Data

        protected ManagedObject mObj = null;
        #endregion

        #region Properties

        [FilteredAs("obj")]
        public ManagedObject Obj
        {
            get
            {
                return this.mObj;
            }
        }
        #endregion

        internal ManagedObjectNotFound() { }
    }
}
