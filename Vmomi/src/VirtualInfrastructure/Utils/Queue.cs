/*
 * Wraps System.Collections.Queue for subclasses. The constructors and Contains are protected, and
 * no adding or removing is exposed here, so derived types decide how items enter and leave.
 */
namespace VirtualInfrastructure.Utils {
   using System;           // Object
   using System.Collections;       // IEnumerable, IEnumerator, ICollection


   /// <summary>
   /// Base queue built over a System.Collections.Queue.
   /// </summary>

   public class Queue : IEnumerable {
      protected System.Collections.Queue mQueue;
        
      protected Queue() {
         mQueue = new System.Collections.Queue();
      }

      protected Queue(int capacity) {
         mQueue = new System.Collections.Queue(capacity);
      }

      protected bool Contains(object item) {
         return mQueue.Contains(item);
      }

      public int Count {
         get {
            return mQueue.Count;
         }
      }
      
      /// <summary>
      /// Returns the inner queue's lock object, so callers synchronize on the same object the queue
      /// uses.
      /// </summary>
      public object SyncRoot {
         get {
            return mQueue.SyncRoot;
         }
      }

     
      public void Clear() {
         mQueue.Clear();
      }
        
        
      /// <summary>
      /// Enumerates the inner queue directly, so changing the queue during enumeration invalidates
      /// the enumerator.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() {
         return mQueue.GetEnumerator();
      }
   }
}
