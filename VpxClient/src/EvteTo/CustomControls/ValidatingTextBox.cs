using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace EvteTo.CustomControls
{
	/// <summary>
	/// A text box checked against two patterns: every edit must keep the text matching
	/// InputFormat (an edit that does not is undone), and FormatValid tells whether the finished
	/// text matches FinalFormat and passes OwnerValidate.
	/// </summary>
	public class ValidatingTextBox : TextBox
	{
		public delegate bool ValidateText(string text);

		public string InputFormat = "";
		public string FinalFormat = "";
		public event ValidateText OwnerValidate;

		private string mLastGood = "";

		public ValidatingTextBox()
		{
		}

		public bool InputValid(string text)
		{
			return InputFormat == null || InputFormat.Length == 0 || Regex.IsMatch(text, InputFormat);
		}

		public bool FormatValid()
		{
			if (FinalFormat != null && FinalFormat.Length > 0 && !Regex.IsMatch(Text, FinalFormat))
				return false;
			if (OwnerValidate != null)
				foreach (ValidateText v in OwnerValidate.GetInvocationList())
					if (!v(Text))
						return false;
			return true;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			if (!InputValid(Text))
			{
				int caret = Math.Max(0, SelectionStart - (Text.Length - mLastGood.Length));
				Text = mLastGood;
				SelectionStart = Math.Min(caret, Text.Length);
				return;
			}
			mLastGood = Text;
			base.OnTextChanged(e);
		}
	}
}
