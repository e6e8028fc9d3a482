/*
 * Describes a share allocation as a number plus a named level. Alongside it are a typed record
 * array, the level enum, a wrapper that holds an optional level, and a typed array of levels. Both
 * properties can be set and start from fixed defaults.
 */
using System;
using VirtualInfrastructure;
using Vmomi;

namespace Vmomi
{
   public class SharesInfoArray :
      ArrayObject
   {
      new public SharesInfo this[int index]
      {
         get
         {
            return (SharesInfo)GetElement(index);
         }
      }
      public void Append(SharesInfo item)
      {
         Append((object)item);
      }
      public void Remove(SharesInfo item)
      {
         Remove((object)item);
      }
   }
   public class SharesInfo :
      DynamicData
   {
      public SharesInfo()
      {
      }
      new static public SharesInfo NewInstance()
      {
         return (SharesInfo) New(typeof(SharesInfo));
      }

      /// <summary>
      /// Required attribute shares
      /// </summary>
      [FilteredAs("shares")]
      public int Shares
      {
         get
         {
            return mShares;
         }
         set
         {
            mShares = value;
         }
      }
      /// <summary>
      /// Starts at -1, so a newly created record reports -1 until Shares is assigned.
      /// </summary>
      protected int mShares = -1;

      /// <summary>
      /// Required attribute level
      /// </summary>
      [FilteredAs("level")]
      public SharesInfo.Level Level_
      {
         get
         {
            return mLevel_;
         }
         set
         {
            mLevel_ = value;
         }
      }
      /// <summary>
      /// The property is named Level_ because C# does not allow a member with the same name as the
      /// nested Level enum; Low is 0, which is also default(Level).
      /// </summary>
      protected SharesInfo.Level mLevel_ = SharesInfo.Level.Low;

      /// <summary>
      /// The values are set explicitly from 0 to 3, so reordering the names would not change the
      /// numbers that are stored or compared.
      /// </summary>
      public enum Level
      {
         Low = 0,
         Normal = 1,
         High = 2,
         Custom = 3
      }
      public class LevelOptional :
         OptionalValue
      {
         internal LevelOptional() { }
         private LevelOptional(SharesInfo.Level val) : base(val) { }
         /// <summary>
         /// Converting to Level reads obj.mValue, so the wrapper must not be null when converted.
         /// </summary>
         public static implicit operator SharesInfo.Level(LevelOptional obj) { return (SharesInfo.Level) obj.mValue; }
         public static implicit operator LevelOptional(SharesInfo.Level val) { return new LevelOptional(val); }
         /// <summary>
         /// A null wrapper is unequal to every Level, and != is defined as the negation, so null !=
         /// Level.Low is true.
         /// </summary>
         public static bool operator ==(LevelOptional obj, SharesInfo.Level val) { return (object)obj != null && Object.Equals(obj.mValue, val); }
         public static bool operator !=(LevelOptional obj, SharesInfo.Level val) { return !(obj == val); }
         public override bool Equals(Object other) { return Object.Equals(mValue, other); }
         public override int GetHashCode() { return mValue.GetHashCode(); }
      }
      public class LevelArray :
         ArrayObject
      {
         new public SharesInfo.Level this[int index]
         {
            get
            {
               return (SharesInfo.Level)GetElement(index);
            }
         }
         public void Append(SharesInfo.Level item)
         {
            Append((object)item);
         }
         public void Remove(SharesInfo.Level item)
         {
            Remove((object)item);
         }
      }
   }
}
