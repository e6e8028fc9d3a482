/*
 * Keeps a NumericUpDown and an integer numeric field in step in both directions. Bind copies the
 * field's limits and value into the control and then subscribes to both sides. Control edits flow
 * through UpdateDataValue into the field, and field changes are written back into the control.
 * Unbind removes the handlers and drops both references, after which the handlers' null checks
 * make them do nothing.
 */
using System;
using System.Windows.Forms;

namespace VpxClient.Common.ControlBinding
{
	internal class NumericUpDownBinder : INumericUpDownBinder, IControlBinder
	{
      #region Member variables
      // The numerical field controller
      private INumericalField mNumericalField = null;

      // The NumericUpDown this object is bound to
      private NumericUpDown mNumericUpDown = null;
		#endregion

      #region Methods
      public void Bind(INumericalField numericalField, NumericUpDown numericUpDown)
      {
         VpxDebug.Assert((null != numericalField),
                         "ERROR - Bind; invalid numerical field");
         VpxDebug.Assert((null!=numericUpDown),
                         "ERROR - Bind; invalid NumericUpDown passed in");

         // Save the numerical field and the control
         mNumericalField = numericalField;
         mNumericUpDown = numericUpDown;
         // The control's range starts as the field's range, and the checks below widen it when the
         // field's current value lies outside, because NumericUpDown rejects a Value outside
         // Minimum..Maximum; for example, field limits 0..10 holding 15 give the control a Maximum
         // of 15.
         mNumericUpDown.Maximum = (decimal)numericalField.Maximum;
         mNumericUpDown.Minimum = (decimal)numericalField.Minimum;
         if( null!=mNumericalField && null!=mNumericUpDown )
         {
            if((decimal)mNumericalField.Value > mNumericUpDown.Maximum )
            {
               mNumericUpDown.Maximum = (decimal)mNumericalField.Value;
            }
            if((decimal)mNumericalField.Value < mNumericUpDown.Minimum )
            {
               mNumericUpDown.Minimum = (decimal)mNumericalField.Value;
            }
            mNumericUpDown.Value = (decimal)mNumericalField.Value;
         // Handlers are attached only after the initial value is in place, so the setup above does
         // not push a value back into the field.
         HookEvents();
         }
      }

      private void HookEvents()
      {
         mNumericUpDown.ValueChanged           += new EventHandler( mNumericUpDown_ValueChanged     );
         mNumericalField.ValueChanged          += new EventHandler( mNumericalField_ValueChanged    );
         mNumericUpDown.TextChanged            += new EventHandler( mNumericUpDown_TextChanged      );
      }

      private void UnhookEvents()
      {
         mNumericUpDown.ValueChanged           -= new EventHandler( mNumericUpDown_ValueChanged  );
         mNumericalField.ValueChanged          -= new EventHandler( mNumericalField_ValueChanged );
         mNumericUpDown.TextChanged            -= new EventHandler( mNumericUpDown_TextChanged   );
      }
      
      #region IControlBinder Methods
      public void Unbind()
      {
         UnhookEvents();
         mNumericalField = null;
         mNumericUpDown = null;
      }
      #endregion

      #region Event handlers

      private void mNumericUpDown_ValueChanged(object sender, EventArgs e)
      {
         UpdateDataValue(sender as TextBox);
      }
            
      private void mNumericalField_ValueChanged(object sender, EventArgs e)
      {
         if( null!=mNumericalField &&
            null!=mNumericUpDown)
         {
            // Writing a different value raises the control's ValueChanged, which reaches
            // UpdateDataValue; the two values then match there and the round trip stops.
            mNumericUpDown.Value = (decimal)mNumericalField.Value;
         }
      }
      
      private void mNumericUpDown_TextChanged(object sender, EventArgs e)
      {
         if( null!=mNumericUpDown )
         {
            decimal currentValue = mNumericUpDown.Value;
         }
         UpdateDataValue(sender as TextBox);
      }
      private void UpdateDataValue(System.Windows.Forms.TextBox textBox)
      {
         if( null!=mNumericalField &&
            null!=mNumericUpDown && 
            (mNumericalField.Value != mNumericUpDown.Value))
         {
            // Values outside the field's own limits are refused: the control is reset to the
            // field's value, and when a TextBox is supplied its caret position is saved and
            // restored around that reset.
            if( ( mNumericUpDown.Value > mNumericalField.Maximum ) ||
                ( mNumericUpDown.Value < mNumericalField.Minimum )  )
            {               
               int selectionStart  = 0;
               if( null!= textBox )
               {
                  selectionStart  = textBox.SelectionStart;
               }

               mNumericUpDown.Value = (decimal)mNumericalField.Value;
               
               if( null!= textBox )
               {
                  textBox.SelectionStart   = selectionStart;
               }
            }
            else
            {
               // The explicit decimal-to-int cast truncates toward zero, so a control value of 4.7
               // is stored as 4.
               mNumericalField.Value = (int)mNumericUpDown.Value;
            }
         }
      }
      #endregion
	}
		#endregion
}
