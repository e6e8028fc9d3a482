/*
 * Holds power-operation settings as strings. PowerOffType, SuspendType, ResetType and
 * StandbyAction can be set, while the three Default values are get-only and are filled only
 * through their protected fields. The class also nests two enums, PowerOpType and
 * StandbyActionType, each with a typed array and an Optional wrapper that converts implicitly to
 * and from the enum and compares against it. Nothing in this class converts between the string
 * properties and those enums, and every field starts as null.
 */
using System;
using VirtualInfrastructure; 
namespace Vmomi.Vm {
   public class DefaultPowerOpInfo : DynamicData {
      
      ///Factory method for constructing a new DefaultPowerOpInfo object
      ///@return {Vmomi.Vm.DefaultPowerOpInfo} A new DefaultPowerOpInfo object
      
      public static DefaultPowerOpInfo NewInstance() {
         return (DefaultPowerOpInfo) New(typeof(Vmomi.Vm.DefaultPowerOpInfo));
      }

      [FilteredAs("powerOffType")] [Optional]
      public string PowerOffType {
         set {
            mPowerOffType = value;
         }
         get {
            return mPowerOffType;
         }
      }

      [FilteredAs("suspendType")] [Optional]
      public string SuspendType {
         set {
            mSuspendType = value;
         }
         get {
            return mSuspendType;
         }
      }

      [FilteredAs("resetType")] [Optional]
      public string ResetType {
         set {
            mResetType = value;
         }
         get {
            return mResetType;
         }
      }

      /// <summary>
      /// DefaultPowerOffType, DefaultSuspendType and DefaultResetType have no setter, so callers
      /// can read them but cannot change them through this class.
      /// </summary>
      [FilteredAs("defaultPowerOffType")] [Optional]
      public string DefaultPowerOffType {
         get {
            return mDefaultPowerOffType;
         }
      }

      [FilteredAs("defaultSuspendType")] [Optional]
      public string DefaultSuspendType {
         get {
            return mDefaultSuspendType;
         }
      }

      [FilteredAs("defaultResetType")] [Optional]
      public string DefaultResetType {
         get {
            return mDefaultResetType;
         }
      }

      [FilteredAs("standbyAction")] [Optional]
      public string StandbyAction {
         set {
            mStandbyAction = value;
         }
         get {
            return mStandbyAction;
         }
      }

      protected string mPowerOffType = null;
      protected string mSuspendType = null;
      protected string mResetType = null;
      protected string mDefaultPowerOffType = null;
      protected string mDefaultSuspendType = null;
      protected string mDefaultResetType = null;
      protected string mStandbyAction = null;
      /// <summary>
      /// Explicit values fix the members at 0, 1 and 2, so casting the int 1 to PowerOpType gives
      /// Hard.
      /// </summary>
      public enum PowerOpType {
         Soft = 0,

         Hard = 1,

         Preset = 2,

      }

      /// <summary>
      /// Wraps a PowerOpType in the inherited mValue so a setting can be absent. Code outside this
      /// class gets a wrapper holding a value through the implicit conversion from the enum,
      /// because the value constructor is private.
      /// </summary>
      public class PowerOpTypeOptional : VirtualInfrastructure.OptionalValue {
         internal PowerOpTypeOptional() {
         }

         private PowerOpTypeOptional(Vmomi.Vm.DefaultPowerOpInfo.PowerOpType val) : base(val) {
         }

         public override bool Equals(Object other) {
            // Compares the stored value with other directly. For example,
            // opt.Equals(PowerOpType.Hard) is true when the stored value is a boxed Hard.
            return Object.Equals(mValue, other);
         }

         public override int GetHashCode() {
            // Returns the stored value's hash code, so a wrapper hashes the same as the enum value
            // it holds.
            return mValue.GetHashCode();
         }

         public static implicit operator Vmomi.Vm.DefaultPowerOpInfo.PowerOpType (PowerOpTypeOptional obj) {
            // Unboxes mValue to the enum. A null wrapper throws NullReferenceException here,
            // because obj.mValue is read.
            return (Vmomi.Vm.DefaultPowerOpInfo.PowerOpType) obj.mValue;
         }

         public static implicit operator Vmomi.Vm.DefaultPowerOpInfo.PowerOpTypeOptional (Vmomi.Vm.DefaultPowerOpInfo.PowerOpType val) {
            // Lets code write PowerOpTypeOptional p = PowerOpType.Soft, which goes through the
            // private constructor.
            return new PowerOpTypeOptional(val);
         }

         public static Boolean operator == (PowerOpTypeOptional obj, Vmomi.Vm.DefaultPowerOpInfo.PowerOpType val) {
            // Casting to Object makes the null test a plain reference comparison. As a result, a
            // null wrapper compared with PowerOpType.Soft gives false rather than throwing;
            // otherwise the stored value is compared with val.
            return (((Object) obj != null) && Object.Equals(obj.mValue, val));
         }

         public static Boolean operator != (PowerOpTypeOptional obj, Vmomi.Vm.DefaultPowerOpInfo.PowerOpType val) {
            // Negates ==, so a null wrapper is != every enum value.
            return (! (obj == val));
         }

      }

      public class PowerOpTypeArray : VirtualInfrastructure.ArrayObject {
         public Vmomi.Vm.DefaultPowerOpInfo.PowerOpType this[int index] {
            get {
               // Unboxes the stored element; Append boxes each enum value on the way in.
               return (PowerOpType) GetElement(index);
            }
         }
         public void Append(Vmomi.Vm.DefaultPowerOpInfo.PowerOpType item) {
            // The object cast binds the call to the inherited overload rather than recursing into
            // this method.
            Append((object) item);
         }

         public void Remove(Vmomi.Vm.DefaultPowerOpInfo.PowerOpType item) {
            Remove((object) item);
         }

      }

      public enum StandbyActionType {
         Checkpoint = 0,

         PowerOnSuspend = 1,

      }

      /// <summary>
      /// Follows the same wrapper pattern as PowerOpTypeOptional, for StandbyActionType. For
      /// example, == is false for a null wrapper, and false for a wrapper of PowerOnSuspend
      /// compared with Checkpoint.
      /// </summary>
      public class StandbyActionTypeOptional : VirtualInfrastructure.OptionalValue {
         internal StandbyActionTypeOptional() {
         }

         private StandbyActionTypeOptional(Vmomi.Vm.DefaultPowerOpInfo.StandbyActionType val) : base(val) {
         }

         public override bool Equals(Object other) {
            return Object.Equals(mValue, other);
         }

         public override int GetHashCode() {
            return mValue.GetHashCode();
         }

         public static implicit operator Vmomi.Vm.DefaultPowerOpInfo.StandbyActionType (StandbyActionTypeOptional obj) {
            return (Vmomi.Vm.DefaultPowerOpInfo.StandbyActionType) obj.mValue;
         }

         public static implicit operator Vmomi.Vm.DefaultPowerOpInfo.StandbyActionTypeOptional (Vmomi.Vm.DefaultPowerOpInfo.StandbyActionType val) {
            return new StandbyActionTypeOptional(val);
         }

         public static Boolean operator == (StandbyActionTypeOptional obj, Vmomi.Vm.DefaultPowerOpInfo.StandbyActionType val) {
            return (((Object) obj != null) && Object.Equals(obj.mValue, val));
         }

         public static Boolean operator != (StandbyActionTypeOptional obj, Vmomi.Vm.DefaultPowerOpInfo.StandbyActionType val) {
            return (! (obj == val));
         }

      }

      public class StandbyActionTypeArray : VirtualInfrastructure.ArrayObject {
         public Vmomi.Vm.DefaultPowerOpInfo.StandbyActionType this[int index] {
            get {
               return (StandbyActionType) GetElement(index);
            }
         }
         public void Append(Vmomi.Vm.DefaultPowerOpInfo.StandbyActionType item) {
            Append((object) item);
         }

         public void Remove(Vmomi.Vm.DefaultPowerOpInfo.StandbyActionType item) {
            Remove((object) item);
         }

      }

   }

}
