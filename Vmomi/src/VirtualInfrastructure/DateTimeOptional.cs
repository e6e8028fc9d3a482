/*
 * Wraps a DateTime in an OptionalValue, converting implicitly to and from DateTime and comparing
 * by the held value. A wrapper therefore equals another wrapper or a boxed DateTime that holds the
 * same value.
 */
using System;

namespace VirtualInfrastructure
{
    public class DateTimeOptional : OptionalValue
    {
        #region Operators

        /// <summary>
        /// Unboxes the held value, so a null wrapper or a null mValue throws instead of giving a
        /// default DateTime.
        /// </summary>
        public static implicit operator DateTime(DateTimeOptional obj)
        {
            return (DateTime)obj.mValue;
        }

        public static implicit operator DateTimeOptional(DateTime val)
        {
            return new DateTimeOptional(val);
        }

        public static bool operator ==(DateTimeOptional obj, DateTime val)
        {
            // The null test here is a reference comparison, so a null wrapper is unequal to every
            // DateTime instead of throwing.
            return obj != null && Object.Equals(obj.mValue, (object)val);
        }

        public static bool operator !=(DateTimeOptional obj, DateTime val)
        {
            return !(obj == val);
        }

        #endregion

        #region Comparison

        public override bool Equals(object other)
        {
            DateTimeOptional wrapper = other as DateTimeOptional;
            return Object.Equals(mValue, wrapper != null ? wrapper.mValue : (object)other);
        }

        public override int GetHashCode()
        {
            return mValue.GetHashCode();
        }

        #endregion

        #region Construction

        internal DateTimeOptional() { }

        private DateTimeOptional(DateTime val)
            : base(val)
        {
        }

        #endregion
    }
}
