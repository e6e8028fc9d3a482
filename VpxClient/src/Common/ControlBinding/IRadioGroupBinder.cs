/*
 * Binder contract mapping an IEnum choice onto a params array of RadioButtons.
 */
using System.Windows.Forms;

namespace VpxClient.Common.ControlBinding
{
	interface IRadioGroupBinder : IControlBinder
	{
		void Bind(IEnum ichoice, params RadioButton[] group);
	}
}
