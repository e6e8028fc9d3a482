/*
 * Wraps an int in an OptionalValue, with implicit conversions both ways and value-based equality
 * against wrappers or boxed ints.
 */
using System;

namespace VirtualInfrastructure
{
    public class IntOptional : OptionalValue
    {
        #region Operators

        public static implicit operator int(IntOptional obj)
        {
            // Unboxing needs the held object to be an int; a null mValue or a null wrapper throws.
            return (int)obj.mValue;
        }

        public static implicit operator IntOptional(int val)
        {
            return new IntOptional(val);
        }

        public static bool operator ==(IntOptional obj, int val)
        {
            return obj != null && Object.Equals(obj.mValue, (object)val);
        }

        public static bool operator !=(IntOptional obj, int val)
        {
            return !(obj == val);
        }

        #endregion

        #region Comparison

        public override bool Equals(object other)
        {
            // The comparison is type-exact: a held 5 equals another IntOptional 5 or a boxed int
            // 5, but not a boxed long 5L, because Int32.Equals rejects other types.
            return Object.Equals(mValue, other is IntOptional ? ((IntOptional)other).mValue : (object)other);
        }

        public override int GetHashCode()
        {
            return mValue.GetHashCode();
        }

        #endregion

        #region Construction

        internal IntOptional() { }

        private IntOptional(int val)
            : base(val)
        {
        }

        #endregion
    }
}
