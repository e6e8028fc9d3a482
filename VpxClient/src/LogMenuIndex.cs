/*
 * Gives the log menu's single refresh item the index 0.
 */
using System.Windows.Forms;
using System.Security.Principal;

namespace VpxClient
{
	#region Log menu item indices

	public enum LogMenuIndex
	{
		LMI_REFRESH
	};
	#endregion
}
