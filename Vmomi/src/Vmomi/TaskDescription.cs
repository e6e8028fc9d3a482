/*
 * Holds three description lists, covering methods, states and reasons, together with a typed array
 * of such records. Each list is a protected field that starts as null and has only a getter. A
 * value must therefore be written into the field by code that can reach protected members, and a
 * record that was never filled returns null for all three lists.
 */
using VirtualInfrastructure;
using Vmomi;

namespace Vmomi
{
   public class TaskDescriptionArray :
      ArrayObject
   {
      new public TaskDescription this[int index]
      {
         get
         {
            return (TaskDescription)GetElement(index);
         }
      }
      public void Append(TaskDescription item)
      {
         Append((object)item);
      }
      public void Remove(TaskDescription item)
      {
         Remove((object)item);
      }
   }
   public class TaskDescription :
      DynamicData
   {
      public TaskDescription()
      {
      }
      new static public TaskDescription NewInstance()
      {
         return (TaskDescription) New(typeof(TaskDescription));
      }

      /// <summary>
      /// Required attribute methodInfo
      /// </summary>
      [FilteredAs("methodInfo")]
      public ElementDescriptionArray MethodInfo
      {
         get
         {
            return mMethodInfo;
         }
      }
      protected ElementDescriptionArray mMethodInfo = null;

      /// <summary>
      /// Required attribute state
      /// </summary>
      [FilteredAs("state")]
      public ElementDescriptionArray State
      {
         get
         {
            return mState;
         }
      }
      /// <summary>
      /// State here is an ordinary list property and there is no nested type with the same name, so
      /// it needs no trailing underscore.
      /// </summary>
      protected ElementDescriptionArray mState = null;

      /// <summary>
      /// Required attribute reason
      /// </summary>
      [FilteredAs("reason")]
      public TypeDescriptionArray Reason
      {
         get
         {
            return mReason;
         }
      }
      /// <summary>
      /// Reason uses TypeDescriptionArray, while the other two lists use ElementDescriptionArray.
      /// </summary>
      protected TypeDescriptionArray mReason = null;
   }
}
