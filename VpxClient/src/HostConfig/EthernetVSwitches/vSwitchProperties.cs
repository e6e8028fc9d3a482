/*
 * Windows Forms user control showing a group box that holds a label, a restart warning and a
 * drop-down list of port counts, with layout and text loaded from resources in
 * InitializeComponent. The constructor taking a switch stores it and fills the list with values of
 * 2^n minus 8. NumPorts reads the chosen value and selects an entry from a given total.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VpxClient.HostConfig.EthernetVSwitches
{
	public class vSwitchProperties : System.Windows.Forms.UserControl
	{
		#region Windows Form Designer
		private System.Windows.Forms.GroupBox mTitleGroupBox;
		private System.Windows.Forms.Label staticNumberOfPorts;

        private RestartWarning mRestartWarning;
        private Vmomi.Host.VirtualSwitch mVSwitch;
        private ComboBox mPortsComboBox;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion

		public vSwitchProperties()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Initializes the combobox
		/// </summary>
		private void InitComboBox()
		{
			// DropDownList limits the user to the listed values, so the box holds only the ints
			// added below.
			mPortsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			// Intitialize the number of ports combo box

            int powerOfTwo = 4;
            int pow = 0;
            // Exponents 4 to 10 give 16 through 1024, adding 8, 24, 56, 120, 248, 504 and 1016.
            // The check runs before each power is computed, so 1024 is still added as 1016 and
            // then ends the loop.
            while (pow < 1024)
            {
                pow = Convert.ToInt32(Math.Pow(2, powerOfTwo));
                mPortsComboBox.Items.Add((pow - 8));
                powerOfTwo++;
            }
			// Index 1 selects 24.
			mPortsComboBox.SelectedIndex = 1;
		}
		
		/// <summary>
		/// Gets or sets the current selected number of ports.
		/// </summary>
		public int NumPorts
		{
			get
			{
                return (int)mPortsComboBox.SelectedItem;
			}

            set
            {
                // The setter takes the total before subtraction. For example, 64 becomes 56 and
                // selects that entry. A value that matches no entry leaves the selection
                // unchanged.
                int num = value - 8;
                int ctr = 0;
                foreach (int port in mPortsComboBox.Items)
                {
                    if (port == num)
                    {
                        mPortsComboBox.SelectedIndex = ctr;
                    }
                    ctr++;
                }
            }
		} 

        /// <summary>
        /// Creates a new instance of the vSwitch properties user control using a vmomi vSwitch
        /// </summary>
        /// <param name="vSwitch">The vmomi published vSwitch</param>
        public vSwitchProperties(Vmomi.Host.VirtualSwitch vSwitch)
            : this()
        {
            mVSwitch = vSwitch;
            // This runs after this() has called InitializeComponent, so mPortsComboBox already
            // exists when it is filled.
            InitComboBox();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(vSwitchProperties));
			this.mTitleGroupBox = new System.Windows.Forms.GroupBox();
            this.mRestartWarning = new RestartWarning();
			this.staticNumberOfPorts = new System.Windows.Forms.Label();
			this.mPortsComboBox = new System.Windows.Forms.ComboBox();
			this.mTitleGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// mTitleGroupBox
			// 
			this.mTitleGroupBox.AccessibleDescription = resources.GetString("mTitleGroupBox.AccessibleDescription");
			this.mTitleGroupBox.AccessibleName = resources.GetString("mTitleGroupBox.AccessibleName");
			this.mTitleGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTitleGroupBox.Anchor")));
			this.mTitleGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTitleGroupBox.BackgroundImage")));
            this.mTitleGroupBox.Controls.Add(this.mPortsComboBox);
            this.mTitleGroupBox.Controls.Add(this.mRestartWarning);
			this.mTitleGroupBox.Controls.Add(this.staticNumberOfPorts);
			this.mTitleGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTitleGroupBox.Dock")));
			this.mTitleGroupBox.Enabled = ((bool)(resources.GetObject("mTitleGroupBox.Enabled")));
			this.mTitleGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mTitleGroupBox.Font")));
			this.mTitleGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTitleGroupBox.ImeMode")));
			this.mTitleGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mTitleGroupBox.Location")));
			this.mTitleGroupBox.Name = "mTitleGroupBox";
			this.mTitleGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTitleGroupBox.RightToLeft")));
			this.mTitleGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mTitleGroupBox.Size")));
			this.mTitleGroupBox.TabIndex = ((int)(resources.GetObject("mTitleGroupBox.TabIndex")));
			this.mTitleGroupBox.TabStop = false;
			this.mTitleGroupBox.Text = resources.GetString("mTitleGroupBox.Text");
			this.mTitleGroupBox.Visible = ((bool)(resources.GetObject("mTitleGroupBox.Visible")));
            // 
            // mRestartWarning
            // 
            this.mRestartWarning.AccessibleDescription = resources.GetString("mRestartWarning.AccessibleDescription");
            this.mRestartWarning.AccessibleName = resources.GetString("mRestartWarning.AccessibleName");
            this.mRestartWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRestartWarning.Anchor")));
            this.mRestartWarning.AutoScroll = ((bool)(resources.GetObject("mRestartWarning.AutoScroll")));
            this.mRestartWarning.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mRestartWarning.AutoScrollMargin")));
            this.mRestartWarning.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mRestartWarning.AutoScrollMinSize")));
            this.mRestartWarning.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRestartWarning.BackgroundImage")));
            this.mRestartWarning.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRestartWarning.Dock")));
            this.mRestartWarning.Enabled = ((bool)(resources.GetObject("mRestartWarning.Enabled")));
            this.mRestartWarning.Font = ((System.Drawing.Font)(resources.GetObject("mRestartWarning.Font")));
            this.mRestartWarning.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRestartWarning.ImeMode")));
            this.mRestartWarning.Location = ((System.Drawing.Point)(resources.GetObject("mRestartWarning.Location")));
            this.mRestartWarning.Name = "mRestartWarning";
            this.mRestartWarning.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRestartWarning.RightToLeft")));
            this.mRestartWarning.Size = ((System.Drawing.Size)(resources.GetObject("mRestartWarning.Size")));
            this.mRestartWarning.TabIndex = ((int)(resources.GetObject("mRestartWarning.TabIndex")));
            this.mRestartWarning.Visible = ((bool)(resources.GetObject("mRestartWarning.Visible")));
            // 
			// staticNumberOfPorts
			// 
			this.staticNumberOfPorts.AccessibleDescription = resources.GetString("staticNumberOfPorts.AccessibleDescription");
			this.staticNumberOfPorts.AccessibleName = resources.GetString("staticNumberOfPorts.AccessibleName");
			this.staticNumberOfPorts.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticNumberOfPorts.Anchor")));
			this.staticNumberOfPorts.AutoSize = ((bool)(resources.GetObject("staticNumberOfPorts.AutoSize")));
			this.staticNumberOfPorts.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticNumberOfPorts.Dock")));
			this.staticNumberOfPorts.Enabled = ((bool)(resources.GetObject("staticNumberOfPorts.Enabled")));
			this.staticNumberOfPorts.Font = ((System.Drawing.Font)(resources.GetObject("staticNumberOfPorts.Font")));
			this.staticNumberOfPorts.Image = ((System.Drawing.Image)(resources.GetObject("staticNumberOfPorts.Image")));
			this.staticNumberOfPorts.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNumberOfPorts.ImageAlign")));
			this.staticNumberOfPorts.ImageIndex = ((int)(resources.GetObject("staticNumberOfPorts.ImageIndex")));
			this.staticNumberOfPorts.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticNumberOfPorts.ImeMode")));
			this.staticNumberOfPorts.Location = ((System.Drawing.Point)(resources.GetObject("staticNumberOfPorts.Location")));
			this.staticNumberOfPorts.Name = "staticNumberOfPorts";
			this.staticNumberOfPorts.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticNumberOfPorts.RightToLeft")));
			this.staticNumberOfPorts.Size = ((System.Drawing.Size)(resources.GetObject("staticNumberOfPorts.Size")));
			this.staticNumberOfPorts.TabIndex = ((int)(resources.GetObject("staticNumberOfPorts.TabIndex")));
			this.staticNumberOfPorts.Text = resources.GetString("staticNumberOfPorts.Text");
			this.staticNumberOfPorts.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNumberOfPorts.TextAlign")));
			this.staticNumberOfPorts.Visible = ((bool)(resources.GetObject("staticNumberOfPorts.Visible")));
			// 
			// mPortsComboBox
			// 
			this.mPortsComboBox.AccessibleDescription = resources.GetString("mPortsComboBox.AccessibleDescription");
			this.mPortsComboBox.AccessibleName = resources.GetString("mPortsComboBox.AccessibleName");
			this.mPortsComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPortsComboBox.Anchor")));
			this.mPortsComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPortsComboBox.BackgroundImage")));
			this.mPortsComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPortsComboBox.Dock")));
			this.mPortsComboBox.Enabled = ((bool)(resources.GetObject("mPortsComboBox.Enabled")));
			this.mPortsComboBox.Font = ((System.Drawing.Font)(resources.GetObject("mPortsComboBox.Font")));
			this.mPortsComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPortsComboBox.ImeMode")));
			this.mPortsComboBox.IntegralHeight = ((bool)(resources.GetObject("mPortsComboBox.IntegralHeight")));
			this.mPortsComboBox.ItemHeight = ((int)(resources.GetObject("mPortsComboBox.ItemHeight")));
			this.mPortsComboBox.Location = ((System.Drawing.Point)(resources.GetObject("mPortsComboBox.Location")));
			this.mPortsComboBox.MaxDropDownItems = ((int)(resources.GetObject("mPortsComboBox.MaxDropDownItems")));
			this.mPortsComboBox.MaxLength = ((int)(resources.GetObject("mPortsComboBox.MaxLength")));
			this.mPortsComboBox.Name = "mPortsComboBox";
			this.mPortsComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPortsComboBox.RightToLeft")));
			this.mPortsComboBox.Size = ((System.Drawing.Size)(resources.GetObject("mPortsComboBox.Size")));
			this.mPortsComboBox.TabIndex = ((int)(resources.GetObject("mPortsComboBox.TabIndex")));
			this.mPortsComboBox.Text = resources.GetString("mPortsComboBox.Text");
			this.mPortsComboBox.Visible = ((bool)(resources.GetObject("mPortsComboBox.Visible")));
			// 
			// vSwitchProperties
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.mTitleGroupBox);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "vSwitchProperties";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.mTitleGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
