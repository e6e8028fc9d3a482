/*
 * Declares client-side types for a remote management API: fault classes built on RuntimeFault or
 * MethodFault, each paired with an ArrayObject wrapper that adds a typed indexer, Append and
 * Remove, and a PropertyCollector proxy. Each PropertyCollector operation packs its arguments into
 * an object array and hands it, with the operation name, to InvokeMethod, either blocking for a
 * cast result or passing a MethodInvocationReturnHandler. Requests are built from FilterSpec,
 * PropertySpec, ObjectSpec, SelectionSpec and TraversalSpec objects. Results come back as
 * ObjectContent or as UpdateSet, FilterUpdate, ObjectUpdate, Change and the Missing types, all
 * exposed through read-only properties.
 */
namespace Vmomi.Fault
{
using VirtualInfrastructure;
using Vmomi.Core;

/// <summary>
/// Typed collection of NotImplemented faults. Every Array class in this document repeats this exact
/// shape over ArrayObject, so a change to one pattern usually has to be made to all of them.
/// </summary>
public class NotImplementedArray : ArrayObject
{
    /// <summary>
    /// Casts whatever GetElement holds at the index. An element of another reference type makes the
    /// explicit cast throw InvalidCastException, and a null element comes back as null.
    /// </summary>
    public NotImplemented this[int index]
    { get { return (NotImplemented)GetElement(index); } }

    /// <summary>
    /// The typed parameter only narrows what callers can add through this class; storage, ordering
    /// and duplicate handling are all left to ArrayObject.Append.
    /// </summary>
    public void Append(NotImplemented item)
    { base.Append(item); }

    /// <summary>
    /// Forwards to ArrayObject.Remove, which decides how a missing item or a duplicate entry is
    /// handled.
    /// </summary>
    public void Remove(NotImplemented item)
    { base.Remove(item); }

    public NotImplementedArray() : base() {}

} // VA NotImplementedArray

/// <summary>
/// Fault with no data of its own beyond what RuntimeFault carries.
/// </summary>
public class NotSupported : RuntimeFault
{
    /// <summary>
    /// Internal constructor: code outside this assembly cannot create this fault directly, so
    /// instances come from library code.
    /// </summary>
    internal NotSupported() : base () {}

} // VA NotSupported

/// <summary>
/// Same typed-wrapper pattern as NotImplementedArray, for NotSupported.
/// </summary>
public class NotSupportedArray : ArrayObject
{
    public NotSupported this[int index]
    { get { return (NotSupported)GetElement(index); } }

    public void Append(NotSupported item)
    { base.Append(item); }

    public void Remove(NotSupported item)
    { base.Remove(item); }

    public NotSupportedArray() : base() {}

} // VA NotSupportedArray

/// <summary>
/// Another data-less RuntimeFault; its constructor is internal for the same reason as NotSupported.
/// </summary>
public class RequestCanceled : RuntimeFault
{
    internal RequestCanceled() : base () {}

} // VA RequestCanceled

/// <summary>
/// Typed wrapper for RequestCanceled faults.
/// </summary>
public class RequestCanceledArray : ArrayObject
{
    public RequestCanceled this[int index]
    { get { return (RequestCanceled)GetElement(index); } }

    public void Append(RequestCanceled item)
    { base.Append(item); }

    public void Remove(RequestCanceled item)
    { base.Remove(item); }

    public RequestCanceledArray() : base() {}

} // VA RequestCanceledArray

/// <summary>
/// Data-less RuntimeFault with an internal constructor.
/// </summary>
public class SecurityError : RuntimeFault
{
    internal SecurityError() : base () {}

} // VA SecurityError

/// <summary>
/// Typed wrapper for SecurityError faults.
/// </summary>
public class SecurityErrorArray : ArrayObject
{
    public SecurityError this[int index]
    { get { return (SecurityError)GetElement(index); } }

    public void Append(SecurityError item)
    { base.Append(item); }

    public void Remove(SecurityError item)
    { base.Remove(item); }

    public SecurityErrorArray() : base() {}

} // VA SecurityErrorArray

/// <summary>
/// The only fault in this namespace that carries a value, a reason string.
/// </summary>
public class SystemError : RuntimeFault
{
    /// <summary>
    /// Reason has no setter, so callers can read it but only this class or a subclass can change
    /// mReason.
    /// </summary>
    [FilteredAs("reason")]
    public string Reason
    { get { return mReason; } }
    /// <summary>
    /// Starts as an empty string rather than null, so a reader gets "" when nothing has assigned a
    /// reason.
    /// </summary>
    protected string mReason = "";

    internal SystemError() : base () {}

} // VA SystemError

/// <summary>
/// Typed wrapper for SystemError faults.
/// </summary>
public class SystemErrorArray : ArrayObject
{
    public SystemError this[int index]
    { get { return (SystemError)GetElement(index); } }

    public void Append(SystemError item)
    { base.Append(item); }

    public void Remove(SystemError item)
    { base.Remove(item); }

    public SystemErrorArray() : base() {}

} // VA SystemErrorArray

} // namespace

namespace Vmomi.Core
{

using VirtualInfrastructure;

/// <summary>
/// Derives from MethodFault directly, not from RuntimeFault like the faults in Vmomi.Fault.
/// </summary>
public class InvalidCollectorVersion : MethodFault
{
    internal InvalidCollectorVersion() : base () {}

} // VA InvalidCollectorVersion

/// <summary>
/// Typed wrapper for InvalidCollectorVersion faults.
/// </summary>
public class InvalidCollectorVersionArray : ArrayObject
{
    public InvalidCollectorVersion this[int index]
    { get { return (InvalidCollectorVersion)GetElement(index); } }

    public void Append(InvalidCollectorVersion item)
    { base.Append(item); }

    public void Remove(InvalidCollectorVersion item)
    { base.Remove(item); }

    public InvalidCollectorVersionArray() : base() {}

} // VA InvalidCollectorVersionArray

/// <summary>
/// Unlike SystemError.Reason, this fault's Name has a public setter.
/// </summary>
public class InvalidProperty : MethodFault
{
    [FilteredAs("name")]
    public PropertyPath Name
    { 
        get { return mName; }
        set { mName = value ; } 
    }
    /// <summary>
    /// Null until assigned, so readers of Name must allow for no path being set.
    /// </summary>
    protected PropertyPath mName = null;

    internal InvalidProperty() : base () {}

} // VA InvalidProperty

/// <summary>
/// Typed wrapper for InvalidProperty faults.
/// </summary>
public class InvalidPropertyArray : ArrayObject
{
    public InvalidProperty this[int index]
    { get { return (InvalidProperty)GetElement(index); } }

    public void Append(InvalidProperty item)
    { base.Append(item); }

    public void Remove(InvalidProperty item)
    { base.Remove(item); }

    public InvalidPropertyArray() : base() {}

} // VA InvalidPropertyArray

/// <summary>
/// Proxy whose public methods come in pairs: a blocking form that casts InvokeMethod's object
/// result to the declared type, and an [Async] form taking a MethodInvocationReturnHandler that
/// returns the MethodInvocation instead. Both forms of a pair pass the same operation name and the
/// same argument order.
/// </summary>
public class PropertyCollector : ManagedObject
{
    
    /// <summary>
    /// The PropertyAccessor attribute ties this method to the "filter" property; the read itself is
    /// still an ordinary named InvokeMethod call.
    /// </summary>
    [Optional]
    [RequiresPrivilege("System.View")]
    [PropertyAccessor("filter")]
    public PropertyCollector.FilterArray GetFilter()
    { 
        // An empty array rather than null is passed when the operation takes no arguments.
        object[] argv = {};
        object rslt = InvokeMethod("GetFilter", argv);
        // If InvokeMethod returns null the cast yields null; any other type makes it throw
        // InvalidCastException.
        return ((PropertyCollector.FilterArray)rslt);
    } // GetFilter

    [Optional]
    [RequiresPrivilege("System.View")]
    [PropertyAccessor("filter")]
    [Async]
    public MethodInvocation GetFilter(MethodInvocationReturnHandler h)
    {
        // No cast here: the typed result is not produced by this method, and handling is left to h
        // and the returned MethodInvocation.
        object[] argv = {};
        return InvokeMethod(h, "GetFilter", argv);
    } // GetFilter

    [RequiresPrivilege("System.View")]
    public PropertyCollector.Filter CreateFilter(PropertyCollector.FilterSpec spec, bool partialUpdates)
    { 
        // Arguments are positional, spec first then partialUpdates; the bool is boxed into the
        // object array. The async overload builds the same array, so reordering one without the
        // other would make the two forms disagree.
        object[] argv = { spec, partialUpdates  };
        object rslt = InvokeMethod("CreateFilter", argv);
        return ((PropertyCollector.Filter)rslt);
    } // CreateFilter

    [RequiresPrivilege("System.View")]
    [Async]
    public MethodInvocation CreateFilter(PropertyCollector.FilterSpec spec, bool partialUpdates, MethodInvocationReturnHandler h)
    {
        // Same array as the blocking CreateFilter, with the handler passed separately to
        // InvokeMethod.
        object[] argv = { spec, partialUpdates  };
        return InvokeMethod(h, "CreateFilter", argv);
    } // CreateFilter

    [RequiresPrivilege("System.View")]
    public PropertyCollector.ObjectContentArray RetrieveContents(PropertyCollector.FilterSpecArray specSet)
    { 
        // The whole FilterSpecArray goes in as a single element, so argv has length 1 however many
        // specs it holds.
        object[] argv = { specSet  };
        object rslt = InvokeMethod("RetrieveContents", argv);
        return ((PropertyCollector.ObjectContentArray)rslt);
    } // RetrieveContents

    [Async]
    [RequiresPrivilege("System.View")]
    public MethodInvocation RetrieveContents(PropertyCollector.FilterSpecArray specSet, MethodInvocationReturnHandler h)
    {
        // Same single-element array as the blocking RetrieveContents.
        object[] argv = { specSet  };
        return InvokeMethod(h, "RetrieveContents", argv);
    } // RetrieveContents

    [RequiresPrivilege("System.View")]
    public PropertyCollector.UpdateSet CheckForUpdates([Optional]
        string version)
    { 
        // version is optional and may be null, but it still fills its slot, so argv always has
        // exactly one element.
        object[] argv = { version };
        object rslt = InvokeMethod("CheckForUpdates", argv);
        return ((PropertyCollector.UpdateSet)rslt);
    } // CheckForUpdates

    [Async]
    [RequiresPrivilege("System.View")]
    public MethodInvocation CheckForUpdates([Optional]
        string version, MethodInvocationReturnHandler h)
    {
        // Same one-slot array as the blocking CheckForUpdates; a null version is passed through as
        // null.
        object[] argv = { version };
        return InvokeMethod(h, "CheckForUpdates", argv);
    } // CheckForUpdates

    [RequiresPrivilege("System.View")]
    public PropertyCollector.UpdateSet WaitForUpdates([Optional]
        string version)
    { 
        // Same argument handling as CheckForUpdates; only the operation name differs.
        object[] argv = { version };
        object rslt = InvokeMethod("WaitForUpdates", argv);
        return ((PropertyCollector.UpdateSet)rslt);
    } // WaitForUpdates

    [Async]
    [RequiresPrivilege("System.View")]
    public MethodInvocation WaitForUpdates([Optional]
        string version, MethodInvocationReturnHandler h)
    {
        // Same one-slot array as the blocking WaitForUpdates.
        object[] argv = { version };
        return InvokeMethod(h, "WaitForUpdates", argv);
    } // WaitForUpdates

    [RequiresPrivilege("System.View")]
    public void CancelWaitForUpdates()
    { 
        object[] argv = { };
        // The method returns void, so whatever InvokeMethod returns is discarded.
        InvokeMethod("CancelWaitForUpdates", argv);
    } // CancelWaitForUpdates

    [Async]
    [RequiresPrivilege("System.View")]
    public MethodInvocation CancelWaitForUpdates(MethodInvocationReturnHandler h)
    {
        object[] argv = { };
        // Unlike the blocking form, this overload returns the MethodInvocation so the caller can
        // follow the call.
        return InvokeMethod(h, "CancelWaitForUpdates", argv);
    } // CancelWaitForUpdates

    /// <summary>
    /// Internal constructor: proxies of this type are only created by code in this assembly.
    /// </summary>
    internal PropertyCollector() : base () {}

    /// <summary>
    /// Request description combining which properties to read (PropSet) with which objects to start
    /// from (ObjectSet). CreateFilter and RetrieveContents consume it.
    /// </summary>
    public class FilterSpec : DynamicData
    {
        /// <summary>
        /// static new hides the inherited NewInstance so the call returns a FilterSpec without a
        /// cast at the call site; New builds the instance from the Type and the result is cast
        /// back.
        /// </summary>
        public static new FilterSpec NewInstance()
        {
            return (FilterSpec)New(typeof(FilterSpec));
        }
        [FilteredAs("propSet")]
        public PropertyCollector.PropertySpecArray PropSet
        { 
            get { return mPropSet; }
            set { mPropSet = value ; } 
        }
        /// <summary>
        /// Both arrays start null; nothing here supplies an empty array.
        /// </summary>
        protected PropertyCollector.PropertySpecArray mPropSet = null;

        [FilteredAs("objectSet")]
        public PropertyCollector.ObjectSpecArray ObjectSet
        { 
            get { return mObjectSet; }
            set { mObjectSet = value ; } 
        }
        protected PropertyCollector.ObjectSpecArray mObjectSet = null;

    } // VA FilterSpec

    /// <summary>
    /// Typed wrapper for FilterSpec, the argument type of RetrieveContents.
    /// </summary>
    public class FilterSpecArray : ArrayObject
    {
        public PropertyCollector.FilterSpec this[int index]
        { get { return (PropertyCollector.FilterSpec)GetElement(index); } }

        public void Append(PropertyCollector.FilterSpec item)
        { base.Append(item); }

        public void Remove(PropertyCollector.FilterSpec item)
        { base.Remove(item); }

        public FilterSpecArray() : base() {}

    } // VA FilterSpecArray

    /// <summary>
    /// Says, for one object type, which properties to fetch.
    /// </summary>
    public class PropertySpec : DynamicData
    {
        /// <summary>
        /// Same hiding pattern as FilterSpec.NewInstance.
        /// </summary>
        public static new PropertySpec NewInstance()
        {
            return (PropertySpec)New(typeof(PropertySpec));
        }
        /// <summary>
        /// Holds a System.Type, not a name string.
        /// </summary>
        [FilteredAs("type")]
        public System.Type Type
        { 
            get { return mType; }
            set { mType = value ; } 
        }
        protected System.Type mType = null;

        /// <summary>
        /// BoolOptional allows three states; the null default means the flag was never set, which
        /// differs from an explicit false.
        /// </summary>
        [FilteredAs("all")]
        [Optional]
        public BoolOptional All
        { 
            get { return mAll; }
            set { mAll = value ; } 
        }
        protected BoolOptional mAll = null;

        /// <summary>
        /// Optional list of property paths; null by default.
        /// </summary>
        [Optional]
        [FilteredAs("pathSet")]
        public PropertyPathArray PathSet
        { 
            get { return mPathSet; }
            set { mPathSet = value ; } 
        }
        protected PropertyPathArray mPathSet = null;

    } // VA PropertySpec

    /// <summary>
    /// Typed wrapper for PropertySpec.
    /// </summary>
    public class PropertySpecArray : ArrayObject
    {
        public PropertyCollector.PropertySpec this[int index]
        { get { return (PropertyCollector.PropertySpec)GetElement(index); } }

        public void Append(PropertyCollector.PropertySpec item)
        { base.Append(item); }

        public void Remove(PropertyCollector.PropertySpec item)
        { base.Remove(item); }

        public PropertySpecArray() : base() {}

    } // VA PropertySpecArray

    /// <summary>
    /// Starting point for a request: a managed object plus an optional Skip flag and optional
    /// selection specs.
    /// </summary>
    public class ObjectSpec : DynamicData
    {
        public static new ObjectSpec NewInstance()
        {
            return (ObjectSpec)New(typeof(ObjectSpec));
        }
        /// <summary>
        /// Obj has a public setter and defaults to null, so it has to be assigned for the spec to
        /// name an object.
        /// </summary>
        [FilteredAs("obj")]
        public ManagedObject Obj
        { 
            get { return mObj; }
            set { mObj = value ; } 
        }
        protected ManagedObject mObj = null;

        [Optional]
        [FilteredAs("skip")]
        public BoolOptional Skip
        { 
            get { return mSkip; }
            set { mSkip = value ; } 
        }
        protected BoolOptional mSkip = null;

        /// <summary>
        /// Declared as SelectionSpecArray, so it can also hold TraversalSpec instances, which
        /// derive from SelectionSpec.
        /// </summary>
        [FilteredAs("selectSet")]
        [Optional]
        public PropertyCollector.SelectionSpecArray SelectSet
        { 
            get { return mSelectSet; }
            set { mSelectSet = value ; } 
        }
        protected PropertyCollector.SelectionSpecArray mSelectSet = null;

    } // VA ObjectSpec

    /// <summary>
    /// Typed wrapper for ObjectSpec.
    /// </summary>
    public class ObjectSpecArray : ArrayObject
    {
        public PropertyCollector.ObjectSpec this[int index]
        { get { return (PropertyCollector.ObjectSpec)GetElement(index); } }

        public void Append(PropertyCollector.ObjectSpec item)
        { base.Append(item); }

        public void Remove(PropertyCollector.ObjectSpec item)
        { base.Remove(item); }

        public ObjectSpecArray() : base() {}

    } // VA ObjectSpecArray

    /// <summary>
    /// Base selection type carrying only an optional Name string.
    /// </summary>
    public class SelectionSpec : DynamicData
    {
        public static new SelectionSpec NewInstance()
        {
            return (SelectionSpec)New(typeof(SelectionSpec));
        }
        [FilteredAs("name")]
        [Optional]
        public string Name
        { 
            get { return mName; }
            set { mName = value ; } 
        }
        protected string mName = null;

    } // VA SelectionSpec

    /// <summary>
    /// Typed wrapper whose elements may be SelectionSpec or its subclass TraversalSpec; the indexer
    /// returns them typed as SelectionSpec.
    /// </summary>
    public class SelectionSpecArray : ArrayObject
    {
        public PropertyCollector.SelectionSpec this[int index]
        { get { return (PropertyCollector.SelectionSpec)GetElement(index); } }

        public void Append(PropertyCollector.SelectionSpec item)
        { base.Append(item); }

        public void Remove(PropertyCollector.SelectionSpec item)
        { base.Remove(item); }

        public SelectionSpecArray() : base() {}

    } // VA SelectionSpecArray

    /// <summary>
    /// Extends SelectionSpec with a Type, a Path and its own SelectSet, so traversal specs can nest
    /// inside one another's SelectSet.
    /// </summary>
    public class TraversalSpec : PropertyCollector.SelectionSpec
    {
        public static new TraversalSpec NewInstance()
        {
            return (TraversalSpec)New(typeof(TraversalSpec));
        }
        /// <summary>
        /// Declares its own Type and mType; SelectionSpec has neither, so nothing is hidden here.
        /// </summary>
        [FilteredAs("type")]
        public System.Type Type
        { 
            get { return mType; }
            set { mType = value ; } 
        }
        protected System.Type mType = null;

        [FilteredAs("path")]
        public PropertyPath Path
        { 
            get { return mPath; }
            set { mPath = value ; } 
        }
        protected PropertyPath mPath = null;

        [Optional]
        [FilteredAs("skip")]
        public BoolOptional Skip
        { 
            get { return mSkip; }
            set { mSkip = value ; } 
        }
        protected BoolOptional mSkip = null;

        /// <summary>
        /// A nested SelectionSpecArray, making the structure recursive; nothing in these classes
        /// limits its depth.
        /// </summary>
        [FilteredAs("selectSet")]
        [Optional]
        public PropertyCollector.SelectionSpecArray SelectSet
        { 
            get { return mSelectSet; }
            set { mSelectSet = value ; } 
        }
        protected PropertyCollector.SelectionSpecArray mSelectSet = null;

    } // VA TraversalSpec

    /// <summary>
    /// Typed wrapper for TraversalSpec; a TraversalSpec used as a SelectSet element goes into
    /// SelectionSpecArray instead.
    /// </summary>
    public class TraversalSpecArray : ArrayObject
    {
        public PropertyCollector.TraversalSpec this[int index]
        { get { return (PropertyCollector.TraversalSpec)GetElement(index); } }

        public void Append(PropertyCollector.TraversalSpec item)
        { base.Append(item); }

        public void Remove(PropertyCollector.TraversalSpec item)
        { base.Remove(item); }

        public TraversalSpecArray() : base() {}

    } // VA TraversalSpecArray

    /// <summary>
    /// Proxy for a filter returned by CreateFilter, following the same blocking and [Async] method
    /// pairs as PropertyCollector.
    /// </summary>
    public class Filter : ManagedObject
    {
        
        [PropertyAccessor("spec")]
        public PropertyCollector.FilterSpec GetSpec()
        { 
            object[] argv = {};
            // Reads the spec back through a named InvokeMethod call, so each call goes through
            // InvokeMethod again.
            object rslt = InvokeMethod("GetSpec", argv);
            return ((PropertyCollector.FilterSpec)rslt);
        } // GetSpec

        [Async]
        [PropertyAccessor("spec")]
        public MethodInvocation GetSpec(MethodInvocationReturnHandler h)
        {
            object[] argv = {};
            return InvokeMethod(h, "GetSpec", argv);
        } // GetSpec

        [PropertyAccessor("partialUpdates")]
        public bool IsPartialUpdates()
        { 
            object[] argv = {};
            object rslt = InvokeMethod("IsPartialUpdates", argv);
            // Unboxes the result: a null result throws NullReferenceException and a non-bool value
            // throws InvalidCastException, unlike the reference casts elsewhere, which let null
            // through.
            return ((bool)rslt);
        } // IsPartialUpdates

        [Async]
        [PropertyAccessor("partialUpdates")]
        public MethodInvocation IsPartialUpdates(MethodInvocationReturnHandler h)
        {
            object[] argv = {};
            return InvokeMethod(h, "IsPartialUpdates", argv);
        } // IsPartialUpdates

        public void Destroy()
        { 
            object[] argv = { };
            // The result of InvokeMethod is discarded, as in CancelWaitForUpdates.
            InvokeMethod("Destroy", argv);
        } // Destroy

        [Async]
        public MethodInvocation Destroy(MethodInvocationReturnHandler h)
        {
            object[] argv = { };
            return InvokeMethod(h, "Destroy", argv);
        } // Destroy

        /// <summary>
        /// Internal constructor: Filter proxies come from code in this assembly, such as the cast
        /// result of CreateFilter.
        /// </summary>
        internal Filter() : base () {}
        
    } // VA Filter

    /// <summary>
    /// Typed wrapper for Filter proxies; GetFilter returns this type.
    /// </summary>
    public class FilterArray : ArrayObject
    {
        public PropertyCollector.Filter this[int index]
        { get { return (PropertyCollector.Filter)GetElement(index); } }

        public void Append(PropertyCollector.Filter item)
        { base.Append(item); }

        public void Remove(PropertyCollector.Filter item)
        { base.Remove(item); }

        public FilterArray() : base() {}

    } // VA FilterArray

    /// <summary>
    /// Result item from RetrieveContents: an object, its property values and the properties that
    /// could not be read.
    /// </summary>
    public class ObjectContent : DynamicData
    {
        public static new ObjectContent NewInstance()
        {
            return (ObjectContent)New(typeof(ObjectContent));
        }
        /// <summary>
        /// Every property of this class is read-only; the protected fields are the only place the
        /// values live.
        /// </summary>
        [FilteredAs("obj")]
        public ManagedObject Obj
        { 
            get { return mObj; }
        }
        protected ManagedObject mObj = null;

        [Optional]
        [FilteredAs("propSet")]
        public DynamicPropertyArray PropSet
        { 
            get { return mPropSet; }
        }
        protected DynamicPropertyArray mPropSet = null;

        [Optional]
        [FilteredAs("missingSet")]
        public PropertyCollector.MissingPropertyArray MissingSet
        { 
            get { return mMissingSet; }
        }
        protected PropertyCollector.MissingPropertyArray mMissingSet = null;

    } // VA ObjectContent

    /// <summary>
    /// Typed wrapper for ObjectContent; RetrieveContents returns this type.
    /// </summary>
    public class ObjectContentArray : ArrayObject
    {
        public PropertyCollector.ObjectContent this[int index]
        { get { return (PropertyCollector.ObjectContent)GetElement(index); } }

        public void Append(PropertyCollector.ObjectContent item)
        { base.Append(item); }

        public void Remove(PropertyCollector.ObjectContent item)
        { base.Remove(item); }

        public ObjectContentArray() : base() {}

    } // VA ObjectContentArray

    /// <summary>
    /// Returned by CheckForUpdates and WaitForUpdates; its Version is a string, the same type as
    /// those methods' optional version argument.
    /// </summary>
    public class UpdateSet : DynamicData
    {
        public static new UpdateSet NewInstance()
        {
            return (UpdateSet)New(typeof(UpdateSet));
        }
        [FilteredAs("version")]
        public string Version
        { 
            get { return mVersion; }
        }
        /// <summary>
        /// Defaults to an empty string rather than null, unlike the optional arrays here.
        /// </summary>
        protected string mVersion = "";

        [FilteredAs("filterSet")]
        [Optional]
        public PropertyCollector.FilterUpdateArray FilterSet
        { 
            get { return mFilterSet; }
        }
        /// <summary>
        /// Null when no filter reported anything, so readers must check before iterating.
        /// </summary>
        protected PropertyCollector.FilterUpdateArray mFilterSet = null;

    } // VA UpdateSet

    public class UpdateSetArray : ArrayObject
    {
        public PropertyCollector.UpdateSet this[int index]
        { get { return (PropertyCollector.UpdateSet)GetElement(index); } }

        public void Append(PropertyCollector.UpdateSet item)
        { base.Append(item); }

        public void Remove(PropertyCollector.UpdateSet item)
        { base.Remove(item); }

        public UpdateSetArray() : base() {}

    } // VA UpdateSetArray

    /// <summary>
    /// Groups per-object updates and missing objects under the Filter they belong to.
    /// </summary>
    public class FilterUpdate : DynamicData
    {
        public static new FilterUpdate NewInstance()
        {
            return (FilterUpdate)New(typeof(FilterUpdate));
        }
        [FilteredAs("filter")]
        public PropertyCollector.Filter Filter
        { 
            get { return mFilter; }
        }
        protected PropertyCollector.Filter mFilter = null;

        [FilteredAs("objectSet")]
        [Optional]
        public PropertyCollector.ObjectUpdateArray ObjectSet
        { 
            get { return mObjectSet; }
        }
        protected PropertyCollector.ObjectUpdateArray mObjectSet = null;

        [Optional]
        [FilteredAs("missingSet")]
        public PropertyCollector.MissingObjectArray MissingSet
        { 
            get { return mMissingSet; }
        }
        protected PropertyCollector.MissingObjectArray mMissingSet = null;

    } // VA FilterUpdate

    public class FilterUpdateArray : ArrayObject
    {
        public PropertyCollector.FilterUpdate this[int index]
        { get { return (PropertyCollector.FilterUpdate)GetElement(index); } }

        public void Append(PropertyCollector.FilterUpdate item)
        { base.Append(item); }

        public void Remove(PropertyCollector.FilterUpdate item)
        { base.Remove(item); }

        public FilterUpdateArray() : base() {}

    } // VA FilterUpdateArray

    /// <summary>
    /// Describes one object's update with a Kind, the object, its property changes and missing
    /// properties.
    /// </summary>
    public class ObjectUpdate : DynamicData
    {
        public static new ObjectUpdate NewInstance()
        {
            return (ObjectUpdate)New(typeof(ObjectUpdate));
        }
        /// <summary>
        /// Declared order matters: Modify is first, so it has the underlying value 0 and is the
        /// enum's default.
        /// </summary>
        public enum Kind
        {
            Modify,
            Enter,
            Leave

        }

        /// <summary>
        /// Wraps a Kind in OptionalValue so a field can tell "not set" (a null wrapper) from a real
        /// value.
        /// </summary>
        public class KindOptional : OptionalValue
        {
            /// <summary>
            /// Unboxes the stored value as Kind; obj is dereferenced, so the wrapper must not be
            /// null.
            /// </summary>
            public static implicit operator Kind(KindOptional obj)
            {
                return (Kind)obj.mValue;
            }
            /// <summary>
            /// Lets a plain Kind be assigned where a KindOptional is expected; this is the only
            /// path to the private constructor.
            /// </summary>
            public static implicit operator KindOptional(Kind val)
            {
                return new KindOptional(val);
            }
            /// <summary>
            /// A null wrapper never equals any Kind. Example: obj null and val Enter gives false,
            /// while a wrapper holding Enter compared to Enter gives true.
            /// </summary>
            public static bool operator == (KindOptional obj, Kind val)
            {
                return ((object)obj != null && object.Equals(obj.mValue, val));
            }
            /// <summary>
            /// Defined as the negation of ==, so a null wrapper is != every Kind.
            /// </summary>
            public static bool operator !=(KindOptional obj, Kind val)
            {
                return ! (obj == val);
            }
            /// <summary>
            /// Compares the stored value with other directly, so Equals(Kind.Leave) is true for a
            /// wrapper holding Leave.
            /// </summary>
            public override bool Equals(object other)
            {
                return object.Equals(mValue, other);
            }
            /// <summary>
            /// Hashes the stored value, consistent with Equals comparing that value.
            /// </summary>
            public override int GetHashCode()
            {
                return mValue.GetHashCode();
            }
            internal KindOptional() : base () {}
            private KindOptional(Kind val) : base(val) {}
        }

        /// <summary>
        /// Collection of Kind values rather than objects.
        /// </summary>
        public class KindArray : ArrayObject
        {
            /// <summary>
            /// new hides ArrayObject's indexer so callers get a Kind; the cast unboxes and throws
            /// InvalidCastException if the element is not a boxed Kind.
            /// </summary>
            new public Kind this[int index]
            { get { return (Kind)GetElement(index); } }
            /// <summary>
            /// Casting to object makes overload resolution pick the object-typed Append from
            /// ArrayObject instead of this method, so the call does not recurse.
            /// </summary>
            public void Append(Kind item)
                { Append((object) item); }
            /// <summary>
            /// Same boxing as Append, so Remove reaches the object-typed overload.
            /// </summary>
            public void Remove(Kind item)
                { Remove((object) item); }
            public KindArray() : base() {}
        }

        /// <summary>
        /// The trailing underscore is needed because the nested enum Kind already uses that name in
        /// this class, and C# rejects two members with the same name.
        /// </summary>
        [FilteredAs("kind")]
        public PropertyCollector.ObjectUpdate.Kind Kind_
        { 
            get { return mKind_; }
        }
        /// <summary>
        /// Starts as Modify, the first enum member.
        /// </summary>
        protected PropertyCollector.ObjectUpdate.Kind mKind_ = PropertyCollector.ObjectUpdate.Kind.Modify;

        [FilteredAs("obj")]
        public ManagedObject Obj
        { 
            get { return mObj; }
        }
        protected ManagedObject mObj = null;

        /// <summary>
        /// Optional list of changes; null by default, like MissingSet.
        /// </summary>
        [FilteredAs("changeSet")]
        [Optional]
        public PropertyCollector.ChangeArray ChangeSet
        { 
            get { return mChangeSet; }
        }
        protected PropertyCollector.ChangeArray mChangeSet = null;

        [Optional]
        [FilteredAs("missingSet")]
        public PropertyCollector.MissingPropertyArray MissingSet
        { 
            get { return mMissingSet; }
        }
        protected PropertyCollector.MissingPropertyArray mMissingSet = null;

    } // VA ObjectUpdate

    /// <summary>
    /// Typed wrapper for ObjectUpdate.
    /// </summary>
    public class ObjectUpdateArray : ArrayObject
    {
        public PropertyCollector.ObjectUpdate this[int index]
        { get { return (PropertyCollector.ObjectUpdate)GetElement(index); } }

        public void Append(PropertyCollector.ObjectUpdate item)
        { base.Append(item); }

        public void Remove(PropertyCollector.ObjectUpdate item)
        { base.Remove(item); }

        public ObjectUpdateArray() : base() {}

    } // VA ObjectUpdateArray

    /// <summary>
    /// One property change: the path, the operation and an optional value.
    /// </summary>
    public class Change : DynamicData
    {
        public static new Change NewInstance()
        {
            return (Change)New(typeof(Change));
        }
        /// <summary>
        /// Add is first, so it has value 0 and is the default for mOp_.
        /// </summary>
        public enum Op
        {
            Add,
            Remove,
            Assign,
            IndirectRemove

        }

        /// <summary>
        /// Same wrapper pattern as KindOptional, for Op: a null wrapper means "not set", it never
        /// equals any Op, and converting it back dereferences obj.
        /// </summary>
        public class OpOptional : OptionalValue
        {
            public static implicit operator Op(OpOptional obj)
            {
                return (Op)obj.mValue;
            }
            public static implicit operator OpOptional(Op val)
            {
                return new OpOptional(val);
            }
            public static bool operator == (OpOptional obj, Op val)
            {
                return ((object)obj != null && object.Equals(obj.mValue, val));
            }
            public static bool operator !=(OpOptional obj, Op val)
            {
                return ! (obj == val);
            }
            public override bool Equals(object other)
            {
                return object.Equals(mValue, other);
            }
            public override int GetHashCode()
            {
                return mValue.GetHashCode();
            }
            internal OpOptional() : base () {}
            private OpOptional(Op val) : base(val) {}
        }

        public class OpArray : ArrayObject
        {
            /// <summary>
            /// Hides the base indexer and unboxes to Op, as KindArray does for Kind.
            /// </summary>
            new public Op this[int index]
            { get { return (Op)GetElement(index); } }
            /// <summary>
            /// The object cast chooses ArrayObject's overload and avoids calling this method again.
            /// </summary>
            public void Append(Op item)
                { Append((object) item); }
            public void Remove(Op item)
                { Remove((object) item); }
            public OpArray() : base() {}
        }

        [FilteredAs("name")]
        public PropertyPath Name
        { 
            get { return mName; }
        }
        protected PropertyPath mName = null;

        /// <summary>
        /// Underscore for the same reason as Kind_: the nested enum Op already owns the name.
        /// </summary>
        [FilteredAs("op")]
        public PropertyCollector.Change.Op Op_
        { 
            get { return mOp_; }
        }
        protected PropertyCollector.Change.Op mOp_ = PropertyCollector.Change.Op.Add;

        /// <summary>
        /// Typed as object, so a reader must test the runtime type; null either when no value was
        /// sent or by default.
        /// </summary>
        [Optional]
        [FilteredAs("val")]
        public object Val
        { 
            get { return mVal; }
        }
        protected object mVal = null;

    } // VA Change

    public class ChangeArray : ArrayObject
    {
        public PropertyCollector.Change this[int index]
        { get { return (PropertyCollector.Change)GetElement(index); } }

        public void Append(PropertyCollector.Change item)
        { base.Append(item); }

        public void Remove(PropertyCollector.Change item)
        { base.Remove(item); }

        public ChangeArray() : base() {}

    } // VA ChangeArray

    /// <summary>
    /// Pairs a property path that could not be read with the fault describing why.
    /// </summary>
    public class MissingProperty : DynamicData
    {
        public static new MissingProperty NewInstance()
        {
            return (MissingProperty)New(typeof(MissingProperty));
        }
        [FilteredAs("path")]
        public PropertyPath Path
        { 
            get { return mPath; }
        }
        protected PropertyPath mPath = null;

        [FilteredAs("fault")]
        public MethodFault Fault
        { 
            get { return mFault; }
        }
        protected MethodFault mFault = null;

    } // VA MissingProperty

    /// <summary>
    /// Typed wrapper used by both ObjectContent.MissingSet and ObjectUpdate.MissingSet.
    /// </summary>
    public class MissingPropertyArray : ArrayObject
    {
        public PropertyCollector.MissingProperty this[int index]
        { get { return (PropertyCollector.MissingProperty)GetElement(index); } }

        public void Append(PropertyCollector.MissingProperty item)
        { base.Append(item); }

        public void Remove(PropertyCollector.MissingProperty item)
        { base.Remove(item); }

        public MissingPropertyArray() : base() {}

    } // VA MissingPropertyArray

    /// <summary>
    /// Pairs a managed object that could not be handled with its fault.
    /// </summary>
    public class MissingObject : DynamicData
    {
        public static new MissingObject NewInstance()
        {
            return (MissingObject)New(typeof(MissingObject));
        }
        [FilteredAs("obj")]
        public ManagedObject Obj
        { 
            get { return mObj; }
        }
        protected ManagedObject mObj = null;

        [FilteredAs("fault")]
        public MethodFault Fault
        { 
            get { return mFault; }
        }
        protected MethodFault mFault = null;

    } // VA MissingObject

    /// <summary>
    /// Typed wrapper for MissingObject, used by FilterUpdate.MissingSet.
    /// </summary>
    public class MissingObjectArray : ArrayObject
    {
        public PropertyCollector.MissingObject this[int index]
        { get { return (PropertyCollector.MissingObject)GetElement(index); } }

        public void Append(PropertyCollector.MissingObject item)
        { base.Append(item); }

        public void Remove(PropertyCollector.MissingObject item)
        { base.Remove(item); }

        public MissingObjectArray() : base() {}

    } // VA MissingObjectArray

} // VA PropertyCollector

} // namespace
