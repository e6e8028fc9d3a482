namespace VirtualInfrastructure.Utils {
   using System;
   using System.Collections;		// ICollection, Hashtable

   /// <summary>
   /// Implements an associative array with weak references.  Calls using the [] operator
   /// will never retain an object and will return null for any non-existent or dead key.
   /// </summary>
   public class WeakMap {
      private Hashtable mHashtable;
        
      public WeakMap() {
         mHashtable = new Hashtable();
      }
        
      protected WeakMap(int capacity) {
         mHashtable = new Hashtable(capacity);
      }
        
      /// <summary>
      /// Reads give null both for a missing key and for a collected target. Use Contains to tell
      /// the two apart.
      /// </summary>
      protected object this[object key] {
         get {
            WeakReference wref = (WeakReference)mHashtable[key];
            if (wref == null) {
               return null;
            } else {
               return wref.Target;
            }
         }
         set {
            mHashtable[key] = new WeakReference(value);
         }
      }
     
      protected bool Contains(object key) {
         return mHashtable.Contains(key);
      }
      
      protected void Remove(object key) {
         mHashtable.Remove(key);
      }

      public int Count {
          get {
              return mHashtable.Count;
          }
      }

      public void Clear() {
         mHashtable.Clear();
      }
  
  
      public ICollection Values {
         get {
            return mHashtable.Values;                
         }
      }
  
      public ICollection Keys {
         get {
            return mHashtable.Keys;                
         }
      }
   }
}
