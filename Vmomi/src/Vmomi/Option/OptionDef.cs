namespace Vmomi.Option
{
    using System;
    using Vmomi;
    using VirtualInfrastructure;

    /// <summary>
    ///   <para>The <c>OptionDef</c> data object
    ///       type describes a configuration option with the following
    ///       properties:</para>
    /// </summary>
    public class OptionDef : ElementDescription
    {
        /// <summary>
        ///   <para>Creates a new instance of <c>OptionDef</c>.</para>
        /// </summary>
        public new static OptionDef NewInstance()
        {
            // The cast relies on DataObject.New building an instance of exactly the type passed,
            // so the type argument must match the cast.
            return (OptionDef)DataObject.New(typeof(OptionDef));
        }

        /// <summary>
        ///   <para>Type of the configuration option.</para>
        /// </summary>
        [FilteredAs("optionType")]
        public OptionType OptionType
        {
            get
            {
                // Read-only on the client; the value is filled in from the server data, so there
                // is no setter.
                return mOptionType;
            }
        }

        // storage
        protected OptionType mOptionType;
    }

    /// <summary>
    ///   <para>Represents an array of <c>OptionDef</c>
    ///       objects.</para>
    /// </summary>
    public class OptionDefArray: ArrayObject
    {
        public new OptionDef this[int index]
        {
            get
            {
                // GetElement returns object, so an element of another type in the array makes this
                // cast throw InvalidCastException.
                return (OptionDef)GetElement(index);
            }
        }

        public void Append(OptionDef item)
        {
            // This overload accepts only OptionDef, so code using the typed Append cannot add
            // other element types to the array.
            base.Append(item);
        }

        public void Remove(OptionDef item)
        {
            base.Remove(item);
        }
    }
}
