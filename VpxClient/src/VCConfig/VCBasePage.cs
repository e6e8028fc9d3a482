using VpxClient.Common.ControlBinding;
using System.Windows.Forms;
using System.ComponentModel;

using VpxClient;
using VpxClient.TocWizard;

namespace VpxClient.VCConfig
{
	internal class VCBasePage : TocWzPage
	{
		protected internal ControlBinder ControlBinder
		{
			get
			{
				return mControlBinder;
			}
		}

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// One binder per page, created with the page and shared with subclasses.
		/// </summary>
		private ControlBinder mControlBinder = new ControlBinder();

		public VCBasePage()
		{
			// Required for Designer support
			InitializeComponent();
		}

		/// <summary>
		/// Attaching a wizard marks the page complete at once, so it never blocks moving on by
		/// itself.
		/// </summary>
		public void AttachWizard( TocWizard.TocWizard wizard )
		{
			mWizard   = wizard;
			Complete = true;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are freed only on explicit disposal, never from the finalizer
			// path.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
