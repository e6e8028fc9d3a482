/*
 * Provides the configuration-editor page for a virtual machine's sound card, built on the
 * removable-device page. It claims any VirtualSoundCard and labels new ones with a localized
 * string. When editing an existing VM, ScanOptions requires the server's hardware options to
 * include a sound card option before the base scan runs. The page shows a group box holding two
 * radio buttons and an adapter list, and toggling the radio buttons enables or disables the list
 * through ChangeSetting.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vmomi.Vm.Device;

using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VpxClient.Common;
using VpxClient.Common.Localization;

namespace VpxClient.VMConfig
{
	/// <summary>
	/// Summary description for HPAudio.
	/// </summary>
	public class HPAudio : HPRemovableDevice
	{
      #region member variables

      /// <summary>
      /// The list uses the DropDownList style, so only listed entries can be picked and no free
      /// text is accepted.
      /// </summary>
      private ComboBox mAdapSelect;
      private RadioButton mSpecAdap;
      private RadioButton mDefAdap;
      private GroupBox mSoundAdap;

      /// <summary>
      /// Option is present only when initialized by server.
      /// </summary>
      VirtualSoundCardOption mTheSoundOption = null;


      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      #endregion

      #region construction

      /// <summary>
      /// Parameterless form used by the Windows Forms designer.
      /// </summary>
      public HPAudio()
			: base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

      /// <summary>
      /// The base constructor gets the editor first, and the child controls are built after it
      /// returns.
      /// </summary>
      public HPAudio( ConfigEditor ce)
         : base( ce)
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
      }

      /// <summary>
      /// Implement support for sound card.
      /// </summary>
      /// <param name="dev"></param>
      /// <returns></returns>
      public override bool HandlesDevice( VirtualDevice dev)
      {
         // Any VirtualSoundCard or derived type is handled by this page.
         return dev is VirtualSoundCard;
      }

      /// <summary>
      /// The device argument is not consulted, so every new sound card gets the same localized
      /// label.
      /// </summary>
      public override string NewDeviceName( VirtualDevice device)
      {
         return Resource.GetString("CfgEdit.HPAudio.NewLabel");
      }

      /// <summary>
      /// Scan from options.
      /// </summary>
      /// <returns></returns>
      protected override OptionsStatus ScanOptions()
      {
         // Only an existing VM (mCE.VM set) reads the server's hardware options; a new VM uses the
         // base scan.
         if (mCE.VM != null)
         {//If we are editing existing VM
            // mCE.Options and its HardwareOptions are dereferenced without a null check, so they
            // must be set whenever mCE.VM is set.
            foreach( VirtualDeviceOption option in mCE.Options.HardwareOptions.VirtualDeviceOption)
            {
               if( option is VirtualSoundCardOption)
               {
                  // Keeps the first VirtualSoundCardOption found; the loop stops there, so any
                  // later ones are ignored.
                  mTheSoundOption = option as VirtualSoundCardOption;
                  return base.ScanOptions();
               }
            }
            // Reached when no sound option is in the list, including when the list is empty, and
            // the base scan is then skipped.
            Log.Trace( "SoundCardOption is not present");
            return OptionsStatus.Invalid;
         }
         else
         {
            // No server options are read on this path, so mTheSoundOption keeps its null value.
            return base.ScanOptions();
         }
      }



      #endregion

      #region device methods

      public override void Activate(object token, VirtualDevice device)
      {
         base.Activate (token, device);
         // Runs after base.Activate, so any page info set there is replaced by empty text.
         mCE.SetPageInfo( "", "");
      }

      
      protected void ChangeSetting()
      {
         // The adapter list is usable only while mSpecAdap is checked. Radio buttons in one group
         // box uncheck each other, so picking mDefAdap also fires this.
         mAdapSelect.Enabled = mSpecAdap.Checked;
      }


      /// <summary>
      /// Always returns true, so leaving this page is never blocked.
      /// </summary>
      public override bool Deactivate()
      {
         return true;
      }

      #endregion

      #region component editing

      /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not during finalization.
			if( disposing )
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
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HPAudio));
         this.mSoundAdap = new System.Windows.Forms.GroupBox();
         this.mAdapSelect = new System.Windows.Forms.ComboBox();
         this.mSpecAdap = new System.Windows.Forms.RadioButton();
         this.mDefAdap = new System.Windows.Forms.RadioButton();
         this.mSoundAdap.SuspendLayout();
         this.SuspendLayout();
         // 
         // mSoundAdap
         // 
         this.mSoundAdap.AccessibleDescription = resources.GetString("mSoundAdap.AccessibleDescription");
         this.mSoundAdap.AccessibleName = resources.GetString("mSoundAdap.AccessibleName");
         this.mSoundAdap.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSoundAdap.Anchor")));
         this.mSoundAdap.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mSoundAdap.BackgroundImage")));
         this.mSoundAdap.Controls.Add(this.mAdapSelect);
         this.mSoundAdap.Controls.Add(this.mSpecAdap);
         this.mSoundAdap.Controls.Add(this.mDefAdap);
         this.mSoundAdap.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSoundAdap.Dock")));
         this.mSoundAdap.Enabled = ((bool)(resources.GetObject("mSoundAdap.Enabled")));
         this.mSoundAdap.Font = ((System.Drawing.Font)(resources.GetObject("mSoundAdap.Font")));
         this.mSoundAdap.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSoundAdap.ImeMode")));
         this.mSoundAdap.Location = ((System.Drawing.Point)(resources.GetObject("mSoundAdap.Location")));
         this.mSoundAdap.Name = "mSoundAdap";
         this.mSoundAdap.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSoundAdap.RightToLeft")));
         this.mSoundAdap.Size = ((System.Drawing.Size)(resources.GetObject("mSoundAdap.Size")));
         this.mSoundAdap.TabIndex = ((int)(resources.GetObject("mSoundAdap.TabIndex")));
         this.mSoundAdap.TabStop = false;
         this.mSoundAdap.Text = resources.GetString("mSoundAdap.Text");
         this.mSoundAdap.Visible = ((bool)(resources.GetObject("mSoundAdap.Visible")));
         // 
         // mAdapSelect
         // 
         this.mAdapSelect.AccessibleDescription = resources.GetString("mAdapSelect.AccessibleDescription");
         this.mAdapSelect.AccessibleName = resources.GetString("mAdapSelect.AccessibleName");
         this.mAdapSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAdapSelect.Anchor")));
         this.mAdapSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAdapSelect.BackgroundImage")));
         this.mAdapSelect.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAdapSelect.Dock")));
         this.mAdapSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mAdapSelect.Enabled = ((bool)(resources.GetObject("mAdapSelect.Enabled")));
         this.mAdapSelect.Font = ((System.Drawing.Font)(resources.GetObject("mAdapSelect.Font")));
         this.mAdapSelect.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAdapSelect.ImeMode")));
         this.mAdapSelect.IntegralHeight = ((bool)(resources.GetObject("mAdapSelect.IntegralHeight")));
         this.mAdapSelect.ItemHeight = ((int)(resources.GetObject("mAdapSelect.ItemHeight")));
         this.mAdapSelect.Location = ((System.Drawing.Point)(resources.GetObject("mAdapSelect.Location")));
         this.mAdapSelect.MaxDropDownItems = ((int)(resources.GetObject("mAdapSelect.MaxDropDownItems")));
         this.mAdapSelect.MaxLength = ((int)(resources.GetObject("mAdapSelect.MaxLength")));
         this.mAdapSelect.Name = "mAdapSelect";
         this.mAdapSelect.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAdapSelect.RightToLeft")));
         this.mAdapSelect.Size = ((System.Drawing.Size)(resources.GetObject("mAdapSelect.Size")));
         this.mAdapSelect.TabIndex = ((int)(resources.GetObject("mAdapSelect.TabIndex")));
         this.mAdapSelect.Text = resources.GetString("mAdapSelect.Text");
         this.mAdapSelect.Visible = ((bool)(resources.GetObject("mAdapSelect.Visible")));
         // 
         // mSpecAdap
         // 
         this.mSpecAdap.AccessibleDescription = resources.GetString("mSpecAdap.AccessibleDescription");
         this.mSpecAdap.AccessibleName = resources.GetString("mSpecAdap.AccessibleName");
         this.mSpecAdap.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSpecAdap.Anchor")));
         this.mSpecAdap.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mSpecAdap.Appearance")));
         this.mSpecAdap.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mSpecAdap.BackgroundImage")));
         this.mSpecAdap.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSpecAdap.CheckAlign")));
         this.mSpecAdap.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSpecAdap.Dock")));
         this.mSpecAdap.Enabled = ((bool)(resources.GetObject("mSpecAdap.Enabled")));
         this.mSpecAdap.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mSpecAdap.FlatStyle")));
         this.mSpecAdap.Font = ((System.Drawing.Font)(resources.GetObject("mSpecAdap.Font")));
         this.mSpecAdap.Image = ((System.Drawing.Image)(resources.GetObject("mSpecAdap.Image")));
         this.mSpecAdap.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSpecAdap.ImageAlign")));
         this.mSpecAdap.ImageIndex = ((int)(resources.GetObject("mSpecAdap.ImageIndex")));
         this.mSpecAdap.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSpecAdap.ImeMode")));
         this.mSpecAdap.Location = ((System.Drawing.Point)(resources.GetObject("mSpecAdap.Location")));
         this.mSpecAdap.Name = "mSpecAdap";
         this.mSpecAdap.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSpecAdap.RightToLeft")));
         this.mSpecAdap.Size = ((System.Drawing.Size)(resources.GetObject("mSpecAdap.Size")));
         this.mSpecAdap.TabIndex = ((int)(resources.GetObject("mSpecAdap.TabIndex")));
         this.mSpecAdap.Text = resources.GetString("mSpecAdap.Text");
         this.mSpecAdap.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSpecAdap.TextAlign")));
         this.mSpecAdap.Visible = ((bool)(resources.GetObject("mSpecAdap.Visible")));
         this.mSpecAdap.CheckedChanged += new System.EventHandler(this.mSpecAdap_CheckedChanged);
         // 
         // mDefAdap
         // 
         this.mDefAdap.AccessibleDescription = resources.GetString("mDefAdap.AccessibleDescription");
         this.mDefAdap.AccessibleName = resources.GetString("mDefAdap.AccessibleName");
         this.mDefAdap.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDefAdap.Anchor")));
         this.mDefAdap.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mDefAdap.Appearance")));
         this.mDefAdap.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDefAdap.BackgroundImage")));
         this.mDefAdap.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDefAdap.CheckAlign")));
         this.mDefAdap.Checked = true;
         this.mDefAdap.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDefAdap.Dock")));
         this.mDefAdap.Enabled = ((bool)(resources.GetObject("mDefAdap.Enabled")));
         this.mDefAdap.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mDefAdap.FlatStyle")));
         this.mDefAdap.Font = ((System.Drawing.Font)(resources.GetObject("mDefAdap.Font")));
         this.mDefAdap.Image = ((System.Drawing.Image)(resources.GetObject("mDefAdap.Image")));
         this.mDefAdap.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDefAdap.ImageAlign")));
         this.mDefAdap.ImageIndex = ((int)(resources.GetObject("mDefAdap.ImageIndex")));
         this.mDefAdap.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDefAdap.ImeMode")));
         this.mDefAdap.Location = ((System.Drawing.Point)(resources.GetObject("mDefAdap.Location")));
         this.mDefAdap.Name = "mDefAdap";
         this.mDefAdap.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDefAdap.RightToLeft")));
         this.mDefAdap.Size = ((System.Drawing.Size)(resources.GetObject("mDefAdap.Size")));
         this.mDefAdap.TabIndex = ((int)(resources.GetObject("mDefAdap.TabIndex")));
         this.mDefAdap.TabStop = true;
         this.mDefAdap.Text = resources.GetString("mDefAdap.Text");
         this.mDefAdap.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDefAdap.TextAlign")));
         this.mDefAdap.Visible = ((bool)(resources.GetObject("mDefAdap.Visible")));
         // 
         // HPAudio
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mSoundAdap);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "HPAudio";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.Controls.SetChildIndex(this.mSoundAdap, 0);
         this.mSoundAdap.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      #endregion

      #region handling user interface events

      /// <summary>
      /// Only mSpecAdap is wired to this handler. The designer checks mDefAdap without raising it,
      /// so the list's first Enabled state comes from the resources until a radio button is
      /// toggled.
      /// </summary>
      private void mSpecAdap_CheckedChanged(object sender, System.EventArgs e)
      {
         ChangeSetting();
      }

      #endregion
   }
}
