using System.Windows.Forms;


namespace VpxClient.Cluster.Migration
{
	/// <summary>
	/// Summary description for RecommendationsList.
	/// </summary>
	public class RecommendationsList : EvteTo.CustomControls.ListViewEx
	{
		/// <summary>
		/// Raised after the user has changed the selection with the mouse or the keyboard, once
		/// per gesture. Selections made by code while handling it do not raise it again.
		/// </summary>
		public event ListViewEventHandler AfterSelect;

		private bool mSelectionChanged = false;

		public RecommendationsList()
		{
			return;
		}

		protected override void OnSelectedIndexChanged(System.EventArgs e)
		{
			mSelectionChanged = true;
			base.OnSelectedIndexChanged(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			RaiseAfterSelect();
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);
			RaiseAfterSelect();
		}

		private void RaiseAfterSelect()
		{
			if (!mSelectionChanged)
			{
				return;
			}
			if (AfterSelect != null)
			{
				AfterSelect(this, new ListViewEventArgs());
			}
			// Cleared after the handlers ran, so what they select does not raise it again.
			mSelectionChanged = false;
		}
	}
}
