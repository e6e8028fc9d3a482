using System;
using System.Windows.Forms;
using VpxClient.Common;
using VpxClient.Common.Util;
using VpxClient.Common.Localization;

namespace VpxClient.VMConfig
{
    /// <summary>
    /// Control to easily interpret and edit a size entity measured in
    /// GB or MB.
    /// </summary>
    public class DiskCapControl : System.Windows.Forms.UserControl
    {
        private NumericUpDownEx nudex;
        private System.Windows.Forms.ComboBox cmb;
        private System.ComponentModel.Container components = null;

        #region Private data

        protected long mValue = 4 * Constants.Gigabyte;
        protected long mMin = Constants.Megabyte;
        protected long mMax = 4096 * Constants.Gigabyte;

        /// <summary>
        /// These are shared by all instances and are loaded by the first constructed control.
        /// </summary>
        protected static string sGBDisplay = null;
        protected static string sMBDisplay = null;

        protected enum UnitsItems
        {
            /// <summary>
            /// The enum values are the combo item indices and must follow the item order.
            /// </summary>
            Mb = 0,
            Gb = 1
        };
        #endregion Private data


        #region Constructor & destructor
        public DiskCapControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            Helper.localizeComboValues(cmb, "VMConfig.DiskCapControl.");
            if (null == sMBDisplay)
                sMBDisplay = Resource.GetString("VMConfig.DiskCapControl.MBDisplay");
            if (null == sGBDisplay)
                sGBDisplay = Resource.GetString("VMConfig.DiskCapControl.GBDisplay");
            // Selecting GB fires OnUnitsChanged, which sets the display bounds from the default
            // limits before the number 4 is shown, matching the 4 GB default in mValue.
            cmb.SelectedIndex = (int)UnitsItems.Gb;
            nudex.Value = 4;
        }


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
        #endregion Constructor & destructor


        #region Public event handling

        public event EventHandler ValueChanged;
        public event EventHandler ValueAutocorrected;
        #endregion Public event handling


        #region Public void/vanilla-data interface
        /// <summary>
        /// Convenience method for setting both maximum and minimum at once.
        /// Preferred to setting the minimum and maximum separately,
        /// because it avoids the error that could occur if you set the minimum
        /// but then the maximum is (temporarily) lower than the minimum.
        /// </summary>
        /// <param name="min">The new minimum</param>
        /// <param name="max">The new maximum</param>
        public void SetRange(long min, long max)
        {
            // Equal bounds are allowed. Both fields are set before the display range is updated
            // once.
            if (min > max)
            {
                throw new Exception("DiskCapControl: Minimum > Maximum in SetRange("
                    + min.ToString() + "," + max.ToString() + ")");
            }
            mMin = min;
            mMax = max;
            SetUpdnRange();
        }
        #endregion Public void/vanilla-data interface


        #region Public properties
        /// <summary>
        /// Read/Write; corresponds to the displayed value for NumericUpDown
        /// </summary>        
        public long Value
        {
            // Retrieve the last value set each time the UpDown's current
            // Value is read, just in case that value no longer represents
            // the UpDown's current value
            get
            {
                // Reading Value re-reads the display and can therefore raise ValueAutocorrected.
                InterpretValue(true);
                return mValue;
            }
            set
            {
                // An out-of-range value throws instead of being clipped, unlike values typed into
                // the display.
                if (value < mMin || value > mMax)
                {
                    throw new Exception("DiskCapControl: Value " + value.ToString()
                        + " is out of range (" + mMin.ToString() + "," + mMax.ToString() + ")");
                }
                mValue = value;
                DisplayValue();
            }
        }
        /// <summary>
        /// Read/Write; Default 1048576, equaling 1 MB.
        /// Caution: If you set this property to a value greater than the current 
        /// Maximum value, an exception is thrown.
        /// </summary>
        public long Minimum
        {
            get
            {
                return mMin;
            }
            set
            {
                if (value > mMax)
                {
                    throw new Exception("DiskCapControl: New Minimum " + value.ToString()
                        + " is larger than Maximum (" + mMax.ToString() + ")");
                }
                // * If "our" value is not in range, set it to the new low.
                if (value > mValue)
                    mValue = value;
                mMin = value;
                SetUpdnRange();
            }
        }
        /// <summary>
        /// Read/Write; Default 4096 GB.
        /// Caution: If you set this property to a value less than the current 
        /// Minimum value, an exception is thrown.
        /// </summary>
        public long Maximum
        {
            get
            {
                return mMax;
            }
            set
            {
                if (value < mMin)
                {
                    throw new Exception("DiskCapControl: New Maximum "
                        + value.ToString() + " is smaller than Minimum (" + mMin.ToString() + ")");
                }
                // * If "our" value is not in range, set it to the new high.
                if (value < mValue)
                    mValue = value;
                mMax = value;
                SetUpdnRange();
            }
        }
        /// <summary>
        /// Read-only; returns the value of the display field including the units.
        /// </summary>
        public string ValueString
        {
            get
            {
                decimal val;
                string units;

                InterpretValue(false);
                if (mValue >= Constants.Gigabyte)
                {
                    val = (decimal)mValue / (decimal)Constants.Gigabyte;
                    units = sGBDisplay;
                }
                else
                {
                    val = (decimal)mValue / (decimal)Constants.Megabyte;
                    units = sMBDisplay;
                }
                // The unit string is used as a format pattern for the number. "g4" keeps four
                // significant digits, so 1234.56 GB shows as 1235.
                return string.Format(units, val.ToString("g4"));
            }
        }
        /// <summary>
        /// Selects the whole display string.
        /// * Consider this method deprecated *
        /// </summary>
        public void SelectText()
        {
            nudex.Select(0, nudex.Text.Length);
        }
        #endregion Public properties


        #region Protected methods
        /// <summary>
        /// Polls the Numeric UpDown value and sets the local value
        /// replacing what had been in mValue.  Also, if asked,
        /// fires an event when the value has been "pegged" (clipped)
        /// against a limit (max or min or both).
        /// </summary>
        protected void InterpretValue(bool firePegged)
        {
            decimal val = nudex.Value;

            switch (cmb.SelectedIndex)
            {
                case (int)UnitsItems.Mb:
                    val *= Constants.Megabyte;
                    break;
                case (int)UnitsItems.Gb:
                    val *= Constants.Gigabyte;
                    break;
                // Any other selection, such as no selection, is read as GB.
                default:
                    VpxDebug.Assert(false, "Unknown units selection");
                    val *= Constants.Gigabyte;
                    break;
            }

            /* Rounding */
            mValue = (long)(val + 0.5m);

            // Clips the rounded byte count to the limits. Only this path fires ValueAutocorrected,
            // and only when the caller asks for it.
            if (mValue > mMax)
            {
                mValue = mMax;
                if (firePegged)
                    if (ValueAutocorrected != null)
                        ValueAutocorrected(this, new EventArgs());
            }
            else if (mValue < mMin)
            {
                mValue = mMin;
                if (firePegged)
                    if (ValueAutocorrected != null)
                        ValueAutocorrected(this, new EventArgs());
            }
        }

        /// <summary>
        /// Sets the UpDown maximum and minimum readouts to what is in the
        /// local context.  Also guarantees that the UpDown value is in
        /// range.
        /// Simply put, this one sets the UpDown
        /// to reflect local reality.
        /// </summary>
        protected void SetUpdnRange()
        {
            decimal a, b, c;

            // Arrow steps are 100 in MB mode and 1 in GB mode.
            if (cmb.SelectedIndex == (int)UnitsItems.Mb)
            {
                a = (decimal)mMin / (decimal)Constants.Megabyte;
                b = (decimal)mMax / (decimal)Constants.Megabyte;
                c = 100;
            }
            else
            {
                VpxDebug.Assert(cmb.SelectedIndex == (int)UnitsItems.Gb,
                    "Funny units selection"
                    );
                a = (decimal)mMin / (decimal)Constants.Gigabyte;
                b = (decimal)mMax / (decimal)Constants.Gigabyte;
                c = 1;
            }
            // A positive minimum smaller than 0.001 of the unit is raised to 0.001, for example a
            // 1 MB minimum shown in GB. A zero minimum stays zero.
            if (a < 0.001m && a > 0m)
                a = 0.001m;
            // Keeps the range from inverting after the floor above has raised the minimum.
            if (b < a)
                b = a;

            decimal oldMin = nudex.Minimum;
            decimal oldMax = nudex.Maximum;
            // Reading the old bounds and value first lets the steps below keep the value inside
            // the bounds and the minimum at or below the maximum at every single assignment.
            decimal oldVal = nudex.Value; // A temporary pseudo-value
            // The new range lies wholly above the old one, so the maximum is raised first, then
            // the value, and only then the minimum.
            if (a > oldMax)
            {
                nudex.Maximum = b;
                nudex.Value = a;
                nudex.Minimum = a;
            }
            else if (b < oldMin)
            {
                nudex.Minimum = a;
                nudex.Value = b;
                nudex.Maximum = b;
            }
            else
            {
                // The ranges overlap, so the value is pulled into the new range before each bound
                // moves past it.
                if (oldVal < a)
                    nudex.Value = a;
                nudex.Minimum = a;
                if (oldVal > b)
                    nudex.Value = b;
                nudex.Maximum = b;
            }
            /* Always sets the increments to a whole MB or GB,
             * because that's easier on the human factors */
            nudex.Increment = c;
        }

        /// <summary>
        /// Takes what is in the local context and sets the UpDown to reflect it.
        /// Simply put, this one sets the display to reflect
        /// local reality.
        /// </summary>
        protected void DisplayValue()
        {
            // Uses the same 1 GB cut-off as ValueString.
            if (mValue >= Constants.Gigabyte)
            {
                // The unit is switched before the number is set. The SelectedIndexChanged handler
                // then rescales the bounds to that unit, so a sub-gigabyte MB number is not
                // checked against GB bounds.
                cmb.SelectedIndex = (int)UnitsItems.Gb;
                nudex.Value = (decimal)mValue / (decimal)Constants.Gigabyte;
            }
            else
            {
                /* See SetUpdnRange() -- the less than 1 GB
                 * actually is represented as an MB, no matter how small
                 */
                cmb.SelectedIndex = (int)UnitsItems.Mb;
                nudex.Value = (decimal)mValue / (decimal)Constants.Megabyte;
            }
        }
        #endregion Protected methods


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DiskCapControl));
            this.nudex = new NumericUpDownEx();
            this.cmb = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudex)).BeginInit();
            this.SuspendLayout();
            // 
            // nudex
            // 
            this.nudex.AccessibleDescription = resources.GetString("nudex.AccessibleDescription");
            this.nudex.AccessibleName = resources.GetString("nudex.AccessibleName");
            this.nudex.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("nudex.Anchor")));
            this.nudex.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("nudex.Dock")));
            this.nudex.Enabled = ((bool)(resources.GetObject("nudex.Enabled")));
            this.nudex.Font = ((System.Drawing.Font)(resources.GetObject("nudex.Font")));
            this.nudex.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("nudex.ImeMode")));
            this.nudex.Location = ((System.Drawing.Point)(resources.GetObject("nudex.Location")));
            this.nudex.Maximum = new decimal(new int[] {
                                                           4096,
                                                           0,
                                                           0,
                                                           0});
            this.nudex.Minimum = new decimal(new int[] {
                                                           1,
                                                           0,
                                                           0,
                                                           65536});
            this.nudex.Name = "nudex";
            this.nudex.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("nudex.RightToLeft")));
            this.nudex.Size = ((System.Drawing.Size)(resources.GetObject("nudex.Size")));
            this.nudex.TabIndex = ((int)(resources.GetObject("nudex.TabIndex")));
            this.nudex.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("nudex.TextAlign")));
            this.nudex.ThousandsSeparator = ((bool)(resources.GetObject("nudex.ThousandsSeparator")));
            this.nudex.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("nudex.UpDownAlign")));
            this.nudex.Value = new decimal(new int[] {
                                                         1024,
                                                         0,
                                                         0,
                                                         0});
            this.nudex.Visible = ((bool)(resources.GetObject("nudex.Visible")));
            this.nudex.ValueChanged += new System.EventHandler(this.OnNumberChanged);
            this.nudex.ValueAutocorrected += new StringEventHandler(this.OnUpdnPegged);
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
                                                     resources.GetString("cmb.Items1")});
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
            // DiskCapControl
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.cmb);
            this.Controls.Add(this.nudex);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "DiskCapControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            ((System.ComponentModel.ISupportInitialize)(this.nudex)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code

        
        #region Control event handlers
        private void OnUnitsChanged(object sender, EventArgs e)
        {
            // The number is kept and read in the new unit, so 4 GB becomes 4 MB unless the new
            // bounds clamp it. That is why ValueChanged is raised.
            SetUpdnRange();

			if(this.ValueChanged != null)
				this.ValueChanged( this, new EventArgs() );
        }

        private void OnUpdnPegged(object sender, StringEventArgs e)
        {
			if(this.ValueAutocorrected != null)
				this.ValueAutocorrected( this, new EventArgs() );

            // False is passed because the event has already been raised just above, so it does not
            // fire twice.
            InterpretValue(false);
            DisplayValue();
        }

        private void OnNumberChanged(object sender, EventArgs e)
        {
			if(this.ValueChanged != null)
				this.ValueChanged( this, new EventArgs() );
        }
        #endregion Control event handlers
    }
}
