using System;
using VirtualInfrastructure;

namespace Vpx.Profiler {

   /// <summary>
   /// Read-only data type describing one profiler counter. The properties have getters only and the
   /// fields are protected, so from code only this class and its subclasses can change them. The
   /// defaults are an empty name, Counter64, and null bounds.
   /// </summary>
   public class Metadata : Vmomi.DynamicData {
      static public new Metadata NewInstance() {
         return (Metadata) DataObject.New(typeof(Metadata));
      }
      [FilteredAs("name")]
      public string Name {
         get {return mName;}
      }
      [FilteredAs("type")]
      public CounterType Type {
         get {return mType;}
      }
      [FilteredAs("minValue")]
      [Optional]
      public LongOptional MinValue {
         get {return mMinValue;}
      }
      [FilteredAs("maxValue")]
      [Optional]
      public LongOptional MaxValue {
         get {return mMaxValue;}
      }

      protected string mName = "";
      protected CounterType mType = CounterType.Counter64;
      protected LongOptional mMinValue = null;
      protected LongOptional mMaxValue = null;
   }

}
