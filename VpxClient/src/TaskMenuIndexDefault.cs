/*
 * Default task menu positions: refresh is 0 and separator is 1.
 */
using System.Windows.Forms;

namespace VpxClient
{
	#region Task menu item default indices

	public enum TaskMenuIndexDefault
	{
		TMI_REFRESH,
		TMI_SEPARATOR
	};
	#endregion
}
