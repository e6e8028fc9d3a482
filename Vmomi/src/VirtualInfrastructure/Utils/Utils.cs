/*
 * Wraps Hashtable and ArrayList in containers whose base classes keep their element-typed members
 * protected and take and return object. Subclasses re-expose those members with a concrete key or
 * element type, most with `new`, so callers only reach typed operations. Map subclasses pick the
 * null-returning or unboxing behaviour of the base indexer through their value type, and the
 * update dispatch code relies on null meaning "absent". Set stores each item as a Hashtable key. A
 * static helper rebuilds a ManagedObjectArray as a chosen ArrayObject subtype.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;

using VirtualInfrastructure.PostConditions;

namespace VirtualInfrastructure.Utils
{
    //
    // Type-safe map and container commonly-used for maintaining book-keeping data inside VirtualInfrastructure
    //
    public class Map
    {
        /// <summary>
        /// Every Map member delegates here; after a synchronized constructor this holds the
        /// Hashtable.Synchronized wrapper, which serializes single calls but not enumeration of
        /// Keys or Values.
        /// </summary>
        private Hashtable mHashtable;

        protected Map()
        {
            mHashtable = new Hashtable();
        }

        /// <summary>
        /// Capacity is only an initial sizing hint; the table still grows past it.
        /// </summary>
        protected Map(int capacity)
        {
            mHashtable = new Hashtable(capacity);
        }        

        /// <summary>
        /// The plain table built first is reachable afterwards only through the wrapper, so all
        /// access stays synchronized.
        /// </summary>
        protected Map(bool synchronized)
        {
            mHashtable = new Hashtable();
            if (synchronized)
            {
                mHashtable = Hashtable.Synchronized(mHashtable);
            }
        }

        protected Map(int capacity, bool synchronized)
        {
            mHashtable = new Hashtable(capacity);
            if (synchronized)
            {
                mHashtable = Hashtable.Synchronized(mHashtable);
            }
        }

        public object SyncRoot
        {
            get { return mHashtable.SyncRoot; }
        }

        /// <summary>
        /// A missing key reads as null rather than throwing; a null key throws
        /// ArgumentNullException. Assigning to an existing key overwrites it.
        /// </summary>
        protected object this[object key]           // Should be invisible to the user
        {
            get { return mHashtable[key]; }
            set { mHashtable[key] = value; }
        }

        public int Count
        {
            get { return mHashtable.Count; }
        }

        protected bool Contains(object key)
        {
            return mHashtable.Contains(key);
        }

        /// <summary>
        /// Removing an absent key does nothing.
        /// </summary>
        protected void Remove(object key)
        {
            mHashtable.Remove(key);
        }

        /// <summary>
        /// Copies each value-to-key pair into the inverse map, e.g. {a:1, b:2} adds {1:a, 2:b}; if
        /// two keys share a value, the one enumerated last wins, and existing inverse entries are
        /// kept or overwritten.
        /// </summary>
        protected void SetupInverseMap(Map inverse)
        {
            foreach (object key in mHashtable.Keys)
            {
                inverse[mHashtable[key]] = key;
            }
        }

        public void Clear()
        {
            mHashtable.Clear();
        }

        /// <summary>
        /// Values and Keys are live views; adding or removing entries while enumerating them throws
        /// InvalidOperationException.
        /// </summary>
        public ICollection Values
        {
            get { return mHashtable.Values; }
        }

        public ICollection Keys
        {
            get { return mHashtable.Keys; }
        }
    }

    /// <summary>
    /// A type-safe(r), simple wrapper of ArrayList.  Editied for our own need to have our
    /// own methods in hand (e.g., provide usual methods and types, but hid mutating ones otherwise)
    /// </summary>
    public class Array : IEnumerable
    {
        private ArrayList mArrayList;

        // Typesafe constructor -- this way, the object added into the array have to be of the given type
        public Array()
        {
            mArrayList = new ArrayList();
        }

        protected Array(int capacity)
        {
            mArrayList = new ArrayList(capacity);
        }

        /// <summary>
        /// Copies the collection's elements into a new list in its enumeration order.
        /// </summary>
        protected Array(System.Collections.ICollection c)
        {
            mArrayList = new ArrayList(c);
        }

        /// <summary>
        /// Duplicates and null are accepted; the item goes to the end.
        /// </summary>
        protected void Append(Object item)
        {
             mArrayList.Add(item);
        }

        protected bool Contains(Object item)
        {
            return mArrayList.Contains(item);
        }

        /// <summary>
        /// Only the first element equal to the item is removed; an absent item is ignored.
        /// </summary>
        protected void Remove(Object item)
        {
            mArrayList.Remove(item);
        }

        /// <summary>
        /// An index outside 0..Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        protected Object this[int index]
        {
            get { return mArrayList[index]; }
            set { mArrayList[index] = value; }
        }

        /// <summary>
        /// Later elements shift down by one, so callers removing inside a loop walk from the end,
        /// as OnAsyncFilterCreate does.
        /// </summary>
        public void RemoveAt(int index)
        {
            mArrayList.RemoveAt(index);
        }

        public int Count
        {
            get { return mArrayList.Count; }
        }

        public void Clear()
        {
            mArrayList.Clear();
        }

        /// <summary>
        /// Throws InvalidCastException if any element is not assignable to the given type.
        /// </summary>
        protected System.Array ToArray(Type type)
        {
            return mArrayList.ToArray(type);
        }

        public IEnumerator GetEnumerator()
        {
            return mArrayList.GetEnumerator();
        }
    }

}

namespace VirtualInfrastructure.Updates
{
    //
    // Thread-unsafe array and set invidious to our book keeping
    //
    public class FilterArray : VirtualInfrastructure.Utils.Array
    {
        public FilterArray()
        {
        }

        public FilterArray(int capacity) : base(capacity)
        {
        }

        /// <summary>
        /// `new` hides the protected object version and publishes a Filter-only one, so nothing
        /// else can enter through this type.
        /// </summary>
        public new void Append(Vmomi.Core.PropertyCollector.Filter item)
        {
            base.Append(item);
        }

        public new bool Contains(Vmomi.Core.PropertyCollector.Filter item)
        {
            return base.Contains(item);
        }

        public new void Remove(Vmomi.Core.PropertyCollector.Filter item)
        {
            base.Remove(item);
        }

        public new Vmomi.Core.PropertyCollector.Filter this[int index]  // Extra-strong typesafe
        {
            get { return (Vmomi.Core.PropertyCollector.Filter)base[index]; }
            set { base[index] = value; }
        }

        /// <summary>
        /// Returns a copy; later changes to the list do not show in it.
        /// </summary>
        public Vmomi.Core.PropertyCollector.Filter[] ToArray()
        {
            return (Vmomi.Core.PropertyCollector.Filter[])base.ToArray(typeof(Vmomi.Core.PropertyCollector.Filter));
        }
    }

    /// <summary>
    /// Same pattern for FilterUpdate; RemoveAt and Clear stay public from the base, which lets
    /// pending updates be dropped by index.
    /// </summary>
    public class FilterUpdateArray : VirtualInfrastructure.Utils.Array
    {
        public FilterUpdateArray()
        {
        }

        public FilterUpdateArray(int capacity) : base(capacity)
        {
        }

        public new void Append(Vmomi.Core.PropertyCollector.FilterUpdate item)
        {
            base.Append(item);
        }

        public new bool Contains(Vmomi.Core.PropertyCollector.FilterUpdate item)
        {
            return base.Contains(item);
        }

        public new void Remove(Vmomi.Core.PropertyCollector.FilterUpdate item)
        {
            base.Remove(item);
        }

        public new Vmomi.Core.PropertyCollector.FilterUpdate this[int index]  // Extra-strong typesafe
        {
            get { return (Vmomi.Core.PropertyCollector.FilterUpdate)base[index]; }
            set { base[index] = value; }
        }
    }
}

namespace VirtualInfrastructure.Utils
{
    //
    // Type-safe set
    //
    public class Set : IEnumerable
    {
        /// <summary>
        /// Items are stored as keys, so membership uses each item's Equals and GetHashCode.
        /// </summary>
        private Hashtable mHashtable;

        protected Set()
        {
            mHashtable = new Hashtable();
        }

        protected Set(int capacity)
        {
            mHashtable = new Hashtable(capacity);
        }

        protected Set(bool synchronized)
        {
            mHashtable = new Hashtable();
            if (synchronized)
            {
                mHashtable = Hashtable.Synchronized(mHashtable);
            }
        }

        protected Set(int capacity, bool synchronized)
        {
            mHashtable = new Hashtable(capacity);
            if (synchronized)
            {
                mHashtable = Hashtable.Synchronized(mHashtable);
            }
        }

        public object SyncRoot
        {
            get { return mHashtable.SyncRoot; }
        }

        public int Count
        {
            get { return mHashtable.Count; }
        }

        protected void Add(Object item)
        {
            // Adding an item already present only rewrites its value, so Add(x) twice leaves Count
            // at 1.
            mHashtable[item] = 1;   // Not null, at least
        }

        protected bool Contains(Object item)
        {
            return mHashtable.Contains(item);
        }

        protected void Remove(Object item)
        {
            mHashtable.Remove(item);
        }

        protected System.Array ToArray(Type type)
        {
            // Order follows hash enumeration, not insertion.
            ArrayList o = new ArrayList(mHashtable.Keys);
            return o.ToArray(type);
        }

        public void Clear()
        {
            mHashtable.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            // A synchronized set is enumerated over a snapshot of its keys
            if (!mHashtable.IsSynchronized)
            {
                // The live key enumerator; modifying the set during the loop throws
                // InvalidOperationException.
                return mHashtable.Keys.GetEnumerator();
            }
            return new ArrayList(mHashtable.Keys).GetEnumerator();
        }
   }
}

namespace VirtualInfrastructure.Updates
{
    //
    // VirtualInfrastructure Set and Map types
    //
    internal class FilterSet : VirtualInfrastructure.Utils.Set
    {
        public FilterSet()
        {
        }

        public FilterSet(int capacity) : base(capacity)
        {
        }

        public new void Add(Vmomi.Core.PropertyCollector.Filter item)
        {
            base.Add(item);
        }

        public new bool Contains(Vmomi.Core.PropertyCollector.Filter item)
        {
            return base.Contains(item);
        }

        public new void Remove(Vmomi.Core.PropertyCollector.Filter item)
        {
            base.Remove(item);
        }
    }

    internal class FilterUpdateSet : VirtualInfrastructure.Utils.Set
    {
        public FilterUpdateSet()
        {
        }

        public FilterUpdateSet(int capacity) : base(capacity)
        {
        }

        public new void Add(Vmomi.Core.PropertyCollector.FilterUpdate item)
        {
            base.Add(item);
        }

        public new bool Contains(Vmomi.Core.PropertyCollector.FilterUpdate item)
        {
            return base.Contains(item);
        }

        public new void Remove(Vmomi.Core.PropertyCollector.FilterUpdate item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    /// Maps a Filter to the HandlerEssence it delivers updates to.
    /// </summary>
    internal class Filter2HandlerEssence : VirtualInfrastructure.Utils.Map
    {
        //
        // This type-safe accessor hides many mutating/insecure methods inherited from the one
        // it encapsulates --Hashtable
        //

        public HandlerEssence this[Vmomi.Core.PropertyCollector.Filter key]
        {
            // HandlerEssence is a struct, so reading a missing key unboxes null and throws
            // NullReferenceException; callers check Contains first.
            get { return (HandlerEssence)base[key]; }
            set { base[key] = value; }
        }

        public new bool Contains(Vmomi.Core.PropertyCollector.Filter key)
        {
            return base.Contains(key);
        }

        public new void Remove(Vmomi.Core.PropertyCollector.Filter key)
        {
            base.Remove(key);
        }
    }

    internal class MethodInvocation2FilterCreationInfo : VirtualInfrastructure.Utils.Map
    {
        public MethodInvocation2FilterCreationInfo() : base()
        {
        }        

        public MethodInvocation2FilterCreationInfo(int capacity) : base(capacity)
        {
        }

        // A type-safe accessor hides many mutating/insecure methods inherited from the one
        // it encapsulates --Hashtable

        public FilterCreationInfo this[MethodInvocation key]
        {
            // FilterCreationInfo is also a struct: the key must be present, and the stored value
            // is a boxed copy, so changing a returned value does not change the entry.
            get { return (FilterCreationInfo)base[key]; }
            set { base[key] = value; }
        }

        public new bool Contains(MethodInvocation key)
        {
            return base.Contains(key);
        }

        public new void Remove(MethodInvocation key)
        {
            base.Remove(key);
        }
    }
}

namespace VirtualInfrastructure.Updates
{
    /// <summary>
    /// Keys are HandlerEssence structs compared field by field, so two distinct delegate instances
    /// with the same Method and Target share one FilterEnsemble.
    /// </summary>
    internal class HandlerEssence2FilterEnsemble : VirtualInfrastructure.Utils.Map
    {
        public FilterEnsemble this[HandlerEssence key]
        {
            // The (object) cast picks the protected base indexer instead of recursing into this
            // one; a missing key returns null, which LookupFilters uses to create the ensemble on
            // demand.
            get { return (FilterEnsemble) this[(object) key]; }
            set { this[(object) key] = value; }
        }

        public new bool Contains(HandlerEssence key)
        {
            // The (object) cast selects the inherited object overload; without it the call would
            // resolve back to this method.
            return Contains((object)key);
        }

        public new void Remove(HandlerEssence key)
        {
            Remove((object)key);
        }
    }

    internal class HandlerEssence2FilterUpdateArray : VirtualInfrastructure.Utils.Map
    {
        public HandlerEssence2FilterUpdateArray(int capacity) : base(capacity)
        {
        }

        public Vmomi.Core.PropertyCollector.FilterUpdateArray this[HandlerEssence key]
        {
            get
            {
                // A handler with no updates yet reads as null, which ProcessUpdates uses to start
                // its list lazily.
                return (Vmomi.Core.PropertyCollector.FilterUpdateArray)this[(object)key];
            }
            set { this[(object)key] = value; }
        }
    }

    internal class ServiceInstance2PollerDispatcher : VirtualInfrastructure.Utils.Map
    {
        public ServiceInstance2PollerDispatcher(int capacity) : base(capacity)
        {
        }

        public PollerDispatcher this[Vmomi.ServiceInstance key]
        {
            get
            {
                // Null means no dispatcher exists yet for the service; LookupPollerDispatcher then
                // creates and stores one.
                return (PollerDispatcher)base[key];
            }
            set { base[key] = value; }
        }
    }
}

namespace VirtualInfrastructure.Updates
{
    /// <summary>
    /// A set of managed objects
    /// </summary>
    public class ManagedObjectSet : VirtualInfrastructure.Utils.Set
    {
        /// <summary>
        /// The parameter type differs from the protected base Add(Object), so this overloads rather
        /// than hides it and needs no `new`.
        /// </summary>
        public void Add(ManagedObject item)
        {
            base.Add(item);
        }

        public bool Contains(ManagedObject item)
        {
            return base.Contains(item);
        }

        public void Remove(ManagedObject item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    /// Strings compare by value, so equal text is one entry however many instances are added.
    /// </summary>
    public class StringSet : VirtualInfrastructure.Utils.Set
    {
        public void Add(string item)
        {
            base.Add(item);
        }

        public bool Contains(string item)
        {
            return base.Contains(item);
        }

        public void Remove(string item)
        {
            base.Remove(item);
        }
    }

    // Miscellaneous utils
    internal class Utils
    {
        // Converts a ManagedObjectArray (array returned by VIM method/event arguments) into
        // an instance of the type of ArrayObject of our choice;
        // type must be a derived type of ArrayObject
        internal static ArrayObject MOArrayOfType(ManagedObjectArray moArray, Type type)
        {
            // IsSubclassOf is false for ArrayObject itself, so typeof(ArrayObject) or
            // typeof(ManagedObjectArray) falls to the else branch and returns the input unchanged.
            if (type.IsSubclassOf(typeof(ArrayObject)) && 
                type != typeof(ManagedObjectArray))
            {
                // The new array is built on the source array's transport.
                ArrayObject newArray = (ArrayObject)VIObject.ConstructObject(type, moArray._Transport);
                // Sized to the source count first so that SetElement indices 0..Count-1 are valid.
                newArray.CreateArray(moArray.Count);

                // Populate
                for (int i = 0; i < moArray.Count; ++i)
                {
                    ManagedObject moElt = moArray[i]; 
                    newArray.SetElement(i, moElt);
                }
                return newArray;
            }
            else
            {
                // The same instance is returned, not a copy.
                return moArray;
            }
        }
    }
}
