/*
 * Numbers template menu items: new template 0, separator 1, refresh 2.
 */
using System.Windows.Forms;

namespace VpxClient
{
	#region Template menu item indices

	public enum TemplateMenuIndex
	{
		TMI_NEWTEMPLATE,
		TMI_SEPARATOR,
		TMI_REFRESH
	};
	#endregion
}
