#region using

using System;
using System.Reflection;

using VirtualInfrastructure.Utils;

#endregion using

namespace VirtualInfrastructure
{
    // This file contains the abstract base class for the Fault Class.
    // FaultObject.  Abstract base class for all VMAPI fault object classes
    // (i.e., static class instances)

    abstract public class FaultObject : Exception
    {
        protected String mMsg = "";

        protected Transport m_Transport = null;

        internal FaultObject()
        { }

        internal Transport _Transport
        {
            get { return m_Transport; }

            set { m_Transport = value; }
        }

        internal void SetProperty(String propName, Object val)
        {
            SetPropertyField(propName, val);
        }

        protected void SetPropertyField(String propName, Object val)
        {
            FieldInfo fi = GetType().GetField("m" + propName, BindingFlags.Instance | BindingFlags.NonPublic);
            fi.SetValue(this, val);
        }

        [FilteredAs("msg")]
        public String Msg { get { return mMsg; } }

        /// <summary>
        /// Falls back to the base Exception message when the transport left mMsg empty.
        /// </summary>
        public override string Message
        {
            get
            { 
                // An empty mMsg indicates the transport was unable to
                // initialize it. Here we fall back to the value returned by
                // Exception.Message.
                //
                return mMsg != String.Empty ? mMsg : base.Message;
            }
        }
    }

    public class MethodFault : FaultObject
    {
        public MethodFault()
            : base()
        {
        }
    }

    public class RuntimeFault : MethodFault
    {
        public RuntimeFault()
            : base()
        {
        }
    }
}
