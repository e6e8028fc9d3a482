/*
 * Holds a duplicate-free list of items of one declared type and tracks which of them is selected.
 * Add appends new items, raises CollectionChanged, and selects the added item when nothing is
 * selected yet. Assigning SelectedItem to a different object marks the field Modified and raises
 * SelectionChanged.
 */
using System;
using System.Collections;

namespace VpxClient.Common.ControlBinding
{
   internal class SimpleSingleSelection : IDataFieldImpl, ISingleSelection
   {
      #region Member variables
      private ArrayList mItems = new ArrayList();
      private object mSelectedItem = null;

      private EventHandler SelectionChangedE;
      private EventHandler CollectionChangedE;
      /// <summary>
      /// Declared item type checked by the debug assertions in Add; instances of subclasses are
      /// also accepted.
      /// </summary>
      private Type mType = typeof(object);
      #endregion

      #region Constructors
      public SimpleSingleSelection(Type type)
      {
         mType = type;
      }
      #endregion

      #region Methods
      public System.Collections.IEnumerator GetEnumerator()
      {
         return mItems.GetEnumerator();
      }

      public void Add(object item)
      {
         VpxDebug.Assert(mType.IsInstanceOfType(item));
         VpxDebug.Assert(item.GetType() == mType || item.GetType().IsSubclassOf(mType));

         if (mItems.Contains(item) == false)
         {
            mItems.Add(item);
            FireCollectionChanged();
         }
         // Runs after the duplicate test, so the first item added to an empty selection becomes
         // selected and also raises SelectionChanged.
         if (null == mSelectedItem)
         {
            SelectedItem = item;
         }
      }

      public void Clear()
      {
         // Clear empties list and selection without raising either event or setting Modified, so
         // listeners keep their old view until the next change.
         mItems.Clear();
         mSelectedItem = null;
      }

      public object SelectedItem
      {
         get
         {
            return mSelectedItem;
         }
         set
         {
            VpxDebug.Assert((mItems.Contains(value) == true));
            // Both operands are typed object, so this compares references; two distinct boxes
            // holding the same number count as different.
            if( value != mSelectedItem )
            {
               mSelectedItem = value;
               Modified = true;
               FireSelectionChanged();
            }
         }
      }

      public bool HasValidSelection()
      {
         return (!(null == mSelectedItem));
      }

      public event EventHandler SelectionChanged
      {
         add
         {
            SelectionChangedE += value;
         }
         remove
         {
            SelectionChangedE -= value;
         }
      }
        
      public event EventHandler CollectionChanged
      {
         add
         {
            CollectionChangedE += value;
         }
         remove
         {
            CollectionChangedE -= value;
         }
      }
      private void FireSelectionChanged()
      {
			// Raise the Selection Changed event
			EventHandler handler = SelectionChangedE;
			if( null!=handler )
			{
				handler(this,  EventArgs.Empty);
			}
      }

      private void FireCollectionChanged()
      {
         // Raise the Collection Changed event
         EventHandler handler = CollectionChangedE;
         if (null != handler)
         {
            handler(this, EventArgs.Empty);
         }
      }
      #endregion
	}
}
