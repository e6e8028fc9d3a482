using System.Windows.Forms;
using VpxClient.Common;

namespace VpxClient.Toolbars
{

	public partial class DatacenterToolbar 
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
