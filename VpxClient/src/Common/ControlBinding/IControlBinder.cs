/*
 * Base contract, holding only Unbind, that the checkbox, combo, text, digit, numeric and radio
 * binders extend.
 */
using System.Windows.Forms;

namespace VpxClient.Common.ControlBinding
{
	interface IControlBinder
	{
		void Unbind();
	}
}
