/*
 * Wrapper that can be null, holding a CounterType in the inherited mValue, with implicit
 * conversions in both directions and equality against a bare CounterType.
 */
using System;
using VirtualInfrastructure;

namespace Vpx.Profiler {

   public class CounterTypeOptional : OptionalValue {
      static public implicit operator CounterType(CounterTypeOptional obj) {
         // If obj is null, reading obj.mValue throws NullReferenceException.
         return (CounterType) obj.mValue;
      }
      static public implicit operator CounterTypeOptional(CounterType val) {
         return new CounterTypeOptional(val);
      }
      static public bool operator ==(CounterTypeOptional obj, CounterType val) {
         // The cast to Object makes this a reference comparison, so a null wrapper gives false
         // instead of calling this operator again.
         return (Object) obj != null && Object.Equals(obj.mValue, val);
      }
      static public bool operator !=(CounterTypeOptional obj, CounterType val) {
         return !(obj == val);
      }
      public override bool Equals(Object other) {
         return Object.Equals(mValue, other);
      }
      public override int GetHashCode() {
         return mValue.GetHashCode();
      }

      internal CounterTypeOptional() {}
      CounterTypeOptional(CounterType val) : base(val) {}
   }

}
