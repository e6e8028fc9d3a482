#region using

using System;
using static VirtualInfrastructure.EntityInvariants;
using VirtualInfrastructure.Utils;

#endregion using

namespace VirtualInfrastructure
{
    //   
    // Abstract base class for all VMAPI object classes
    // (i.e., instances that have suids, properties, etc.)

    [ReferentiallyIdentifiable]
    abstract public class ManagedObject : VIObject, Invocable
    {
        //    A ManagedObject is the object oriented rendering of a sub-class of
        //    BaseObject that has a distinguishing managed object identifier (RID)
        //

        private String mSuid = "";

        protected ManagedObject()
            : base()
        {
        }

        /// <summary>
        /// The finalizer drops the map entry only if its slot already reads null, and skips it
        /// while the transport is closing.
        /// </summary>
        ~ManagedObject()
        {

            if (!m_Transport.Closing && m_Transport.ManagedObjectMap[mSuid] == null)
            {
                m_Transport.ManagedObjectMap.Remove(mSuid);
            }

            Log.Trace("Destroyed ManagedObject " + mSuid, Log.TraceType.QuickInfo);
        }


        public String Suid { get { return mSuid; } }

        internal void SetSuid(String id) { mSuid = id; }

        ////////////////////////////////////////////////////////////////////
        // method invokation
        ////////////////////////////////////////////////////////////////////

        protected object InvokeMethod(string opName, params object[] pars)
        {
            // Calls go through the transport this object was created with; an object without one
            // fails here.
            return m_Transport.RemoteMethod(this, opName, pars);
        }

        protected MethodInvocation InvokeMethod(MethodInvocationReturnHandler h, string methodName, params object[] pars)
        {
            return m_Transport.RemoteMethod(h, this, methodName, pars);
        }

        object Invocable.InvokeMethod(string opName, object[] pars)
        {
            return InvokeMethod(opName, pars);
        }

        MethodInvocation Invocable.InvokeMethod(MethodInvocationReturnHandler h, string methodName, object[] pars)
        {
            return InvokeMethod(h, methodName, pars);
        }
    }
}
