/*
 * Binder contract that links an INumericalField to a NumericUpDown control.
 */
using System.Windows.Forms;

namespace VpxClient.Common.ControlBinding
{
	interface INumericUpDownBinder : IControlBinder
	{
		void Bind(INumericalField numericalField, NumericUpDown numericUpDown);
	}
}
