/*
 * A dialog for editing a historical interval's name, sampling period and length. The frequency and
 * length text boxes are bound to NumericalField objects, and each unit combo box picks a
 * multiplier in seconds. The OK button stays disabled until all three text boxes hold non-blank
 * text. On OK, each typed number is parsed and multiplied by its unit with overflow checking, then
 * written into HistoricalInterval, which is created if the caller supplied none. A failure shows
 * the error and keeps the dialog open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using VpxClient.Common.Util;
using VpxClient.Common.ControlBinding;
using Vmomi;

namespace VpxClient.VCConfig
{
    public class FormCollectionInterval : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox staticGroupBox;
        private System.Windows.Forms.Label staticLabelFrequency;
        private System.Windows.Forms.Label staticLabelCollectionSize;
        private System.Windows.Forms.TextBox mTextBoxFrequency;
        private System.Windows.Forms.Button mButtonOK;
        private System.Windows.Forms.Button mButtonCancel;
        private System.Windows.Forms.ComboBox mComboBoxCollectionSizeUnits;
        private System.Windows.Forms.ComboBox mComboBoxFrequencyUnits;
        private System.Windows.Forms.Label staticLabelIntervalName;
        private System.Windows.Forms.TextBox mTextBoxlName;
        private System.Windows.Forms.TextBox mTextBoxLength;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Combo box entry that pairs localized display text with a multiplier in seconds; the
        /// combo box shows the item's ToString.
        /// </summary>
        private class ScaleItem
        {
           private string mDisplayName;
           private int mScale;

           public ScaleItem( string displayName, int scale )
           {
              mDisplayName = displayName;
              mScale = scale;
           }

           public string DisplayName
           {
              get { return mDisplayName; }
              set { mDisplayName = value; }
           }

           /// <summary>
           /// Returns an empty string instead of null so the combo box never gets null text to
           /// display.
           /// </summary>
           public override string ToString()
           //-----------------------------------------------------------------------------
           {
              return (DisplayName != null) ? DisplayName : string.Empty;
           }

           public int Scale
           {
              get { return mScale; }
              set { mScale = value; }
           }

        }

        /// <summary>
        /// Callers may preset this before showing the dialog; mButtonOK_Click fills it in, creating
        /// a new instance when it is still null.
        /// </summary>
        private HistoricalInterval mHistoricalInterval = null;
        public HistoricalInterval HistoricalInterval
        {
           get { return mHistoricalInterval; }
           set { mHistoricalInterval = value; }
        }

        /// <summary>
        /// Bound to the frequency and length text boxes in OnLoad; the unit combo handlers lower
        /// their Maximum as the selected scale changes.
        /// </summary>
        NumericalField mFrequency = new NumericalField(1);
        NumericalField mCollectionSize = new NumericalField(1);
        ControlBinder mControlBinder = new ControlBinder();

        public FormCollectionInterval()
        //-----------------------------------------------------------------------------
        {
            // Required for Windows Form Designer support.
            InitializeComponent();

           Dialogs.SetDialogDisplayParams( this );
        }

        protected override void OnLoad( EventArgs e )
        //-----------------------------------------------------------------------------
        {
           base.OnLoad( e );

           // Binding is done in OnLoad rather than the constructor, so the text boxes already
           // exist once InitializeComponent has run.
           mControlBinder.Bind( mFrequency, mTextBoxFrequency );
           mControlBinder.Bind( mCollectionSize, mTextBoxLength );

           // Populating replaces the plain-string items that InitializeComponent loaded from
           // resources with ScaleItem objects. Setting SelectedIndex to 0 raises
           // SelectedIndexChanged, which sets each field's Maximum before the Minimum lines below
           // run.
           mComboBoxCollectionSizeUnits_Populate();
           mComboBoxFrequencyUnits_Populate();

           // Sets the initial enabled state from whatever text the designer resources put in the
           // boxes.
           mButtonOK_UpdateEnabled();

           mFrequency.Minimum = 1;
           mCollectionSize.Minimum = 1;
        }

        private void mComboBoxCollectionSizeUnits_Populate()
        //-----------------------------------------------------------------------------
        {
           mComboBoxCollectionSizeUnits.Items.Clear();
           // Unsorted keeps the items in ascending order, so index 0 is the smallest unit, Days.
           mComboBoxCollectionSizeUnits.Sorted = false;
           // Scales are in seconds: day 86400, week 604800, month 2592000 (30 days), year 31536000
           // (365 days).
           mComboBoxCollectionSizeUnits.Items.Add( new ScaleItem( Common.Localization.Resource.GetString( "HistoricalInterval.Days" ), 86400 ));
           mComboBoxCollectionSizeUnits.Items.Add( new ScaleItem( Common.Localization.Resource.GetString( "HistoricalInterval.Weeks" ), 604800 ));
           mComboBoxCollectionSizeUnits.Items.Add( new ScaleItem( Common.Localization.Resource.GetString( "HistoricalInterval.Months" ), 2592000 ));
           mComboBoxCollectionSizeUnits.Items.Add( new ScaleItem( Common.Localization.Resource.GetString( "HistoricalInterval.Years" ), 31536000 ));

          // Index 0 (Days) gives the length field a Maximum of int.MaxValue / 86400 = 24855.
          mComboBoxCollectionSizeUnits.SelectedIndex = 0;
        }

        private void mComboBoxFrequencyUnits_Populate()
        //-----------------------------------------------------------------------------
        {
           mComboBoxFrequencyUnits.Items.Clear();
           mComboBoxFrequencyUnits.Sorted = false;
           // Minutes scale by 60 and hours by 3600. With Minutes selected, frequency is capped at
           // 2147483647 / 60 = 35791394.
           mComboBoxFrequencyUnits.Items.Add(new ScaleItem(Common.Localization.Resource.GetString("HistoricalInterval.Minutes"), 60));
           mComboBoxFrequencyUnits.Items.Add(new ScaleItem(Common.Localization.Resource.GetString("HistoricalInterval.Hours"), 3600));

          mComboBoxFrequencyUnits.SelectedIndex = 0;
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormCollectionInterval));
            this.staticGroupBox = new System.Windows.Forms.GroupBox();
            this.mTextBoxlName = new System.Windows.Forms.TextBox();
            this.staticLabelIntervalName = new System.Windows.Forms.Label();
            this.mComboBoxCollectionSizeUnits = new System.Windows.Forms.ComboBox();
            this.mTextBoxLength = new System.Windows.Forms.TextBox();
            this.mComboBoxFrequencyUnits = new System.Windows.Forms.ComboBox();
            this.mTextBoxFrequency = new System.Windows.Forms.TextBox();
            this.staticLabelCollectionSize = new System.Windows.Forms.Label();
            this.staticLabelFrequency = new System.Windows.Forms.Label();
            this.mButtonOK = new System.Windows.Forms.Button();
            this.mButtonCancel = new System.Windows.Forms.Button();
            this.staticGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // staticGroupBox
            // 
            this.staticGroupBox.AccessibleDescription = resources.GetString("staticGroupBox.AccessibleDescription");
            this.staticGroupBox.AccessibleName = resources.GetString("staticGroupBox.AccessibleName");
            this.staticGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBox.Anchor")));
            this.staticGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBox.BackgroundImage")));
            this.staticGroupBox.Controls.Add(this.mTextBoxlName);
            this.staticGroupBox.Controls.Add(this.staticLabelIntervalName);
            this.staticGroupBox.Controls.Add(this.mComboBoxCollectionSizeUnits);
            this.staticGroupBox.Controls.Add(this.mTextBoxLength);
            this.staticGroupBox.Controls.Add(this.mComboBoxFrequencyUnits);
            this.staticGroupBox.Controls.Add(this.mTextBoxFrequency);
            this.staticGroupBox.Controls.Add(this.staticLabelCollectionSize);
            this.staticGroupBox.Controls.Add(this.staticLabelFrequency);
            this.staticGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBox.Dock")));
            this.staticGroupBox.Enabled = ((bool)(resources.GetObject("staticGroupBox.Enabled")));
            this.staticGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBox.Font")));
            this.staticGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBox.ImeMode")));
            this.staticGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBox.Location")));
            this.staticGroupBox.Name = "staticGroupBox";
            this.staticGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBox.RightToLeft")));
            this.staticGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBox.Size")));
            this.staticGroupBox.TabIndex = ((int)(resources.GetObject("staticGroupBox.TabIndex")));
            this.staticGroupBox.TabStop = false;
            this.staticGroupBox.Text = resources.GetString("staticGroupBox.Text");
            this.staticGroupBox.Visible = ((bool)(resources.GetObject("staticGroupBox.Visible")));
            // 
            // mTextBoxlName
            // 
            this.mTextBoxlName.AccessibleDescription = resources.GetString("mTextBoxlName.AccessibleDescription");
            this.mTextBoxlName.AccessibleName = resources.GetString("mTextBoxlName.AccessibleName");
            this.mTextBoxlName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxlName.Anchor")));
            this.mTextBoxlName.AutoSize = ((bool)(resources.GetObject("mTextBoxlName.AutoSize")));
            this.mTextBoxlName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxlName.BackgroundImage")));
            this.mTextBoxlName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxlName.Dock")));
            this.mTextBoxlName.Enabled = ((bool)(resources.GetObject("mTextBoxlName.Enabled")));
            this.mTextBoxlName.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxlName.Font")));
            this.mTextBoxlName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxlName.ImeMode")));
            this.mTextBoxlName.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxlName.Location")));
            this.mTextBoxlName.MaxLength = ((int)(resources.GetObject("mTextBoxlName.MaxLength")));
            this.mTextBoxlName.Multiline = ((bool)(resources.GetObject("mTextBoxlName.Multiline")));
            this.mTextBoxlName.Name = "mTextBoxlName";
            this.mTextBoxlName.PasswordChar = ((char)(resources.GetObject("mTextBoxlName.PasswordChar")));
            this.mTextBoxlName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxlName.RightToLeft")));
            this.mTextBoxlName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxlName.ScrollBars")));
            this.mTextBoxlName.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxlName.Size")));
            this.mTextBoxlName.TabIndex = ((int)(resources.GetObject("mTextBoxlName.TabIndex")));
            this.mTextBoxlName.Text = resources.GetString("mTextBoxlName.Text");
            this.mTextBoxlName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxlName.TextAlign")));
            this.mTextBoxlName.Visible = ((bool)(resources.GetObject("mTextBoxlName.Visible")));
            this.mTextBoxlName.WordWrap = ((bool)(resources.GetObject("mTextBoxlName.WordWrap")));
            this.mTextBoxlName.TextChanged += new System.EventHandler(this.mTextBoxlName_TextChanged);
            // 
            // staticLabelIntervalName
            // 
            this.staticLabelIntervalName.AccessibleDescription = resources.GetString("staticLabelIntervalName.AccessibleDescription");
            this.staticLabelIntervalName.AccessibleName = resources.GetString("staticLabelIntervalName.AccessibleName");
            this.staticLabelIntervalName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelIntervalName.Anchor")));
            this.staticLabelIntervalName.AutoSize = ((bool)(resources.GetObject("staticLabelIntervalName.AutoSize")));
            this.staticLabelIntervalName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelIntervalName.Dock")));
            this.staticLabelIntervalName.Enabled = ((bool)(resources.GetObject("staticLabelIntervalName.Enabled")));
            this.staticLabelIntervalName.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelIntervalName.Font")));
            this.staticLabelIntervalName.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelIntervalName.Image")));
            this.staticLabelIntervalName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelIntervalName.ImageAlign")));
            this.staticLabelIntervalName.ImageIndex = ((int)(resources.GetObject("staticLabelIntervalName.ImageIndex")));
            this.staticLabelIntervalName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelIntervalName.ImeMode")));
            this.staticLabelIntervalName.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelIntervalName.Location")));
            this.staticLabelIntervalName.Name = "staticLabelIntervalName";
            this.staticLabelIntervalName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelIntervalName.RightToLeft")));
            this.staticLabelIntervalName.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelIntervalName.Size")));
            this.staticLabelIntervalName.TabIndex = ((int)(resources.GetObject("staticLabelIntervalName.TabIndex")));
            this.staticLabelIntervalName.Text = resources.GetString("staticLabelIntervalName.Text");
            this.staticLabelIntervalName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelIntervalName.TextAlign")));
            this.staticLabelIntervalName.Visible = ((bool)(resources.GetObject("staticLabelIntervalName.Visible")));
            // 
            // mComboBoxCollectionSizeUnits
            // 
            this.mComboBoxCollectionSizeUnits.AccessibleDescription = resources.GetString("mComboBoxCollectionSizeUnits.AccessibleDescription");
            this.mComboBoxCollectionSizeUnits.AccessibleName = resources.GetString("mComboBoxCollectionSizeUnits.AccessibleName");
            this.mComboBoxCollectionSizeUnits.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mComboBoxCollectionSizeUnits.Anchor")));
            this.mComboBoxCollectionSizeUnits.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mComboBoxCollectionSizeUnits.BackgroundImage")));
            this.mComboBoxCollectionSizeUnits.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mComboBoxCollectionSizeUnits.Dock")));
            this.mComboBoxCollectionSizeUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboBoxCollectionSizeUnits.Enabled = ((bool)(resources.GetObject("mComboBoxCollectionSizeUnits.Enabled")));
            this.mComboBoxCollectionSizeUnits.Font = ((System.Drawing.Font)(resources.GetObject("mComboBoxCollectionSizeUnits.Font")));
            this.mComboBoxCollectionSizeUnits.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mComboBoxCollectionSizeUnits.ImeMode")));
            this.mComboBoxCollectionSizeUnits.IntegralHeight = ((bool)(resources.GetObject("mComboBoxCollectionSizeUnits.IntegralHeight")));
            this.mComboBoxCollectionSizeUnits.ItemHeight = ((int)(resources.GetObject("mComboBoxCollectionSizeUnits.ItemHeight")));
            this.mComboBoxCollectionSizeUnits.Items.AddRange(new object[] {
                                                                              resources.GetString("mComboBoxCollectionSizeUnits.Items"),
                                                                              resources.GetString("mComboBoxCollectionSizeUnits.Items1")});
            this.mComboBoxCollectionSizeUnits.Location = ((System.Drawing.Point)(resources.GetObject("mComboBoxCollectionSizeUnits.Location")));
            this.mComboBoxCollectionSizeUnits.MaxDropDownItems = ((int)(resources.GetObject("mComboBoxCollectionSizeUnits.MaxDropDownItems")));
            this.mComboBoxCollectionSizeUnits.MaxLength = ((int)(resources.GetObject("mComboBoxCollectionSizeUnits.MaxLength")));
            this.mComboBoxCollectionSizeUnits.Name = "mComboBoxCollectionSizeUnits";
            this.mComboBoxCollectionSizeUnits.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mComboBoxCollectionSizeUnits.RightToLeft")));
            this.mComboBoxCollectionSizeUnits.Size = ((System.Drawing.Size)(resources.GetObject("mComboBoxCollectionSizeUnits.Size")));
            this.mComboBoxCollectionSizeUnits.TabIndex = ((int)(resources.GetObject("mComboBoxCollectionSizeUnits.TabIndex")));
            this.mComboBoxCollectionSizeUnits.Text = resources.GetString("mComboBoxCollectionSizeUnits.Text");
            this.mComboBoxCollectionSizeUnits.Visible = ((bool)(resources.GetObject("mComboBoxCollectionSizeUnits.Visible")));
            this.mComboBoxCollectionSizeUnits.SelectedIndexChanged += new System.EventHandler(this.mComboBoxCollectionSizeUnits_SelectedIndexChanged);
            // 
            // mTextBoxLength
            // 
            this.mTextBoxLength.AccessibleDescription = resources.GetString("mTextBoxLength.AccessibleDescription");
            this.mTextBoxLength.AccessibleName = resources.GetString("mTextBoxLength.AccessibleName");
            this.mTextBoxLength.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxLength.Anchor")));
            this.mTextBoxLength.AutoSize = ((bool)(resources.GetObject("mTextBoxLength.AutoSize")));
            this.mTextBoxLength.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxLength.BackgroundImage")));
            this.mTextBoxLength.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxLength.Dock")));
            this.mTextBoxLength.Enabled = ((bool)(resources.GetObject("mTextBoxLength.Enabled")));
            this.mTextBoxLength.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxLength.Font")));
            this.mTextBoxLength.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxLength.ImeMode")));
            this.mTextBoxLength.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxLength.Location")));
            this.mTextBoxLength.MaxLength = ((int)(resources.GetObject("mTextBoxLength.MaxLength")));
            this.mTextBoxLength.Multiline = ((bool)(resources.GetObject("mTextBoxLength.Multiline")));
            this.mTextBoxLength.Name = "mTextBoxLength";
            this.mTextBoxLength.PasswordChar = ((char)(resources.GetObject("mTextBoxLength.PasswordChar")));
            this.mTextBoxLength.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxLength.RightToLeft")));
            this.mTextBoxLength.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxLength.ScrollBars")));
            this.mTextBoxLength.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxLength.Size")));
            this.mTextBoxLength.TabIndex = ((int)(resources.GetObject("mTextBoxLength.TabIndex")));
            this.mTextBoxLength.Text = resources.GetString("mTextBoxLength.Text");
            this.mTextBoxLength.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxLength.TextAlign")));
            this.mTextBoxLength.Visible = ((bool)(resources.GetObject("mTextBoxLength.Visible")));
            this.mTextBoxLength.WordWrap = ((bool)(resources.GetObject("mTextBoxLength.WordWrap")));
            this.mTextBoxLength.TextChanged += new System.EventHandler(this.mTextBoxLength_TextChanged);
            // 
            // mComboBoxFrequencyUnits
            // 
            this.mComboBoxFrequencyUnits.AccessibleDescription = resources.GetString("mComboBoxFrequencyUnits.AccessibleDescription");
            this.mComboBoxFrequencyUnits.AccessibleName = resources.GetString("mComboBoxFrequencyUnits.AccessibleName");
            this.mComboBoxFrequencyUnits.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mComboBoxFrequencyUnits.Anchor")));
            this.mComboBoxFrequencyUnits.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mComboBoxFrequencyUnits.BackgroundImage")));
            this.mComboBoxFrequencyUnits.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mComboBoxFrequencyUnits.Dock")));
            this.mComboBoxFrequencyUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboBoxFrequencyUnits.Enabled = ((bool)(resources.GetObject("mComboBoxFrequencyUnits.Enabled")));
            this.mComboBoxFrequencyUnits.Font = ((System.Drawing.Font)(resources.GetObject("mComboBoxFrequencyUnits.Font")));
            this.mComboBoxFrequencyUnits.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mComboBoxFrequencyUnits.ImeMode")));
            this.mComboBoxFrequencyUnits.IntegralHeight = ((bool)(resources.GetObject("mComboBoxFrequencyUnits.IntegralHeight")));
            this.mComboBoxFrequencyUnits.ItemHeight = ((int)(resources.GetObject("mComboBoxFrequencyUnits.ItemHeight")));
            this.mComboBoxFrequencyUnits.Items.AddRange(new object[] {
                                                                         resources.GetString("mComboBoxFrequencyUnits.Items"),
                                                                         resources.GetString("mComboBoxFrequencyUnits.Items1")});
            this.mComboBoxFrequencyUnits.Location = ((System.Drawing.Point)(resources.GetObject("mComboBoxFrequencyUnits.Location")));
            this.mComboBoxFrequencyUnits.MaxDropDownItems = ((int)(resources.GetObject("mComboBoxFrequencyUnits.MaxDropDownItems")));
            this.mComboBoxFrequencyUnits.MaxLength = ((int)(resources.GetObject("mComboBoxFrequencyUnits.MaxLength")));
            this.mComboBoxFrequencyUnits.Name = "mComboBoxFrequencyUnits";
            this.mComboBoxFrequencyUnits.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mComboBoxFrequencyUnits.RightToLeft")));
            this.mComboBoxFrequencyUnits.Size = ((System.Drawing.Size)(resources.GetObject("mComboBoxFrequencyUnits.Size")));
            this.mComboBoxFrequencyUnits.TabIndex = ((int)(resources.GetObject("mComboBoxFrequencyUnits.TabIndex")));
            this.mComboBoxFrequencyUnits.Text = resources.GetString("mComboBoxFrequencyUnits.Text");
            this.mComboBoxFrequencyUnits.Visible = ((bool)(resources.GetObject("mComboBoxFrequencyUnits.Visible")));
            this.mComboBoxFrequencyUnits.SelectedIndexChanged += new System.EventHandler(this.mComboBoxFrequencyUnits_SelectedIndexChanged);
            // 
            // mTextBoxFrequency
            // 
            this.mTextBoxFrequency.AccessibleDescription = resources.GetString("mTextBoxFrequency.AccessibleDescription");
            this.mTextBoxFrequency.AccessibleName = resources.GetString("mTextBoxFrequency.AccessibleName");
            this.mTextBoxFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxFrequency.Anchor")));
            this.mTextBoxFrequency.AutoSize = ((bool)(resources.GetObject("mTextBoxFrequency.AutoSize")));
            this.mTextBoxFrequency.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxFrequency.BackgroundImage")));
            this.mTextBoxFrequency.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxFrequency.Dock")));
            this.mTextBoxFrequency.Enabled = ((bool)(resources.GetObject("mTextBoxFrequency.Enabled")));
            this.mTextBoxFrequency.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxFrequency.Font")));
            this.mTextBoxFrequency.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxFrequency.ImeMode")));
            this.mTextBoxFrequency.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxFrequency.Location")));
            this.mTextBoxFrequency.MaxLength = ((int)(resources.GetObject("mTextBoxFrequency.MaxLength")));
            this.mTextBoxFrequency.Multiline = ((bool)(resources.GetObject("mTextBoxFrequency.Multiline")));
            this.mTextBoxFrequency.Name = "mTextBoxFrequency";
            this.mTextBoxFrequency.PasswordChar = ((char)(resources.GetObject("mTextBoxFrequency.PasswordChar")));
            this.mTextBoxFrequency.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxFrequency.RightToLeft")));
            this.mTextBoxFrequency.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxFrequency.ScrollBars")));
            this.mTextBoxFrequency.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxFrequency.Size")));
            this.mTextBoxFrequency.TabIndex = ((int)(resources.GetObject("mTextBoxFrequency.TabIndex")));
            this.mTextBoxFrequency.Text = resources.GetString("mTextBoxFrequency.Text");
            this.mTextBoxFrequency.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxFrequency.TextAlign")));
            this.mTextBoxFrequency.Visible = ((bool)(resources.GetObject("mTextBoxFrequency.Visible")));
            this.mTextBoxFrequency.WordWrap = ((bool)(resources.GetObject("mTextBoxFrequency.WordWrap")));
            this.mTextBoxFrequency.TextChanged += new System.EventHandler(this.mTextBoxFrequency_TextChanged);
            // 
            // staticLabelCollectionSize
            // 
            this.staticLabelCollectionSize.AccessibleDescription = resources.GetString("staticLabelCollectionSize.AccessibleDescription");
            this.staticLabelCollectionSize.AccessibleName = resources.GetString("staticLabelCollectionSize.AccessibleName");
            this.staticLabelCollectionSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelCollectionSize.Anchor")));
            this.staticLabelCollectionSize.AutoSize = ((bool)(resources.GetObject("staticLabelCollectionSize.AutoSize")));
            this.staticLabelCollectionSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelCollectionSize.Dock")));
            this.staticLabelCollectionSize.Enabled = ((bool)(resources.GetObject("staticLabelCollectionSize.Enabled")));
            this.staticLabelCollectionSize.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelCollectionSize.Font")));
            this.staticLabelCollectionSize.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelCollectionSize.Image")));
            this.staticLabelCollectionSize.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelCollectionSize.ImageAlign")));
            this.staticLabelCollectionSize.ImageIndex = ((int)(resources.GetObject("staticLabelCollectionSize.ImageIndex")));
            this.staticLabelCollectionSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelCollectionSize.ImeMode")));
            this.staticLabelCollectionSize.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelCollectionSize.Location")));
            this.staticLabelCollectionSize.Name = "staticLabelCollectionSize";
            this.staticLabelCollectionSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelCollectionSize.RightToLeft")));
            this.staticLabelCollectionSize.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelCollectionSize.Size")));
            this.staticLabelCollectionSize.TabIndex = ((int)(resources.GetObject("staticLabelCollectionSize.TabIndex")));
            this.staticLabelCollectionSize.Text = resources.GetString("staticLabelCollectionSize.Text");
            this.staticLabelCollectionSize.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelCollectionSize.TextAlign")));
            this.staticLabelCollectionSize.Visible = ((bool)(resources.GetObject("staticLabelCollectionSize.Visible")));
            // 
            // staticLabelFrequency
            // 
            this.staticLabelFrequency.AccessibleDescription = resources.GetString("staticLabelFrequency.AccessibleDescription");
            this.staticLabelFrequency.AccessibleName = resources.GetString("staticLabelFrequency.AccessibleName");
            this.staticLabelFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelFrequency.Anchor")));
            this.staticLabelFrequency.AutoSize = ((bool)(resources.GetObject("staticLabelFrequency.AutoSize")));
            this.staticLabelFrequency.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelFrequency.Dock")));
            this.staticLabelFrequency.Enabled = ((bool)(resources.GetObject("staticLabelFrequency.Enabled")));
            this.staticLabelFrequency.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelFrequency.Font")));
            this.staticLabelFrequency.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelFrequency.Image")));
            this.staticLabelFrequency.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelFrequency.ImageAlign")));
            this.staticLabelFrequency.ImageIndex = ((int)(resources.GetObject("staticLabelFrequency.ImageIndex")));
            this.staticLabelFrequency.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelFrequency.ImeMode")));
            this.staticLabelFrequency.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelFrequency.Location")));
            this.staticLabelFrequency.Name = "staticLabelFrequency";
            this.staticLabelFrequency.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelFrequency.RightToLeft")));
            this.staticLabelFrequency.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelFrequency.Size")));
            this.staticLabelFrequency.TabIndex = ((int)(resources.GetObject("staticLabelFrequency.TabIndex")));
            this.staticLabelFrequency.Text = resources.GetString("staticLabelFrequency.Text");
            this.staticLabelFrequency.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelFrequency.TextAlign")));
            this.staticLabelFrequency.Visible = ((bool)(resources.GetObject("staticLabelFrequency.Visible")));
            // 
            // mButtonOK
            // 
            this.mButtonOK.AccessibleDescription = resources.GetString("mButtonOK.AccessibleDescription");
            this.mButtonOK.AccessibleName = resources.GetString("mButtonOK.AccessibleName");
            this.mButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonOK.Anchor")));
            this.mButtonOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonOK.BackgroundImage")));
            this.mButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mButtonOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonOK.Dock")));
            this.mButtonOK.Enabled = ((bool)(resources.GetObject("mButtonOK.Enabled")));
            this.mButtonOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonOK.FlatStyle")));
            this.mButtonOK.Font = ((System.Drawing.Font)(resources.GetObject("mButtonOK.Font")));
            this.mButtonOK.Image = ((System.Drawing.Image)(resources.GetObject("mButtonOK.Image")));
            this.mButtonOK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonOK.ImageAlign")));
            this.mButtonOK.ImageIndex = ((int)(resources.GetObject("mButtonOK.ImageIndex")));
            this.mButtonOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonOK.ImeMode")));
            this.mButtonOK.Location = ((System.Drawing.Point)(resources.GetObject("mButtonOK.Location")));
            this.mButtonOK.Name = "mButtonOK";
            this.mButtonOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonOK.RightToLeft")));
            this.mButtonOK.Size = ((System.Drawing.Size)(resources.GetObject("mButtonOK.Size")));
            this.mButtonOK.TabIndex = ((int)(resources.GetObject("mButtonOK.TabIndex")));
            this.mButtonOK.Text = resources.GetString("mButtonOK.Text");
            this.mButtonOK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonOK.TextAlign")));
            this.mButtonOK.Visible = ((bool)(resources.GetObject("mButtonOK.Visible")));
            this.mButtonOK.Click += new System.EventHandler(this.mButtonOK_Click);
            // 
            // mButtonCancel
            // 
            this.mButtonCancel.AccessibleDescription = resources.GetString("mButtonCancel.AccessibleDescription");
            this.mButtonCancel.AccessibleName = resources.GetString("mButtonCancel.AccessibleName");
            this.mButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonCancel.Anchor")));
            this.mButtonCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonCancel.BackgroundImage")));
            this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mButtonCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonCancel.Dock")));
            this.mButtonCancel.Enabled = ((bool)(resources.GetObject("mButtonCancel.Enabled")));
            this.mButtonCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonCancel.FlatStyle")));
            this.mButtonCancel.Font = ((System.Drawing.Font)(resources.GetObject("mButtonCancel.Font")));
            this.mButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("mButtonCancel.Image")));
            this.mButtonCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonCancel.ImageAlign")));
            this.mButtonCancel.ImageIndex = ((int)(resources.GetObject("mButtonCancel.ImageIndex")));
            this.mButtonCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonCancel.ImeMode")));
            this.mButtonCancel.Location = ((System.Drawing.Point)(resources.GetObject("mButtonCancel.Location")));
            this.mButtonCancel.Name = "mButtonCancel";
            this.mButtonCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonCancel.RightToLeft")));
            this.mButtonCancel.Size = ((System.Drawing.Size)(resources.GetObject("mButtonCancel.Size")));
            this.mButtonCancel.TabIndex = ((int)(resources.GetObject("mButtonCancel.TabIndex")));
            this.mButtonCancel.Text = resources.GetString("mButtonCancel.Text");
            this.mButtonCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonCancel.TextAlign")));
            this.mButtonCancel.Visible = ((bool)(resources.GetObject("mButtonCancel.Visible")));
            // 
            // FormCollectionInterval
            // 
            this.AcceptButton = this.mButtonOK;
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CancelButton = this.mButtonCancel;
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.mButtonCancel);
            this.Controls.Add(this.mButtonOK);
            this.Controls.Add(this.staticGroupBox);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximizeBox = false;
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimizeBox = false;
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "FormCollectionInterval";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.staticGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Uses the selected item, else the first item, else asserts. Because of the as cast, an
        /// item that is not a ScaleItem, such as a plain string, falls back to scale 1.
        /// </summary>
        private int mComboBoxCollectionSizeUnits_GetScale()
        //-----------------------------------------------------------------------------
        {
           ScaleItem scaleItem = null;

           if( mComboBoxCollectionSizeUnits.SelectedItem != null )
              scaleItem = mComboBoxCollectionSizeUnits.SelectedItem as ScaleItem;
           else if( mComboBoxCollectionSizeUnits.Items.Count > 0 )
              scaleItem = mComboBoxCollectionSizeUnits.Items[ 0 ] as ScaleItem;
           else
              VpxDebug.Assert( false );

           int scale = 1;
           if( scaleItem != null )
              scale = scaleItem.Scale;

           return scale;
        }

        private int mComboBoxFrequencyUnits_GetScale()
        //-----------------------------------------------------------------------------
        {
           ScaleItem scaleItem = null;

           if( mComboBoxFrequencyUnits.SelectedItem != null )
              scaleItem = mComboBoxFrequencyUnits.SelectedItem as ScaleItem;
           else if( mComboBoxFrequencyUnits.Items.Count > 0 )
              scaleItem = mComboBoxFrequencyUnits.Items[ 0 ] as ScaleItem;
           else
              VpxDebug.Assert( false );

           int scale = 1;
           if( scaleItem != null )
              scale = scaleItem.Scale;

           return scale;
        }

        /// <summary>
        /// Any parse failure, whether from empty, non-numeric or out-of-range text, yields 0, which
        /// then stays 0 after scaling.
        /// </summary>
        private int mTextBoxLength_GetValue()
        //-----------------------------------------------------------------------------
        {
           int valLength = 0;
           try
           {
              valLength = int.Parse( mTextBoxLength.Text.Trim() );
           }
           catch( Exception )
           {
           }
           return valLength;
        }

        /// <summary>
        /// Same parsing as mTextBoxLength_GetValue, but for any text box; used here for the
        /// frequency box.
        /// </summary>
        private int TextBox_GetValue(TextBox textBox)
        //-----------------------------------------------------------------------------
        {
           int value = 0;
           try
           {
              value = int.Parse(textBox.Text.Trim());
           }
           catch (Exception)
           {
           }
           return value;
        }

        /// <summary>
        /// Checks only that each box is non-blank; numeric validity is left to parsing and the
        /// bound fields.
        /// </summary>
        private void mButtonOK_UpdateEnabled()
        //-----------------------------------------------------------------------------
        {
           mButtonOK.Enabled =
              ( mTextBoxFrequency.Text.Trim().Length > 0 )
              && ( mTextBoxLength.Text.Trim().Length > 0 )
              && ( mTextBoxlName.Text.Trim().Length > 0 );

        }

        private void mButtonOK_Click(object sender, System.EventArgs e)
        //-----------------------------------------------------------------------------
        {
           if( HistoricalInterval == null )
              HistoricalInterval = HistoricalInterval.NewInstance();

           try
           {
              HistoricalInterval.Length = mTextBoxLength_GetValue();
              HistoricalInterval.SamplingPeriod = TextBox_GetValue(mTextBoxFrequency);

              // The checked multiplication throws OverflowException if the product exceeds
              // int.MaxValue. For example, 30000 days * 86400 = 2592000000 overflows. Values
              // assigned earlier in this try block remain on HistoricalInterval when a later step
              // throws.
              HistoricalInterval.Length = checked( HistoricalInterval.Length * mComboBoxCollectionSizeUnits_GetScale() );
              HistoricalInterval.SamplingPeriod = checked( HistoricalInterval.SamplingPeriod * mComboBoxFrequencyUnits_GetScale() );

              // Stored trimmed, matching the non-blank test in mButtonOK_UpdateEnabled.
              HistoricalInterval.Name = mTextBoxlName.Text.Trim();
           }
           catch( Exception exception )
           {
              Dialogs.ShowException( exception, Text );
              // The OK button's DialogResult would otherwise close the form; None keeps it open so
              // the user can correct the input.
              DialogResult = DialogResult.None;
           }
        }

        /// <summary>
        /// Each of the three text handlers only re-evaluates whether OK may be enabled.
        /// </summary>
        private void mTextBoxFrequency_TextChanged(object sender, System.EventArgs e)
        //-----------------------------------------------------------------------------
        {
           mButtonOK_UpdateEnabled();
        }

        private void mTextBoxLength_TextChanged(object sender, System.EventArgs e)
        //-----------------------------------------------------------------------------
        {
           mButtonOK_UpdateEnabled();
        }

        private void mTextBoxlName_TextChanged(object sender, System.EventArgs e)
        //-----------------------------------------------------------------------------
        {
           mButtonOK_UpdateEnabled();
        }

        private void mComboBoxFrequencyUnits_SelectedIndexChanged(object sender, System.EventArgs e)
        //-----------------------------------------------------------------------------
        {
           int scale = mComboBoxFrequencyUnits_GetScale();
           // Integer division keeps value * scale within int range. With Hours, 2147483647 / 3600
           // = 596523. A current value above the new cap is clamped down to it.
           mFrequency.Maximum = int.MaxValue / scale;
           if (mFrequency.Value > mFrequency.Maximum)
              mFrequency.Value = mFrequency.Maximum;
        }

        private void mComboBoxCollectionSizeUnits_SelectedIndexChanged(object sender, System.EventArgs e)
        //-----------------------------------------------------------------------------
        {
           int scale = mComboBoxCollectionSizeUnits_GetScale();
           // With Years, 2147483647 / 31536000 = 68, so a length of 100 is reduced to 68 when the
           // user switches to Years.
           mCollectionSize.Maximum = int.MaxValue / scale;
           if ( mCollectionSize.Value > mCollectionSize.Maximum)
              mCollectionSize.Value = mCollectionSize.Maximum;
        }

    }
}
