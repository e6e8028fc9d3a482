/*
 * Shows one line of a configuration summary as a Windows Forms control: a name label, a value
 * label and a restart-warning icon. Callers set the two texts through RowName and RowValue, which
 * pass straight through to the labels, and toggle the icon with ShowRestartWarning. The
 * constructor builds the child controls from resources first, then replaces the icon image and
 * hides it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VpxClient.Common;
using Localization = VpxClient.Common.Localization;

namespace VpxClient.HostConfig
{
   /// <summary>
   /// User control for step summary.
   /// </summary>
   public class ConfigSummaryRow : UserControl
   {
      /// <summary>
      /// Warning icon; its visibility is the only state ShowRestartWarning changes.
      /// </summary>
      private System.Windows.Forms.PictureBox mPictRestartWarning;
      private EvteTo.CustomControls.LabelEx mLabelName;
      private EvteTo.CustomControls.LabelEx mLabelValue;

      // Required designer variable.
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// Layout, fonts and positions all come from the localized resource file, so changing the
      /// row's look means editing resources, not this code.
      /// </summary>
      public ConfigSummaryRow()
      {
         InitializeComponent();

         // Set after InitializeComponent so this icon and hidden state override whatever the
         // localized resources assigned to the picture box.
         mPictRestartWarning.Image = Localization.Resource.GetImage("icons/restartWarning");
         // The warning starts hidden; only ShowRestartWarning makes it visible.
         mPictRestartWarning.Visible = false;
      }

      /*
       * Public methods and properties
       */
      #region Public Methods and Properties
	  public string RowName
      {
         // There is no backing field: the label's Text is the stored value, so a read returns the
         // last value set or the resource default.
         get { return mLabelName.Text; }
         set { mLabelName.Text = value; }
      }

      /// <summary>
      /// Same pass-through as RowName, but for the value label.
      /// </summary>
      public string RowValue
      {
         get { return mLabelValue.Text; }
         set { mLabelValue.Text = value; }
      }

      /// <summary>
      /// Only toggles visibility; the image itself was set once in the constructor.
      /// </summary>
      public void ShowRestartWarning(bool show)
      {
         mPictRestartWarning.Visible = show;
      }
      #endregion

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // When disposing is false, managed members are left alone and only the base class runs.
         if( disposing )
         {
            // InitializeComponent never assigns components, so it stays null here and this check
            // is what prevents a null reference.
            if (components != null) 
            {
               components.Dispose();
            }
         }
         // Controls added to Controls are disposed by the base class; components holds only
         // designer-created non-visual parts.
         base.Dispose( disposing );
      }

	  #region Component Designer generated code
      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
	  private void InitializeComponent() 
      {
          System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ConfigSummaryRow));
          this.mPictRestartWarning = new System.Windows.Forms.PictureBox();
          this.mLabelName = new EvteTo.CustomControls.LabelEx();
          this.mLabelValue = new EvteTo.CustomControls.LabelEx();
          this.SuspendLayout();
          //
          // mPictRestartWarning
          //
          this.mPictRestartWarning.AccessibleDescription = resources.GetString("mPictRestartWarning.AccessibleDescription");
          this.mPictRestartWarning.AccessibleName = resources.GetString("mPictRestartWarning.AccessibleName");
          this.mPictRestartWarning.Anchor = (System.Windows.Forms.AnchorStyles)(resources.GetObject("mPictRestartWarning.Anchor"));
          this.mPictRestartWarning.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPictRestartWarning.BackgroundImage")));
          this.mPictRestartWarning.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("mPictRestartWarning.Dock"));
          this.mPictRestartWarning.Enabled = ((bool)(resources.GetObject("mPictRestartWarning.Enabled")));
          this.mPictRestartWarning.Font = ((System.Drawing.Font)(resources.GetObject("mPictRestartWarning.Font")));
          this.mPictRestartWarning.Image = ((System.Drawing.Image)(resources.GetObject("mPictRestartWarning.Image")));
          this.mPictRestartWarning.ImeMode = (System.Windows.Forms.ImeMode)(resources.GetObject("mPictRestartWarning.ImeMode"));
          this.mPictRestartWarning.Location = ((System.Drawing.Point)(resources.GetObject("mPictRestartWarning.Location")));
          this.mPictRestartWarning.Name = "mPictRestartWarning";
          this.mPictRestartWarning.RightToLeft = (System.Windows.Forms.RightToLeft)(resources.GetObject("mPictRestartWarning.RightToLeft"));
          this.mPictRestartWarning.Size = ((System.Drawing.Size)(resources.GetObject("mPictRestartWarning.Size")));
          this.mPictRestartWarning.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("mPictRestartWarning.SizeMode"));
          this.mPictRestartWarning.TabIndex = ((int)(resources.GetObject("mPictRestartWarning.TabIndex")));
          this.mPictRestartWarning.TabStop = false;
          this.mPictRestartWarning.Text = resources.GetString("mPictRestartWarning.Text");
          this.mPictRestartWarning.Visible = ((bool)(resources.GetObject("mPictRestartWarning.Visible")));
          //
          // mLabelName
          //
          this.mLabelName.AccessibleDescription = resources.GetString("mLabelName.AccessibleDescription");
          this.mLabelName.AccessibleName = resources.GetString("mLabelName.AccessibleName");
          this.mLabelName.Anchor = (System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelName.Anchor"));
          this.mLabelName.AntiAliasedText = false;
          this.mLabelName.AutoSize = ((bool)(resources.GetObject("mLabelName.AutoSize")));
          this.mLabelName.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("mLabelName.Dock"));
          this.mLabelName.Enabled = ((bool)(resources.GetObject("mLabelName.Enabled")));
          this.mLabelName.Font = ((System.Drawing.Font)(resources.GetObject("mLabelName.Font")));
          this.mLabelName.Image = ((System.Drawing.Image)(resources.GetObject("mLabelName.Image")));
          this.mLabelName.ImageAlign = (System.Drawing.ContentAlignment)(resources.GetObject("mLabelName.ImageAlign"));
          this.mLabelName.ImageIndex = ((int)(resources.GetObject("mLabelName.ImageIndex")));
          this.mLabelName.ImeMode = (System.Windows.Forms.ImeMode)(resources.GetObject("mLabelName.ImeMode"));
          this.mLabelName.Location = ((System.Drawing.Point)(resources.GetObject("mLabelName.Location")));
          this.mLabelName.Name = "mLabelName";
          this.mLabelName.RightToLeft = (System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelName.RightToLeft"));
          this.mLabelName.Size = ((System.Drawing.Size)(resources.GetObject("mLabelName.Size")));
          this.mLabelName.TabIndex = ((int)(resources.GetObject("mLabelName.TabIndex")));
          this.mLabelName.Text = resources.GetString("mLabelName.Text");
          this.mLabelName.TextAlign = (System.Drawing.ContentAlignment)(resources.GetObject("mLabelName.TextAlign"));
          this.mLabelName.Visible = ((bool)(resources.GetObject("mLabelName.Visible")));
          //
          // mLabelValue
          //
          this.mLabelValue.AccessibleDescription = resources.GetString("mLabelValue.AccessibleDescription");
          this.mLabelValue.AccessibleName = resources.GetString("mLabelValue.AccessibleName");
          this.mLabelValue.Anchor = (System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelValue.Anchor"));
          this.mLabelValue.AntiAliasedText = false;
          this.mLabelValue.AutoSize = ((bool)(resources.GetObject("mLabelValue.AutoSize")));
          this.mLabelValue.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("mLabelValue.Dock"));
          this.mLabelValue.Enabled = ((bool)(resources.GetObject("mLabelValue.Enabled")));
          this.mLabelValue.Font = ((System.Drawing.Font)(resources.GetObject("mLabelValue.Font")));
          this.mLabelValue.Image = ((System.Drawing.Image)(resources.GetObject("mLabelValue.Image")));
          this.mLabelValue.ImageAlign = (System.Drawing.ContentAlignment)(resources.GetObject("mLabelValue.ImageAlign"));
          this.mLabelValue.ImageIndex = ((int)(resources.GetObject("mLabelValue.ImageIndex")));
          this.mLabelValue.ImeMode = (System.Windows.Forms.ImeMode)(resources.GetObject("mLabelValue.ImeMode"));
          this.mLabelValue.Location = ((System.Drawing.Point)(resources.GetObject("mLabelValue.Location")));
          this.mLabelValue.Name = "mLabelValue";
          this.mLabelValue.RightToLeft = (System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelValue.RightToLeft"));
          this.mLabelValue.Size = ((System.Drawing.Size)(resources.GetObject("mLabelValue.Size")));
          this.mLabelValue.TabIndex = ((int)(resources.GetObject("mLabelValue.TabIndex")));
          this.mLabelValue.Text = resources.GetString("mLabelValue.Text");
          this.mLabelValue.TextAlign = (System.Drawing.ContentAlignment)(resources.GetObject("mLabelValue.TextAlign"));
          this.mLabelValue.Visible = ((bool)(resources.GetObject("mLabelValue.Visible")));
          //
          // ConfigSummaryRow
          //
          this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
          this.AccessibleName = resources.GetString("$this.AccessibleName");
          this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
          this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
          this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
          this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
          this.Controls.Add(this.mLabelValue);
          this.Controls.Add(this.mLabelName);
          this.Controls.Add(this.mPictRestartWarning);
          this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
          this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
          this.ImeMode = (System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode"));
          this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
          this.Name = "ConfigSummaryRow";
          this.RightToLeft = (System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft"));
          this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
          this.ResumeLayout(false);
      }
      #endregion
   }
}
