namespace Vmomi.Option
{
    using Vmomi;
    using VirtualInfrastructure;

    /// <summary>
    ///   <para>The <c>StringOption</c> data object type is used to specify
    ///       string configuration options.</para>
    /// </summary>
    public class StringOption : OptionType
    {
        /// <summary>
        ///   <para>Creates a new instance of <c>StringOption</c>.</para>
        /// </summary>
        public new static StringOption NewInstance()
        {
            // DefaultValue starts as an empty string and ValidCharacters as null until the data is
            // filled in from the server.
            return (StringOption)DataObject.New(typeof(StringOption));
        }

        /// <summary>
        ///   <para>Default value of the string configuration option.</para>
        /// </summary>
        [FilteredAs("defaultValue")]
        public string DefaultValue
        {
            get
            {
                return mDefaultValue;
            }
        }

        /// <summary> <para>List of valid string characters for an option value.
        /// This parameter can be null.</para>
        /// </summary>
        [FilteredAs("validCharacters")]
        [Optional]
        public string ValidCharacters
        {
            get
            {
                // Null means no character restriction is given; code reading this must handle
                // null, not just an empty string.
                return mValidCharacters;
            }
        }

        // storage
        protected string mDefaultValue = "";
        protected string mValidCharacters;
    }

    /// <summary>
    ///   <para>Represents an array of <c>StringOption</c>
    ///       objects.</para>
    /// </summary>
    public class StringOptionArray: ArrayObject
    {
        public new StringOption this[int index]
        {
            get
            {
                // The cast throws if the element is not a StringOption.
                return (StringOption)GetElement(index);
            }
        }

        public void Append(StringOption item)
        {
            base.Append(item);
        }

        public void Remove(StringOption item)
        {
            base.Remove(item);
        }
    }
}
