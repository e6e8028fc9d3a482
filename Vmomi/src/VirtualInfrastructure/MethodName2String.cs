/*
 * Typed face of the untyped Map, from MethodName keys to string values. TypeTransform fills it
 * with vmodl-qualified method names. Every member here only casts or forwards to the base, and the
 * hiding indexer makes reads come back as string.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure.Utils;

namespace VirtualInfrastructure
{
    class MethodName2String : Map
    {
        #region Construction

        public MethodName2String() { }

        public MethodName2String(int capacity) : base(capacity) { }

        #endregion
      
        #region Access

        new public string this[MethodName key]
        {
            get
            {
                return (string)base[key];
            }
            set
            {
                base[key] = value;
            }
        }

        public bool Contains(MethodName key)
        {
            return base.Contains(key);
        }

        public void Remove(MethodName key)
        {
            base.Remove(key);
        }
       
        #endregion
    }
}
