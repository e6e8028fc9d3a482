namespace Vmomi.Option
{
    using Vmomi;
    using VirtualInfrastructure;

    /// <summary>
    ///   <para>This managed object provides a list of available global options
    ///       (<c><see cref="Vmomi.Option.OptionDef">OptionDef</see>[]</c>) and
    ///       global settings
    ///       (<c><see cref="Vmomi.Option.OptionValue">OptionValue</see>[]</c>)
    ///       supported on the server. It allows you to query the supported
    ///       options and to update the global settings
    ///       (<c><see cref="Vmomi.AboutInfo">AboutInfo</see>.<see cref="Vmomi.AboutInfo.InstanceUuid">InstanceUuid</see></c>,
    ///       <c><see cref="Vmomi.AboutInfo">AboutInfo</see>.<see cref="Vmomi.AboutInfo.LicenseServer">LicenseServer</see></c>,
    ///       and <c><see cref="Vmomi.AboutInfo">AboutInfo</see>.<see cref="Vmomi.AboutInfo.Name">Name</see></c>),
    ///       history settings, runtime information settings, and task
    ///       settings.</para>
    /// </summary>
    public class OptionManager : ManagedObject
    {
        internal OptionManager()
        {
        }

        /// <summary>
        ///   <para>This method retrieves the list of available global
        ///       options.</para>
        /// </summary>
        [PropertyAccessor("supportedOption")]
        [Optional]
        public OptionDefArray GetSupportedOption()
        {
            // The cast assumes the server returns an OptionDefArray for this call; the attributes
            // mark the result optional, so it may be null.
            return (OptionDefArray)InvokeMethod("GetSupportedOption");
        }

        /// <summary>
        ///   <para>This method retrieves the list of available global
        /// options.<para/>
        /// <para>See <see cref="GetSupportedOption()"/>
        /// for documentation on the synchronous version of
        /// this method.</para>
        /// </summary>
        [PropertyAccessor("supportedOption")]
        [Optional]
        [Async]
        public MethodInvocation GetSupportedOption(MethodInvocationReturnHandler h)
        {
            // Returns at once; the result arrives through the handler h, not through the returned
            // MethodInvocation.
            return InvokeMethod(h, "GetSupportedOption");
        }

        /// <summary>
        ///   <para>This method retrieves the current global settings.</para>
        /// </summary>
        [PropertyAccessor("setting")]
        [Optional]
        public OptionValueArray GetSetting()
        {
            // Like GetSupportedOption, the result is marked optional and may be null when the
            // server sends no settings.
            return (OptionValueArray)InvokeMethod("GetSetting");
        }

        /// <summary>
        ///   <para>This method retrieves the current global settings.<para/>
        /// <para>See <see cref="GetSetting()"/>
        /// for documentation on the synchronous version of
        /// this method.</para>
        /// </summary>
        [PropertyAccessor("setting")]
        [Optional]
        [Async]
        public MethodInvocation GetSetting(MethodInvocationReturnHandler h)
        {
            return InvokeMethod(h, "GetSetting");
        }

        /// <summary>
        ///   <para>Queries the settings of global options.</para>
        /// </summary>
        [RequiresPrivilege("System.Read")]
        public OptionValueArray QueryView([Optional] string name)
        {
            // Passing null for name is allowed because the parameter is marked optional; the
            // server decides which options that returns.
            return (OptionValueArray)InvokeMethod("QueryView", name);
        }

        /// <summary>
        ///   <para>Queries the settings of global options.<para/>
        /// <para>See <see cref="QueryView(string)"/>
        /// for documentation on the synchronous version of
        /// this method.</para>
        /// </summary>
        [RequiresPrivilege("System.Read")]
        [Async]
        public MethodInvocation QueryView([Optional] string name, MethodInvocationReturnHandler h)
        {
            // The handler comes last, after name, so callers that leave out name still have to
            // pass null for it explicitly.
            return InvokeMethod(h, "QueryView", name);
        }

        /// <summary>
        ///   <para>This method updates the values of global options.</para>
        /// </summary>
        public void UpdateValues(OptionValueArray changedValue)
        {
            // Only the entries in changedValue are sent; options not listed are left as they are
            // on the server.
            InvokeMethod("UpdateValues", changedValue);
        }


        /// <summary> <para>This method updates the values of global
        /// options.<para/>
        /// <para>See <see cref="UpdateValues(OptionValueArray)"/>
        /// for documentation on the synchronous version of
        /// this method.</para>
        /// </summary>
        [Async]
        public MethodInvocation UpdateValues(OptionValueArray changedValue, 
                                             MethodInvocationReturnHandler h)
        {
            // The returned MethodInvocation tracks the call in progress; completion and failures
            // are reported through h.
            return InvokeMethod(h, "UpdateValues", changedValue);
        }
    }

    /// <summary>
    ///   <para>Represents an array of <c>OptionManager</c>
    ///       objects.</para>
    /// </summary>
    public class OptionManagerArray: ArrayObject
    {
        public new OptionManager this[int index]
        {
            get
            {
                // The cast throws InvalidCastException if the array holds an element that is not
                // an OptionManager.
                return (OptionManager)GetElement(index);
            }
        }

        public void Append(OptionManager item)
        {
            base.Append(item);
        }

        public void Remove(OptionManager item)
        {
            base.Remove(item);
        }
    }
}
