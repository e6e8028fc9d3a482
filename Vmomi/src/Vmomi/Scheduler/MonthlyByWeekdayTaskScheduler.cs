/*
 * Describes a monthly schedule that fires on one weekday within a chosen week of the month, as a
 * data object built by the framework factory. Two enum fields hold the rule and default to the
 * first Sunday. Each enum gets a nested optional wrapper, which converts implicitly to and from
 * the bare value, and a typed array over ArrayObject that casts on read.
 */
using System;

using VirtualInfrastructure;

namespace Vmomi.Scheduler
{
   public class MonthlyByWeekdayTaskScheduler : MonthlyTaskScheduler
   {
      public static MonthlyByWeekdayTaskScheduler NewInstance()
      {
         // Creation goes through the framework factory, not a constructor; the cast throws
         // InvalidCastException if the factory returns another type.
         return (MonthlyByWeekdayTaskScheduler)VirtualInfrastructure.DataObject.New(typeof(MonthlyByWeekdayTaskScheduler));
      }

      [FilteredAs("offset")]
      public WeekOfMonth Offset
      {
         get { return mOffset; }
         set { mOffset = value; }
      }

      [FilteredAs("weekday")]
      public DayOfWeek Weekday
      {
         get { return mWeekday; }
         set { mWeekday = value; }
      }

      /// <summary>
      /// Until either property is set, an instance means the first Sunday of the month.
      /// </summary>
      protected WeekOfMonth mOffset = WeekOfMonth.First;
      protected DayOfWeek mWeekday = DayOfWeek.Sunday;

      /// <summary>
      /// Inside this class, this nested enum hides System.DayOfWeek. Its numbering also runs from
      /// Sunday = 0, but the two are different types, so converting between them needs an explicit
      /// cast.
      /// </summary>
      public enum DayOfWeek
      {
         Sunday = 0,
         Monday = 1,
         Tuesday = 2,
         Wednesday = 3,
         Thursday = 4,
         Friday = 5,
         Saturday = 6,
      };
      public class DayOfWeekOptional : OptionalValue
      {
         /// <summary>
         /// A null obj throws NullReferenceException, because obj.mValue is read without a check.
         /// </summary>
         public static implicit operator DayOfWeek(DayOfWeekOptional obj)
         {
            return (DayOfWeek)obj.mValue;
         }
         public static implicit operator DayOfWeekOptional(DayOfWeek val)
         {
            return new DayOfWeekOptional(val);
         }
         /// <summary>
         /// A null wrapper never equals any weekday; otherwise the comparison goes through
         /// object.Equals with val boxed.
         /// </summary>
         public static bool operator ==(DayOfWeekOptional obj, DayOfWeek val)
         {
            return (object)obj != null && object.Equals(obj.mValue, val);
         }
         public static bool operator !=(DayOfWeekOptional obj, DayOfWeek val)
         {
            return !(obj == val);
         }
         public override bool Equals(Object other)
         {
            return object.Equals(mValue, other);
         }
         public override int GetHashCode()
         {
            return mValue.GetHashCode();
         }
         /// <summary>
         /// Only code in this assembly can create an empty wrapper; other callers get one through
         /// the implicit conversion from DayOfWeek.
         /// </summary>
         internal DayOfWeekOptional()
         {
         }
         private DayOfWeekOptional(DayOfWeek val)
            : base(val)
         {
         }
      }
      public class DayOfWeekArray : ArrayObject
      {
         public new DayOfWeek this[int index]
         {
            get
            {
               return (DayOfWeek)GetElement(index);
            }
         }
         public void Append(DayOfWeek item)
         {
            // Casting to Object makes overload resolution choose the untyped Append instead of
            // this method, so the call does not recurse.
            Append((Object)item);

         }

         public void Remove(DayOfWeek item)
         {
            Remove((Object)item);

         }

      }

      /// <summary>
      /// Last is its own member, value 4, not an alias of Fourth; the wrapper and array types below
      /// repeat the weekday pattern.
      /// </summary>
      public enum WeekOfMonth
      {
         First = 0,
         Second = 1,
         Third = 2,
         Fourth = 3,
         Last = 4,
      };
      public class WeekOfMonthOptional : OptionalValue
      {
         public static implicit operator WeekOfMonth(WeekOfMonthOptional obj)
         {
            return (WeekOfMonth)obj.mValue;
         }
         public static implicit operator WeekOfMonthOptional(WeekOfMonth val)
         {
            return new WeekOfMonthOptional(val);
         }
         public static bool operator ==(WeekOfMonthOptional obj, WeekOfMonth val)
         {
            return (object)obj != null && object.Equals(obj.mValue, val);
         }
         public static bool operator !=(WeekOfMonthOptional obj, WeekOfMonth val)
         {
            return !(obj == val);
         }
         public override bool Equals(Object other)
         {
            return object.Equals(mValue, other);
         }
         public override int GetHashCode()
         {
            return mValue.GetHashCode();
         }
         internal WeekOfMonthOptional()
         {
         }
         private WeekOfMonthOptional(WeekOfMonth val)
            : base(val)
         {
         }
      }
      public class WeekOfMonthArray : ArrayObject
      {
         public new WeekOfMonth this[int index]
         {
            get
            {
               return (WeekOfMonth)GetElement(index);
            }
         }
         public void Append(WeekOfMonth item)
         {
            Append((Object)item);

         }

         public void Remove(WeekOfMonth item)
         {
            Remove((Object)item);

         }

      }

   }
}
