namespace Vmomi.Option
{
    using System;
    using Vmomi;
    using VirtualInfrastructure;

    /// <summary>
    ///   <para>The <c>OptionValue</c> data object type is used to get and set
    ///       options. The mode of support can vary between individual
    ///       options.</para>
    /// </summary>
    /// 
    /// <remarks>
    ///   <para>The instance of this class must define value
    ///       class. Strict checking performed on value class.
    ///       Supported types are: <see
    ///       cref="VirtualInfrastructure.BoolOptional">Boolean</see>, <see
    ///       cref="VirtualInfrastructure.DateTimeOptional">DateTime</see>, <see
    ///       cref="VirtualInfrastructure.ByteOptional">Byte</see>, <see
    ///       cref="VirtualInfrastructure.ShortOptional">Short</see>, <see
    ///       cref="VirtualInfrastructure.IntOptional">Int</see>, <see
    ///       cref="VirtualInfrastructure.LongOptional">Long</see>, <see
    ///       cref="VirtualInfrastructure.FloatOptional">Float</see>, <see
    ///       cref="VirtualInfrastructure.DoubleOptional">Double</see>, <see
    ///       cref="System.String">String</see>,
    ///       <see cref="Vmomi.ManagedObjectReference">ManagedObjectReference</see>
    ///       and arrays of the above mentioned types.  To obtain
    ///       instance of optional wrapper use one of the supplied
    ///       factory methods. For unoptional values use
    ///       corresponding creator classes.</para>
    /// </remarks>
    public class OptionValue : DynamicData
    {
        /// <summary>
        ///   <para>Creates a new instance of <c>OptionValue</c>.</para>
        /// </summary>
        public new static OptionValue NewInstance()
        {
            // New instances start with Key set to an empty string and Value set to null.
            return (OptionValue)DataObject.New(typeof(OptionValue));
        }

        /// <summary>
        ///   <para>Key that corresponds to a specific option. Keys are
        ///       case-insensitive. See <c><see
        ///       cref="Vmomi.Option.OptionDef">OptionDef</see></c> for
        ///       supported keys.</para>
        /// </summary>
        [FilteredAs("key")]
        public string Key
        {
            get
            {
                return mKey;
            }
            set
            {
                // Key is stored as given; any case-insensitive matching happens on the server, not
                // here.
                mKey = value;
            }
        }

        /// <summary>
        ///   <para>Value of a specific option.</para>
        /// </summary>
        [Optional]
        [FilteredAs("value")]
        public object Value
        {
            get
            {
                return mValue;
            }
            set
            {
                // Value holds the boxed wrapper or array as is, with no client-side check that its
                // type is supported.
                mValue = value;
            }
        }

        // storage
        protected string mKey = "";
        /// <summary>
        /// Stays null until it is set, and the Optional attribute allows it to be sent that way.
        /// </summary>
        protected object mValue;
    }

    /// <summary>
    ///   <para>Represents an array of <c>OptionValue</c>
    ///       objects.</para>
    /// </summary>
    public class OptionValueArray: ArrayObject
    {
        public new OptionValue this[int index]
        {
            get
            {
                // The cast throws if the element is not an OptionValue.
                return (OptionValue)GetElement(index);
            }
        }

        public void Append(OptionValue item)
        {
            base.Append(item);
        }

        public void Remove(OptionValue item)
        {
            base.Remove(item);
        }
    }
}
