using System.Collections.Specialized;
using System.Windows.Forms;

namespace VpxClient
{
	/// <summary>
	/// Storage for alarms columns, ops, values
   /// Taken from alarm editing UI.
	/// </summary>
	public class FieldData
	{
      string mTag;
      string mDisplayName;
      ListDictionary mOps;
      ListDictionary mValues;
      ListDictionary mDefaults;

      /// <summary>
      /// Holds one watchable field: its display name and tag, plus maps from display name to stored
      /// tag for its ops and values. Defaults holds the stored "op", "yellow" and "red" tags.
      /// </summary>
      public FieldData(string displayName, string tag)
      {
         mDisplayName = displayName;
         mTag = tag;
         mOps = new ListDictionary();
         mValues = new ListDictionary();
         mDefaults= new ListDictionary();
      }

      public string DisplayName
      {
         get
         {
            return mDisplayName;
         }
         set
         {
            mDisplayName = value;
         }
      }

      public string Tag
      {
         get
         {
            return mTag;
         }
         set
         {
            mTag = value;
         }
      }

      /// <summary>
      /// Returns a dictionary of ops consisting of (op name, op tag)
      /// </summary>
      public ListDictionary Ops
      {
         get
         {
            return mOps;
         }
      }
      /// <summary>
      /// Returns a dictionary of values consisting of (value name, value tag)
      /// </summary>
      public ListDictionary Values
      {
         get
         {
            return mValues;
         }
      }

      /// <summary>
      /// Returns a list of ways to access the default index of a combo box 
      /// </summary>
      public ListDictionary Defaults
      {
         get
         {
            return mDefaults;
         }
      }

      /// <summary>
      /// ListDictionary keeps insertion order, which the combos rely on. Adding the same display
      /// name twice throws.
      /// </summary>
      public void AddOp(string opDisplayName, string opTag)
      {
         mOps.Add(opDisplayName, opTag);
      }

      public void AddValue(string valDisplayName, string valTag)
      {
         mValues.Add(valDisplayName, valTag);
      }

      /// <summary>
      /// A null tag is accepted, and it then matches no combo entry.
      /// </summary>
      public void AddDefault(string defName, string defTag)
      {
         mDefaults.Add(defName, defTag);
      }
	}
}
