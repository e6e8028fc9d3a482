/*
 * Runs a callback once, the first time a form is activated, then unsubscribes from the form's
 * Activated event.
 */
namespace VpxClient.Cluster.ClusterProperties.DRS.Rules
{
	using System;
	using System.Windows.Forms;

	internal class InitDialog
	{
		private EventHandler mOnInitDialog;
		private Form mForm;
		private bool mFirstTimeActivated = true;

		public InitDialog(Form form, EventHandler onInitDialog)
		{
			mForm = form;
			mOnInitDialog = onInitDialog;
			form.Activated += new EventHandler(form_Activated);
		}

		public static void Hookup(Form form, EventHandler onInitDialog)
		{
			// The instance isn't stored; the handler subscribed to the form's Activated event
			// keeps it alive.
			new InitDialog(form, onInitDialog);
		}

      private void form_Activated(object sender, System.EventArgs e)
      {
         if (mFirstTimeActivated)
         {
            // Cleared before the callback runs, so an activation raised during the callback does
            // not run it again.
            mFirstTimeActivated = false;
            if (mOnInitDialog != null)
            {
               // The sender passed is this helper, not the form.
               mOnInitDialog(this, System.EventArgs.Empty);

               // remove ourselves
               mForm.Activated -= new EventHandler(form_Activated);
               mOnInitDialog = null;
            }
         }
      }

	}
}
