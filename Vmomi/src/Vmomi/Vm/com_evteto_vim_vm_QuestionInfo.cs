/*
 * Represents a question as a read-only DynamicData record holding an id, its text and a
 * ChoiceOption, plus a typed QuestionInfoArray for lists of them.
 */
using VirtualInfrastructure;
using VMDBINTERFACELib ;
using Vmomi.Fault ;
using Vmomi.Option ;
using Vmomi.Option ;
using Vmomi.Host ;
using Vmomi.Vm ;

namespace Vmomi.Vm
{
   public class QuestionInfo : DynamicData
   {
      static public new QuestionInfo NewInstance()
      {
         return (QuestionInfo) DataObject.New(typeof(QuestionInfo));
      }

      /// <summary>
      /// Id and Text start as empty strings rather than null and carry no [Optional]; all three
      /// properties have only getters, so values reach these protected fields directly.
      /// </summary>
      protected string mId = "";
      protected string mText = "";
      protected ChoiceOption mChoice = null;

         [FilteredAs("id")]
      public string Id
      {
         get
         {
            return mId;
         }
      }

         [FilteredAs("text")]
      public string Text
      {
         get
         {
            return mText;
         }
      }

         [FilteredAs("choice")]
      public ChoiceOption Choice
      {
         get
         {
            return mChoice;
         }
      }

   }

   public class QuestionInfoArray : ArrayObject
   {
      new public QuestionInfo this[int index]
      {
         get
         {
            return (QuestionInfo) GetElement(index);
         }
      }
      public void Append(QuestionInfo item)
      { base.Append(item); }
      public void Remove(QuestionInfo item)
      { base.Remove(item); }
   }
}
