/*
 * Serves as a base for host configuration panels: a white background, a layout loaded from
 * resources, and empty virtual hooks for subclasses. Setting IsHostConnected enables or disables
 * each direct child LinkButton, calls SetLinkState, and then stores the flag.
 */
using System.Windows.Forms;
using System.Drawing;
using VpxClient.Common.Util;
using VpxClient.HostConfig;
using VirtualInfrastructure;
using Vmomi.Host;
using static Vmomi.Task;

namespace VpxClient.HostConfig
{
	/// <summary>
	/// Summary description for HostConfigPage.
	/// </summary>
	public class HostConfigPage : ViewData
	{
		protected Size mMinSize;
		private bool mIsHostConnected;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// SetLinkState runs before the field is updated, so an override that reads IsHostConnected
		/// sees the previous value. Link buttons nested inside child containers are not touched.
		/// </summary>
		public virtual bool IsHostConnected
		{
			set
			{
				foreach (Control c in this.Controls)
				{
					if (c is LinkButton)
					{
						c.Enabled = value;
					}
				}
				SetLinkState();
				mIsHostConnected = value;
			}
			get
			{
				return mIsHostConnected;
			}
		}
		public HostConfigPage()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			this.BackColor = Color.White;
		}
		/// <summary>
		/// Returns mMinSize, which only subclasses can set because the field is protected.
		/// </summary>
		public Size MinimumSize
		{
			get
			{
				return mMinSize;
			}
		}
		public virtual void InitPage()
		{
		}
		protected virtual void RefreshPage()
		{
		}
		protected virtual void SetLinkState()
		{
		}
		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VpxClient.HostConfig.HostConfigPage));
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "HostConfigPage";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
		}
		#endregion
	}
}
