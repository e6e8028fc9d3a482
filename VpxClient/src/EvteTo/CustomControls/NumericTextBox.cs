using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvteTo.CustomControls
{
	/// <summary>
	/// Raised when an edit control's input is complete, with whether it is valid.
	/// </summary>
	public delegate void OnInputCompleted(Control editCtrl, InputCorrectness validity);

	/// <summary>
	/// A text box that takes digits only and holds a whole number from Min to Max. When the input
	/// is finished (Enter or leaving the box) it raises OnInputCompleted; input outside the range,
	/// or none, is Invalid and Value keeps its last valid number.
	/// </summary>
	public class NumericTextBox : TextBox
	{
		private int mValue;
		public int Min;
		public int Max = Int32.MaxValue;
		public int Default;
		private bool mReported;

		public event OnInputCompleted OnInputCompleted;

		public NumericTextBox()
		{
			Text = "0";
		}

		public int Value
		{
			get { return mValue; }
			set
			{
				mValue = value;
				Text = value.ToString();
			}
		}

		/// <summary>
		/// Valid when the text is a number from Min to Max.
		/// </summary>
		public InputCorrectness Check()
		{
			long v;
			if (!Int64.TryParse(Text, out v) || v < Min || v > Max)
				return InputCorrectness.Invalid;
			return InputCorrectness.Valid;
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// Only digits and control keys (backspace, copy, paste) reach the box.
			if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
				e.Handled = true;
			base.OnKeyPress(e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				Complete();
			base.OnKeyDown(e);
		}

		/// <summary>
		/// A bad value that is reported keeps the focus here, so later focus moves do not leave the
		/// box and check it again; the focus moves of one click (its focus and its button press)
		/// are one attempt, reported once, and the keyboard is the box's again after the message.
		/// The form's active control is already the one the focus moves to: one that causes no
		/// validation (Cancel) checks nothing.
		/// </summary>
		protected override void OnValidating(CancelEventArgs e)
		{
			Form form = FindForm();
			if (form == null || form.ActiveControl == null || form.ActiveControl.CausesValidation)
			{
				e.Cancel = mReported || (Complete() == InputCorrectness.Invalid && OnInputCompleted != null);
				if (e.Cancel && !mReported)
				{
					mReported = true;
					BeginInvoke(new MethodInvoker(delegate { mReported = false; Focus(); }));
				}
			}
			base.OnValidating(e);
		}

		private InputCorrectness Complete()
		{
			InputCorrectness validity = Check();
			if (validity == InputCorrectness.Valid)
				mValue = Int32.Parse(Text);
			if (OnInputCompleted != null)
				OnInputCompleted(this, validity);
			return validity;
		}
	}
}
