/*
 * Typed face of the untyped Map, from vmodl-qualified name strings to MethodName instances, filled
 * by TypeTransform. Its members only cast or forward to the base, and reads come back as
 * MethodName.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure.Utils;

namespace VirtualInfrastructure
{
    class String2MethodName : Map
    {
        #region Construction

        public String2MethodName() { }

        public String2MethodName(int capacity) : base(capacity) { }

        #endregion
      
        #region Access

        new public MethodName this[string key]
        {
            get
            {
                return (MethodName)base[key];
            }
            set
            {
                base[key] = value;
            }
        }

        public bool Contains(string key)
        {
            return base.Contains(key);
        }

        public void Remove(string key)
        {
            base.Remove(key);
        }
       
        #endregion
    }
}
