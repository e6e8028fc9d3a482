/*
 * Holds a method name string fixed at construction and read through Value, beside an assignable
 * FullName field.
 */
#region using

using static VirtualInfrastructure.EntityInvariants;
using VirtualInfrastructure.Utils;

#endregion using

namespace VirtualInfrastructure
{
    [ReferentiallyIdentifiable]
    public class MethodName
    {
        readonly string mValue;
       
        /// <summary>
        /// ToString returns FullName, which stays null until assigned elsewhere.
        /// </summary>
        internal string FullName;

        internal string Value { get { return mValue; } }
        
        /// <summary>
        /// Only this assembly can construct one; val is stored as given, null included.
        /// </summary>
        internal MethodName(string val)
        {
            mValue = val;
        }

        public override string ToString()
        {
            return FullName;
        }
    }
}
