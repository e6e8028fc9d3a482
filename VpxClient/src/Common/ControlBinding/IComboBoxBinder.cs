/*
 * Binder contract linking a ComboBox to an ISingleSelection, with Binded and a cancelable
 * Validating event.
 */
using System.Windows.Forms;

namespace VpxClient.Common.ControlBinding
{
	interface IComboBoxBinder : IControlBinder
	{
		void Bind(ComboBox combo, ISingleSelection data);

		bool Binded
		{
			get;
		}

		event System.ComponentModel.CancelEventHandler Validating;
	}
}
