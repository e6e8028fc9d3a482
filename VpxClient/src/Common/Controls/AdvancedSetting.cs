/*
 * Shows one advanced option as a row: a name label, a description, and either a numeric box with
 * min/max labels or a plain text box. Init picks the editor from the option's Type, fills it with
 * the current value and hides the other editor, so callers read the edited value through NumTxt or
 * StringTxt, whichever Init left visible.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;

namespace VpxClient.Common.Controls
{
   /// <summary>
   /// Summary description for AdvancedSetting.
   /// </summary>
   public class AdvancedSetting : UserControl
   {
      #region Ui Elements
      private System.Windows.Forms.Label mPropertyLbl;
      private LabelEx mDescLbl;
      private NumericTextBox mNumTxt;
      private TextBox mStringTxt;
      private System.Windows.Forms.Label mMin;
      private System.Windows.Forms.Label mMax;
      #endregion

      /// <summary>
      /// True only when the option's Type is int; set by Init and matches which editor stays
      /// visible.
      /// </summary>
      private bool mNumeric;
      private Label mStaticMax;
      private Label mStaticMin;

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      public AdvancedSetting()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();
      }

      public NumericTextBox NumTxt
      {
         get { return mNumTxt; }
      }

      public TextBox StringTxt
      {
         get { return mStringTxt; }
      }

      #region Public Methods
      public void Init(FormHostAdvancedSettings.AdvancedOption advOpt, string propVal, bool dark)
      {
         mPropertyLbl.Text = advOpt.Name;
         mDescLbl.Text = advOpt.Description;
         // Any Type other than int, such as long or bool, takes the text-editor branch.
         mNumeric = (advOpt.Type == typeof(int));
         if (mNumeric)
         {
            mStringTxt.Visible = false;
            mNumTxt.Text = propVal;
            // Min and Max are shown only as label text; the NumericTextBox keeps the full Int32
            // Min and Max set in InitializeComponent, since Init does not change them.
            mMin.Text = advOpt.Min.ToString();
            mMax.Text = advOpt.Max.ToString();
         }
         else
         {
            // The string branch also hides both static range labels and both value labels, so only
            // the name, description and text box remain.
            mStringTxt.Text = propVal;
            mNumTxt.Visible = false;
            mStaticMin.Visible = false;
            mStaticMax.Visible = false;
            mMin.Visible = false;
            mMax.Visible = false;
         }
         BackColor = dark ? Color.WhiteSmoke : Color.Gainsboro;
      }
      #endregion

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AdvancedSetting));
         this.mPropertyLbl = new System.Windows.Forms.Label();
         this.mDescLbl = new EvteTo.CustomControls.LabelEx();
         this.mNumTxt = new EvteTo.CustomControls.NumericTextBox();
         this.mStringTxt = new System.Windows.Forms.TextBox();
         this.mMin = new System.Windows.Forms.Label();
         this.mMax = new System.Windows.Forms.Label();
         this.mStaticMax = new System.Windows.Forms.Label();
         this.mStaticMin = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // mPropertyLbl
         // 
         this.mPropertyLbl.AccessibleDescription = resources.GetString("mPropertyLbl.AccessibleDescription");
         this.mPropertyLbl.AccessibleName = resources.GetString("mPropertyLbl.AccessibleName");
         this.mPropertyLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPropertyLbl.Anchor")));
         this.mPropertyLbl.AutoSize = ((bool)(resources.GetObject("mPropertyLbl.AutoSize")));
         this.mPropertyLbl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPropertyLbl.Dock")));
         this.mPropertyLbl.Enabled = ((bool)(resources.GetObject("mPropertyLbl.Enabled")));
         this.mPropertyLbl.Font = ((System.Drawing.Font)(resources.GetObject("mPropertyLbl.Font")));
         this.mPropertyLbl.Image = ((System.Drawing.Image)(resources.GetObject("mPropertyLbl.Image")));
         this.mPropertyLbl.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPropertyLbl.ImageAlign")));
         this.mPropertyLbl.ImageIndex = ((int)(resources.GetObject("mPropertyLbl.ImageIndex")));
         this.mPropertyLbl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPropertyLbl.ImeMode")));
         this.mPropertyLbl.Location = ((System.Drawing.Point)(resources.GetObject("mPropertyLbl.Location")));
         this.mPropertyLbl.Name = "mPropertyLbl";
         this.mPropertyLbl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPropertyLbl.RightToLeft")));
         this.mPropertyLbl.Size = ((System.Drawing.Size)(resources.GetObject("mPropertyLbl.Size")));
         this.mPropertyLbl.TabIndex = ((int)(resources.GetObject("mPropertyLbl.TabIndex")));
         this.mPropertyLbl.Text = resources.GetString("mPropertyLbl.Text");
         this.mPropertyLbl.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPropertyLbl.TextAlign")));
         this.mPropertyLbl.Visible = ((bool)(resources.GetObject("mPropertyLbl.Visible")));
         // 
         // mDescLbl
         // 
         this.mDescLbl.AccessibleDescription = resources.GetString("mDescLbl.AccessibleDescription");
         this.mDescLbl.AccessibleName = resources.GetString("mDescLbl.AccessibleName");
         this.mDescLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDescLbl.Anchor")));
         this.mDescLbl.AntiAliasedText = false;
         this.mDescLbl.AutoSize = ((bool)(resources.GetObject("mDescLbl.AutoSize")));
         this.mDescLbl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDescLbl.Dock")));
         this.mDescLbl.Enabled = ((bool)(resources.GetObject("mDescLbl.Enabled")));
         this.mDescLbl.Font = ((System.Drawing.Font)(resources.GetObject("mDescLbl.Font")));
         this.mDescLbl.Image = ((System.Drawing.Image)(resources.GetObject("mDescLbl.Image")));
         this.mDescLbl.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDescLbl.ImageAlign")));
         this.mDescLbl.ImageIndex = ((int)(resources.GetObject("mDescLbl.ImageIndex")));
         this.mDescLbl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDescLbl.ImeMode")));
         this.mDescLbl.Location = ((System.Drawing.Point)(resources.GetObject("mDescLbl.Location")));
         this.mDescLbl.Name = "mDescLbl";
         this.mDescLbl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDescLbl.RightToLeft")));
         this.mDescLbl.Size = ((System.Drawing.Size)(resources.GetObject("mDescLbl.Size")));
         this.mDescLbl.TabIndex = ((int)(resources.GetObject("mDescLbl.TabIndex")));
         this.mDescLbl.Text = resources.GetString("mDescLbl.Text");
         this.mDescLbl.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDescLbl.TextAlign")));
         this.mDescLbl.Visible = ((bool)(resources.GetObject("mDescLbl.Visible")));
         // 
         // mNumTxt
         // 
         this.mNumTxt.AccessibleDescription = resources.GetString("mNumTxt.AccessibleDescription");
         this.mNumTxt.AccessibleName = resources.GetString("mNumTxt.AccessibleName");
         this.mNumTxt.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNumTxt.Anchor")));
         this.mNumTxt.AutoSize = ((bool)(resources.GetObject("mNumTxt.AutoSize")));
         this.mNumTxt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mNumTxt.BackgroundImage")));
         this.mNumTxt.Default = 0;
         this.mNumTxt.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNumTxt.Dock")));
         this.mNumTxt.Enabled = ((bool)(resources.GetObject("mNumTxt.Enabled")));
         this.mNumTxt.Font = ((System.Drawing.Font)(resources.GetObject("mNumTxt.Font")));
         this.mNumTxt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNumTxt.ImeMode")));
         this.mNumTxt.Location = ((System.Drawing.Point)(resources.GetObject("mNumTxt.Location")));
         this.mNumTxt.Max = System.Int32.MaxValue;
         this.mNumTxt.MaxLength = ((int)(resources.GetObject("mNumTxt.MaxLength")));
         this.mNumTxt.Min = System.Int32.MinValue;
         this.mNumTxt.Multiline = ((bool)(resources.GetObject("mNumTxt.Multiline")));
         this.mNumTxt.Name = "mNumTxt";
         this.mNumTxt.PasswordChar = ((char)(resources.GetObject("mNumTxt.PasswordChar")));
         this.mNumTxt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNumTxt.RightToLeft")));
         this.mNumTxt.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mNumTxt.ScrollBars")));
         this.mNumTxt.Size = ((System.Drawing.Size)(resources.GetObject("mNumTxt.Size")));
         this.mNumTxt.TabIndex = ((int)(resources.GetObject("mNumTxt.TabIndex")));
         this.mNumTxt.Text = resources.GetString("mNumTxt.Text");
         this.mNumTxt.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mNumTxt.TextAlign")));
         this.mNumTxt.Visible = ((bool)(resources.GetObject("mNumTxt.Visible")));
         this.mNumTxt.WordWrap = ((bool)(resources.GetObject("mNumTxt.WordWrap")));
         // 
         // mStringTxt
         // 
         this.mStringTxt.AccessibleDescription = resources.GetString("mStringTxt.AccessibleDescription");
         this.mStringTxt.AccessibleName = resources.GetString("mStringTxt.AccessibleName");
         this.mStringTxt.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStringTxt.Anchor")));
         this.mStringTxt.AutoSize = ((bool)(resources.GetObject("mStringTxt.AutoSize")));
         this.mStringTxt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mStringTxt.BackgroundImage")));
         this.mStringTxt.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStringTxt.Dock")));
         this.mStringTxt.Enabled = ((bool)(resources.GetObject("mStringTxt.Enabled")));
         this.mStringTxt.Font = ((System.Drawing.Font)(resources.GetObject("mStringTxt.Font")));
         this.mStringTxt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStringTxt.ImeMode")));
         this.mStringTxt.Location = ((System.Drawing.Point)(resources.GetObject("mStringTxt.Location")));
         this.mStringTxt.MaxLength = ((int)(resources.GetObject("mStringTxt.MaxLength")));
         this.mStringTxt.Multiline = ((bool)(resources.GetObject("mStringTxt.Multiline")));
         this.mStringTxt.Name = "mStringTxt";
         this.mStringTxt.PasswordChar = ((char)(resources.GetObject("mStringTxt.PasswordChar")));
         this.mStringTxt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStringTxt.RightToLeft")));
         this.mStringTxt.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mStringTxt.ScrollBars")));
         this.mStringTxt.Size = ((System.Drawing.Size)(resources.GetObject("mStringTxt.Size")));
         this.mStringTxt.TabIndex = ((int)(resources.GetObject("mStringTxt.TabIndex")));
         this.mStringTxt.Text = resources.GetString("mStringTxt.Text");
         this.mStringTxt.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mStringTxt.TextAlign")));
         this.mStringTxt.Visible = ((bool)(resources.GetObject("mStringTxt.Visible")));
         this.mStringTxt.WordWrap = ((bool)(resources.GetObject("mStringTxt.WordWrap")));
         // 
         // mMin
         // 
         this.mMin.AccessibleDescription = resources.GetString("mMin.AccessibleDescription");
         this.mMin.AccessibleName = resources.GetString("mMin.AccessibleName");
         this.mMin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMin.Anchor")));
         this.mMin.AutoSize = ((bool)(resources.GetObject("mMin.AutoSize")));
         this.mMin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMin.Dock")));
         this.mMin.Enabled = ((bool)(resources.GetObject("mMin.Enabled")));
         this.mMin.Font = ((System.Drawing.Font)(resources.GetObject("mMin.Font")));
         this.mMin.Image = ((System.Drawing.Image)(resources.GetObject("mMin.Image")));
         this.mMin.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMin.ImageAlign")));
         this.mMin.ImageIndex = ((int)(resources.GetObject("mMin.ImageIndex")));
         this.mMin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMin.ImeMode")));
         this.mMin.Location = ((System.Drawing.Point)(resources.GetObject("mMin.Location")));
         this.mMin.Name = "mMin";
         this.mMin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMin.RightToLeft")));
         this.mMin.Size = ((System.Drawing.Size)(resources.GetObject("mMin.Size")));
         this.mMin.TabIndex = ((int)(resources.GetObject("mMin.TabIndex")));
         this.mMin.Text = resources.GetString("mMin.Text");
         this.mMin.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMin.TextAlign")));
         this.mMin.Visible = ((bool)(resources.GetObject("mMin.Visible")));
         // 
         // mMax
         // 
         this.mMax.AccessibleDescription = resources.GetString("mMax.AccessibleDescription");
         this.mMax.AccessibleName = resources.GetString("mMax.AccessibleName");
         this.mMax.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMax.Anchor")));
         this.mMax.AutoSize = ((bool)(resources.GetObject("mMax.AutoSize")));
         this.mMax.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMax.Dock")));
         this.mMax.Enabled = ((bool)(resources.GetObject("mMax.Enabled")));
         this.mMax.Font = ((System.Drawing.Font)(resources.GetObject("mMax.Font")));
         this.mMax.Image = ((System.Drawing.Image)(resources.GetObject("mMax.Image")));
         this.mMax.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMax.ImageAlign")));
         this.mMax.ImageIndex = ((int)(resources.GetObject("mMax.ImageIndex")));
         this.mMax.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMax.ImeMode")));
         this.mMax.Location = ((System.Drawing.Point)(resources.GetObject("mMax.Location")));
         this.mMax.Name = "mMax";
         this.mMax.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMax.RightToLeft")));
         this.mMax.Size = ((System.Drawing.Size)(resources.GetObject("mMax.Size")));
         this.mMax.TabIndex = ((int)(resources.GetObject("mMax.TabIndex")));
         this.mMax.Text = resources.GetString("mMax.Text");
         this.mMax.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMax.TextAlign")));
         this.mMax.Visible = ((bool)(resources.GetObject("mMax.Visible")));
         // 
         // mStaticMax
         // 
         this.mStaticMax.AccessibleDescription = resources.GetString("mStaticMax.AccessibleDescription");
         this.mStaticMax.AccessibleName = resources.GetString("mStaticMax.AccessibleName");
         this.mStaticMax.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticMax.Anchor")));
         this.mStaticMax.AutoSize = ((bool)(resources.GetObject("mStaticMax.AutoSize")));
         this.mStaticMax.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticMax.Dock")));
         this.mStaticMax.Enabled = ((bool)(resources.GetObject("mStaticMax.Enabled")));
         this.mStaticMax.Font = ((System.Drawing.Font)(resources.GetObject("mStaticMax.Font")));
         this.mStaticMax.Image = ((System.Drawing.Image)(resources.GetObject("mStaticMax.Image")));
         this.mStaticMax.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticMax.ImageAlign")));
         this.mStaticMax.ImageIndex = ((int)(resources.GetObject("mStaticMax.ImageIndex")));
         this.mStaticMax.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticMax.ImeMode")));
         this.mStaticMax.Location = ((System.Drawing.Point)(resources.GetObject("mStaticMax.Location")));
         this.mStaticMax.Name = "mStaticMax";
         this.mStaticMax.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticMax.RightToLeft")));
         this.mStaticMax.Size = ((System.Drawing.Size)(resources.GetObject("mStaticMax.Size")));
         this.mStaticMax.TabIndex = ((int)(resources.GetObject("mStaticMax.TabIndex")));
         this.mStaticMax.Text = resources.GetString("mStaticMax.Text");
         this.mStaticMax.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticMax.TextAlign")));
         this.mStaticMax.Visible = ((bool)(resources.GetObject("mStaticMax.Visible")));
         // 
         // mStaticMin
         // 
         this.mStaticMin.AccessibleDescription = resources.GetString("mStaticMin.AccessibleDescription");
         this.mStaticMin.AccessibleName = resources.GetString("mStaticMin.AccessibleName");
         this.mStaticMin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticMin.Anchor")));
         this.mStaticMin.AutoSize = ((bool)(resources.GetObject("mStaticMin.AutoSize")));
         this.mStaticMin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticMin.Dock")));
         this.mStaticMin.Enabled = ((bool)(resources.GetObject("mStaticMin.Enabled")));
         this.mStaticMin.Font = ((System.Drawing.Font)(resources.GetObject("mStaticMin.Font")));
         this.mStaticMin.Image = ((System.Drawing.Image)(resources.GetObject("mStaticMin.Image")));
         this.mStaticMin.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticMin.ImageAlign")));
         this.mStaticMin.ImageIndex = ((int)(resources.GetObject("mStaticMin.ImageIndex")));
         this.mStaticMin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticMin.ImeMode")));
         this.mStaticMin.Location = ((System.Drawing.Point)(resources.GetObject("mStaticMin.Location")));
         this.mStaticMin.Name = "mStaticMin";
         this.mStaticMin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticMin.RightToLeft")));
         this.mStaticMin.Size = ((System.Drawing.Size)(resources.GetObject("mStaticMin.Size")));
         this.mStaticMin.TabIndex = ((int)(resources.GetObject("mStaticMin.TabIndex")));
         this.mStaticMin.Text = resources.GetString("mStaticMin.Text");
         this.mStaticMin.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticMin.TextAlign")));
         this.mStaticMin.Visible = ((bool)(resources.GetObject("mStaticMin.Visible")));
         // 
         // AdvancedSetting
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mStaticMin);
         this.Controls.Add(this.mStaticMax);
         this.Controls.Add(this.mNumTxt);
         this.Controls.Add(this.mMax);
         this.Controls.Add(this.mMin);
         this.Controls.Add(this.mStringTxt);
         this.Controls.Add(this.mDescLbl);
         this.Controls.Add(this.mPropertyLbl);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "AdvancedSetting";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion
   }
}
