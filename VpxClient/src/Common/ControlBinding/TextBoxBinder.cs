/*
 * Keeps a TextBox and a text field in step in both directions and, optionally, trims surrounding
 * whitespace when the box loses focus. Bind copies the field's text into the box before
 * subscribing; box edits are then written into the field, and field changes are written back into
 * the box. Unbind detaches the handlers but keeps both references.
 */
using System;
using System.Windows.Forms;

namespace VpxClient.Common.ControlBinding
{
	internal class TextBoxBinder : ITextBoxBinder, IControlBinder
	{
      #region Member variables
      // The textbox
      private TextBox mTextBox = null;
      /// <summary>
      /// Defaults to true, and the two-argument Bind also passes true.
      /// </summary>
      private bool mAutoTrim = true;

      // The text holder object
      private ITextField mTextField = null;
		#endregion

      #region Methods

      public void Bind(ITextField textField, TextBox textBox)
      {
         Bind(textField, textBox, true);
      }

      public void Bind(ITextField textField, TextBox textBox, bool autoTrim)
      {
         mAutoTrim = autoTrim;
         VpxDebug.Assert((null != textField),
                         "ERROR - Bind; invalid data value object");
         VpxDebug.Assert((null!=textBox),
                         "ERROR - Bind; invalid textbox passed in");

         // Save the textbox and the text field
         mTextBox = textBox;
         mTextField = textField;
         // Set the textbox
         mTextBox.Text = textField.Text;
         // Subscribing after the initial copy keeps that copy from echoing back into the field.
         HookEvents();
      }
      
      private void HookEvents()
      {
         if (null != mTextBox)
         {
            mTextBox.TextChanged  += new EventHandler( mTextBox_TextChanged      );
            mTextBox.Leave        += new EventHandler( mTextBox_Leave            );
         }
         if (null != mTextField)
         {
            mTextField.TextChanged       += new EventHandler( mTextProperty_TextChanged     );
         }
      }

      private void UnhookEvents()
      {
         if (null != mTextBox)
         {
            mTextBox.TextChanged  -= new EventHandler( mTextBox_TextChanged );
            mTextBox.Leave        -= new EventHandler( mTextBox_Leave       );
         }
         if (null != mTextField)
         {
            mTextField.TextChanged -= new EventHandler( mTextProperty_TextChanged );
         }
      }
      
      #region IControlBinder Metohds
      public void Unbind()
      {
         UnhookEvents();
      }
      #endregion

      #region Event handlers
      private void mTextBox_TextChanged(object sender, EventArgs e)
      {
         if( mTextField != null && mTextBox != null)
         {
            // The field's setter ignores equal text, so the echo back into the box through
            // mTextProperty_TextChanged ends the round trip.
            mTextField.Text = mTextBox.Text;
         }
      }
            
      private void mTextProperty_TextChanged(object sender, EventArgs e)
      {
         if( mTextField != null && mTextBox != null)
         {
            mTextBox.Text = mTextField.Text;
         }
      }
      
      private void mTextBox_Leave(object sender, EventArgs e)
      {
         // Trim the white spaces from our text fields
         TrimTextBoxSpaces();
      }

      /// <summary>
      /// Only trims when autoTrim was on at the last Bind; the trimmed assignment raises the box's
      /// TextChanged, so "  abc " becomes "abc" in both box and field.
      /// </summary>
      private void TrimTextBoxSpaces()
      {
         // Make sure the text box is valid and that auto trimming is on.
         if( null!=mTextBox && mAutoTrim)
         {
            // Trim the white spaces from the text box.
            mTextBox.Text = mTextBox.Text.Trim();
         }
      }
		#endregion
	}
		#endregion
}
