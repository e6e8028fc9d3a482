namespace Vmomi.Option
{
    using Vmomi;
    using VirtualInfrastructure;

    /// <summary>
    ///   <para>The <c>OptionType</c> data object type is an abstract base type
    ///       for the other configuration option types.</para>
    /// </summary>
    public class OptionType : DynamicData
    {
        /// <summary>
        ///   <para>Creates a new instance of <c>OptionType</c>.</para>
        /// </summary>
        public new static OptionType NewInstance()
        {
            // OptionType is meant as a base type, but this factory still builds a plain OptionType
            // instance.
            return (OptionType)DataObject.New(typeof(OptionType));
        }

        /// <summary>
        ///   <para>If true, indicates that the option is considered read only.
        ///       Set and unset have no effect on read only options and an
        ///       InvalidArgument exception is thrown.</para>
        /// </summary>
        [Optional]
        [FilteredAs("valueIsReadonly")]
        public BoolOptional ValueIsReadonly
        {
            get
            {
                // BoolOptional can be null when the server leaves the flag unset, so check for
                // null before converting to bool.
                return mValueIsReadonly;
            }
        }

        // storage
        protected BoolOptional mValueIsReadonly;
    }

    /// <summary>
    ///   <para>Represents an array of <c>OptionType</c>
    ///       objects.</para>
    /// </summary>
    public class OptionTypeArray: ArrayObject
    {
        public new OptionType this[int index]
        {
            get
            {
                // The cast throws if an element is not an OptionType, but subclass instances such
                // as StringOption are accepted.
                return (OptionType)GetElement(index);
            }
        }

        public void Append(OptionType item)
        {
            base.Append(item);
        }

        public void Remove(OptionType item)
        {
            base.Remove(item);
        }
    }
}
