/*
 * Wraps a value type in a reference object so that a data property can hold either a value or
 * nothing. A null OptionalValue reference means absent, while an instance carries the boxed value
 * in mValue. Each subclass converts implicitly to and from its plain type and compares with ==
 * against a plain value. EncasedTypeFor finds the plain type from a subclass's conversion
 * operator, NewInstance builds an empty instance through its internal constructor, and Cloner
 * copies instances through the Value property.
 */
#region using

using System;
using System.Reflection;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

#endregion using

namespace VirtualInfrastructure
{

    /////////////////////////////////////////////////////////////////////////
    // Optional Value Types Within
    //
    
    public class OptionalValue : IValueEssential
    {
        /// <summary>
        /// Holds the boxed value, which is null on an instance built by the parameterless
        /// constructor; the subclasses' conversions and Equals read it directly.
        /// </summary>
        protected ValueType mValue;

        protected OptionalValue()
        {
        }

        protected OptionalValue(System.ValueType val)
        {
            mValue = val;
        }

        // used only by .Write - use property instead of method so that internal
        // conceals reference to property not accessible to the Sample client.
        internal System.ValueType Value
        {
            get
            {
                return mValue;
            }
            set
            {
                mValue = value;
            }
        }

        public override string ToString()
        {
            // An instance with no value has mValue null, so this throws NullReferenceException.
            return mValue.ToString();
        }

        /// <summary>
        /// Boxed values match only when their types match. A ShortOptional holding 5 is not
        /// equivalent to an SbyteOptional holding 5, because Int16.Equals rejects a boxed SByte.
        /// </summary>
        public bool IsEquivalent(object other)
        {
            if (other is OptionalValue)
            {
                return object.Equals(mValue, ((OptionalValue)other).mValue);
            }
            else
            {
                return object.Equals(mValue, other);
            }
        }

        public object ValueClone()
        {
            return new Cloner(this).Clone();
        }

        internal static Type EncasedTypeFor(Type type)
        {
            // Of the two op_Implicit operators on a subclass, only the one taking the subclass
            // itself matches, so for BoolOptional the encased type is the return type Boolean. A
            // type without that operator makes GetMethod return null, and this line throws.
            Type encasedType = type.GetMethod(
                                "op_Implicit", new Type[] { type }).ReturnType;

            Diagnostics.Assert(typeof(ValueType).IsAssignableFrom(encasedType),
                ((System.Reflection.MemberInfo)type).Name + " converts from a type that is not ValueType");

            return encasedType;
        }

        const BindingFlags ConstructorBinding = (BindingFlags.Instance |
                                                     BindingFlags.Public |
                                                     BindingFlags.NonPublic);

        internal static OptionalValue NewInstance(Type type)
        {
            // Non-public constructors are included because the subclasses' parameterless
            // constructors are internal.
            ConstructorInfo ctorInfo = type.GetConstructor(ConstructorBinding,
                                                           null,
                                                           Type.EmptyTypes,
                                                           null);
            return (OptionalValue) ctorInfo.Invoke(null);
        }

    }

    public class BoolOptional : OptionalValue
    {
        /// <summary>
        /// Converting a null BoolOptional, or one with no value, throws NullReferenceException.
        /// </summary>
        public static implicit operator Boolean(BoolOptional obj) { return (Boolean)obj.mValue; }
        public static implicit operator BoolOptional(Boolean val) { return new BoolOptional(val); }

        public static bool operator ==(BoolOptional obj, Boolean val)
        {
            // A null optional compares unequal to every value. For a null reference, both opt ==
            // false and opt == true are false, while != is true.
            return ((object)obj != null) && object.Equals(obj.mValue, val);
        }

        public static bool operator !=(BoolOptional obj, Boolean val)
        {
            return !(obj == val);
        }
        public override bool Equals(object other)
        {
            // Equals compares against a plain value or another optional's value, so a.Equals(b)
            // for two optionals holding true is true.
            return object.Equals(mValue, other is BoolOptional ? ((BoolOptional)other).mValue : other);
        }

        /// <summary>
        /// Hashes the boxed value, so the hash matches that of the plain value Equals also accepts;
        /// an instance with no value throws here.
        /// </summary>
        public override int GetHashCode()
        {
            return mValue.GetHashCode();
        }

        internal BoolOptional() : base() { }

        /// <summary>
        /// This constructor is private, so outside code wraps values only through the implicit
        /// conversion.
        /// </summary>
        BoolOptional(Boolean val) : base(val) { }
    }

    public class SbyteOptional : OptionalValue
    {
        public static implicit operator SByte(SbyteOptional obj) { return (SByte)obj.mValue; }
        public static implicit operator SbyteOptional(SByte val) { return new SbyteOptional(val); }

        public static bool operator ==(SbyteOptional obj, SByte val)
        {
            return ((object)obj != null) && object.Equals(obj.mValue, val);
        }

        public static bool operator !=(SbyteOptional obj, SByte val)
        {
            return !(obj == val);
        }
        public override bool Equals(object other)
        {
            return object.Equals(mValue, other is SbyteOptional ? ((SbyteOptional)other).mValue : other);
        }

        public override int GetHashCode()
        {
            return mValue.GetHashCode();
        }

        internal SbyteOptional() : base() { }

        SbyteOptional(SByte val) : base(val) { }
    }

    public class ShortOptional : OptionalValue
    {

        public static implicit operator Int16(ShortOptional obj) { return (Int16)obj.mValue; }
        public static implicit operator ShortOptional(Int16 val) { return new ShortOptional(val); }

        public static bool operator ==(ShortOptional obj, Int16 val)
        {
            return ((object)obj != null) && object.Equals(obj.mValue, val);
        }

        public static bool operator !=(ShortOptional obj, Int16 val)
        {
            return !(obj == val);
        }
        public override bool Equals(object other)
        {
            return object.Equals(mValue, other is ShortOptional ? ((ShortOptional)other).mValue : other);
        }

        public override int GetHashCode()
        {
            return mValue.GetHashCode();
        }

        internal ShortOptional() : base() { }

        ShortOptional(Int16 val) : base(val) { }
    }
}
