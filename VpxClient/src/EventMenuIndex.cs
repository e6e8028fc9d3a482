/*
 * Gives the event menu's single refresh item the index 0.
 */
using System.Windows.Forms;

namespace VpxClient
{
	#region Event menu item indices

	public enum EventMenuIndex
	{
		EMI_REFRESH
	};
	#endregion
}
