/*
 * Carries the AutoMode_ choice and an Optional AutoUsers count for Sysprep.LicenseFilePrintData.
 * It also nests three helpers: the AutoMode enum; AutoModeOptional, which wraps one enum value in
 * an OptionalValue; and AutoModeArray, which stores enum values boxed in an ArrayObject.
 */
using System;
using System.Runtime.InteropServices;
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class LicenseFilePrintData : DynamicData
   {
      /// <summary>
      /// PerServer is 0 and PerSeat is 1 by C# default numbering, so PerServer is also what
      /// default(AutoMode) gives.
      /// </summary>
      public enum AutoMode
      {
         PerServer,
         PerSeat,
      }
      public class AutoModeOptional : VirtualInfrastructure.OptionalValue
      {
         public static implicit operator AutoMode (AutoModeOptional obj)
         {
            // Unboxes mValue; a null wrapper, or one whose mValue is null, throws
            // NullReferenceException.
            return (AutoMode)obj.mValue;
         }

         public static implicit operator AutoModeOptional (AutoMode val)
         {
            return new AutoModeOptional(val);
         }

         public static bool operator == (AutoModeOptional obj, AutoMode val)
         {
            // The object cast makes this a reference null check, so a null wrapper equals no
            // AutoMode: null == PerServer is false and null != PerServer is true.
            return (object)obj != null && object.Equals(obj.mValue, val);
         }

         public static bool operator != (AutoModeOptional obj, AutoMode val)
         {
            return !(obj == val);
         }

         public override bool Equals(object other)
         {
            // The other value is compared as given: a wrapper holding PerSeat equals a boxed
            // AutoMode.PerSeat, but another AutoModeOptional is not unwrapped.
            return object.Equals(mValue, other);
         }

         public override int GetHashCode()
         {
            return mValue.GetHashCode();
         }

         internal AutoModeOptional()
         {
         }

         AutoModeOptional(AutoMode val) : base(val)
         {
         }
         
      }

      public class AutoModeArray : VirtualInfrastructure.ArrayObject
      {
         public AutoMode this[int index]
         {
            get {
               // Unboxes the stored element; anything other than a boxed AutoMode there throws
               // InvalidCastException.
               return (AutoMode)GetElement(index);
            }
         }

         public void Append(AutoMode item)
         {
            Append((object)item);
         }

         public void Remove(AutoMode item)
         {
            Remove((object)item);
         }
      }
      public static LicenseFilePrintData NewInstance()
      {
         return (LicenseFilePrintData)DataObject.New(typeof(LicenseFilePrintData));
      }

      /// <summary>
      /// The trailing underscore is needed because a member named AutoMode would clash with the
      /// nested enum of that name; the field starts at PerServer.
      /// </summary>
      protected LicenseFilePrintData.AutoMode mAutoMode_ = LicenseFilePrintData.AutoMode.PerServer;
      [VirtualInfrastructure.FilteredAs("autoMode")]
      public LicenseFilePrintData.AutoMode AutoMode_
      {
         get
         {
            return mAutoMode_;
         }

         set
         {
            mAutoMode_ = value;
         }
      }

      /// <summary>
      /// This IntOptional reference stays null until set, so an absent value stays distinct from
      /// any number.
      /// </summary>
      protected VirtualInfrastructure.IntOptional mAutoUsers = null;
      [VirtualInfrastructure.FilteredAs("autoUsers")]
      [VirtualInfrastructure.Optional]
      public VirtualInfrastructure.IntOptional AutoUsers
      {
         get
         {
            return mAutoUsers;
         }

         set
         {
            mAutoUsers = value;
         }
      }
   }
}
