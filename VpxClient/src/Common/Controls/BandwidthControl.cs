/*
 * Edits a byte quantity as a number plus a Kilo, Mega or Giga unit chosen from a combo box, and
 * stores the result in bytes in mValue. Setting Value or Mode converts the stored bytes into the
 * largest unit that divides them evenly and sets the spinner to match. Reading Value goes the
 * other way and rebuilds mValue and ValueString from what the user entered. Changing the unit or
 * the number raises ValueChanged. Minimum and Maximum bound the spinner through SetUpdnRange.
 */
namespace VpxClient.Common.Controls
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class BandwidthControl : System.Windows.Forms.UserControl
    {
        public enum Units
        {
            Bandwidth,
            PeakDuration
        }

        protected enum UnitsItems
        {
            Kilo,
            Mega,
            Giga
        }
        
        private System.Windows.Forms.ComboBox cmb;
        protected System.Windows.Forms.NumericUpDown updn;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The largest byte count this control allows: UInt32.MaxValue counted in Kilobyte units.
        /// Maximum falls back to it when set to zero.
        /// </summary>
        public readonly long KernelMax = ((long)UInt32.MaxValue) * Constants.Kilobyte;
        /// <summary>
        /// Bytes per unit, indexed by the combo box selection, so the order must match UnitsItems
        /// and the items that CalibrateControls adds.
        /// </summary>
        protected long[] ScaleFactors = { Constants.Kilobyte, Constants.Megabyte, Constants.Gigabyte };

        public event System.EventHandler ValueChanged = null;

        /// <summary>
        /// In peak mode the units are shown as sizes instead of rates. The stored byte values stay
        /// the same either way.
        /// </summary>
        protected bool mPeakMode = false;
        protected long mValue = Constants.Megabyte;
        protected long mMin = Constants.Kilobyte;
        protected long mMax = 0;
        /// <summary>
        /// Holds this default text until the first read of Value calls InterpretValue.
        /// </summary>
        protected string mValueString = 
            Common.Localization.Resource.GetString("Controls.BandwidthControl.AssignMbps");

        public BandwidthControl()
        {
            InitializeComponent();

            mMax = KernelMax;
            CalibrateControls();
        }
        /// <summary>
        /// Replaces the designer's combo items with localized labels for the current mode and then
        /// re-selects a unit for mValue. Clearing the items drops the selection, so DisplayValue
        /// must run afterwards.
        /// </summary>
        protected void CalibrateControls()
        {
            cmb.Items.Clear();
            if(mPeakMode)
            {
                cmb.Items.Add(Common.Localization.Resource.GetString("Controls.BandwidthControl.KB"));
                cmb.Items.Add(Common.Localization.Resource.GetString("Controls.BandwidthControl.MB"));
                cmb.Items.Add(Common.Localization.Resource.GetString("Controls.BandwidthControl.GB"));
            }
            else
            {
                cmb.Items.Add(Common.Localization.Resource.GetString("Controls.BandwidthControl.Kbps"));
                cmb.Items.Add(Common.Localization.Resource.GetString("Controls.BandwidthControl.Mbps"));
                cmb.Items.Add(Common.Localization.Resource.GetString("Controls.BandwidthControl.Gbps"));
            }
            DisplayValue();
        }
        /// <summary>
        /// Converts the byte limits into whole counts of the selected unit. Integer division
        /// truncates, so a minimum smaller than one unit becomes 0 and is raised to 1. The maximum
        /// is never allowed below the minimum.
        /// </summary>
        protected void SetUpdnRange()
        {
            VpxDebug.Assert( cmb.SelectedIndex >= 0 );

            long newMin, newMax, newIncr;
            long scaleFactor = ScaleFactors[cmb.SelectedIndex];

            newMin = mMin/scaleFactor;
            if(newMin < 1)
            {
                newMin = 1;
            }
            newMax = mMax/scaleFactor;
            if(newMax < newMin)
            {
                newMax = newMin;
            }
            newIncr = 1;

            try
            {
                updn.Minimum = newMin;
                updn.Maximum = newMax;
                updn.Increment = newIncr;
            }
            catch(Exception)
            {
            }
        }
        /// <summary>
        /// Reads the spinner back into bytes by multiplying its value by the selected unit's size.
        /// It also formats ValueString from the spinner value and the unit text.
        /// </summary>
        protected void InterpretValue()
        {
            long multiplier;
            long value = (long)updn.Value;
            switch(cmb.SelectedIndex)
            {
            case (int)UnitsItems.Kilo:
                multiplier = Constants.Kilobyte;
                break;
            case (int)UnitsItems.Mega:
                multiplier = Constants.Megabyte;
                break;
            case (int)UnitsItems.Giga:
                multiplier = Constants.Gigabyte;
                break;
            default:
                VpxDebug.Assert(false, "Unknown units selection");
                multiplier = Constants.Gigabyte;
                break;
            }
            value *= multiplier;
            mValue = value;
            mValueString = String.Format(Common.Localization.Resource.GetString("Controls.BandwidthControl.UpDnCMB"), 
                    updn.Value, cmb.Text);
        }
        /// <summary>
        /// The range must be set before Value, because NumericUpDown rejects a value outside
        /// Minimum and Maximum. Setting SelectedIndex raises OnUnitsChanged only when the index
        /// actually changes, so SetUpdnRange is also called explicitly.
        /// </summary>
        protected void DisplayValue()
        {

            //We dispaly which ever option divides evenly
            if(0 ==
                mValue%Constants.Gigabyte )
            {
                cmb.SelectedIndex = (int)UnitsItems.Giga;
                SetUpdnRange();
                updn.Value = (decimal)mValue/Constants.Gigabyte;
            }
            else if(0 ==
                mValue%Constants.Megabyte)
            {
                cmb.SelectedIndex = (int)UnitsItems.Mega;
                SetUpdnRange();
                updn.Value = (decimal)mValue/Constants.Megabyte;
            }
            else if(0 ==
                mValue%Constants.Kilobyte)
            {
                cmb.SelectedIndex = (int)UnitsItems.Kilo;
                SetUpdnRange();
                updn.Value = (decimal)mValue/Constants.Kilobyte;
            }
            else
            {
                VpxDebug.Assert(false, "Bandwidth value is not an even number of K. Rounding up.");
                cmb.SelectedIndex = (int)UnitsItems.Kilo;
                SetUpdnRange();
                // Rounds up to whole kilo units. For example, Kilobyte+1 bytes gives
                // (2*Kilobyte)/Kilobyte = 2.
                updn.Value = (decimal)((mValue+Constants.Kilobyte-1)/Constants.Kilobyte);
                return;
            }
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BandwidthControl));
            this.cmb = new System.Windows.Forms.ComboBox();
            this.updn = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.updn)).BeginInit();
            this.SuspendLayout();
            // 
            // cmb
            // 
            this.cmb.AccessibleDescription = resources.GetString("cmb.AccessibleDescription");
            this.cmb.AccessibleName = resources.GetString("cmb.AccessibleName");
            this.cmb.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmb.Anchor")));
            this.cmb.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmb.BackgroundImage")));
            this.cmb.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmb.Dock")));
            this.cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb.Enabled = ((bool)(resources.GetObject("cmb.Enabled")));
            this.cmb.Font = ((System.Drawing.Font)(resources.GetObject("cmb.Font")));
            this.cmb.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmb.ImeMode")));
            this.cmb.IntegralHeight = ((bool)(resources.GetObject("cmb.IntegralHeight")));
            this.cmb.ItemHeight = ((int)(resources.GetObject("cmb.ItemHeight")));
            this.cmb.Items.AddRange(new object[] {
                                                     resources.GetString("cmb.Items"),
                                                     resources.GetString("cmb.Items1"),
                                                     resources.GetString("cmb.Items2")});
            this.cmb.Location = ((System.Drawing.Point)(resources.GetObject("cmb.Location")));
            this.cmb.MaxDropDownItems = ((int)(resources.GetObject("cmb.MaxDropDownItems")));
            this.cmb.MaxLength = ((int)(resources.GetObject("cmb.MaxLength")));
            this.cmb.Name = "cmb";
            this.cmb.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmb.RightToLeft")));
            this.cmb.Size = ((System.Drawing.Size)(resources.GetObject("cmb.Size")));
            this.cmb.TabIndex = ((int)(resources.GetObject("cmb.TabIndex")));
            this.cmb.Text = resources.GetString("cmb.Text");
            this.cmb.Visible = ((bool)(resources.GetObject("cmb.Visible")));
            this.cmb.SelectedIndexChanged += new System.EventHandler(this.OnUnitsChanged);
            // 
            // updn
            // 
            this.updn.AccessibleDescription = resources.GetString("updn.AccessibleDescription");
            this.updn.AccessibleName = resources.GetString("updn.AccessibleName");
            this.updn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("updn.Anchor")));
            this.updn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("updn.Dock")));
            this.updn.Enabled = ((bool)(resources.GetObject("updn.Enabled")));
            this.updn.Font = ((System.Drawing.Font)(resources.GetObject("updn.Font")));
            this.updn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("updn.ImeMode")));
            this.updn.Location = ((System.Drawing.Point)(resources.GetObject("updn.Location")));
            this.updn.Maximum = new System.Decimal(new int[] {
                                                                 4096,
                                                                 0,
                                                                 0,
                                                                 0});
            this.updn.Name = "updn";
            this.updn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("updn.RightToLeft")));
            this.updn.Size = ((System.Drawing.Size)(resources.GetObject("updn.Size")));
            this.updn.TabIndex = ((int)(resources.GetObject("updn.TabIndex")));
            this.updn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("updn.TextAlign")));
            this.updn.ThousandsSeparator = ((bool)(resources.GetObject("updn.ThousandsSeparator")));
            this.updn.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("updn.UpDownAlign")));
            this.updn.Value = new System.Decimal(new int[] {
                                                               1,
                                                               0,
                                                               0,
                                                               0});
            this.updn.Visible = ((bool)(resources.GetObject("updn.Visible")));
            this.updn.ValueChanged += new System.EventHandler(this.OnNumberChanged);
            this.updn.Leave += new System.EventHandler(this.OnLeaveNumber);
            // 
            // BandwidthControl
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.cmb);
            this.Controls.Add(this.updn);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "BandwidthControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            ((System.ComponentModel.ISupportInitialize)(this.updn)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Setting the mode rebuilds the unit labels and redisplays the current value in them.
        /// </summary>
        public Units Mode
        {
            get
            {
                return mPeakMode ? Units.PeakDuration : Units.Bandwidth;
            }
            set
            {
                mPeakMode = (value == Units.PeakDuration);
                CalibrateControls();
            }
        }
        /// <summary>
        /// The getter reads the spinner first, so it returns what the user entered, not the last
        /// value that was set.
        /// </summary>
        public long Value
        {
            get
            {
                InterpretValue();
                return mValue;
            }
            set
            {
                VpxDebug.Assert(value >= mMin, "Network Shaping value set smaller than minimum");
                VpxDebug.Assert(value <= mMax, "Network Shaping value set larger than maximum");
                // Out-of-range values are clamped to mMin or mMax before they are displayed.
                if(value < mMin)
                {
                    mValue = mMin;
                }
                else if(value > mMax)
                {
                    mValue = mMax;
                }
                else
                {
                    mValue = value;
                }
                DisplayValue();
            }
        }
        /// <summary>
        /// The spinner range is recomputed when the unit selection changes or a value is displayed, so a new Minimum
        /// or Maximum may not reach it until then.
        /// </summary>
        public long Minimum
        {
            get
            {
                return mMin;
            }
            set
            {
                VpxDebug.Assert(value >= Constants.Kilobyte, "Network Shaping min set less than 1K");
                VpxDebug.Assert(value <= mMax, "Network Shaping min set larger than maximum");
                VpxDebug.Assert(value <= mValue, "Network Shaping min set smaller than current value");
                // A minimum below one Kilobyte is raised to Kilobyte.
                if(value >= Constants.Kilobyte)
                {
                    mMin = value;
                } 
                else
                {
                    mMin = Constants.Kilobyte;
                }
            }
        }
        public long Maximum
        {
            get
            {
                return mMax;
            }
            set
            {
                // Zero means no explicit limit and selects KernelMax.
                if(value == 0)
                {
                    mMax = KernelMax;
                }
                else
                {
                    VpxDebug.Assert(value >= mMin, "Network Shaping max set smaller than minimum");
                    VpxDebug.Assert(value >= mValue, "Network Shaping max set smaller than current value");
                    mMax = value;
                }
            }
        }
        /// <summary>
        /// Updated only when Value is read. A ValueChanged handler should read Value before it
        /// reads this text.
        /// </summary>
        public string ValueString
        {
            get
            {
                return mValueString;
            }
        }
        #region Event Handlers
        /// <summary>
        /// Recomputes the spinner bounds for the new unit before notifying listeners.
        /// </summary>
        private void OnUnitsChanged(object sender, System.EventArgs e)
        {
            SetUpdnRange();
            if(ValueChanged != null)
                ValueChanged(this, new EventArgs());
        }

        private void OnNumberChanged(object sender, System.EventArgs e)
        {
            if(ValueChanged != null)
                ValueChanged(this, new EventArgs());
        }

        /// <summary>
        /// When focus leaves the spinner, text that does not parse as a decimal is replaced with
        /// the spinner's current Value.
        /// </summary>
        private void OnLeaveNumber(object sender, System.EventArgs e)
        {
            try
            {
                Convert.ToDecimal(updn.Text);
            }
            catch(Exception)
            {
                updn.Text = updn.Value.ToString();
            }
        }
        #endregion

    }
}
