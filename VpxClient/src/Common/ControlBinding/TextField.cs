/*
 * Stores a string and, whenever it is set to a different value, marks itself Modified and raises
 * TextChanged.
 */
using System;

namespace VpxClient.Common.ControlBinding
{
	internal class TextField : IDataFieldImpl, ITextField
	{
      #region Member variables
      private string mText = string.Empty;

	   private EventHandler TextChangedE;
		#endregion
      
      #region Constructors
      /// <summary>
      /// Starts with the empty string from the field initializer.
      /// </summary>
      public TextField(): base()
      {
      }

      public TextField(string mText): base()
		{
         // Constructor text is stored directly, without setting Modified or raising TextChanged.
         this.mText=mText;
		}
      
      public TextField(string mText, object tag): base(tag)
		{
         this.mText=mText;
		}
		#endregion

		#region Properties
      public string Text
      {
         get 
         {
            return mText;
         }
         set
         {
            // String inequality compares contents, not references, so assigning an equal copy of
            // the text changes nothing and raises no event.
            if( value!=mText )
            {
               mText = value;
               Modified = true;
               FireTextChanged();
            }
         }
      }

      public event EventHandler TextChanged
      {
         add
         {
            TextChangedE += value;
         }
         remove
         {
            TextChangedE -= value;
         }
      }
      #endregion

      #region Methods
      private void FireTextChanged()
      {
		   // Raise the Text Changed event
			EventHandler handler = TextChangedE;
			if( null!=handler )
			{
				TextChangedE(this, EventArgs.Empty);
			}
      }

		#endregion
	}
}
