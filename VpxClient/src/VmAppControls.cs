/*
 * Declares a text-changed callback that receives the affected control.
 */
using System.Windows.Forms;
using EvteTo.CustomControls;
using EvteTo.CustomControls.Controls;

namespace VpxClient
{
	#region Textbox extension delegates
	public delegate void TextBoxTextChanged(Control c);
	#endregion
}
