/*
 * Binder contract that links an INumericalField to a plain TextBox.
 */
using System.Windows.Forms;

namespace VpxClient.Common.ControlBinding
{
	interface IDigitsBoxBinder : IControlBinder
	{
		void Bind(INumericalField numericalField, TextBox textBox);
	}
}
