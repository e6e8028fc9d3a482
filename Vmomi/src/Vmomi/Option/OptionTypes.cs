/*
 * Defines read-only descriptors for five kinds of option value (boolean, choice, float, int and
 * long), each deriving from OptionType and paired with a typed ArrayObject wrapper. Every property
 * has only a getter over a protected field, so values change only through code that can reach
 * those fields. Instances come from each class's NewInstance, which asks DataObject.New for the
 * exact type and casts the result. No class here checks its values against one another, for
 * example that a default lies between Min and Max.
 */
using System.ComponentModel;
using System.Linq;
using VirtualInfrastructure;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace Vmomi.Option
{
   /// <summary>
   ///  BoolOption
   /// </summary>
   public class BoolOption : OptionType
   {
      /// <summary>
      /// Create an instance of the data object BoolOption.
      /// </summary>
      public new static BoolOption NewInstance()
      {
         // Hides OptionType's factory so the static return type is BoolOption; a mismatched result
         // from DataObject.New throws InvalidCastException at the cast.
         return (Vmomi.Option.BoolOption) VirtualInfrastructure.DataObject.New(typeof(Vmomi.Option.BoolOption));
      }
      /// <summary>
      /// Both bool fields start false, so a new BoolOption reports Supported = false and
      /// DefaultValue = false until the fields are written.
      /// </summary>
      protected bool mSupported = default(bool);
      [FilteredAs("supported")]
      public bool Supported 
      {
         get
         {
            return this.mSupported;
         }
      }
      protected bool mDefaultValue = default(bool);
      [FilteredAs("defaultValue")]
      public bool DefaultValue 
      {
         get
         {
            return this.mDefaultValue;
         }
      }
   }
   /// <summary>
   /// The typed Append parameter restricts what callers add, and the indexer casts on read, so a
   /// foreign element stored through the base class surfaces as InvalidCastException here.
   /// </summary>
   public class BoolOptionArray : VirtualInfrastructure.ArrayObject
   {
      public new BoolOption this[int index]
      {
         get
         {
            return (BoolOption) this.GetElement(index);
         }
      }
      public void Append(BoolOption item)
      {
         base.Append((object) item);
      }
      public void Remove(BoolOption item)
      {
         base.Remove((object) item);
      }
   }
   /// <summary>
   ///  ChoiceOption
   /// </summary>
   public class ChoiceOption : OptionType
   {
      /// <summary>
      /// Create an instance of the data object ChoiceOption.
      /// </summary>
      public new static ChoiceOption NewInstance()
      {
         return (Vmomi.Option.ChoiceOption) VirtualInfrastructure.DataObject.New(typeof(Vmomi.Option.ChoiceOption));
      }
      /// <summary>
      /// ChoiceInfo starts null, and DefaultIndex is an optional wrapper that also starts null;
      /// nothing here checks that DefaultIndex falls within ChoiceInfo's length.
      /// </summary>
      protected Vmomi.ElementDescriptionArray mChoiceInfo = null;
      [FilteredAs("choiceInfo")]
      public Vmomi.ElementDescriptionArray ChoiceInfo 
      {
         get
         {
            return this.mChoiceInfo;
         }
      }
      protected VirtualInfrastructure.IntOptional mDefaultIndex = null;
      [FilteredAs("defaultIndex")]
      [Optional]
      public VirtualInfrastructure.IntOptional DefaultIndex 
      {
         get
         {
            return this.mDefaultIndex;
         }
      }
   }
   /// <summary>
   /// Same typed wrapper as the other option arrays, casting each element to ChoiceOption on read.
   /// </summary>
   public class ChoiceOptionArray : VirtualInfrastructure.ArrayObject
   {
      public new ChoiceOption this[int index]
      {
         get
         {
            return (ChoiceOption) this.GetElement(index);
         }
      }
      public void Append(ChoiceOption item)
      {
         base.Append((object) item);
      }
      public void Remove(ChoiceOption item)
      {
         base.Remove((object) item);
      }
   }
   /// <summary>
   ///  FloatOption
   /// </summary>
   public class FloatOption : OptionType
   {
      /// <summary>
      /// Create an instance of the data object FloatOption.
      /// </summary>
      public new static FloatOption NewInstance()
      {
         return (Vmomi.Option.FloatOption) VirtualInfrastructure.DataObject.New(typeof(Vmomi.Option.FloatOption));
      }
      /// <summary>
      /// Float bounds and default start at 0, whereas IntOption and LongOption start theirs at -1;
      /// a new FloatOption thus reads Min = Max = DefaultValue = 0.
      /// </summary>
      protected float mMin = default(float);
      [FilteredAs("min")]
      public float Min 
      {
         get
         {
            return this.mMin;
         }
      }
      protected float mMax = default(float);
      [FilteredAs("max")]
      public float Max 
      {
         get
         {
            return this.mMax;
         }
      }
      protected float mDefaultValue = default(float);
      [FilteredAs("defaultValue")]
      public float DefaultValue 
      {
         get
         {
            return this.mDefaultValue;
         }
      }
   }
   /// <summary>
   /// Indexer is get-only, so elements are replaced only by Remove followed by Append.
   /// </summary>
   public class FloatOptionArray : VirtualInfrastructure.ArrayObject
   {
      public new FloatOption this[int index]
      {
         get
         {
            return (FloatOption) this.GetElement(index);
         }
      }
      public void Append(FloatOption item)
      {
         base.Append((object) item);
      }
      public void Remove(FloatOption item)
      {
         base.Remove((object) item);
      }
   }
   /// <summary>
   ///  IntOption
   /// </summary>
   public class IntOption : OptionType
   {
      /// <summary>
      /// Create an instance of the data object IntOption.
      /// </summary>
      public new static IntOption NewInstance()
      {
         return (Vmomi.Option.IntOption) VirtualInfrastructure.DataObject.New(typeof(Vmomi.Option.IntOption));
      }
      /// <summary>
      /// Starting all three at -1 gives Min = Max = DefaultValue = -1 on a new instance; nothing
      /// here keeps Min &lt;= DefaultValue &lt;= Max.
      /// </summary>
      protected int mMin = -1;
      [FilteredAs("min")]
      public int Min 
      {
         get
         {
            return this.mMin;
         }
      }
      protected int mMax = -1;
      [FilteredAs("max")]
      public int Max 
      {
         get
         {
            return this.mMax;
         }
      }
      protected int mDefaultValue = -1;
      [FilteredAs("defaultValue")]
      public int DefaultValue 
      {
         get
         {
            return this.mDefaultValue;
         }
      }
   }
   /// <summary>
   /// Casts each element to IntOption on read; a LongOption stored here would throw
   /// InvalidCastException even though the two have the same shape.
   /// </summary>
   public class IntOptionArray : VirtualInfrastructure.ArrayObject
   {
      public new IntOption this[int index]
      {
         get
         {
            return (IntOption) this.GetElement(index);
         }
      }
      public void Append(IntOption item)
      {
         base.Append((object) item);
      }
      public void Remove(IntOption item)
      {
         base.Remove((object) item);
      }
   }
   /// <summary>
   ///  LongOption
   /// </summary>
   public class LongOption : OptionType
   {
      /// <summary>
      /// Create an instance of the data object LongOption.
      /// </summary>
      public new static LongOption NewInstance()
      {
         return (Vmomi.Option.LongOption) VirtualInfrastructure.DataObject.New(typeof(Vmomi.Option.LongOption));
      }
      /// <summary>
      /// Same layout as IntOption with 64-bit fields, so limits beyond Int32.MaxValue (2147483647),
      /// such as 5000000000, fit here; all three start at -1.
      /// </summary>
      protected long mMin = -1;
      [FilteredAs("min")]
      public long Min 
      {
         get
         {
            return this.mMin;
         }
      }
      protected long mMax = -1;
      [FilteredAs("max")]
      public long Max 
      {
         get
         {
            return this.mMax;
         }
      }
      protected long mDefaultValue = -1;
      [FilteredAs("defaultValue")]
      public long DefaultValue 
      {
         get
         {
            return this.mDefaultValue;
         }
      }
   }
   /// <summary>
   /// Typed wrapper for LongOption elements, forwarding Append and Remove to ArrayObject as object.
   /// </summary>
   public class LongOptionArray : VirtualInfrastructure.ArrayObject
   {
      public new LongOption this[int index]
      {
         get
         {
            return (LongOption) this.GetElement(index);
         }
      }
      public void Append(LongOption item)
      {
         base.Append((object) item);
      }
      public void Remove(LongOption item)
      {
         base.Remove((object) item);
      }
   }
}
