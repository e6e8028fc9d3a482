/*
 * Declares a callback taking a command and a path, and the list view kinds from None to
 * RunningTasksOnly.
 */
using System.Windows.Forms;
using EvteTo.CustomControls;
using VMDBCOMLib;

namespace VpxClient
{
	#region Delegates
	public delegate void VMAddItemFromCmd(Vpx.Util.Command cmd, string path);
	#endregion

	#region Enums
	public enum ListViewType
	{
		None,
		Vm,
		Host,
		Farm,
		Group,
		VmGroup,
		RootGroup,
		Global,
		RunningTasksOnly
	};
	#endregion
}
