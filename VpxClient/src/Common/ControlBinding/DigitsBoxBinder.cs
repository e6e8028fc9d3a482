/*
 * Edits an integer field through a TextBox. Bind shows the field's value, KeyPress admits only
 * digits and control keys, Validating rejects text outside the field's range and keeps focus, and
 * Validated writes the parsed number back. Field changes flow back to the box through
 * ValueChanged. Each direction skips the write when the values already match, which stops the two
 * events from echoing.
 */
using System;
using System.Windows.Forms;

namespace VpxClient.Common.ControlBinding
{
	/// <summary>
	/// Binds INumericField to TextBox and stores as str
	/// </summary>
	internal class DigitsBoxBinder : IDigitsBoxBinder
	{
		private INumericalField mNumericalField;
		private TextBox mTextBox;
		private string mValidText;
		/// <summary>
		/// Set while an error message is up and cleared by a posted callback, so one failed attempt
		/// produces one dialog.
		/// </summary>
		private bool mReported;

		#region IBinder implementation

		public void Bind(INumericalField numericalField, TextBox textBox)
		{
			VpxDebug.Assert(null != numericalField);
			VpxDebug.Assert(null != textBox);

			mNumericalField = numericalField;
			mTextBox = textBox;

			UpdateText();
			mValidText = textBox.Text;

			HookEvents();
		}

		private void HookEvents()
		{
			if ((null != mTextBox) && (null != mNumericalField))
			{
				mTextBox.KeyPress += new KeyPressEventHandler(mTextBox_KeyPress);
				mTextBox.Validating += new System.ComponentModel.CancelEventHandler(mTextBox_Validating);
				mTextBox.Validated += new EventHandler(mTextBox_Validated);

				mNumericalField.ValueChanged += new EventHandler(mNumericalField_ValueChanged);
			}
		}

		public void Unbind()
		{
			UnhookEvents();
			mNumericalField = null;
			mTextBox = null;
		}

		private void UnhookEvents()
		{
			if ((null != mTextBox) && (null != mNumericalField))
			{
				mTextBox.KeyPress -= new KeyPressEventHandler(mTextBox_KeyPress);
				mTextBox.Validating -= new System.ComponentModel.CancelEventHandler(mTextBox_Validating);
				mTextBox.Validated -= new EventHandler(mTextBox_Validated);

				mNumericalField.ValueChanged -= new EventHandler(mNumericalField_ValueChanged);
			}
		}

		#endregion IBinder implementation

		#region Implementation

		/// <summary>
		/// Validates the text box's text against the field's minimum and maximum.
		/// </summary>
		protected virtual bool ValidateText()
		{
			try
			{
				// Parse failures, such as empty text or a number beyond int range like
				// 99999999999, count as invalid. With a range of 1 to 100, "250" fails the maximum
				// check.
				int value = int.Parse(mTextBox.Text);

				bool smallEnough = value <= mNumericalField.Maximum;
				bool largeEnough = value >= mNumericalField.Minimum;

				return(smallEnough && largeEnough);
			}
			catch (Exception)
			{
				return(false);
			}
		}

		private string GetErrorMessage()
		{
			string str = Localization.Resource.GetString("Implementation.TextBoxBinder.ValueBetweenParams");
			// The resource string takes the minimum as argument 0 and the maximum as argument 1.
			string message = String.Format(str, mNumericalField.Minimum, mNumericalField.Maximum);
			return(message);
		}

		#endregion Implementation

		#region Events

		private void mNumericalField_ValueChanged(object sender, EventArgs e)
		{
			UpdateText();
		}

		private void UpdateText()
		{
			if (mNumericalField != null && mTextBox != null)
			{
				string value = mNumericalField.Value.ToString();

				// Writes only on a real difference, so text equal to the value's string is left as
				// typed. "007" is rewritten to "7" once ParseText stores 7.
				if (value != mTextBox.Text)
				{
					mTextBox.Text = value;
				}
			}
		}

		private void ParseText()
		{
			if (mNumericalField != null && mTextBox != null)
			{
				string text = mTextBox.Text;
				// Reached only from Validated, after ValidateText has accepted this text, so the
				// parse succeeds.
				int value = int.Parse(text);

				if (value != mNumericalField.Value)
					mNumericalField.Value = value;
			}
		}

		/// <summary>
		/// Cancelling keeps focus in the box, and WinForms skips Validated. So ParseText only ever
		/// sees text that passed. The focus moves of one click (its focus and its button press) are
		/// one attempt, reported once, and the keyboard is the box's again after the message.
		/// </summary>
		private void mTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			bool valid = ValidateText();
			if (!valid)
			{
				if (!mReported)
				{
					string message = GetErrorMessage();
					Util.Dialogs.ShowError(message);
					mReported = true;
					// The box is captured in a local so the posted callback still works if Unbind
					// clears mTextBox before it runs.
					TextBox textBox = mTextBox;
					textBox.BeginInvoke(new MethodInvoker(delegate { mReported = false; textBox.Focus(); }));
				}
				e.Cancel = true;
			}
		}

		private void mTextBox_Validated(object sender, EventArgs e)
		{
			ParseText();
		}

		private void mTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Digits and control keys such as Backspace and Ctrl+V pass, but a minus sign is
			// blocked; pasted text is left to Validating.
			if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
				e.Handled = true;
		}

		#endregion Events
	}
}
