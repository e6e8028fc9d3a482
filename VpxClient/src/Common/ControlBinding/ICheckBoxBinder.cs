/*
 * Binder contract that links an IBoolean to a CheckBox and reports Binded.
 */
using System.Windows.Forms;

namespace VpxClient.Common.ControlBinding
{
	interface ICheckBoxBinder : IControlBinder
	{
		void Bind(IBoolean boolSwitch, CheckBox checkBox);

		bool Binded
		{
			get;
		}
	}
}
