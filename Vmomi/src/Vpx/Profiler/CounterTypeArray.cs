/*
 * Typed list of CounterType values over ArrayObject, with a casting indexer and Append and Remove
 * that forward to the base.
 */
using System;
using VirtualInfrastructure;

namespace Vpx.Profiler {

   public class CounterTypeArray : ArrayObject {
      new public CounterType this[int index] {
         get {return (CounterType) GetElement(index);}
      }
      public void Append(CounterType item) {
         // The cast to Object selects the base Object overload; calling Append(item) without it
         // would pick this same method again and recurse without end.
         Append((Object) item);
      }
      public void Remove(CounterType item) {
         Remove((Object) item);
      }
   }

}
