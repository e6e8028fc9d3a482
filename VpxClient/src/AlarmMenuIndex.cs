/*
 * Numbers alarm menu items in order: new alarm 0, separator 1, refresh 2.
 */
using System.Windows.Forms;
using EvteTo.CustomControls;
using VMDBCOMLib;
using Microsoft.Win32;

namespace VpxClient
{
	#region Alarm menu item indices

	public enum AlarmMenuIndex
	{
		AMI_NEWALARM,
		AMI_SEPARATOR,
		AMI_REFRESH
	};
	#endregion
}
