using System;


namespace VpxClient.Cluster.Migration
{
	/// <summary>
	/// Raised by RecommendationsList once the user has finished changing the selection.
	/// </summary>
	public delegate void ListViewEventHandler(object sender, ListViewEventArgs e);

	/// <summary>
	/// Arguments of RecommendationsList.AfterSelect; the selection itself is read from the list.
	/// </summary>
	public class ListViewEventArgs : EventArgs
	{
	}
}
