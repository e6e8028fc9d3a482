/*
 * Wraps a long in an OptionalValue, converting implicitly both ways and comparing by the held
 * value. Its Equals unwraps through an as-cast rather than an is-test.
 */
using System;

namespace VirtualInfrastructure
{
    public class LongOptional : OptionalValue
    {
        #region Operators

        public static implicit operator long(LongOptional obj)
        {
            return (long)obj.mValue;
        }

        public static implicit operator LongOptional(long val)
        {
            return new LongOptional(val);
        }

        public static bool operator ==(LongOptional obj, long val)
        {
            return obj != null && Object.Equals(obj.mValue, (object)val);
        }

        public static bool operator !=(LongOptional obj, long val)
        {
            return !(obj == val);
        }

        #endregion

        #region Comparison

        public override bool Equals(object other)
        {
            LongOptional o = other as LongOptional;
            // Casting o to object makes the null test a reference test. A non-wrapper argument is
            // compared directly, so a boxed int 5 does not equal a held 5L.
            return Object.Equals(mValue, (object)o != null ? (object)o.mValue : other);
        }

        public override int GetHashCode()
        {
            return mValue.GetHashCode();
        }

        #endregion

        #region Construction

        internal LongOptional() { }

        private LongOptional(long val)
            : base(val)
        {
        }

        #endregion
    }
}
