/*
 * Base types of the object model. VIObject holds the Transport, and ConstructObject builds any
 * type through its parameterless constructor, setting the protected m_Transport field by name when
 * a transport is given. ArrayObject keeps its elements in an ArrayList and compares itself with
 * any enumerable by count and by element. The attributes mark properties and methods. Cloner walks
 * a graph of DataObject, ArrayObject and OptionalValue values, copying each reachable one once and
 * sharing every other value.
 */
#region using

using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using static VirtualInfrastructure.EntityInvariants;
using VirtualInfrastructure.Utils;

#endregion using

namespace VirtualInfrastructure
{
    abstract public class VIObject
    {
        /// <summary>
        /// ConstructObject sets this field by its name m_Transport, so renaming it silently leaves
        /// new objects without a transport.
        /// </summary>
        protected Transport m_Transport = null;

        protected VIObject()
        { }

        internal Transport _Transport
        {
            get { return m_Transport; }

            set { m_Transport = value; }
        }

        protected const BindingFlags ConstructorBinding = BindingFlags.Instance |
                                                          BindingFlags.Public |
                                                          BindingFlags.NonPublic;

        protected const BindingFlags NonPublicInstanceBinding = BindingFlags.Instance |
                                                                BindingFlags.NonPublic;

        protected const BindingFlags PropertyBindingFlags = BindingFlags.Instance |
                                                            BindingFlags.Public;

        /////////////////////////////////////////////////////////////////

        internal static object ConstructObject(Type type,
                                               [Optional] Transport forTransport)
        {
            // Non-public constructors count, so protected or internal parameterless constructors
            // work; a type with none makes dr null, and Invoke throws.
            ConstructorInfo dr = type.GetConstructor(ConstructorBinding,
                                                     null, Type.EmptyTypes,
                                                     null);
            object v = dr.Invoke(null);
            FieldInfo fi = type.GetField("m_Transport", NonPublicInstanceBinding);
            // A null transport, or a type without the field such as an OptionalValue, leaves the
            // transport unset.
            if (fi != null && forTransport != null)
            {
                fi.SetValue(v, forTransport);
            }

            return v;
        }
    }
    // end VIObject

    //////////////////////////////////////////////////////////////////
    //
    // ArrayObject
    //
    // Instantiate an array of types. Types here are defined at VMBD level.
    //

    abstract public class ArrayObject : VIObject, IEnumerable, IValueEssential
    {
        private ArrayList mArray = null;

        protected ArrayObject()
            : base()
        {
            mArray = new ArrayList();
        }

        internal void SetElement(Int32 index, object val)
        {

            // An index equal to Count appends, a smaller one replaces the slot, and a larger one
            // makes ArrayList.Insert throw ArgumentOutOfRangeException.
            if (index >= mArray.Count)
            {
                mArray.Insert(index, val);
            }
            else
            {
                mArray[index] = val;
            }
        }

        internal object GetElement(Int32 index)
        {
            return mArray[index];
        }

        internal void CreateArray(Int32 size)
        {
            // Replaces the list with size null slots, so later SetElement calls at 0 to size-1
            // overwrite rather than insert; Cloner relies on this.
            mArray = ArrayList.Repeat(null, size);
        }

        internal Type ElementType
        {
            get
            {
                // The element type is the declared type of the indexer named Item, for example
                // Int32 for IntArray; a subclass without an indexer makes this throw.
                return IndexerIn(this.GetType()).PropertyType;
            }
        }

        static internal PropertyInfo IndexerIn(Type arrayType)
        {

            return arrayType.GetProperty("Item");

        }

        //////////////////////////////////////////////////////////////
        // Collection operations

        public Int32 Count { get { return mArray.Count; } }

        public void Clear() { mArray.Clear(); }

        public void RemoveAt(Int32 index) { mArray.RemoveAt(index); }

        /// <summary>
        /// No type check is made, so any object can be inserted, and a later typed indexer cast on
        /// it then fails.
        /// </summary>
        public void Insert(Int32 index, object val) { mArray.Insert(index, val); }

        /// <summary>
        /// Matching uses the elements' Equals, not IsEquivalent.
        /// </summary>
        public bool Contains(object item) { return mArray.Contains(item); }

        public void Remove(object elem) { mArray.Remove(elem); }

        /// <summary>
        /// This method is internal, so outside code appends through the typed Append of each
        /// subclass.
        /// </summary>
        internal void Append(object elem) { mArray.Add(elem); }
        //////////////////////////////////////////////////////////////
        // IEnumerable

        public IEnumerator GetEnumerator()
        {
            return mArray.GetEnumerator();
        }

        public bool IsEquivalent(object other)
        {
            if (this == other)
            {
                return true;
            }

            // 'other' is assumed to be an array

            if (!(other is IEnumerable))
            {
                return false;
            }

            // The count comes from a Count property, or from Length for plain arrays. For example,
            // new int[] {3, 4} is equivalent to an IntArray holding 3 and 4.
            PropertyInfo pi = other.GetType().GetProperty("Count");
            if (pi == null)
            {
                // for array classes that do not implement System.Collections.
                pi = other.GetType().GetProperty("Length");
                if (pi == null)
                {
                    return false;
                }
            }

            // The property value is unboxed as Int32, so a Count or Length of another type throws
            // InvalidCastException.
            int count = (Int32)pi.GetValue(other, null);
            if (mArray.Count != count)
            {
                return false;
            }


            IEnumerable otherAsIEnumerable = (IEnumerable)other;

            int i = 0;
            foreach (object elem in otherAsIEnumerable)
            {
                // Elements are paired by position: this array's by index and the other's in its
                // enumeration order.
                object thisElement = mArray[i++];

                // Nested data is compared by value, value types and other references with Equals.
                if (thisElement is IValueEssential)
                {
                    if (!((IValueEssential)thisElement).IsEquivalent(elem))
                    {
                        return false;
                    }
                }
                else if (thisElement is ValueType)
                {
                    if (!object.Equals(thisElement, elem))
                    {
                        return false;
                    }
                }
                else if (!object.Equals(thisElement, elem))
                {
                    return false;
                }
            }

            return true;
        }

        public object ValueClone()
        {
            return (new Cloner(this)).Clone();
        }
    }

    ////////////////////////////////////////////////////////////////////////
    // Attributes

    [AttributeUsage (AttributeTargets.Method |
                         AttributeTargets.Property |
                         AttributeTargets.Field |
                         AttributeTargets.Parameter)]
    public class Optional: Attribute
    {}
    
    /// <summary>
    /// DataObject.New leaves properties with this attribute null instead of building them.
    /// </summary>
    [AttributeUsage (AttributeTargets.Property)]
    public class Link : Attribute
    {}

    [AttributeUsage(AttributeTargets.Property)]
    public class Linkable : Attribute
    {}

    [AttributeUsage(AttributeTargets.Method)]
    public class Async : Attribute
    {}

    /// <summary>
    /// Names the element type of an ArrayObject subclass.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ArrayTypeAttribute : Attribute
    {
        private Type mElementType;

        public ArrayTypeAttribute(Type elementType)
        {
            mElementType = elementType;
        }

        public Type ElementType { get { return mElementType; } }
    }

    class Cloner
    {
        Object mOriginal;
        /// <summary>
        /// The map is keyed by reference identity, so two distinct optionals that Equals treats as
        /// equal, such as two BoolOptional holding true, still get separate clones.
        /// </summary>
        Hashtable mClones = new Hashtable(new IdentityComparer());

        private class IdentityComparer : IEqualityComparer
        {
            public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }

            public int GetHashCode(object obj) { return RuntimeHelpers.GetHashCode(obj); }
        }

        public Cloner(ArrayObject original)
        {
            mOriginal = original;
        }

        public Cloner(DataObject original)
        {
            mOriginal = original;
        }

        public Cloner(OptionalValue original)
        {
            mOriginal = original;
        }

        public object Clone()
        {
            // Clearing the map after each run makes every Clone call produce fresh copies instead
            // of returning those from an earlier run.
            object res = Clone(mOriginal);
            mClones.Clear();
            return res;
        }

        Object Clone(Object original)
        {
            // An original already cloned in this run returns its existing clone, which keeps
            // shared objects shared and ends cycles.
            Object clone = mClones[original];

            if (clone != null)
            {
                return clone;
            }

            Type type = original.GetType();


            if (original is DataObject)
            {
                DataObject oOriginal = (DataObject)original;
                clone = VIObject.ConstructObject(type, oOriginal._Transport);
                DataObject cDO = (DataObject)clone;

                // The clone is registered before its fields are copied, so a field that points
                // back to this object resolves to the clone instead of recursing forever.
                mClones[original] = clone;


                // Only non-public instance fields are copied. Public fields such as ClientTag keep
                // their default, and private fields declared on a base class are not returned.
                FieldInfo[] fis = type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic);

                foreach (FieldInfo fi in fis)
                {
                    object cloneValue = oOriginal.GetMemberValue(fi);
                    // Nested DataObject, ArrayObject and OptionalValue values are cloned; strings,
                    // boxed values and references such as ManagedObject are copied as the same
                    // reference.
                    if (cloneValue is IValueEssential)
                    {
                        cDO.SetMemberValue(fi, Clone(cloneValue));
                    }
                    else
                    {
                        cDO.SetMemberValue(fi, cloneValue);
                    }
                }
            }
            else if (original is ArrayObject)
            {
                ArrayObject oOriginal = (ArrayObject)original;
                clone = VIObject.ConstructObject(type, oOriginal._Transport);
                ArrayObject cDO = (ArrayObject)clone;
                mClones[original] = clone;

                // Presizing to Count with null slots lets SetElement replace each slot by index.
                cDO.CreateArray(oOriginal.Count);

                for (Int32 i = 0; i < oOriginal.Count;++i ) 
                {
                    object value = oOriginal.GetElement(i);
                    if (value is IValueEssential)
                    {
                        cDO.SetElement(i, Clone(value));
                    }
                    else
                    {
                        cDO.SetElement(i, value);
                    }
                }
            }
            else if (original is OptionalValue)
            {
                OptionalValue oOriginal = (OptionalValue)original;
                // Optionals carry no transport, so none is passed.
                clone = VIObject.ConstructObject(type, null);
                OptionalValue cDO = (OptionalValue)clone;
                mClones[original] = clone;
                cDO.Value = oOriginal.Value;
            }

            // For an original that is none of the three kinds, the clone stays null.
            return clone;
        }
    }

}
