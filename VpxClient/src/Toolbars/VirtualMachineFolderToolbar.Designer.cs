using System.Resources;
using System.Windows.Forms;

namespace VpxClient.Toolbars
{
	/// <summary>
	/// Summary description for VirtualMachineFolderToolbar.
	/// </summary>
	public partial class VirtualMachineFolderToolbar 
	{
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
	}
}
