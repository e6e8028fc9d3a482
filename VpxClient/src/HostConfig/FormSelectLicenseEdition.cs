/*
 * Provides a dialog for choosing a host's license edition from three radio buttons. The
 * constructor builds the controls and fills the two static edition names. After that, the caller
 * sets AvailableEditions to enable or disable the licensed options and sets ProductEdition to
 * preselect one. When changes are applied, the checked button is written back into
 * mProductEdition, which the ProductEdition getter then returns. The two static names are shared
 * by every instance of the form.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using VirtualInfrastructure.Utils ;
using EvteTo.CustomControls;
namespace VpxClient.HostConfig
{
	/// <summary>
	/// Dialog that chooses a host's license edition: full, starter or unlicensed.
	/// </summary>
	public class FormSelectLicenseEdition : FormPropertiesBase
	{
      /// <summary>
      /// Stays empty until the first form is constructed, and every later construction writes the
      /// same server-given name again.
      /// </summary>
      private static string FULL_EDITION = "";
      private static string EXP_EDITION = "";
      private EvteTo.CustomControls.PanelEx panelEx1;
      private System.Windows.Forms.RadioButton mUnlicensedRadio;
      private System.Windows.Forms.Label staticUnlicensed;
      private System.Windows.Forms.Label staticDeveloper;
      private System.Windows.Forms.GroupBox mHostEditionGroup;
      /// <summary>
      /// Only the keys are read, through Contains; the values are ignored.
      /// </summary>
      private Hashtable mAvailableEditions;
      /// <summary>
      /// Keeps the caller's value until ApplyChanges overwrites it, so clicking a radio button
      /// alone does not change what the getter returns.
      /// </summary>
      private string mProductEdition;
      ///<summary>
      /// Required designer variable.
      ///</summary>
      private System.ComponentModel.Container components = null;
      private System.Windows.Forms.Label staticStarter;
      private System.Windows.Forms.RadioButton mStarterRadio;
      private System.Windows.Forms.RadioButton mEnterpriseRadio;

		public FormSelectLicenseEdition()
		{
			InitializeComponent();
          // These statics are filled here rather than where they are declared, so each new form
          // sets them before a caller can use the AvailableEditions or ProductEdition setters,
          // which both compare against them.
          FULL_EDITION = TypeOps.ServerGivenEnumName(Vmomi.LicenseManager.LicenseKey.EsxFull);
          EXP_EDITION = TypeOps.ServerGivenEnumName(Vmomi.LicenseManager.LicenseKey.EsxExpress);
          mHelpID = 1070;
		}
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if(components!=null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


      /// <summary>
      /// Write-only. Because setting it touches the controls at once, it only works after the
      /// constructor has built them.
      /// </summary>
      public Hashtable AvailableEditions
      {
          set
          {
              mAvailableEditions = value;
              EnableEditions();
          }
      }

      public string ProductEdition
      {
          get
          {
              return mProductEdition;
          }
          set
          {
              mProductEdition = value;
              SelectEdition();
          }
      }

      void EnableEditions()
      {
          // The table is checked by key, so it must not be null; an edition missing from it
          // disables both its radio button and its label.
          staticDeveloper.Enabled = mEnterpriseRadio.Enabled = mAvailableEditions.Contains(FULL_EDITION);
          staticStarter.Enabled = mStarterRadio.Enabled = mAvailableEditions.Contains(EXP_EDITION);
      }
      /// <summary>
      /// The == operator on strings compares values exactly and case-sensitively, so an edition
      /// name that differs only in case falls through to unlicensed.
      /// </summary>
      void SelectEdition()
      {
          // Any value that matches neither edition name, including null or an empty string,
          // preselects the unlicensed option.
          if (FULL_EDITION == mProductEdition)
          {
              // The button is checked even if EnableEditions has disabled it, because Checked does
              // not depend on Enabled.
              mEnterpriseRadio.Checked = true;
          }
          else if (EXP_EDITION == mProductEdition)
          {
              mStarterRadio.Checked = true;
          }
          else
          {
              mUnlicensedRadio.Checked = true;
          }
      }
      /// <summary>
      /// The base class step runs before the edition is read back from the radio buttons.
      /// </summary>
      protected override void ApplyChanges()
      {
          base.ApplyChanges();
          // If no radio button is checked, the previous edition is kept.
          if (mUnlicensedRadio.Checked)
          {
              // Unlicensed is stored as an empty string. This is the value the ProductEdition
              // getter returns after apply.
              mProductEdition = "";
              return;
          }
          if (mEnterpriseRadio.Checked)
          {
              mProductEdition = FULL_EDITION;
              return;
          }
          if (mStarterRadio.Checked)
          {
              mProductEdition = EXP_EDITION;
              return;
          }
      }
		#region Windows Form Designer generated code
	    /// <summary>
	    /// Reads every layout value from resources and does not set the static edition names.
	    /// </summary>
	    private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormSelectLicenseEdition));
            this.panelEx1 = new EvteTo.CustomControls.PanelEx();
            this.mHostEditionGroup = new System.Windows.Forms.GroupBox();
            this.staticStarter = new System.Windows.Forms.Label();
            this.mStarterRadio = new System.Windows.Forms.RadioButton();
            this.staticDeveloper = new System.Windows.Forms.Label();
            this.mEnterpriseRadio = new System.Windows.Forms.RadioButton();
            this.staticUnlicensed = new System.Windows.Forms.Label();
            this.mUnlicensedRadio = new System.Windows.Forms.RadioButton();
            this.panelEx1.SuspendLayout();
            this.mHostEditionGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.AccessibleDescription = resources.GetString("panelEx1.AccessibleDescription");
            this.panelEx1.AccessibleName = resources.GetString("panelEx1.AccessibleName");
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelEx1.Anchor")));
            this.panelEx1.AutoScroll = ((bool)(resources.GetObject("panelEx1.AutoScroll")));
            this.panelEx1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelEx1.AutoScrollMargin")));
            this.panelEx1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelEx1.AutoScrollMinSize")));
            this.panelEx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelEx1.BackgroundImage")));
            this.panelEx1.BorderStyleEx = System.Windows.Forms.Border3DStyle.Raised;
            this.panelEx1.Controls.Add(this.mHostEditionGroup);
            this.panelEx1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelEx1.Dock")));
            this.panelEx1.Enabled = ((bool)(resources.GetObject("panelEx1.Enabled")));
            this.panelEx1.Font = ((System.Drawing.Font)(resources.GetObject("panelEx1.Font")));
            this.panelEx1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelEx1.ImeMode")));
            this.panelEx1.Location = ((System.Drawing.Point)(resources.GetObject("panelEx1.Location")));
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelEx1.RightToLeft")));
            this.panelEx1.Side = System.Windows.Forms.Border3DSide.All;
            this.panelEx1.Size = ((System.Drawing.Size)(resources.GetObject("panelEx1.Size")));
            this.panelEx1.TabIndex = ((int)(resources.GetObject("panelEx1.TabIndex")));
            this.panelEx1.Text = resources.GetString("panelEx1.Text");
            this.panelEx1.Visible = ((bool)(resources.GetObject("panelEx1.Visible")));
            // 
            // mHostEditionGroup
            // 
            this.mHostEditionGroup.AccessibleDescription = resources.GetString("mHostEditionGroup.AccessibleDescription");
            this.mHostEditionGroup.AccessibleName = resources.GetString("mHostEditionGroup.AccessibleName");
            this.mHostEditionGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHostEditionGroup.Anchor")));
            this.mHostEditionGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mHostEditionGroup.BackgroundImage")));
            this.mHostEditionGroup.Controls.Add(this.staticStarter);
            this.mHostEditionGroup.Controls.Add(this.mStarterRadio);
            this.mHostEditionGroup.Controls.Add(this.staticDeveloper);
            this.mHostEditionGroup.Controls.Add(this.mEnterpriseRadio);
            this.mHostEditionGroup.Controls.Add(this.staticUnlicensed);
            this.mHostEditionGroup.Controls.Add(this.mUnlicensedRadio);
            this.mHostEditionGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHostEditionGroup.Dock")));
            this.mHostEditionGroup.Enabled = ((bool)(resources.GetObject("mHostEditionGroup.Enabled")));
            this.mHostEditionGroup.Font = ((System.Drawing.Font)(resources.GetObject("mHostEditionGroup.Font")));
            this.mHostEditionGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHostEditionGroup.ImeMode")));
            this.mHostEditionGroup.Location = ((System.Drawing.Point)(resources.GetObject("mHostEditionGroup.Location")));
            this.mHostEditionGroup.Name = "mHostEditionGroup";
            this.mHostEditionGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHostEditionGroup.RightToLeft")));
            this.mHostEditionGroup.Size = ((System.Drawing.Size)(resources.GetObject("mHostEditionGroup.Size")));
            this.mHostEditionGroup.TabIndex = ((int)(resources.GetObject("mHostEditionGroup.TabIndex")));
            this.mHostEditionGroup.TabStop = false;
            this.mHostEditionGroup.Text = resources.GetString("mHostEditionGroup.Text");
            this.mHostEditionGroup.Visible = ((bool)(resources.GetObject("mHostEditionGroup.Visible")));
            // 
            // staticStarter
            // 
            this.staticStarter.AccessibleDescription = resources.GetString("staticStarter.AccessibleDescription");
            this.staticStarter.AccessibleName = resources.GetString("staticStarter.AccessibleName");
            this.staticStarter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticStarter.Anchor")));
            this.staticStarter.AutoSize = ((bool)(resources.GetObject("staticStarter.AutoSize")));
            this.staticStarter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticStarter.Dock")));
            this.staticStarter.Enabled = ((bool)(resources.GetObject("staticStarter.Enabled")));
            this.staticStarter.Font = ((System.Drawing.Font)(resources.GetObject("staticStarter.Font")));
            this.staticStarter.Image = ((System.Drawing.Image)(resources.GetObject("staticStarter.Image")));
            this.staticStarter.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStarter.ImageAlign")));
            this.staticStarter.ImageIndex = ((int)(resources.GetObject("staticStarter.ImageIndex")));
            this.staticStarter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticStarter.ImeMode")));
            this.staticStarter.Location = ((System.Drawing.Point)(resources.GetObject("staticStarter.Location")));
            this.staticStarter.Name = "staticStarter";
            this.staticStarter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticStarter.RightToLeft")));
            this.staticStarter.Size = ((System.Drawing.Size)(resources.GetObject("staticStarter.Size")));
            this.staticStarter.TabIndex = ((int)(resources.GetObject("staticStarter.TabIndex")));
            this.staticStarter.Text = resources.GetString("staticStarter.Text");
            this.staticStarter.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStarter.TextAlign")));
            this.staticStarter.Visible = ((bool)(resources.GetObject("staticStarter.Visible")));
            // 
            // mStarterRadio
            // 
            this.mStarterRadio.AccessibleDescription = resources.GetString("mStarterRadio.AccessibleDescription");
            this.mStarterRadio.AccessibleName = resources.GetString("mStarterRadio.AccessibleName");
            this.mStarterRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStarterRadio.Anchor")));
            this.mStarterRadio.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mStarterRadio.Appearance")));
            this.mStarterRadio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mStarterRadio.BackgroundImage")));
            this.mStarterRadio.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStarterRadio.CheckAlign")));
            this.mStarterRadio.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStarterRadio.Dock")));
            this.mStarterRadio.Enabled = ((bool)(resources.GetObject("mStarterRadio.Enabled")));
            this.mStarterRadio.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mStarterRadio.FlatStyle")));
            this.mStarterRadio.Font = ((System.Drawing.Font)(resources.GetObject("mStarterRadio.Font")));
            this.mStarterRadio.Image = ((System.Drawing.Image)(resources.GetObject("mStarterRadio.Image")));
            this.mStarterRadio.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStarterRadio.ImageAlign")));
            this.mStarterRadio.ImageIndex = ((int)(resources.GetObject("mStarterRadio.ImageIndex")));
            this.mStarterRadio.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStarterRadio.ImeMode")));
            this.mStarterRadio.Location = ((System.Drawing.Point)(resources.GetObject("mStarterRadio.Location")));
            this.mStarterRadio.Name = "mStarterRadio";
            this.mStarterRadio.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStarterRadio.RightToLeft")));
            this.mStarterRadio.Size = ((System.Drawing.Size)(resources.GetObject("mStarterRadio.Size")));
            this.mStarterRadio.TabIndex = ((int)(resources.GetObject("mStarterRadio.TabIndex")));
            this.mStarterRadio.Text = resources.GetString("mStarterRadio.Text");
            this.mStarterRadio.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStarterRadio.TextAlign")));
            this.mStarterRadio.Visible = ((bool)(resources.GetObject("mStarterRadio.Visible")));
            // 
            // staticDeveloper
            // 
            this.staticDeveloper.AccessibleDescription = resources.GetString("staticDeveloper.AccessibleDescription");
            this.staticDeveloper.AccessibleName = resources.GetString("staticDeveloper.AccessibleName");
            this.staticDeveloper.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDeveloper.Anchor")));
            this.staticDeveloper.AutoSize = ((bool)(resources.GetObject("staticDeveloper.AutoSize")));
            this.staticDeveloper.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDeveloper.Dock")));
            this.staticDeveloper.Enabled = ((bool)(resources.GetObject("staticDeveloper.Enabled")));
            this.staticDeveloper.Font = ((System.Drawing.Font)(resources.GetObject("staticDeveloper.Font")));
            this.staticDeveloper.Image = ((System.Drawing.Image)(resources.GetObject("staticDeveloper.Image")));
            this.staticDeveloper.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDeveloper.ImageAlign")));
            this.staticDeveloper.ImageIndex = ((int)(resources.GetObject("staticDeveloper.ImageIndex")));
            this.staticDeveloper.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDeveloper.ImeMode")));
            this.staticDeveloper.Location = ((System.Drawing.Point)(resources.GetObject("staticDeveloper.Location")));
            this.staticDeveloper.Name = "staticDeveloper";
            this.staticDeveloper.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDeveloper.RightToLeft")));
            this.staticDeveloper.Size = ((System.Drawing.Size)(resources.GetObject("staticDeveloper.Size")));
            this.staticDeveloper.TabIndex = ((int)(resources.GetObject("staticDeveloper.TabIndex")));
            this.staticDeveloper.Text = resources.GetString("staticDeveloper.Text");
            this.staticDeveloper.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDeveloper.TextAlign")));
            this.staticDeveloper.Visible = ((bool)(resources.GetObject("staticDeveloper.Visible")));
            // 
            // mEnterpriseRadio
            // 
            this.mEnterpriseRadio.AccessibleDescription = resources.GetString("mEnterpriseRadio.AccessibleDescription");
            this.mEnterpriseRadio.AccessibleName = resources.GetString("mEnterpriseRadio.AccessibleName");
            this.mEnterpriseRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mEnterpriseRadio.Anchor")));
            this.mEnterpriseRadio.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mEnterpriseRadio.Appearance")));
            this.mEnterpriseRadio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mEnterpriseRadio.BackgroundImage")));
            this.mEnterpriseRadio.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnterpriseRadio.CheckAlign")));
            this.mEnterpriseRadio.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mEnterpriseRadio.Dock")));
            this.mEnterpriseRadio.Enabled = ((bool)(resources.GetObject("mEnterpriseRadio.Enabled")));
            this.mEnterpriseRadio.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mEnterpriseRadio.FlatStyle")));
            this.mEnterpriseRadio.Font = ((System.Drawing.Font)(resources.GetObject("mEnterpriseRadio.Font")));
            this.mEnterpriseRadio.Image = ((System.Drawing.Image)(resources.GetObject("mEnterpriseRadio.Image")));
            this.mEnterpriseRadio.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnterpriseRadio.ImageAlign")));
            this.mEnterpriseRadio.ImageIndex = ((int)(resources.GetObject("mEnterpriseRadio.ImageIndex")));
            this.mEnterpriseRadio.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mEnterpriseRadio.ImeMode")));
            this.mEnterpriseRadio.Location = ((System.Drawing.Point)(resources.GetObject("mEnterpriseRadio.Location")));
            this.mEnterpriseRadio.Name = "mEnterpriseRadio";
            this.mEnterpriseRadio.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mEnterpriseRadio.RightToLeft")));
            this.mEnterpriseRadio.Size = ((System.Drawing.Size)(resources.GetObject("mEnterpriseRadio.Size")));
            this.mEnterpriseRadio.TabIndex = ((int)(resources.GetObject("mEnterpriseRadio.TabIndex")));
            this.mEnterpriseRadio.Text = resources.GetString("mEnterpriseRadio.Text");
            this.mEnterpriseRadio.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnterpriseRadio.TextAlign")));
            this.mEnterpriseRadio.Visible = ((bool)(resources.GetObject("mEnterpriseRadio.Visible")));
            // 
            // staticUnlicensed
            // 
            this.staticUnlicensed.AccessibleDescription = resources.GetString("staticUnlicensed.AccessibleDescription");
            this.staticUnlicensed.AccessibleName = resources.GetString("staticUnlicensed.AccessibleName");
            this.staticUnlicensed.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticUnlicensed.Anchor")));
            this.staticUnlicensed.AutoSize = ((bool)(resources.GetObject("staticUnlicensed.AutoSize")));
            this.staticUnlicensed.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticUnlicensed.Dock")));
            this.staticUnlicensed.Enabled = ((bool)(resources.GetObject("staticUnlicensed.Enabled")));
            this.staticUnlicensed.Font = ((System.Drawing.Font)(resources.GetObject("staticUnlicensed.Font")));
            this.staticUnlicensed.Image = ((System.Drawing.Image)(resources.GetObject("staticUnlicensed.Image")));
            this.staticUnlicensed.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticUnlicensed.ImageAlign")));
            this.staticUnlicensed.ImageIndex = ((int)(resources.GetObject("staticUnlicensed.ImageIndex")));
            this.staticUnlicensed.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticUnlicensed.ImeMode")));
            this.staticUnlicensed.Location = ((System.Drawing.Point)(resources.GetObject("staticUnlicensed.Location")));
            this.staticUnlicensed.Name = "staticUnlicensed";
            this.staticUnlicensed.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticUnlicensed.RightToLeft")));
            this.staticUnlicensed.Size = ((System.Drawing.Size)(resources.GetObject("staticUnlicensed.Size")));
            this.staticUnlicensed.TabIndex = ((int)(resources.GetObject("staticUnlicensed.TabIndex")));
            this.staticUnlicensed.Text = resources.GetString("staticUnlicensed.Text");
            this.staticUnlicensed.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticUnlicensed.TextAlign")));
            this.staticUnlicensed.Visible = ((bool)(resources.GetObject("staticUnlicensed.Visible")));
            // 
            // mUnlicensedRadio
            // 
            this.mUnlicensedRadio.AccessibleDescription = resources.GetString("mUnlicensedRadio.AccessibleDescription");
            this.mUnlicensedRadio.AccessibleName = resources.GetString("mUnlicensedRadio.AccessibleName");
            this.mUnlicensedRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUnlicensedRadio.Anchor")));
            this.mUnlicensedRadio.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mUnlicensedRadio.Appearance")));
            this.mUnlicensedRadio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mUnlicensedRadio.BackgroundImage")));
            this.mUnlicensedRadio.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUnlicensedRadio.CheckAlign")));
            this.mUnlicensedRadio.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUnlicensedRadio.Dock")));
            this.mUnlicensedRadio.Enabled = ((bool)(resources.GetObject("mUnlicensedRadio.Enabled")));
            this.mUnlicensedRadio.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mUnlicensedRadio.FlatStyle")));
            this.mUnlicensedRadio.Font = ((System.Drawing.Font)(resources.GetObject("mUnlicensedRadio.Font")));
            this.mUnlicensedRadio.Image = ((System.Drawing.Image)(resources.GetObject("mUnlicensedRadio.Image")));
            this.mUnlicensedRadio.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUnlicensedRadio.ImageAlign")));
            this.mUnlicensedRadio.ImageIndex = ((int)(resources.GetObject("mUnlicensedRadio.ImageIndex")));
            this.mUnlicensedRadio.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUnlicensedRadio.ImeMode")));
            this.mUnlicensedRadio.Location = ((System.Drawing.Point)(resources.GetObject("mUnlicensedRadio.Location")));
            this.mUnlicensedRadio.Name = "mUnlicensedRadio";
            this.mUnlicensedRadio.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUnlicensedRadio.RightToLeft")));
            this.mUnlicensedRadio.Size = ((System.Drawing.Size)(resources.GetObject("mUnlicensedRadio.Size")));
            this.mUnlicensedRadio.TabIndex = ((int)(resources.GetObject("mUnlicensedRadio.TabIndex")));
            this.mUnlicensedRadio.Text = resources.GetString("mUnlicensedRadio.Text");
            this.mUnlicensedRadio.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUnlicensedRadio.TextAlign")));
            this.mUnlicensedRadio.Visible = ((bool)(resources.GetObject("mUnlicensedRadio.Visible")));
            // 
            // FormSelectLicenseEdition
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.panelEx1);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "FormSelectLicenseEdition";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.ShowInTaskbar = false;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.panelEx1.ResumeLayout(false);
            this.mHostEditionGroup.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion
	}
}
