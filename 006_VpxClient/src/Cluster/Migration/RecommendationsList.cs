using System.Windows.Forms;


namespace VpxClient.Cluster.Migration
{
	/// <summary>
	/// Summary description for RecommendationsList.
	/// </summary>
	public class RecommendationsList : EvteTo.CustomControls.ListViewEx
	{
		/// <summary>
		/// Adds nothing to ListViewEx; all behaviour comes from the base class.
		/// </summary>
		public RecommendationsList()
		{
			return;
		}
	}
}
