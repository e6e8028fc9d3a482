namespace Vmomi.Option
{
    using System;
    using Vmomi;
    using VirtualInfrastructure;

    /// <summary>
    ///   <para>The <c>ArrayUpdateSpec</c> data object type specifies the
    ///       changes made to an array indexed by a particular key. Each item
    ///       in an array updated by <c>ArrayUpdateSpec</c> has a key that
    ///       determine uniqueness of items in the array.</para>
    /// </summary>
    public class ArrayUpdateSpec : DynamicData
    {
        /// <summary>
        ///   <para>Creates a new instance of <c>ArrayUpdateSpec</c>.</para>
        /// </summary>
        public new static ArrayUpdateSpec NewInstance()
        {
            // New specs default to Operation.Add with RemoveKey set to null.
            return (ArrayUpdateSpec)DataObject.New(typeof(ArrayUpdateSpec));
        }

        public enum Operation
        {
            Add,
            Remove,
            Edit,
        }

        public class OperationOptional: OptionalValue
        {
            public static implicit operator Operation(OperationOptional obj)
            {
                // Unboxes mValue; throws NullReferenceException if obj is null and
                // InvalidCastException if mValue holds no Operation.
                return (Operation)obj.mValue;
            }

            public static implicit operator OperationOptional(Operation val)
            {
                return new OperationOptional(val);
            }

            public static bool operator ==(OperationOptional obj, Operation val)
            {
                // A null wrapper never equals any Operation, so == returns false instead of
                // throwing.
                return (object)obj != null && object.Equals(obj.mValue, val);
            }

            public static bool operator !=(OperationOptional obj, Operation val)
            {
                return !(obj == val);
            }

            public override bool Equals(object other)
            {
                // Compares the wrapped value with other, so wrapper.Equals(Operation.Add) is true
                // when the wrapper holds Add.
                return object.Equals(this.mValue, other);
            }

            public override int GetHashCode()
            {
                // Throws NullReferenceException if mValue was never set, as with the internal
                // parameterless constructor.
                return this.mValue.GetHashCode();
            }

            private OperationOptional(Operation val) : base(val) { }
            internal OperationOptional() {}
        }

        public class OperationArray: ArrayObject
        {
            public new Operation this[int index]
            {
                get
                {
                    // Unboxes the element; throws if it is not an Operation.
                    return (Operation)GetElement(index);
                }
            }

            public void Append(Operation item)
            {
                // Boxes the enum value so the untyped base Append is called instead of recursing
                // into this overload.
                Append((object)item);
            }

            public void Remove(Operation item)
            {
                // Boxes the enum value so the untyped base Remove is called; the match relies on
                // equality of boxed values.
                Remove((object)item);
            }
        }

        /// <summary>
        ///   <para>Operation that updates the array.</para>
        /// </summary>
        [FilteredAs("operation")]
        public Operation Operation_
        {
            get
            {
                // The trailing underscore keeps the property name apart from the nested Operation
                // enum type.
                return mOperation_;
            }
            set
            {
                mOperation_ = value;
            }
        }

        /// <summary>
        ///   <para>Index of item that should be removed. Should not be set
        ///       unless <c><see
        ///       cref="Vmomi.Option.ArrayUpdateSpec">ArrayUpdateSpec</see>.<see
        ///       cref="Vmomi.Option.ArrayUpdateSpec.Operation_">Operation_</see></c>
        ///       is set to <c><see
        ///       cref="Vmomi.Option.ArrayUpdateSpec.Operation">Operation</see>.Remove</c>.</para>
        /// </summary>
        [Optional]
        [FilteredAs("removeKey")]
        public object RemoveKey
        {
            get
            {
                return mRemoveKey;
            }
            set
            {
                // Should stay null unless Operation_ is Remove.
                mRemoveKey = value;
            }
        }

        // storage
        protected Operation mOperation_ = Operation.Add;
        protected object mRemoveKey = null;
    }

    /// <summary>
    ///   <para>Represents an array of <c>ArrayUpdateSpec</c>
    ///       objects.</para>
    /// </summary>
    public class ArrayUpdateSpecArray: ArrayObject
    {
        public new ArrayUpdateSpec this[int index]
        {
            get
            {
                return (ArrayUpdateSpec)GetElement(index);
            }
        }

        public void Append(ArrayUpdateSpec item)
        {
            base.Append(item);
        }

        public void Remove(ArrayUpdateSpec item)
        {
            base.Remove(item);
        }
    }

}
