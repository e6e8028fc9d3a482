/*
 * Turns remote method calls into Commands and maps .NET object graphs to and from named string
 * entries in a NamedStringPipe. Subclasses supply the encoding hooks, and Read and Write walk each
 * type by reflection: primitives, enums, optional wrappers, arrays, managed object references,
 * data objects, faults and values of declared type object. Managed object proxies are cached by id
 * in a weak table, so a repeated id gives back the same proxy. A shared DataObjectDirectory tracks
 * link targets: a link read before its target is queued and filled in once a call's whole output
 * has been read. EstablishConnection must succeed before Context can be used.
 */
using System;
using System.Reflection;
using System.Globalization;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using Vmomi;
using Vmomi.Core;
using VMDBCOMLib;

namespace VirtualInfrastructure.Vmdb
{
[EntityInvariants.ReferentiallyIdentifiable]
internal abstract class TransportImpl : Transport, ReaderWriter {

    // format for writing double & floats; the format 'r' is
    // necessary to generate round-trip distiguished values
    private const string FLPT_FORMAT = "r"; 

    protected static string VmdbScopeResOp = ".";

    /// <summary>
    /// Only public instance properties are read and written, so static and non-public properties
    /// never travel.
    /// </summary>
    private static BindingFlags PropertyBindingFlags = BindingFlags.Public |
                                                    BindingFlags.Instance;
    /// <summary>
    /// NonPublic is included so Read can create OptionalValue types through a parameterless
    /// constructor that is not public.
    /// </summary>
    private static BindingFlags ConstructorBinding = BindingFlags.Public |
                                                    BindingFlags.NonPublic |
                                                    BindingFlags.Instance;
    private static BindingFlags NonPublicBinding = BindingFlags.NonPublic |
                                                    BindingFlags.Instance;
    /// <summary>
    /// Read stores property values through the non-public SetPropertyField(name, value) rather than
    /// through public setters; DataObject and FaultObject each have their own method.
    /// </summary>
    private static MethodInfo mDaoPropSetter = typeof(DataObject)
                    .GetMethod("SetPropertyField", NonPublicBinding);
    private static MethodInfo mFoPropSetter = typeof(FaultObject)
                    .GetMethod("SetPropertyField", NonPublicBinding);

    // indexed by suid
    private ManagedObjectWeakHashtable mMOs 
                                = new ManagedObjectWeakHashtable();
    private ServiceInstance mSI = null;
    private PropertyCollector mPC = null;
    /// <summary>
    /// One directory for the whole transport, shared by every read and write. It records linkable
    /// targets, pending link properties, links written and serialized link targets.
    /// </summary>
    private DataObjectDirectory mDaoDirectory = new DataObjectDirectory();
    /// <summary>
    /// Set only by OnAppClosing when the client signals that the application is exiting.
    /// </summary>
    private bool mClosing = false;
    private VmdbContext mCtx = null;
    private ServerConnection.Spec mCnxSpec = null;
    private int mRemoteMethodTimeoutSecs;

    /// provider specific supportt /////////////////////////////////////////////

    protected abstract string Bool2String(bool b);

    /// <summary>
    /// Each hook that takes a key works relative to the pipe's current name prefix, which the base
    /// class pushes and pops around nested values.
    /// </summary>
    protected abstract int ReadArrayLength(NamedStringPipe io, string key);
    protected abstract void WriteArrayMetadata(NamedStringPipe io,
                                            string key, ArrayObject ao);

    /// <summary>
    /// The index is passed by ref, and the base class stores the element at whatever value the
    /// index has after the call.
    /// </summary>
    protected abstract object ReadArrayElement(NamedStringPipe io,
                            ArrayObject ao, bool isLink, ref int index);
    protected abstract void WriteArrayElement(NamedStringPipe io,
                            ArrayObject ao, bool isLink, int index);

    protected abstract Type ReadTypeName(NamedStringPipe io, string key);
    protected abstract void WriteTypeName(NamedStringPipe io,
                                                string key, Type type);

    protected abstract string ReadManagedObjectId(NamedStringPipe io,
                                                string key, out string typeId);
    protected abstract void WriteManagedObjectId(NamedStringPipe io,
                                                            string key, string id);

    // By convention the Push/Pop namespace has been amended before and will
    // be by the caller after these methods are invoked.
    protected abstract object ReadAnyTypedValue(NamedStringPipe io, Type objType);
    protected abstract void WriteAnyTypedValue(NamedStringPipe io, object obj);

    /// <summary>
    /// Called inside the link property's pushed prefix, so the key sits under that property's name.
    /// </summary>
    protected abstract string ReadLinkKey(NamedStringPipe io);
    protected abstract void WriteLinkKey(NamedStringPipe io, string daoKey);

    // underlying 'execution' operations

    protected abstract object ReadOperationOutput(NamedStringPipe source,
                                string outputName, Type type);
    protected abstract void WriteOperationInput(NamedStringPipe sink,
                                string inputName, Type inputType, object val);

    public bool Closing {
        get {
            return mClosing;
        }
    }
    public ServerConnection.Spec ConnectionSpec {
        get {
            return mCnxSpec;
        }
    }
    public int RemoteMethodTimeoutSecs{
        get {
            return mRemoteMethodTimeoutSecs;
        }
        set {
            mRemoteMethodTimeoutSecs = value;
        }
    }
    public Vmomi.ServiceInstance ServiceInstance {
        get {
            return mSI;
        }
        set {
            mSI = value;
        }
    }
    public Vmomi.Core.PropertyCollector PropertyCollector {
        get {
            return mPC;
        }
        set {
            mPC = value;
        }
    }
    public ManagedObjectWeakHashtable ManagedObjectMap {
        get {
            return mMOs;
        }
    }
    /// <summary>
    /// Throws until EstablishConnection has stored a context.
    /// </summary>
    internal VmdbContext Context {
        get {
            if (mCtx == null) {
                throw new Exception("Vmdb Transport: No Context");
            }
            return mCtx;
        }
    }

    /// <summary>
    /// The exit handler is subscribed before connecting, and the spec is stored only after Connect
    /// returns, so a failed Connect leaves ConnectionSpec unset.
    /// </summary>
    public void EstablishConnection(ServerConnection.Spec cnxSpec,
                                ServerConnection.EventHandler cnxListener) {
        IClient client = cnxSpec.Client;
        client.ApplicationExiting += new SignalRecipient(OnAppClosing);

        mCtx = ConnectionEstablisher.Connect(this,
                                cnxSpec, cnxListener);
        mCnxSpec = cnxSpec;
    }

    private void OnAppClosing() {
        mClosing = true;
    }
    /// <summary>
    /// The match is exact: only "true" or "1" gives true, and anything else, including "True" or
    /// "0", gives false.
    /// </summary>
    private static bool String2Bool(string s) {
        return (s == "true" || s == "1");
    }

    /// Remote method execution methods ////////////////////////////////////////
    /// method execution methods

    private void WriteOperationInput(Command cmd,
                                            ParameterInfo pi, object val) {
        MethodInfo mi = cmd.Invocation.MetaData;

        // A null value or an empty array is accepted only when the parameter or the method is
        // marked Optional.
        Diagnostics.Assert(IsOptionalWiseValid(mi, pi, val),
                "Parameter not Optional - " + pi.Name +
                " in call to " + mi.DeclaringType + "." + mi.Name );

        Type paramType = pi.ParameterType;

        // A parameter named spec, for example, is written under "args/#spec".
        string inputNamespace = "args/#" + pi.Name;
        // Command is passed as the NamedStringPipe, so this call goes to the abstract hook that
        // takes a pipe and a name.
        WriteOperationInput(cmd, inputNamespace, paramType, val);

        // A referenced link is invalid, this is a programming error
        string error;
        Diagnostics.Assert(mDaoDirectory.ValidateWriteReferencedLinks(out error),
                        error);
    }

    private object ReadOperationOutput(Command cmd) {
        // the param el ret val contains the output 
        string outputName = TypeTransform.OutputName(
                            cmd.Invocation.MetaData);
	    // An output name X is read from key "#X".
	    outputName = "#" + outputName;

        MethodInfo mi = cmd.Invocation.MetaData;
        object ret = ReadOperationOutput(cmd, outputName,
                                                   mi.ReturnType);
        // now update any links
        mDaoDirectory.ResolveLinkProperties();

        return ret;
    }

    /// most general internal method execution handler
    private void OnCommandExecute(Command cmd) {

        MethodInvocationImpl inv = cmd.Invocation;

        // A return value is read only when the call had no error and the method is not void.
        if ( inv.Error == null
                && inv.MetaData.ReturnType != typeof(void) ) {
            object ret = ReadOperationOutput(cmd);
            inv.ReturnValue = ret;
        }
        // the original completion handler, now readily available
        if (cmd.MethodCompletionHandler != null) {
            cmd.MethodCompletionHandler(inv);
        }
    }

    // common error handler
    private void OnCommandError(Command cmd) {

        // The fault is read from "#fault" and thrown, so this handler never returns normally.
        FaultObject f = (FaultObject)ReadOperationOutput(cmd,
                    "#fault", typeof(FaultObject));
        throw f;
    }

    /* ------------------------------------------------ */
    /* init routines */

    /* setup command structure for vmdb protocol */
    /// there's no strong type matching here, the Command operations
    /// check the ability for the input values to fit into the params
    /// just constructed
    private static MethodInfo LookupMethod(Type moType, string opName, object[] pars) {

        // Matching uses the name alone: the first public method with that name and no Async
        // attribute wins, overloads are not told apart, and pars play no part.
        foreach (MethodInfo mi in moType.GetMethods()) {
            if (mi.Name == opName 
                        && mi.GetCustomAttributes(typeof(Async), false).Length == 0) {
                return mi;
            }
        }
        // If no method matches, this asserts and then returns null.
        Diagnostics.Assert(false, "Method " + opName + " not found in type " + moType.FullName);
        return null;
    }

    private Command SetupVmdbCommand(ManagedObject mo, string opName, object[] pars) {

        // search for a MethodInfo of a method in class mo.GetType() [with
        // the same name]
        MethodInfo method = null;
        method = LookupMethod(mo.GetType(), opName, pars);

        Command cmd = new Command(this);

        // more info from type name
        cmd.Invocation.MetaData = method;
        cmd.Invocation.Target = mo;
        cmd.Invocation.Args = pars;

        cmd.OnError += new CommandExecuteHandler(OnCommandError);

        // Every command carries the target's suid under "moRef" and the method's VMODL name under
        // "method" before any arguments are written.
        cmd.SetInput("moRef", mo.Suid);
        cmd.SetInput("method", TypeTransform.VmodlName(method));

        // write all
        ParameterInfo[] mpars = method.GetParameters();
        // Arguments are taken from pars by parameter position, so pars needs an entry for each
        // parameter; out parameters are never written.
        foreach (ParameterInfo pi in mpars) {
            object val = pars[pi.Position];
            if (!pi.IsOut) {
                WriteOperationInput( cmd, pi, val);
            }
        }
        cmd.SetNeedResult();

        return cmd;
    }

    /// We cannot consider that a parameter that is an empty ArrayObject, which
    /// by default does not verify IsOptional, is not optional; the user may do that,
    /// but the core must be able to differentiate such a case from a case when the property
    /// was not set
    private static bool IsOptionalWiseValid(PropertyInfo pi, object val) {
        
        // A value counts as set when it is non-null and not an empty ArrayObject. Otherwise it is
        // valid only if the property is marked Optional, so an empty array on a non-optional
        // property gives false.
        if ( val != null ) {
            
            if ( (!(val is ArrayObject)) || ((ArrayObject)val).Count != 0 )
                return true;
        }
        bool optional = pi.GetCustomAttributes(typeof(Optional), true).Length != 0;
        
        return optional;
    }
    private static bool IsOptionalWiseValid(MethodInfo mi, ParameterInfo pi, object val) {

        if ( val != null )
        {
            if (!(val is ArrayObject) || ((ArrayObject)val).Count != 0)
                return true;
        }

        // Either the parameter itself or the whole method being marked Optional is enough.
        bool optional = pi.GetCustomAttributes(typeof(Optional), true).Length != 0 
            || mi.GetCustomAttributes(typeof(Optional), true).Length != 0;
        return optional;
    }
    private static bool IsOptionalWiseValid(MethodInfo mi, object val) {
        
        if ( val != null ) {
            
            if ( (!(val is ArrayObject)) || ((ArrayObject)val).Count != 0 ) 
                return true;
        }
        // This overload looks only at the method's own Optional attribute.
        bool optional = mi.GetCustomAttributes(typeof(Optional), true).Length != 0;
        
        return optional;
    }



	// There are three types of DataObjects, discoverable by the [Link] attribute settings
	// linked	: the property appears in the transfer as a reference to an object defined within the repository
	// linkable	: linkable objects are registered so that references to them can be resolved
	// Plain data objects
    protected DataObject ReadDataObjectLinkProperty(NamedStringPipe io, string inputName,
                            object propOwner, [Optional] PropertyInfo prop,
                            IntOptional propIndexVal) {
        
        // A missing or empty type name means no link was sent, and null is returned.
        Type type = ReadTypeName(io, inputName);
        if( type == null ) return null;

        Diagnostics.Assert( typeof(DataObject).IsAssignableFrom(type), "wrong input type" );

		DataObjectDirectory.LinkKey lk;
		lk.Type = type;
        // The link key is read inside the inputName prefix, mirroring WriteDataObjectLink.
        io.PushNamePrefix(inputName);
		lk.Key = ReadLinkKey(io);
        io.PopNamePrefix();

		// When the target has not been registered yet, the owner, property and index are queued so
		// ResolveLinkProperties can fill the slot later; until then the caller stores null.
		DataObject ret = mDaoDirectory.LinkKeyResolvesTo[lk];
		if( ret == null ) {
			mDaoDirectory.AddUnresolvedLinkProperty(propOwner,
                                prop, propIndexVal, lk);
		}
		return ret;
	}

    protected void WriteDataObjectLink(NamedStringPipe io, string outputName, DataObject dao) {
        
        Diagnostics.Assert(dao != null, "incorrect input");

		// determine the type and get the key value
		PropertyInfo pi = dao.GetType().GetProperty("Key");
        
        Diagnostics.Assert(pi != null, "trying to link an unlinkable target");
            
		string keyValue = (string)pi.GetValue(dao, null);

        // The type name goes at outputName and the key goes inside the outputName prefix, which is
        // the layout ReadDataObjectLinkProperty expects.
        WriteTypeName(io, outputName, dao.GetType());
        io.PushNamePrefix(outputName);
        WriteLinkKey(io, keyValue);
        io.PopNamePrefix();

        // remember that this link was written out, for validation purposes
        DataObjectDirectory.LinkKey lk;
		lk.Key = keyValue;
		lk.Type = dao.GetType();
		// Each link written is recorded so that WriteOperationInput can check the written links
		// once the parameter is done.
		mDaoDirectory.WriteReferencedLinks.Append(lk);
    }

    private ArrayObject ReadArrayObject(NamedStringPipe io, string key,
                                        Type type, params object[] attribs) {
        bool isLink = false;
        bool isLinkable = false;
        // These flags come from the owning property's attributes; they are empty for arrays read
        // without attributes.
        foreach (Attribute attr in attribs) {
            if (attr is Link)
                isLink = true;
			else if (attr is Linkable)
                isLinkable = true;
        }

        int length = ReadArrayLength(io, key);

        // The array is built before the length check, so a zero or missing count still yields an
        // empty, non-null array.
        ArrayObject val = (ArrayObject)VIObject.ConstructObject(type,this);
        if (length == 0) {
            return val;
        }
        val.CreateArray(length);

        Diagnostics.Assert(typeof(DataObject).IsAssignableFrom(val.ElementType) || !isLink,
            "Handles linkable arrays of 'DataObject's only");

        io.PushNamePrefix(key);
        for (int index = 0; index < length; index++) {

            // A copy is passed by ref, so the hook can change the target slot without touching the
            // loop counter.
            int i = index;
            
            // we assume that the amount of elements has been previously read
            // so we just loop here
            object element = ReadArrayElement(io, val, isLink, ref i);
            
            // Linkable elements are registered so that links to them, earlier or later, can be
            // resolved.
            if ( isLinkable && element != null) {
                mDaoDirectory.AddResolvedLinkKey((DataObject)element);
            }

            val.SetElement(i, element);
        }
        io.PopNamePrefix();

        return val;
    }

    private void WriteArrayObject(NamedStringPipe io, string key,
                                    ArrayObject ao, params object[] attribs) {
        bool isLink = false;
        // Only Link matters here. Linkable targets are tracked in Write, through their Key
        // property.
        foreach (Attribute attr in attribs) {
            if (attr is Link)
                isLink = true;            
        }

        // The count is written under the bare key before the key is pushed as a prefix for the
        // elements.
        WriteArrayMetadata(io, key, ao);

        io.PushNamePrefix(key);
        for (int ix = 0; ix < ao.Count; ix++) {
                WriteArrayElement(io, ao, isLink, ix);
        }
        io.PopNamePrefix();
    }


    void NotifyDisconnection(Exception e) {
        ServerConnection.EventArgs ea = new ServerConnection.EventArgs();
        ea.Type = ServerConnection.EventType.Disconnection;
        ea.Error = e;

        // The disconnection is reported to the client registered with the stored connection spec.
        ServerConnection.NotifyClient(mCnxSpec, ea);
    }

    /// <summary>
    /// Always returns true; a type mismatch is reported only through the inner assert.
    /// </summary>
    private bool ValidatePropertyRead(PropertyInfo pi, object propVal, object propOwner) {
        if (propVal != null && !pi.PropertyType.IsAssignableFrom(propVal.GetType())) {
            Diagnostics.Assert(false, "Server bug: value of incorrect type "
                    + propVal.GetType().Name + " assigned to the property "
                    + propOwner.GetType().Name + "." + pi.Name);
        }
        return true;
    }

    /// <summary>
    /// Always returns true; a missing non-optional value is reported only through the inner assert.
    /// </summary>
    private bool ValidatePropertySetting(PropertyInfo pi, object propVal, object propOwner) {
        if (!IsOptionalWiseValid(pi, propVal)) {
            Diagnostics.Assert(false, "The non-Optional property "
                    + propOwner.GetType().FullName + "." + pi.Name
                    + " needs to be set");
        }
        return true;
    }

    public object RemoteMethod(ManagedObject mo, string opName,
                                                object[] pars) {
        // The command is fully prepared before the try block, so errors raised during setup reach
        // the caller directly.
        Command cmd = SetupVmdbCommand(mo, opName, pars);

        try {
            cmd.Execute();
        } catch (ServerConnection.ConnectionLost conEx) {
            NotifyDisconnection(conEx);
            // After a lost connection the client is notified and null is returned, the same result
            // a void call gives.
            return null;
        }
        // take return value
        object ret = null;
        MethodInfo mi = cmd.Invocation.MetaData;
        // for void return types, the client shouldn't attempt to
        // access the #return
        if (mi.ReturnType != typeof(void)) {
            // The return value is read only for non-void methods, using the same "#"-prefixed
            // output key as the async path.
            ret = ReadOperationOutput(cmd);
        }
        return ret;
    }

    public MethodInvocation RemoteMethod(MethodInvocationReturnHandler handler,
                        ManagedObject mo, string opName, params object[] pars) {
        Command cmd = SetupVmdbCommand(mo, opName, pars);
        // The handler is kept on the command so OnCommandExecute can call it once the result has
        // been read.
        cmd.MethodCompletionHandler = handler;

        try {
            cmd.ExecuteAsync(new CommandExecuteHandler(OnCommandExecute));
        } catch (ServerConnection.ConnectionLost conEx) {
            // A lost connection notifies the client but does not call the handler; any other
            // exception is stored on the invocation and the handler is called at once.
            NotifyDisconnection(conEx);
        } catch (Exception e) {
            cmd.Invocation.Error = e;
            if (handler != null) {
                handler(cmd.Invocation);
            }
        }
        return cmd.Invocation;
    }

    /// Reading ///////////////////////////////////////////////////////////////

    public object Read(NamedStringPipe io, string key, Type type) {
        // Arrays are checked before the key lookup, because an absent array must become an empty
        // array, not null.
        if (typeof(ArrayObject).IsAssignableFrom(type)) {
            return ReadArrayObject(io, key, type);
        }

        // For every non-array type, a missing key reads as null.
        string val = io.GetOutput(key);
        if (val == null) {
            return null;
        }

        if (type == typeof(string)) {
            return val;
        }
        if (type == typeof(sbyte)) {
            return sbyte.Parse(val);
        }
        if (type == typeof(short)) {
            return short.Parse(val);
        }
        if (type == typeof(int)) {
            return int.Parse(val);
        }
        if (type == typeof(long)) {
            return long.Parse(val);
        }
        if (type == typeof(bool)) {
            return String2Bool(val);
        }
        if (type == typeof(float)) {
            // Floating-point text is parsed with the invariant culture, matching the invariant "r"
            // format that Write uses.
            return float.Parse(val, NumberFormatInfo.InvariantInfo);
        }
        if (type == typeof(double)) {
            return double.Parse(val, NumberFormatInfo.InvariantInfo);
        }
        if (type == typeof(DateTime)) {
            return DateTimeOps.FromString(val);
        }
        if (type == typeof(Type)) {
            return TypeTransform.CsType(val);
        }
        if (type == typeof(MethodName)) {
            return TypeTransform.CsMethodName(val);
        }
        if (type == typeof(PropertyPath)) {
            return new PropertyPath(null, val);
        }
        if (type.IsEnum) {
            return TypeTransform.CsEnumValue(type, val);
        }

        if (typeof(OptionalValue).IsAssignableFrom(type)) {
            // The wrapped type is read from the same key. val is already known to be non-null
            // here, so a null result from a primitive parse is not expected.
            object encased = Read(io, key, OptionalValue.EncasedTypeFor(type));
            Diagnostics.Assert(encased != null,
                    "value can't be null if parsing exception not thrown");
            ConstructorInfo ci = type.GetConstructor(ConstructorBinding,
                    Type.DefaultBinder, Type.EmptyTypes, null);
            // The wrapper is created through its parameterless constructor, which may be
            // non-public, and then given the parsed value.
            OptionalValue opt = (OptionalValue)ci.Invoke(null);
            opt.Value = (ValueType)encased;
            return opt;
        }

        // Subclass tests decide the category. Declared type object falls into the any branch, and
        // every other type reaching the end asserts.
        bool isManaged = type == typeof(ManagedObject) || type.IsSubclassOf(typeof(ManagedObject));
        bool isData = type == typeof(DataObject) || type.IsSubclassOf(typeof(DataObject));
        bool isFault = type == typeof(FaultObject) || type.IsSubclassOf(typeof(FaultObject));
        bool isAny = type == typeof(object);

        if (isManaged) {
            string typeId;
            string moId = ReadManagedObjectId(io, key, out typeId);
            if (moId == null || moId.Length == 0) {
                return null;
            }
            // Ids are cached, so the same id always gives the same proxy while it is alive. For
            // "T:7" with no live proxy, an object of type T is built, stamped with the suid and
            // cached under "T:7".
            ManagedObject mo = mMOs[moId];
            if (mo != null) {
                return mo;
            }
            Type moType = TypeTransform.CsType(typeId);
            Diagnostics.Assert(typeof(ManagedObject).IsAssignableFrom(moType),
                    "expecting a managed type");
            mo = (ManagedObject)VIObject.ConstructObject(moType, this);
            mo.SetSuid(moId);
            mMOs[moId] = mo;
            Log.Trace("Created ManagedObject " + moId, "transport",
                    Log.TraceType.QuickInfo);
            return mo;
        }

        object result = null;
        if (isData || isFault || isAny) {
            // The type name read at the key gives the runtime type, which may be a subclass of the
            // declared type. A missing name returns null before any prefix is pushed.
            Type actualType = ReadTypeName(io, key);
            if (actualType == null) {
                return null;
            }
            // The key is pushed here and popped just before returning, so the properties are read
            // under the object's own prefix.
            io.PushNamePrefix(key);
            if (isAny) {
                result = ReadAnyTypedValue(io, actualType);
            } else {
                result = VIObject.ConstructObject(actualType, this);
            }
        }

        if (isData || isFault) {
            PropertyInfo[] props = result.GetType().GetProperties(PropertyBindingFlags);
            foreach (PropertyInfo pi in props) {
                Type propType = pi.PropertyType;
                string propName = TypeTransform.VmodlName(pi);
                // Properties without a VMODL name do not travel and are skipped.
                if (propName == null) {
                    continue;
                }

                object propVal;
                if (typeof(ArrayObject).IsAssignableFrom(propType)) {
                    propVal = ReadArrayObject(io, propName, propType,
                                    pi.GetCustomAttributes(true));
                } else if (pi.GetCustomAttributes(typeof(Link), true).Length != 0) {
                    // A link to a target not yet seen returns null for now; the slot is queued and
                    // filled once the call's output is complete.
                    propVal = ReadDataObjectLinkProperty(io, propName, result, pi, null);
                } else {
                    bool isLinkable = pi.GetCustomAttributes(typeof(Linkable), true).Length != 0;
                    propVal = Read(io, propName, propType);
                    // A linkable value is registered after it is read, so links that follow, or
                    // links already queued, can point to it.
                    if (isLinkable && propVal != null) {
                        mDaoDirectory.AddResolvedLinkKey((DataObject)propVal);
                    }
                }

                Diagnostics.Assert(ValidatePropertyRead(pi, propVal, result));
                MethodInfo setter = isData ? mDaoPropSetter : mFoPropSetter;
                // Values are set by property name through the non-public setter chosen by
                // category, not through the public property.
                setter.Invoke(result, new object[] { pi.Name, propVal });
            }
        }

        if (isData || isFault || isAny) {
            io.PopNamePrefix();
            return result;
        }

        Diagnostics.Assert(false, "Unrecognized primitive type " + type.FullName);
        return null;
    }

    /// Writing ///////////////////////////////////////////////////////////////

    public void Write(NamedStringPipe io, string key, Type type, object obj) {
        // Null writes nothing, so the reader finds the key missing and gets null back.
        if (obj == null) {
            return;
        }
        Type objType = obj.GetType();

        if (type == typeof(object)) {
            // An OptionalValue is unwrapped first so that the written type name is the wrapped
            // value's type, not the wrapper's.
            if (obj is OptionalValue) {
                obj = ((OptionalValue)obj).Value;
                objType = obj.GetType();
            }
            WriteTypeName(io, key, objType);
            io.PushNamePrefix(key);
            WriteAnyTypedValue(io, obj);
            io.PopNamePrefix();
            return;
        }

        if (obj is string || obj is int || obj is long || obj is sbyte || obj is short) {
            io.SetInput(key, obj.ToString());
            return;
        }
        if (obj is float) {
            // The "r" format with the invariant culture keeps floating-point values exact and
            // locale-free when read back.
            io.SetInput(key, ((float)obj).ToString(FLPT_FORMAT, NumberFormatInfo.InvariantInfo));
            return;
        }
        if (obj is double) {
            io.SetInput(key, ((double)obj).ToString(FLPT_FORMAT, NumberFormatInfo.InvariantInfo));
            return;
        }
        if (obj is bool) {
            io.SetInput(key, Bool2String((bool)obj));
            return;
        }
        if (obj is DateTime) {
            io.SetInput(key, DateTimeOps.ToString((DateTime)obj));
            return;
        }
        if (obj is Type) {
            io.SetInput(key, TypeTransform.VmodlName((Type)obj));
            return;
        }
        if (obj is MethodName) {
            io.SetInput(key, TypeTransform.VmodlName((MethodName)obj));
            return;
        }
        if (obj is PropertyPath) {
            io.SetInput(key, ((PropertyPath)obj).Value);
            return;
        }
        if (obj is OptionalValue) {
            // Writes the wrapped value under the same key with the same declared type; a wrapped
            // null writes nothing.
            Write(io, key, type, ((OptionalValue)obj).Value);
            return;
        }
        if (obj is ArrayObject) {
            // No property attributes are passed here, so elements of a top-level array are never
            // written as links; properties pass their attributes separately.
            WriteArrayObject(io, key, (ArrayObject)obj);
            return;
        }
        if (objType.IsEnum) {
            io.SetInput(key, TypeTransform.VmodlEnumValue(obj));
            return;
        }
        if (obj is ManagedObject) {
            ManagedObject mo = obj as ManagedObject;
            // Only the suid is written, and Read maps it back to the cached proxy or a newly built
            // one.
            WriteManagedObjectId(io, key, mo.Suid);
            return;
        }

        bool isData = obj is DataObject;
        bool isFault = obj is FaultObject;

        if (isData) {
            // keep track of serialized link targets
            PropertyInfo keyProp = objType.GetProperty("Key");
            // Data objects with a string Key are recorded as serialized link targets.
            if (keyProp != null && keyProp.PropertyType == typeof(string)) {
                DataObjectDirectory.LinkKey lk;
                lk.Key = (string)keyProp.GetValue(obj, null);
                lk.Type = objType;
                mDaoDirectory.SerializedLinkTargets.Add(lk);
            }
        }

        if (isData || isFault) {
            WriteTypeName(io, key, obj.GetType());
            io.PushNamePrefix(key);

            PropertyInfo[] props = objType.GetProperties(PropertyBindingFlags);
            foreach (PropertyInfo pi in props) {
                Type propType = pi.PropertyType;
                string propName = TypeTransform.VmodlName(pi);
                object propVal = pi.GetValue(obj, null);

                // Validation comes before the null skip, so a missing non-optional property is
                // still reported.
                Diagnostics.Assert(ValidatePropertySetting(pi, propVal, obj));

                // Null values and properties without a VMODL name write no entry at all.
                if (propName == null || propVal == null) {
                    continue;
                }
                if (propVal is ArrayObject) {
                    WriteArrayObject(io, propName, (ArrayObject)propVal,
                                    pi.GetCustomAttributes(true));
                } else if (pi.GetCustomAttributes(typeof(Link), true).Length != 0) {
                    WriteDataObjectLink(io, propName, (DataObject)propVal);
                } else {
                    Write(io, propName, propType, propVal);
                }
            }

            io.PopNamePrefix();
            return;
        }

        // Only types that match none of the cases above reach this assert.
        Diagnostics.Assert(false, "Unrecognized primitive type " + obj.GetType().FullName);
    }
}

}
