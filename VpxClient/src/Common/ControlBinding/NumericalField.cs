/*
 * Stores an integer value with minimum and maximum limits and raises ValueChanged whenever the
 * stored value actually changes. The limits default to the full int range and are not applied to
 * Value here; NumericUpDownBinder reads them to refuse out-of-range edits.
 */
using System;

namespace VpxClient.Common.ControlBinding
{
	internal class NumericalField : IDataFieldImpl, INumericalField
	{
      #region Member variables
      private int mValue = 0;
      private int mMaximum = int.MaxValue;
      private int mMinimum = int.MinValue;

	   private EventHandler ValueChangedE;
		#endregion
      
      #region Constructors
      public NumericalField(int mValue): base()
      {
         // Constructors store the starting value directly, so it neither marks the field Modified
         // nor raises ValueChanged.
         this.mValue=mValue;
      }    
        
      public NumericalField(int mValue, object tag): base(tag)
		{
         this.mValue=mValue;
		}
		#endregion

		#region Properties
      public int Value
      {
         get
         {
            return mValue;
         }
         set 
         {
            // Equal writes are ignored, so Modified and the event reflect real changes only; this
            // check also ends the binder's two-way update loop.
            if( value!=mValue )
            {
               mValue = value;
               Modified = true;
               FireValueChanged();
            }
         }
      }

      public event EventHandler ValueChanged
      {
         add
         {
            ValueChangedE += value;
         }
         remove
         {
            ValueChangedE -= value;
         }
      }
        
      private void FireValueChanged()
      {
         // Raise the Value Changed event
         EventHandler handler = ValueChangedE;
         if( null!=handler )
         {
            ValueChangedE(this,  EventArgs.Empty);
         }
      }

      public int Maximum
      {
         get
         {
            return mMaximum;
         }
         set
         {
            mMaximum = value;
         }
      }

      public int Minimum
      {
         get
         {
            return mMinimum;
         }
         set
         {
            mMinimum = value;
         }
      }

      #endregion

	}
}
