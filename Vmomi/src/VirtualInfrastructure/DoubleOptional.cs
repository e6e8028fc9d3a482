/*
 * Wraps a double in an OptionalValue with implicit conversions both ways. Equality and hashing use
 * the held value, so two wrappers holding 1.5 are equal and hash alike.
 */
using System;

namespace VirtualInfrastructure
{
    public class DoubleOptional : OptionalValue
    {
        #region Operators

        public static implicit operator double(DoubleOptional obj)
        {
            return (double)obj.mValue;
        }

        public static implicit operator DoubleOptional(double val)
        {
            return new DoubleOptional(val);
        }

        public static bool operator ==(DoubleOptional obj, double val)
        {
            return obj != null && Object.Equals(obj.mValue, (object)val);
        }

        public static bool operator !=(DoubleOptional obj, double val)
        {
            return !(obj == val);
        }

        #endregion

        #region Comparison

        public override bool Equals(object other)
        {
            // Object.Equals defers to Double.Equals, so a held NaN equals NaN here although NaN ==
            // NaN is false. A boxed float or int never matches.
            return Object.Equals(mValue, other is DoubleOptional ? ((DoubleOptional)other).mValue : (object)other);
        }

        public override int GetHashCode()
        {
            return mValue.GetHashCode();
        }

        #endregion

        #region Construction

        internal DoubleOptional() { }

        private DoubleOptional(double val)
            : base(val)
        {
        }

        #endregion
    }
}
