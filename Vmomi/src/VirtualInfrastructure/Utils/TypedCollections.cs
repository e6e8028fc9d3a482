using System;
using System.Collections;
using ArrayList = VirtualInfrastructure.Utils.Array;

namespace VirtualInfrastructure.Utils
{
	/// <summary>
	/// Typed view over WeakMap keyed by string; the getter casts, so a stored value that is not a
	/// ManagedObject throws InvalidCastException.
	/// </summary>
	public class ManagedObjectWeakHashtable: WeakMap
	{
		public ManagedObject this[string key]
		{
			get { return (ManagedObject)base[key]; }
			set { base[key] = value; }
		}

		public bool			Contains(string key)			{ return base.Contains(key); }
		public void			Remove(string key)				{ base.Remove(key); }
	}

	//
	// A typed array class for strings (elements can be null)

	public class StringArray: ArrayList
	{
		public StringArray()				{}
		public StringArray(int capacity)	: base(capacity) {}

		//
		// Hide the Append, Contains, and Remove methods that take Object as parameter
		//
		public new void			Append(string item)		{ base.Append(item); }
		public new bool			Contains(string item)	{ return base.Contains(item); }
		public new void			Remove(string item)		{ base.Remove(item); }

		public string this[int index] { get { return (string)base[index]; } set { base[index] = value; } }

		//
		// Returns the last item, and removes it from the array.  Returns null if array is empty.
		//
		public string 			RemoveLast()			
								{
									// An empty array yields null rather than throwing, so callers
									// cannot tell an empty array from a stored null element.
									if (Count == 0) return null;
									string lastItem = this[Count-1]; 
									RemoveAt(Count - 1);
									return lastItem;
								}

		//
		// Retuns a string array
		//
		public string[]			ToArray()				{ return (string[])ToArray(typeof(string)); }
	}

	// An typed array class for Boolean objects
	//------------------------------------------
	// 
	public class BoolArray: ArrayList
	{
		// Constructors
		public					BoolArray()				{}
		public					BoolArray(int capacity)	: base(capacity) {}

		/// <summary>
		/// Items are boxed so the base Object overloads compare by value; Contains(true) matches
		/// any stored true.
		/// </summary>
		public new void			Append(bool item)		{ Append((Object)item); }
		public new bool			Contains(bool item)		{ return Contains((Object)item); }
		public new void			Remove(bool item)		{ Remove((Object)item); }

		/// <summary>
		/// Reading an element that was stored as null or as a non-bool through the base class
		/// throws on the unboxing cast.
		/// </summary>
		public new bool this[int index] { get { return (bool)base[index]; } set { base[index] = value; } }
	}

	public class String2String: Map
	{
		// Constructors
		public					String2String()				{}
		public					String2String(int capacity)	: base(capacity) {}

		public string this[string key] { get { return (string)base[key]; } set { base[key] = value; } }

		public bool				Contains(string key)	{ return base.Contains(key); }
		public void				Remove(string key)		{ base.Remove(key); }

		/// <summary>
		/// The inverse maps each value back to its key; if two keys share a value, SetupInverseMap
		/// decides which key survives.
		/// </summary>
		public String2String	InverseMap()
								{
									String2String inverse = new String2String(Count);
									SetupInverseMap(inverse);
									return inverse;
								}
	}

	// A type safe map class that maps objects to strings
	//--------------------------------------
	public class Object2String: Map
	{
		// Constructors
		public					Object2String()				{}
		public					Object2String(int capacity)	: base(capacity) {}

		/// <summary>
		/// new hides the base object-keyed indexer so reads come back typed as string; a stored
		/// non-string value throws on the cast.
		/// </summary>
		public new string this[object key] { get { return (string)base[key]; } set { base[key] = value; } }

		//
		// Overload the accessors
		//
		public bool				Contains(object key)	{ return base.Contains(key); }
		public void				Remove(object key)		{ base.Remove(key); }

		/// <summary>
		/// Returns the matching String2Object, so inverting twice gets back an Object2String with
		/// the same pairs.
		/// </summary>
		public String2Object	InverseMap()
								{
									String2Object inverse = new String2Object(Count);
									SetupInverseMap(inverse);
									return inverse;
								}
	}
	public class String2Object: Map
	{
		// Constructors
		public					String2Object()				{}
		public					String2Object(int capacity)	: base(capacity) {}
			
		/// <summary>
		/// No cast on get, so this indexer only narrows the key type to string.
		/// </summary>
		public new object this[string key] { get { return base[key]; } set { base[key] = value; } }

		//
		// Hide the Contains and Remove methods that match the Map definition
		//
		public new bool			Contains(string key)	{ return base.Contains(key); }
		public new void			Remove(string key)		{ base.Remove(key); }

		public Object2String	InverseMap()
								{
									Object2String inverse = new Object2String(Count);
									SetupInverseMap(inverse);
									return inverse;
								}
	}

	// A type safe map class that maps Types to strings
	//--------------------------------------
	public class Type2String: Map
	{
		//
		// Constructors
		//
		public						Type2String()				{}
		public						Type2String(int capacity)	: base(capacity) {}
		
		//
		// Define the accessors
		//
		public new string	this[System.Type key]	{ get { return (string)base[key]; } set { base[key] = value; } }

		public bool			Contains(System.Type key)	{ return base.Contains(key); }
		public void			Remove(System.Type key)		{ base.Remove(key); }

		//
		// Return the inverse map
		//
		public String2Type	InverseMap()
							{
								// Types become values in the inverse, so each Type must map to a
								// distinct name or pairs collapse.
								String2Type inverse = new String2Type(Count);
								SetupInverseMap(inverse);
								return inverse;
							}
	}

	// A type safe map class that maps strings to Types
	//--------------------------------------
	public class String2Type: Map
	{
		//
		// Constructors
		//
		public						String2Type()				{}
		public						String2Type(int capacity)	: base(capacity) {}
		
		//
		// Define the accessors
		//
		public new System.Type	this[string key]				{ get { return (System.Type)base[key]; } set { base[key] = value; } }

		public new bool			Contains(string key)			{ return base.Contains(key); }
		public new void			Remove(string key)				{ base.Remove(key); }

		//
		// Define the inverse map
		//
		public Type2String		InverseMap()
								{
									Type2String inverse = new Type2String(Count);
									SetupInverseMap(inverse);
									return inverse;
								}
	}

	// A type safe map class that maps strings to string arrays.
	public class String2StringArray: Map
	{
		//
		// Define the accessors
		//
		public string[] this[string key]				{ get { return (string[])base[key]; } set { base[key] = value; } }
		
		public bool			Contains(string key)		{ return base.Contains(key); }
		public void			Remove(string key)			{ base.Remove(key); }	
	}

	public class StringSet: Set
	{
		//
		// Public constructors
		//
		public StringSet()				{}
		public StringSet(int capacity)	: base(capacity) {}

		//
		// Hide the Add, Contains, and Remove methods that take Object as parameter
		//
		public new void			Add(string item)		{ base.Add(item); }
		/// <summary>
		/// Typed wrappers keep non-string items out through this API; the base Object overloads
		/// stay reachable by casting to Set.
		/// </summary>
		public new bool			Contains(string item)	{ return base.Contains(item); }
		public new void			Remove(string item)		{ base.Remove(item); }
	}

}
