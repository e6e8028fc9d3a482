/*
 * Binder contract mapping an IBoolean onto two RadioButtons, one for true and one for false.
 */
using System.Windows.Forms;

namespace VpxClient.Common.ControlBinding
{
	interface IRadioPairBinder : IControlBinder
	{
		void Bind(
			IBoolean iBoolean,
			RadioButton radioButtonTrue,
			RadioButton radioButtonFalse
		);

		bool Binded
		{
			get;
		}
	}
}
