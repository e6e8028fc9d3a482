using System;
using System.Windows.Forms;

using VirtualInfrastructure;

namespace VpxClient.Performance
{
	/// <summary>
	/// A window of its own showing the performance charts of one object, opened from the
	/// Performance tab. It starts from the counters the tab already fetched and the view settings
	/// the tab saved; ShowCharts loads the charts once the window is shown.
	/// </summary>
	public class FormPerfCharts : System.Windows.Forms.Form
	{
		private PerformanceView mPerformanceView;
		private System.ComponentModel.Container components = null;

		public FormPerfCharts( PerfCounterData counterData, string nodeName, ManagedObject mo )
		{
			InitializeComponent();

			this.Text = nodeName;
			mPerformanceView.InitPopUp( counterData );
			// The window is not shown yet, so the view only records the object here.
			mPerformanceView.SetObject( mo );
		}

		public void ShowCharts()
		{
			mPerformanceView.ShowPopUp();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mPerformanceView = new VpxClient.Performance.PerformanceView();
			this.SuspendLayout();
			// 
			// mPerformanceView
			// 
			this.mPerformanceView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mPerformanceView.Location = new System.Drawing.Point(0, 0);
			this.mPerformanceView.Name = "mPerformanceView";
			this.mPerformanceView.Size = new System.Drawing.Size(800, 560);
			this.mPerformanceView.TabIndex = 0;
			// 
			// FormPerfCharts
			// 
			this.ClientSize = new System.Drawing.Size(800, 560);
			this.Controls.Add(this.mPerformanceView);
			this.Name = "FormPerfCharts";
			this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
