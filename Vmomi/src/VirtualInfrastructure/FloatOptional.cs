/*
 * Wraps a float in an OptionalValue, converts implicitly both ways, and compares and hashes by the
 * held value rather than by reference.
 */
using System;

namespace VirtualInfrastructure
{
    public class FloatOptional : OptionalValue
    {
        #region Operators

        public static implicit operator float(FloatOptional obj)
        {
            return (float)obj.mValue;
        }

        public static implicit operator FloatOptional(float val)
        {
            return new FloatOptional(val);
        }

        public static bool operator ==(FloatOptional obj, float val)
        {
            // Compares the boxed values with Single.Equals, so NaN matches NaN here, and a null
            // wrapper simply yields false.
            return obj != null && Object.Equals(obj.mValue, (object)val);
        }

        public static bool operator !=(FloatOptional obj, float val)
        {
            return !(obj == val);
        }

        #endregion

        #region Comparison

        public override bool Equals(object other)
        {
            // Another wrapper is unwrapped first; any other argument is compared as it is, so a
            // boxed double 0.5 does not equal a held 0.5f.
            return Object.Equals(mValue, other is FloatOptional ? ((FloatOptional)other).mValue : (object)other);
        }

        public override int GetHashCode()
        {
            return mValue.GetHashCode();
        }

        #endregion

        #region Construction

        internal FloatOptional() { }

        private FloatOptional(float val)
            : base(val)
        {
        }

        #endregion
    }
}
