/*
 * Typed views over ArrayObject's untyped list, one class per element type. Each indexer casts the
 * result of GetElement, each setter goes through SetElement, and each Append passes the item on to
 * ArrayObject's internal Append. The indexer's declared type is also what ArrayObject.ElementType
 * reports, so it decides the element type that serialization uses for the array. The
 * reference-typed arrays from ManagedObjectArray onward have read-only indexers, so their elements
 * are added through Append or Insert.
 */
#region using

using System;
using VirtualInfrastructure;

#endregion using

namespace VirtualInfrastructure
{
    // This file contains most of the type definition for a "minimum
    // set" of VI data types.  These types are required to even put
    // together the very basic API.  Further types are defined in
    // other files with extensions of CS.

    // ArrayClass
    //
    // Instantiate a generic array of objects.  

    public class StringArray : ArrayObject
    {
        public String this[Int32 index]
        {
            get
            {
                // A null element casts to a null string; any element that is not a string throws
                // InvalidCastException.
                return (String)GetElement(index);
            }
            set
            {
                // SetElement replaces an existing slot or inserts when index equals Count. For
                // Count 3, setting [3] appends and setting [5] throws ArgumentOutOfRangeException.
                SetElement(index, value);
            }
        } // indexer

        /// <summary>
        /// Calling base.Append lets this public method reach ArrayObject's internal Append instead
        /// of calling itself.
        /// </summary>
        public new void Append(String item) { base.Append(item); }

    } // end StringArray


    public class IntArray : ArrayObject
    {
        public Int32 this[Int32 index]
        {
            get
            {
                // Unboxing needs an element boxed as exactly Int32. A boxed Int64 throws
                // InvalidCastException, and a null slot, such as one left by CreateArray, throws
                // NullReferenceException.
                return (Int32)GetElement(index);
            }
            set
            {
                SetElement(index, value);
            }
        } // indexer

        /// <summary>
        /// The cast to object makes the call bind to ArrayObject's Append(object); without it the
        /// call would bind to this Append(Int32) and recurse forever.
        /// </summary>
        public void Append(Int32 item) { Append((object)item); }

    } // end IntArray


    public class BoolArray : ArrayObject
    {
        public bool this[Int32 index]
        {
            get
            {
                return (bool)GetElement(index);
            }
            set
            {
                SetElement(index, value);
            }
        } // indexer

        public void Append(bool item) { Append((object)item); }

    } // end BoolArray


    public class SbyteArray : ArrayObject
    {
        public SByte this[Int32 index]
        {
            get
            {
                return (SByte)GetElement(index);
            }
            set
            {
                SetElement(index, value);
            }
        } // indexer

        public void Append(sbyte item) { Append((object)item); }

    } // end SbyteArray

    public class LongArray : ArrayObject
    {
        public Int64 this[Int32 index]
        {
            get
            {
                // Same unboxing rule as the other value arrays: only an element boxed as Int64
                // converts.
                return (Int64)GetElement(index);
            }
            set
            {
                SetElement(index, value);
            }
        } // indexer

        public void Append(Int64 item) { Append((object)item); }
    }

    // end LongArray

    public class ShortArray : ArrayObject
    {
        public Int16 this[Int32 index]
        {
            get
            {
                return (Int16)GetElement(index);
            }
            set
            {
                SetElement(index, value);
            }
        } // indexer

        public void Append(Int16 item) { Append((object)item); }

    } // end ShortArray


    public class FloatArray : ArrayObject
    {
        public float this[Int32 index]
        {
            get
            {
                return (float)GetElement(index);
            }
            set
            {
                SetElement(index, value);
            }
        } // indexer

        public void Append(float item) { Append((object)item); }

    } // end FloatArray


    public class DoubleArray : ArrayObject
    {
        public double this[Int32 index]
        {
            get
            {
                return (double)GetElement(index);
            }
            set
            {
                SetElement(index, value);
            }
        } // indexer

        public void Append(double item) { Append((object)item); }

    } // end DoubleArray


    public class DateTimeArray : ArrayObject
    {
        public DateTime this[Int32 index]
        {
            get
            {
                return (DateTime)GetElement(index);
            }
            set
            {
                SetElement(index, value);
            }
        } // indexer

        public void Append(DateTime item) { Append((object)item); }
    } // end DateTimeArray


    public class ManagedObjectArray : ArrayObject
    {
        /// <summary>
        /// There is no setter, so a slot can only be filled through the inherited Insert, Append or
        /// the internal SetElement.
        /// </summary>
        public ManagedObject this[Int32 index]
        {
            get
            {
                return (ManagedObject)GetElement(index);
            }
        } // indexer

        public new void Append(ManagedObject item) { base.Append(item); }

    } // end ManagedObjectArray

    public class MethodFaultArray : ArrayObject
    {
        public MethodFault this[Int32 index]
        {
            get
            {
                return (MethodFault)GetElement(index);
            }
        } // indexer

        public new void Append(MethodFault item) { base.Append(item); }

    } // end MethodFaultArray

    public class RuntimeFaultArray : ArrayObject
    {
        public RuntimeFault this[Int32 index]
        {
            get
            {
                return (RuntimeFault)GetElement(index);
            }
        } // indexer

        public new void Append(RuntimeFault item) { base.Append(item); }

    } // end RuntimeFaultArray

    public class ObjectArray : ArrayObject
    {
        public object this[Int32 index]
        {
            get
            {
                // Returns the stored element uncast, so ElementType for this class is object.
                return GetElement(index);
            }
        } // indexer

        public new void Append(object item) { base.Append(item); }

    } // end ObjectArray

    public class TypeArray : ArrayObject
    {
        public Type this[Int32 index]
        {
            get
            {
                return (Type)GetElement(index);
            }
        } // indexer

        public new void Append(Type item) { base.Append(item); }

    } // end TypeArray


    public class MethodNameArray : ArrayObject
    {
        public MethodName this[Int32 index]
        {
            get
            {
                return (MethodName)GetElement(index);
            }
        } // indexer

        public new void Append(MethodName item) { base.Append(item); }

    } // end MethodNameArray


    public class PropertyPathArray : ArrayObject
    {
        /// <summary>
        /// ElementType finds this indexer by its name Item, so its declared type PropertyPath is
        /// the element type reported for the array.
        /// </summary>
        public new PropertyPath this[Int32 index]
        {
            get
            {
                return (PropertyPath)GetElement(index);
            }
        } // indexer

        public new void Append(PropertyPath item) { base.Append(item); }
    }
}
