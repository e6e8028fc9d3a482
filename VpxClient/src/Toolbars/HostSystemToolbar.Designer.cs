namespace VpxClient.Toolbars
{
	/// <summary>
	/// Summary description for HostSystemToolbar.
	/// </summary>
	public partial class HostSystemToolbar 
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
