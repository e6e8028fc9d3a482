/*
 * InvalidRequest subtype with read-only receiver and method properties. mMethod starts as an empty
 * string and mReceiver as null, and only the protected fields can change them.
 */
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace Vmomi.Fault
{
    public class MethodNotFound : InvalidRequest
    {
        #region Member Data

        protected ManagedObject mReceiver = null;
        
        protected string mMethod = "";
        #endregion

        #region Properties

        [FilteredAs("receiver")]
        public ManagedObject Receiver
        {
            get
            {
                return this.mReceiver;
            }
        }

        [FilteredAs("method")]
        public string Method
        {
            get
            {
                return this.mMethod;
            }
        }
        #endregion

        internal MethodNotFound() { }
    }
}
