/*
 * Binder contract linking an ITextField to a TextBox, with an overload that takes an autoTrim
 * flag.
 */
using System.Windows.Forms;

namespace VpxClient.Common.ControlBinding
{
	interface ITextBoxBinder : IControlBinder
	{
		void Bind(ITextField textField, TextBox textBox);

		void Bind(ITextField textField, TextBox textBox, bool autoTrim);
	}
}
