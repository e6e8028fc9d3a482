/*
 * Holds optional flags as a DynamicData record: four BoolOptional switches and an HtSharing
 * setting stored as a string, each behind a get/set property whose FilteredAs attribute gives its
 * lower-camel name. The nested HtSharing enum gets a nullable wrapper and a typed array, and
 * FlagInfoArray gives typed access to lists of these records.
 */
using System;
using VirtualInfrastructure;
using VMDBINTERFACELib ;
using Vmomi.Fault ;
using Vmomi.Option ;
using Vmomi.Option ;
using Vmomi.Host ;
using Vmomi.Vm ;

namespace Vmomi.Vm
{
   public class FlagInfo : DynamicData
   {
      static public new FlagInfo NewInstance()
      {
         // The cast assumes DataObject.New returns an instance of the type passed in; new hides
         // the inherited NewInstance.
         return (FlagInfo) DataObject.New(typeof(FlagInfo));
      }
      public enum HtSharing
      {
         Any,
         None,
         Internal,
      }

      public class HtSharingOptional : OptionalValue
      {
         /// <summary>
         /// Dereferences obj, so a null wrapper cannot be converted; compare it with == first.
         /// </summary>
         static public implicit operator HtSharing (HtSharingOptional obj)
         { return (HtSharing) obj.mValue; }
         static public implicit operator HtSharingOptional (HtSharing val)
         { return new HtSharingOptional(val); }

         /// <summary>
         /// The (object) cast forces a reference test instead of recursing into this overload, so a
         /// null wrapper matches no value and != is true for it; e.g. a wrapper holding None equals
         /// None but not Any.
         /// </summary>
         static public bool operator == (HtSharingOptional obj, HtSharing val)
         { return obj != (object) null && object.Equals(obj.mValue, val); }
         static public bool operator != (HtSharingOptional obj, HtSharing val)
         { return !(obj == val); }
         public override bool Equals(object other)
         { return object.Equals(mValue, other); }
         public override int GetHashCode()
         { return mValue.GetHashCode(); }

         internal HtSharingOptional()
         {}
         /// <summary>
         /// Private, so code outside the class builds a set wrapper only through the implicit
         /// conversion from HtSharing.
         /// </summary>
         HtSharingOptional (HtSharing val) : base(val)
         {}
      }

      public class HtSharingArray : ArrayObject
      {
         new public HtSharing this[int index]
         { get { return (HtSharing) GetElement(index); } }
         public void Append (HtSharing item)
         { base.Append(item); }
         public void Remove (HtSharing item)
         { base.Remove(item); }
      }

      protected BoolOptional mDisableAcceleration = null;
      protected BoolOptional mEnableLogging = null;
      protected BoolOptional mUseToe = null;
      protected BoolOptional mRunWithDebugInfo = null;
      /// <summary>
      /// Kept as a string rather than the enum; the property needs its trailing underscore because
      /// C# forbids a member named like the nested HtSharing type.
      /// </summary>
      protected string mHtSharing_ = null;

         [Optional]
         [FilteredAs("disableAcceleration")]
      public BoolOptional DisableAcceleration
      {
         get
         {
            return mDisableAcceleration;
         }
	 set
	 {
	    mDisableAcceleration = value;
	 }
      }

         [Optional]
         [FilteredAs("enableLogging")]
      public BoolOptional EnableLogging
      {
         get
         {
            return mEnableLogging;
         }
	 set
	 {
	    mEnableLogging = value;
	 }
      }

         [Optional]
         [FilteredAs("useToe")]
      public BoolOptional UseToe
      {
         get
         {
            return mUseToe;
         }
	 set
	 {
	    mUseToe = value;
	 }
      }

         [Optional]
         [FilteredAs("runWithDebugInfo")]
      public BoolOptional RunWithDebugInfo
      {
         get
         {
            return mRunWithDebugInfo;
         }
	 set
	 {
	    mRunWithDebugInfo = value;
	 }
      }

         [Optional]
         [FilteredAs("htSharing")]
      public string HtSharing_
      {
         get
         {
            return mHtSharing_;
         }
	 set
	 {
	    mHtSharing_ = value;
	 }
      }

   }

   public class FlagInfoArray : ArrayObject
   {
      new public FlagInfo this[int index]
      {
         get
         {
            return (FlagInfo) GetElement(index);
         }
      }
      public void Append(FlagInfo item)
      { base.Append(item); }
      public void Remove(FlagInfo item)
      { base.Remove(item); }
   }
}
