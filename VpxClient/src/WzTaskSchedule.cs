/*
 * Builds a wizard page where the user picks when a task runs: once (now or at a chosen date and
 * time), some minutes after startup, or hourly, daily, weekly or monthly with a repeat interval.
 * The six frequency radios share one handler that calls SwitchPanels, which shows only the panel
 * of the checked radio; all six panels sit at the same spot. Init fills the controls from a stored
 * schedule read through a VmdbContext, ValidatePage checks only the chosen frequency's boxes, and
 * AddParameters writes the same values back through WzView under "frequency/..." keys. Both
 * directions share encodings: seconds since 1970 UTC or 0 for a one-off start, 24-hour hour and
 * minute numbers, "1"/"0" weekday flags, and week offsets 1 to 5, so a change on one side has to
 * be made on the other.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EvteTo.CustomControls;
using Vpx.Util;
using VMDBCOMLib;

namespace VpxClient
{
    public class WzTaskSchedule : WzPage
    {
        #region Controls
        /// <summary>
        /// The panel now on screen. SwitchPanels hides it, points the field at the new panel and
        /// shows that one.
        /// </summary>
        private System.Windows.Forms.Panel mCurrentPanel;
        private System.Windows.Forms.GroupBox mBoxFrequency;
        private System.Windows.Forms.RadioButton mRadioOnce;
        private System.Windows.Forms.Panel mPanelOnce;
        private System.Windows.Forms.GroupBox mBoxOnce;
        private System.Windows.Forms.Panel mPanelStartup;
        private System.Windows.Forms.GroupBox mBoxStartup;
        private System.Windows.Forms.TextBox mStartupDelay;
        private System.Windows.Forms.Label labelDelay;
        private System.Windows.Forms.Panel mPanelHourly;
        private System.Windows.Forms.GroupBox mBoxHourly;
        private System.Windows.Forms.TextBox mHourlyDelay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox mHourlyInterval;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel mPanelMonthly;
        private System.Windows.Forms.Panel mPanelDaily;
        private System.Windows.Forms.GroupBox mBoxDaily;
        private System.Windows.Forms.TextBox mDailyTime;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox mDailyInterval;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel mPanelWeekly;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox mWeeklySunday;
        private System.Windows.Forms.CheckBox mWeeklySaturday;
        private System.Windows.Forms.CheckBox mWeeklyFriday;
        private System.Windows.Forms.CheckBox mWeeklyThursday;
        private System.Windows.Forms.CheckBox mWeeklyWednesday;
        private System.Windows.Forms.CheckBox mWeeklyTuesday;
        private System.Windows.Forms.CheckBox mWeeklyMonday;
        private System.Windows.Forms.TextBox mWeeklyTime;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox mWeeklyInterval;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox mMonthlyTime;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton mRadioMonthlyDay;
        /// <summary>
        /// Day-of-month text for the monthly "day" form. ValidatePage checks it for the range 1 to
        /// 31 even while it is disabled.
        /// </summary>
        private System.Windows.Forms.TextBox mMonthlyDay;
        private System.Windows.Forms.RadioButton mRadioMonthlyWeek;
        private System.Windows.Forms.ComboBox mMonthlyWeekDay;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox mMonthlyInterval;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Offset combo whose item order (first to last) must match OrdinalToNumber and the "- 1"
        /// in Init.
        /// </summary>
        private System.Windows.Forms.ComboBox mMonthlyWeekOffset;
        private System.Windows.Forms.RadioButton mRadioMonthly;
        private System.Windows.Forms.RadioButton mRadioWeekly;
        private System.Windows.Forms.RadioButton mRadioDaily;
        private System.Windows.Forms.RadioButton mRadioHourly;
        private System.Windows.Forms.RadioButton mRadioStartup;
        private System.Windows.Forms.RadioButton mRadioOnceNow;
        private System.Windows.Forms.RadioButton mRadioOnceLater;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Supplies only the date for a one-off run; its time of day is dropped in both
        /// ValidatePage and AddParameters.
        /// </summary>
        private System.Windows.Forms.DateTimePicker mOnceDate;
        /// <summary>
        /// Typed "h:mm am/pm" time for a one-off run. Its hour and minute are added to the picker's
        /// date.
        /// </summary>
        private System.Windows.Forms.TextBox mOnceTime;
        #endregion

        #region Fields
        private System.ComponentModel.Container components = null;
        #endregion

        #region Construction and Destruction
        public WzTaskSchedule() : base()
        {
            // Creates the controls and sets their defaults: Once and Now checked, times "12:00
            // pm", intervals "1", monthly day "15", all seven weekdays checked, and both monthly
            // combos disabled.
            InitializeComponent();
            // SwitchPanels hides mCurrentPanel first, so the field must point to a panel before
            // the radio handlers can fire.
            mCurrentPanel = mPanelOnce;
            // The designer checks Once before these handlers are attached, so no CheckedChanged
            // from InitializeComponent reaches SwitchPanels. Later changes, whether clicked or set
            // by Init, do reach it.
            mRadioOnce.CheckedChanged += new EventHandler(RadioCheckChanged);
            mRadioStartup.CheckedChanged += new EventHandler(RadioCheckChanged);
            mRadioHourly.CheckedChanged += new EventHandler(RadioCheckChanged);
            mRadioDaily.CheckedChanged += new EventHandler(RadioCheckChanged);
            mRadioWeekly.CheckedChanged += new EventHandler(RadioCheckChanged);
            mRadioMonthly.CheckedChanged += new EventHandler(RadioCheckChanged);

            // Layout is suspended while five panels are moved and hidden, so the page is laid out
            // once at the ResumeLayout call and not after each change.
            this.SuspendLayout();
            // The designer spreads the panels over a large area for editing. At run time they are
            // stacked at the Once position, and only one is visible at a time.
            mPanelStartup.Location = mPanelOnce.Location;
            mPanelHourly.Location = mPanelOnce.Location;
            mPanelDaily.Location = mPanelOnce.Location;
            mPanelWeekly.Location = mPanelOnce.Location;
            mPanelMonthly.Location = mPanelOnce.Location;
            mPanelStartup.Visible = false;
            mPanelHourly.Visible = false;
            mPanelDaily.Visible = false;
            mPanelWeekly.Visible = false;
            mPanelMonthly.Visible = false;
            this.ResumeLayout();

            // Gives the two combos a selection, so AddParameters can read SelectedItem without it
            // being null.
            mMonthlyWeekOffset.SelectedIndex = 0;
            mMonthlyWeekDay.SelectedIndex    = 0;

            mDefaultControl = mRadioOnce;
            // Shows the Once panel, because Once is the radio the designer checked.
            SwitchPanels();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Each call resets the Once time and date to the current moment and replaces whatever they
        /// held, including values Init loaded.
        /// </summary>
        public override void InitControls()
        {
            // Example: at 14:05 the box shows "2:05 pm". Seconds are not shown, and the date comes
            // from the picker.
            mOnceTime.Text = HourMinToTimeString(
                DateTime.Now.Hour, DateTime.Now.Minute);
            mOnceDate.Value = DateTime.Now;
        }

        /// <summary>
        /// Loads an existing task's schedule into the controls. The wizard path of the context is
        /// changed here and is not put back; path1 keeps its old value. A frequency that matches no
        /// case leaves the controls as they are.
        /// </summary>
        public void Init(VmdbContext ctx, string task)
        {
            string path1 = ctx.CurrentPath;

            // The task string is joined to "when/frequency" with no separator added, so it has to
            // end with its own. get_Value("") then reads the value at this path, and keys such as
            // "once/at" are read relative to it, the same keys AddParameters writes under
            // "frequency/".
            ctx.CurrentPath = task + "when/frequency";
            // Checking a frequency radio fires RadioCheckChanged, which makes that frequency's
            // panel visible.
            switch ((string)ctx.get_Value(""))
            {
            case "once":
                mRadioOnce.Checked = true;
                // Convert.ToInt32 throws on text that is not a number, and Init has no catch, so
                // the exception goes to the caller.
                int t = Convert.ToInt32((string)ctx.get_Value("once/at"));
                // A stored 0 means "run now", so the date and time controls keep the values
                // InitControls put there.
                if (t == 0)
                {
                    // Checking Now raises mRadioOnceNow_CheckedChanged, which disables the time
                    // and date boxes.
                    mRadioOnceNow.Checked = true;
                }
                else
                {
                    // Checking Later unchecks Now in the same group box. Now's CheckedChanged then
                    // enables the time and date boxes.
                    mRadioOnceLater.Checked = true;
                    // "once/at" counts seconds from 1970-01-01. AddSeconds works on that base and
                    // ToLocalTime then shifts it, so the date and time shown are in local time.
                    DateTime dt = new DateTime(1970, 1, 1);
                    dt = dt.AddSeconds(t).ToLocalTime();
                    mOnceTime.Text = HourMinToTimeString(
                        dt.Hour, dt.Minute);
                    mOnceDate.Value = dt;
                }
                break;
            case "afterStartup":
                mRadioStartup.Checked = true;
                // The stored minutes are copied as text. ValidatePage checks them only when the
                // page is validated.
                mStartupDelay.Text = (string)ctx.get_Value("afterStartup/minutes");
                break;
            case "hourly":
                mRadioHourly.Checked = true;
                mHourlyDelay.Text = (string)ctx.get_Value("hourly/minute");
                mHourlyInterval.Text = (string)ctx.get_Value("hourly/interval");
                break;
            case "daily":
                {
                mRadioDaily.Checked = true;
                // Example: a stored hour "21" and minute "5" show as "9:05 pm". DateTime.Parse in
                // AddParameters turns that back into 21 and 5.
                int dailyHour = Convert.ToInt32((string)ctx.get_Value("daily/hour"));
                int dailyMinute = Convert.ToInt32((string)ctx.get_Value("daily/minute"));
                mDailyTime.Text = HourMinToTimeString(dailyHour, dailyMinute);
                mDailyInterval.Text = (string)ctx.get_Value("daily/interval");
                break;
                }
            case "weekly":
                {
                mRadioWeekly.Checked = true;
                int weeklyHour = Convert.ToInt32((string)ctx.get_Value("weekly/hour"));
                int weeklyMinute = Convert.ToInt32((string)ctx.get_Value("weekly/minute"));
                mWeeklyTime.Text = HourMinToTimeString(weeklyHour, weeklyMinute);
                mWeeklyInterval.Text = (string)ctx.get_Value("weekly/interval");
                // Only the exact text "1" checks a box. Any other value, "0" included, clears it,
                // matching the "1"/"0" that AddParameters writes.
                mWeeklyMonday.Checked = (string)ctx.get_Value("weekly/weekday/monday") == "1";
                mWeeklyTuesday.Checked = (string)ctx.get_Value("weekly/weekday/tuesday") == "1";
                mWeeklyWednesday.Checked = (string)ctx.get_Value("weekly/weekday/wednesday") == "1";
                mWeeklyThursday.Checked = (string)ctx.get_Value("weekly/weekday/thursday") == "1";
                mWeeklyFriday.Checked = (string)ctx.get_Value("weekly/weekday/friday") == "1";
                mWeeklySaturday.Checked = (string)ctx.get_Value("weekly/weekday/saturday") == "1";
                mWeeklySunday.Checked = (string)ctx.get_Value("weekly/weekday/sunday") == "1";
                break;
                }
            case "monthly":
                {
                mRadioMonthly.Checked = true;
                int monthlyHour = Convert.ToInt32((string)ctx.get_Value("monthly/hour"));
                int monthlyMinute = Convert.ToInt32((string)ctx.get_Value("monthly/minute"));
                mMonthlyTime.Text = HourMinToTimeString(monthlyHour, monthlyMinute);
                mMonthlyInterval.Text = (string)ctx.get_Value("monthly/interval");
                // Any type other than "day" is read as the week form.
                if ((string)ctx.get_Value("monthly/type") == "day")
                {
                    // Checking Day unchecks Week, and the two monthly handlers then enable the day
                    // box and disable both combos.
                    mRadioMonthlyDay.Checked = true;
                    mMonthlyDay.Text = (string)ctx.get_Value("monthly/type/day");
                }
                else
                {
                    // Checking Week enables both combos and disables the day box. The day box
                    // keeps its old text, so ValidatePage still finds a number there.
                    mRadioMonthlyWeek.Checked = true;
                    // Offsets are stored from 1, so 1 ("first") selects index 0 and 5 ("last")
                    // selects index 4.
                    mMonthlyWeekOffset.SelectedIndex = Convert.ToInt32((string)ctx.get_Value("monthly/type/week/offset")) - 1;
                    // Weekday names are stored in lower case, as AddParameters writes them. The
                    // index order has to match the Monday-first item list of mMonthlyWeekDay. An
                    // unknown name falls back to Monday.
                    switch ((string)ctx.get_Value("monthly/type/week/weekday"))
                    {
                        case "monday":
                            mMonthlyWeekDay.SelectedIndex = 0;
                            break;
                        case "tuesday":
                            mMonthlyWeekDay.SelectedIndex = 1;
                            break;
                        case "wednesday":
                            mMonthlyWeekDay.SelectedIndex = 2;
                            break;
                        case "thursday":
                            mMonthlyWeekDay.SelectedIndex = 3;
                            break;
                        case "friday":
                            mMonthlyWeekDay.SelectedIndex = 4;
                            break;
                        case "saturday":
                            mMonthlyWeekDay.SelectedIndex = 5;
                            break;
                        case "sunday":
                            mMonthlyWeekDay.SelectedIndex = 6;
                            break;
                        default:
                            mMonthlyWeekDay.SelectedIndex = 0;
                            break;
                    }
                }
                break;
                }
            }
        }

        /// <summary>
        /// Conver hour and minutes in 24-hour format to time in "11:30 am" format.
        /// </summary>
        private string HourMinToTimeString(int hour, int min)
        {
            // Worked cases: (0, 5) gives "12:05 am", (12, 0) gives "12:00 pm", (14, 30) gives
            // "2:30 pm" and (9, 5) gives "9:05 am".
            string ampm;
            if (hour == 0)
            {
                hour = 12;
                ampm = "am";
            }
            else if (hour == 12)
            {
                ampm = "pm";
            }
            else if (hour > 12)
            {
                // Hours 13 to 23 become 1 to 11 with "pm".
                hour = hour - 12;
                ampm = "pm";
            }
            else
            {
                ampm = "am";
            }
            // The hour has no leading zero, while the minute is padded to two digits.
            // DateTime.Parse reads this format back in ValidatePage and AddParameters.
            return "" + hour + ":" + min.ToString("00") + " " + ampm;
        }

        /// <summary>
        /// Checks only the fields of the chosen frequency. It returns false after showing the first
        /// error found, so the wizard stays on this page.
        /// </summary>
        public override bool ValidatePage()
        {
            if (mRadioOnce.Checked == true)
            {
                if (mRadioOnceLater.Checked == true)
                {
                    // The picker's Value carries a time of day as well as the date, so that time
                    // is taken off on the next line.
                    DateTime dt = mOnceDate.Value;
                    // Removes the picker's time of day so that only the date is left; the hour and
                    // minute then come from the typed time.
                    dt = dt.Subtract(mOnceDate.Value.TimeOfDay);
                    /* parse the time */
                    DateTime dtTime;

                    try
                    {
                        // DateTime.Parse accepts "9:30 pm" as well as a 24-hour "21:30". Only Hour
                        // and Minute of the result are used, so seconds and the date it gets are
                        // dropped.
                        dtTime = DateTime.Parse(mOnceTime.Text);
                    }
                    catch
                    {
                        Dialogs.ShowError("Enter a time in the correct format. "
                            + "Example, 9:30 pm", "Error");
                        return false;
                    }

                    // Example: the chosen day at midnight plus 21 hours and 30 minutes gives that
                    // day at 21:30 for "9:30 pm".
                    dt = dt.AddHours(dtTime.Hour);
                    dt = dt.AddMinutes(dtTime.Minute);

                    // The check runs against the current moment, so a later time earlier on today
                    // is also refused.
                    if (dt < DateTime.Now)
                    {
                        Dialogs.ShowError("Select a time in the future, not the past.",
                            "Invalid Time");
                        return false;
                    }
                }
            }
            else if (mRadioStartup.Checked == true)
            {
                // A bound of -1 allows zero and up. Text that is empty or not a number also fails.
                if (!IsNumGreaterThan(-1, mStartupDelay.Text))
                {
                    // A failed check shows one message and returns false at once, so later fields
                    // are not checked in this pass.
                    Dialogs.ShowError("For delay, enter a positive number or zero", "Error");
                    return false;
                }
            }
            else if (mRadioHourly.Checked == true)
            {
                // Allows 0 to 59. Both helpers also fail on text that is not a number.
                if (!IsNumGreaterThan(-1, mHourlyDelay.Text) || !IsNumLessThan(60, mHourlyDelay.Text))
                {
                    // Example: "75" passes the lower bound but fails IsNumLessThan(60), and "-3"
                    // fails the lower bound.
                    Dialogs.ShowError("Enter the minute of the hour, between 00 and 59",
                        "Error");
                    return false;
                }

                // A bound of 0 means the interval must be 1 or more. "0" is refused.
                if (!IsNumGreaterThan(0, mHourlyInterval.Text))
                {
                    Dialogs.ShowError("For interval, enter a positive number", "Error");
                    return false;
                }
            }
            else if (mRadioDaily.Checked == true)
            {
                if (!IsNumGreaterThan(0, mDailyInterval.Text))
                {
                    Dialogs.ShowError("For interval, enter a positive number", "Error");
                    return false;
                }

                try
                {
                    // The parsed value is thrown away. The parse only proves that AddParameters
                    // can parse the same text later.
                    DateTime dtTime = DateTime.Parse(mDailyTime.Text);
                }
                catch
                {
                    Dialogs.ShowError("Enter a time in the correct format. "
                                              + "Example, 9:30 pm", "Error");
                    return false;
                }
            }
            else if (mRadioWeekly.Checked == true)
            {
                if (!IsNumGreaterThan(0, mWeeklyInterval.Text))
                {
                    Dialogs.ShowError("For interval, enter a positive number", "Error");
                    return false;
                }

                try
                {
                    // Same check as for daily. The weekday boxes are not looked at here.
                    DateTime dtTime = DateTime.Parse(mWeeklyTime.Text);
                }
                catch
                {
                    Dialogs.ShowError("Enter a time in the correct format. "
                                              + "Example, 9:30 pm", "Error");
                    return false;
                }
            }
            else
            {
                // This branch stands for monthly, since it is the last frequency option.
                try
                {
                    // The monthly checks run in this order: time, then day, then interval, then
                    // the warning for days 29 to 31.
                    DateTime dtTime = DateTime.Parse(mMonthlyTime.Text);
                }
                catch
                {
                    Dialogs.ShowError("Enter a time in the correct format. "
                                              + "Example, 9:30 pm", "Error");
                    return false;
                }

                // The day number is checked even when the week form is chosen, because mMonthlyDay
                // keeps its text while disabled.
                if (!IsNumGreaterThan(0, mMonthlyDay.Text) || !IsNumLessThan(32, mMonthlyDay.Text))
                {
                    Dialogs.ShowError("Enter a day between 1 and 31", "Error");
                    return false;
                }

                if (!IsNumGreaterThan(0, mMonthlyInterval.Text))
                {
                    Dialogs.ShowError("For interval, enter a positive number", "Error");
                    return false;
                }

                // This line is reached only after the day has passed the 1–31 check, so
                // Convert.ToInt32 cannot throw here. Cancel keeps the user on the page.
                if (Convert.ToInt32(mMonthlyDay.Text) >= 29)
                {
                    // OK falls through to return true. Only Cancel keeps the page open.
                    if (Dialogs.ShowWarning("Some months have fewer days. For these months, "
                        + "the occurrence will fall on the last day of the month.", "Warning",
                        MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1)
                        == DialogResult.Cancel)
                    {
                        return false;
                    }
                }
            }
            // Reached only when every check for the chosen frequency has passed, or when the user
            // accepted the monthly warning.
            return true;
        }// ValidatePage

        /// <summary>
        /// True only if s parses as an int strictly greater than n. Text that is empty, not a
        /// number or out of range gives false.
        /// </summary>
        private bool IsNumGreaterThan(int n, string s)
        {
            try
            {
                // Convert.ToInt32 allows leading and trailing spaces and a sign, so " 5" gives 5.
                // Empty or other text throws FormatException, and too-large values throw
                // OverflowException. Both are caught below.
                int t = Convert.ToInt32(s);

                // Example: with n = 0, "0" gives false and "1" gives true. With n = -1, "0" gives
                // true.
                if (t <= n)
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            return true;
        }// IsNumGreaterThan

        /// <summary>
        /// True only if s parses as an int strictly less than n. Text that fails to parse gives
        /// false.
        /// </summary>
        private bool IsNumLessThan(int n, string s)
        {
            try
            {
                // Example: with n = 60, "59" gives true and "60" gives false. With n = 32, "31" is
                // the largest day that passes.
                int t = Convert.ToInt32(s);
                if (t >= n)
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            return true;
        }// IsNumLessThan

        /// <summary>
        /// Attached in the constructor to all six frequency radios, so any change in the frequency
        /// choice updates the visible panel.
        /// </summary>
        private void RadioCheckChanged(object sender, EventArgs e)
        {
            SwitchPanels();
        }

        /// <summary>
        /// Hides the panel that was shown and shows the one for the checked frequency radio.
        /// mCurrentPanel has to be set before this runs. If no radio is checked, the same panel is
        /// shown again.
        /// </summary>
        private void SwitchPanels()
        {
            // The old panel is hidden before the new one is chosen. When the same panel is chosen
            // again, the next steps simply show it again.
            mCurrentPanel.Visible = false;
            if (mRadioOnce.Checked)
            {
                mCurrentPanel = mPanelOnce;
            }
            else if (mRadioStartup.Checked)
            {
                mCurrentPanel = mPanelStartup;
            }
            else if (mRadioHourly.Checked)
            {
                mCurrentPanel = mPanelHourly;
            }
            else if (mRadioDaily.Checked)
            {
                mCurrentPanel = mPanelDaily;
            }
            else if (mRadioWeekly.Checked)
            {
                mCurrentPanel = mPanelWeekly;
            }
            else if (mRadioMonthly.Checked)
            {
                mCurrentPanel = mPanelMonthly;
            }
            mCurrentPanel.Visible = true;
        }

        /// <summary>
        /// Attached only to the Day radio. It does not touch the combos, because checking Day also
        /// unchecks Week, whose handler sets them.
        /// </summary>
        private void mRadioMonthlyDay_CheckedChanged(object sender, EventArgs e)
        {
            mMonthlyDay.Enabled = mRadioMonthlyDay.Checked;
        }

        private void mRadioMonthlyWeek_CheckedChanged(object sender, EventArgs e)
        {
            // One handler covers both monthly radios, so the day box is updated here too.
            mMonthlyDay.Enabled = mRadioMonthlyDay.Checked;
            // Both combos follow the Week radio, so they are usable only while the week form is
            // chosen.
            mMonthlyWeekOffset.Enabled = mRadioMonthlyWeek.Checked;
            mMonthlyWeekDay.Enabled = mRadioMonthlyWeek.Checked;
        }

        private void mRadioOnceNow_CheckedChanged(object sender, EventArgs e)
        {
            // The same handler serves Now and Later, since switching one also switches the other.
            mOnceTime.Enabled = mRadioOnceLater.Checked;
            // The date picker and the time box are disabled together, so Now gives no way to enter
            // a time.
            mOnceDate.Enabled = mRadioOnceLater.Checked;
        }
        #endregion

        #region Clean Up
        /// <summary>
        /// Disposes the designer container if there is one, then lets the base class dispose the
        /// page and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Designer layout. The panels are placed apart for editing and the constructor then stacks
        /// them. Control defaults set here are the values a fresh page shows before Init or
        /// InitControls change them.
        /// </summary>
        private void InitializeComponent()
        {
            this.mBoxFrequency = new System.Windows.Forms.GroupBox();
            this.mRadioMonthly = new System.Windows.Forms.RadioButton();
            this.mRadioWeekly = new System.Windows.Forms.RadioButton();
            this.mRadioDaily = new System.Windows.Forms.RadioButton();
            this.mRadioHourly = new System.Windows.Forms.RadioButton();
            this.mRadioStartup = new System.Windows.Forms.RadioButton();
            this.mRadioOnce = new System.Windows.Forms.RadioButton();
            this.mPanelOnce = new System.Windows.Forms.Panel();
            this.mBoxOnce = new System.Windows.Forms.GroupBox();
            this.mOnceTime = new System.Windows.Forms.TextBox();
            this.mRadioOnceNow = new System.Windows.Forms.RadioButton();
            this.mRadioOnceLater = new System.Windows.Forms.RadioButton();
            this.mOnceDate = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.mPanelMonthly = new System.Windows.Forms.Panel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.mMonthlyInterval = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.mMonthlyWeekOffset = new System.Windows.Forms.ComboBox();
            this.mMonthlyWeekDay = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.mRadioMonthlyWeek = new System.Windows.Forms.RadioButton();
            this.mMonthlyDay = new System.Windows.Forms.TextBox();
            this.mRadioMonthlyDay = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mMonthlyTime = new System.Windows.Forms.TextBox();
            this.mPanelStartup = new System.Windows.Forms.Panel();
            this.mBoxStartup = new System.Windows.Forms.GroupBox();
            this.mStartupDelay = new System.Windows.Forms.TextBox();
            this.labelDelay = new System.Windows.Forms.Label();
            this.mPanelHourly = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mHourlyInterval = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mBoxHourly = new System.Windows.Forms.GroupBox();
            this.mHourlyDelay = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mPanelDaily = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mDailyInterval = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mBoxDaily = new System.Windows.Forms.GroupBox();
            this.mDailyTime = new System.Windows.Forms.TextBox();
            this.mPanelWeekly = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.mWeeklyInterval = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mWeeklySunday = new System.Windows.Forms.CheckBox();
            this.mWeeklySaturday = new System.Windows.Forms.CheckBox();
            this.mWeeklyFriday = new System.Windows.Forms.CheckBox();
            this.mWeeklyThursday = new System.Windows.Forms.CheckBox();
            this.mWeeklyWednesday = new System.Windows.Forms.CheckBox();
            this.mWeeklyTuesday = new System.Windows.Forms.CheckBox();
            this.mWeeklyMonday = new System.Windows.Forms.CheckBox();
            this.mWeeklyTime = new System.Windows.Forms.TextBox();
            this.mBoxFrequency.SuspendLayout();
            this.mPanelOnce.SuspendLayout();
            this.mBoxOnce.SuspendLayout();
            this.mPanelMonthly.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.mPanelStartup.SuspendLayout();
            this.mBoxStartup.SuspendLayout();
            this.mPanelHourly.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.mBoxHourly.SuspendLayout();
            this.mPanelDaily.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.mBoxDaily.SuspendLayout();
            this.mPanelWeekly.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mHeader
            // 
            this.mHeader.Header = "Schedule the task";
            this.mHeader.Name = "mHeader";
            this.mHeader.Subheader = "Choose the time when this task will run.  The task can either run once or recur at regular intervals.";
            // 
            // mBoxFrequency
            // 
            this.mBoxFrequency.Controls.Add(this.mRadioMonthly);
            this.mBoxFrequency.Controls.Add(this.mRadioWeekly);
            this.mBoxFrequency.Controls.Add(this.mRadioDaily);
            this.mBoxFrequency.Controls.Add(this.mRadioHourly);
            this.mBoxFrequency.Controls.Add(this.mRadioStartup);
            this.mBoxFrequency.Controls.Add(this.mRadioOnce);
            this.mBoxFrequency.Location = new System.Drawing.Point(8, 72);
            this.mBoxFrequency.Name = "mBoxFrequency";
            this.mBoxFrequency.Size = new System.Drawing.Size(136, 240);
            this.mBoxFrequency.TabIndex = 13;
            this.mBoxFrequency.TabStop = false;
            this.mBoxFrequency.Text = "Frequency";
            // 
            // mRadioMonthly
            // 
            this.mRadioMonthly.Location = new System.Drawing.Point(16, 184);
            this.mRadioMonthly.Name = "mRadioMonthly";
            this.mRadioMonthly.Size = new System.Drawing.Size(112, 24);
            this.mRadioMonthly.TabIndex = 5;
            this.mRadioMonthly.Text = "Monthly";
            // 
            // mRadioWeekly
            // 
            this.mRadioWeekly.Location = new System.Drawing.Point(16, 152);
            this.mRadioWeekly.Name = "mRadioWeekly";
            this.mRadioWeekly.Size = new System.Drawing.Size(112, 24);
            this.mRadioWeekly.TabIndex = 4;
            this.mRadioWeekly.Text = "Weekly";
            // 
            // mRadioDaily
            // 
            this.mRadioDaily.Location = new System.Drawing.Point(16, 120);
            this.mRadioDaily.Name = "mRadioDaily";
            this.mRadioDaily.Size = new System.Drawing.Size(112, 24);
            this.mRadioDaily.TabIndex = 3;
            this.mRadioDaily.Text = "Daily";
            // 
            // mRadioHourly
            // 
            this.mRadioHourly.Location = new System.Drawing.Point(16, 88);
            this.mRadioHourly.Name = "mRadioHourly";
            this.mRadioHourly.Size = new System.Drawing.Size(112, 24);
            this.mRadioHourly.TabIndex = 2;
            this.mRadioHourly.Text = "Hourly";
            // 
            // mRadioStartup
            // 
            this.mRadioStartup.Location = new System.Drawing.Point(16, 56);
            this.mRadioStartup.Name = "mRadioStartup";
            this.mRadioStartup.Size = new System.Drawing.Size(112, 24);
            this.mRadioStartup.TabIndex = 1;
            this.mRadioStartup.Text = "After Startup";
            // 
            // mRadioOnce
            // 
            this.mRadioOnce.Checked = true;
            this.mRadioOnce.Location = new System.Drawing.Point(16, 24);
            this.mRadioOnce.Name = "mRadioOnce";
            this.mRadioOnce.Size = new System.Drawing.Size(112, 24);
            this.mRadioOnce.TabIndex = 0;
            this.mRadioOnce.TabStop = true;
            this.mRadioOnce.Text = "Once";
            // 
            // mPanelOnce
            // 
            this.mPanelOnce.Controls.Add(this.mBoxOnce);
            this.mPanelOnce.Location = new System.Drawing.Point(144, 64);
            this.mPanelOnce.Name = "mPanelOnce";
            this.mPanelOnce.Size = new System.Drawing.Size(352, 256);
            this.mPanelOnce.TabIndex = 22;
            // 
            // mBoxOnce
            // 
            this.mBoxOnce.Controls.Add(this.mOnceTime);
            this.mBoxOnce.Controls.Add(this.mRadioOnceNow);
            this.mBoxOnce.Controls.Add(this.mRadioOnceLater);
            this.mBoxOnce.Controls.Add(this.mOnceDate);
            this.mBoxOnce.Controls.Add(this.label11);
            this.mBoxOnce.Controls.Add(this.label12);
            this.mBoxOnce.Location = new System.Drawing.Point(8, 8);
            this.mBoxOnce.Name = "mBoxOnce";
            this.mBoxOnce.Size = new System.Drawing.Size(336, 136);
            this.mBoxOnce.TabIndex = 17;
            this.mBoxOnce.TabStop = false;
            this.mBoxOnce.Text = "Start Time";
            // 
            // mOnceTime
            // 
            this.mOnceTime.Enabled = false;
            this.mOnceTime.Location = new System.Drawing.Point(88, 80);
            this.mOnceTime.MaxLength = 8;
            this.mOnceTime.Name = "mOnceTime";
            this.mOnceTime.Size = new System.Drawing.Size(56, 20);
            this.mOnceTime.TabIndex = 21;
            this.mOnceTime.Text = "12:00 pm";
            // 
            // mRadioOnceNow
            // 
            this.mRadioOnceNow.Checked = true;
            this.mRadioOnceNow.Location = new System.Drawing.Point(16, 24);
            this.mRadioOnceNow.Name = "mRadioOnceNow";
            this.mRadioOnceNow.Size = new System.Drawing.Size(120, 24);
            this.mRadioOnceNow.TabIndex = 2;
            this.mRadioOnceNow.TabStop = true;
            this.mRadioOnceNow.Text = "Now";
            this.mRadioOnceNow.CheckedChanged += new System.EventHandler(this.mRadioOnceNow_CheckedChanged);
            // 
            // mRadioOnceLater
            // 
            this.mRadioOnceLater.Location = new System.Drawing.Point(16, 48);
            this.mRadioOnceLater.Name = "mRadioOnceLater";
            this.mRadioOnceLater.Size = new System.Drawing.Size(120, 24);
            this.mRadioOnceLater.TabIndex = 1;
            this.mRadioOnceLater.Text = "Later";
            // 
            // mOnceDate
            // 
            this.mOnceDate.Enabled = false;
            this.mOnceDate.Location = new System.Drawing.Point(88, 104);
            this.mOnceDate.Name = "mOnceDate";
            this.mOnceDate.TabIndex = 18;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(40, 82);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 16);
            this.label11.TabIndex = 19;
            this.label11.Text = "Time:";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(40, 106);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(64, 16);
            this.label12.TabIndex = 20;
            this.label12.Text = "Date:";
            // 
            // mPanelMonthly
            // 
            this.mPanelMonthly.Controls.Add(this.groupBox7);
            this.mPanelMonthly.Controls.Add(this.groupBox6);
            this.mPanelMonthly.Controls.Add(this.groupBox2);
            this.mPanelMonthly.Location = new System.Drawing.Point(512, 600);
            this.mPanelMonthly.Name = "mPanelMonthly";
            this.mPanelMonthly.Size = new System.Drawing.Size(352, 256);
            this.mPanelMonthly.TabIndex = 24;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.mMonthlyInterval);
            this.groupBox7.Controls.Add(this.label10);
            this.groupBox7.Location = new System.Drawing.Point(8, 168);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(336, 56);
            this.groupBox7.TabIndex = 24;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Interval";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(136, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 16);
            this.label9.TabIndex = 7;
            this.label9.Text = "month(s).";
            // 
            // mMonthlyInterval
            // 
            this.mMonthlyInterval.Location = new System.Drawing.Point(80, 22);
            this.mMonthlyInterval.MaxLength = 2;
            this.mMonthlyInterval.Name = "mMonthlyInterval";
            this.mMonthlyInterval.Size = new System.Drawing.Size(48, 20);
            this.mMonthlyInterval.TabIndex = 6;
            this.mMonthlyInterval.Text = "1";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(16, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 16);
            this.label10.TabIndex = 5;
            this.label10.Text = "Run every";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.mMonthlyWeekOffset);
            this.groupBox6.Controls.Add(this.mMonthlyWeekDay);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Controls.Add(this.mRadioMonthlyWeek);
            this.groupBox6.Controls.Add(this.mMonthlyDay);
            this.groupBox6.Controls.Add(this.mRadioMonthlyDay);
            this.groupBox6.Location = new System.Drawing.Point(8, 72);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(336, 88);
            this.groupBox6.TabIndex = 23;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "On";
            // 
            // mMonthlyWeekOffset
            // 
            this.mMonthlyWeekOffset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mMonthlyWeekOffset.Enabled = false;
            this.mMonthlyWeekOffset.Items.AddRange(new object[] {
                "first",
                "second",
                "third",
                "fourth",
                "last"});
            this.mMonthlyWeekOffset.Location = new System.Drawing.Point(62, 54);
            this.mMonthlyWeekOffset.Name = "mMonthlyWeekOffset";
            this.mMonthlyWeekOffset.Size = new System.Drawing.Size(80, 21);
            this.mMonthlyWeekOffset.TabIndex = 7;
            // 
            // mMonthlyWeekDay
            // 
            this.mMonthlyWeekDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mMonthlyWeekDay.Enabled = false;
            this.mMonthlyWeekDay.Items.AddRange(new object[] {
                "Monday",
                "Tuesday",
                "Wednesday",
                "Thursday",
                "Friday",
                "Saturday",
                "Sunday"});
            this.mMonthlyWeekDay.Location = new System.Drawing.Point(144, 54);
            this.mMonthlyWeekDay.Name = "mMonthlyWeekDay";
            this.mMonthlyWeekDay.Size = new System.Drawing.Size(96, 21);
            this.mMonthlyWeekDay.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(240, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 16);
            this.label8.TabIndex = 6;
            this.label8.Text = "of the month.";
            // 
            // mRadioMonthlyWeek
            // 
            this.mRadioMonthlyWeek.Location = new System.Drawing.Point(16, 56);
            this.mRadioMonthlyWeek.Name = "mRadioMonthlyWeek";
            this.mRadioMonthlyWeek.Size = new System.Drawing.Size(176, 16);
            this.mRadioMonthlyWeek.TabIndex = 3;
            this.mRadioMonthlyWeek.Text = "The";
            this.mRadioMonthlyWeek.CheckedChanged += new System.EventHandler(this.mRadioMonthlyWeek_CheckedChanged);
            // 
            // mMonthlyDay
            // 
            this.mMonthlyDay.Location = new System.Drawing.Point(208, 22);
            this.mMonthlyDay.MaxLength = 2;
            this.mMonthlyDay.Name = "mMonthlyDay";
            this.mMonthlyDay.Size = new System.Drawing.Size(24, 20);
            this.mMonthlyDay.TabIndex = 2;
            this.mMonthlyDay.Text = "15";
            // 
            // mRadioMonthlyDay
            // 
            this.mRadioMonthlyDay.Checked = true;
            this.mRadioMonthlyDay.Location = new System.Drawing.Point(16, 24);
            this.mRadioMonthlyDay.Name = "mRadioMonthlyDay";
            this.mRadioMonthlyDay.Size = new System.Drawing.Size(208, 16);
            this.mRadioMonthlyDay.TabIndex = 0;
            this.mRadioMonthlyDay.TabStop = true;
            this.mRadioMonthlyDay.Text = "A particular day of the month:";
            this.mRadioMonthlyDay.CheckedChanged += new System.EventHandler(this.mRadioMonthlyDay_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mMonthlyTime);
            this.groupBox2.Location = new System.Drawing.Point(8, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(336, 56);
            this.groupBox2.TabIndex = 22;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Start Time";
            // 
            // mMonthlyTime
            // 
            this.mMonthlyTime.Location = new System.Drawing.Point(16, 24);
            this.mMonthlyTime.MaxLength = 8;
            this.mMonthlyTime.Name = "mMonthlyTime";
            this.mMonthlyTime.Size = new System.Drawing.Size(56, 20);
            this.mMonthlyTime.TabIndex = 2;
            this.mMonthlyTime.Text = "12:00 pm";
            // 
            // mPanelStartup
            // 
            this.mPanelStartup.Controls.Add(this.mBoxStartup);
            this.mPanelStartup.Location = new System.Drawing.Point(144, 328);
            this.mPanelStartup.Name = "mPanelStartup";
            this.mPanelStartup.Size = new System.Drawing.Size(352, 256);
            this.mPanelStartup.TabIndex = 25;
            // 
            // mBoxStartup
            // 
            this.mBoxStartup.Controls.Add(this.mStartupDelay);
            this.mBoxStartup.Controls.Add(this.labelDelay);
            this.mBoxStartup.Location = new System.Drawing.Point(8, 8);
            this.mBoxStartup.Name = "mBoxStartup";
            this.mBoxStartup.Size = new System.Drawing.Size(336, 56);
            this.mBoxStartup.TabIndex = 18;
            this.mBoxStartup.TabStop = false;
            this.mBoxStartup.Text = "Delay";
            // 
            // mStartupDelay
            // 
            this.mStartupDelay.Location = new System.Drawing.Point(16, 22);
            this.mStartupDelay.MaxLength = 3;
            this.mStartupDelay.Name = "mStartupDelay";
            this.mStartupDelay.Size = new System.Drawing.Size(48, 20);
            this.mStartupDelay.TabIndex = 1;
            this.mStartupDelay.Text = "0";
            // 
            // labelDelay
            // 
            this.labelDelay.Location = new System.Drawing.Point(72, 24);
            this.labelDelay.Name = "labelDelay";
            this.labelDelay.Size = new System.Drawing.Size(224, 16);
            this.labelDelay.TabIndex = 0;
            this.labelDelay.Text = "minute delay before running this task.";
            // 
            // mPanelHourly
            // 
            this.mPanelHourly.Controls.Add(this.groupBox3);
            this.mPanelHourly.Controls.Add(this.mBoxHourly);
            this.mPanelHourly.Location = new System.Drawing.Point(144, 600);
            this.mPanelHourly.Name = "mPanelHourly";
            this.mPanelHourly.Size = new System.Drawing.Size(352, 256);
            this.mPanelHourly.TabIndex = 26;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.mHourlyInterval);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new System.Drawing.Point(8, 72);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(336, 56);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Interval";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(136, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 16);
            this.label3.TabIndex = 7;
            this.label3.Text = "hour(s).";
            // 
            // mHourlyInterval
            // 
            this.mHourlyInterval.Location = new System.Drawing.Point(80, 22);
            this.mHourlyInterval.MaxLength = 2;
            this.mHourlyInterval.Name = "mHourlyInterval";
            this.mHourlyInterval.Size = new System.Drawing.Size(48, 20);
            this.mHourlyInterval.TabIndex = 6;
            this.mHourlyInterval.Text = "1";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 16);
            this.label2.TabIndex = 5;
            this.label2.Text = "Run every";
            // 
            // mBoxHourly
            // 
            this.mBoxHourly.Controls.Add(this.mHourlyDelay);
            this.mBoxHourly.Controls.Add(this.label1);
            this.mBoxHourly.Location = new System.Drawing.Point(8, 8);
            this.mBoxHourly.Name = "mBoxHourly";
            this.mBoxHourly.Size = new System.Drawing.Size(336, 56);
            this.mBoxHourly.TabIndex = 19;
            this.mBoxHourly.TabStop = false;
            this.mBoxHourly.Text = "Start Time";
            // 
            // mHourlyDelay
            // 
            this.mHourlyDelay.Location = new System.Drawing.Point(16, 22);
            this.mHourlyDelay.MaxLength = 2;
            this.mHourlyDelay.Name = "mHourlyDelay";
            this.mHourlyDelay.Size = new System.Drawing.Size(48, 20);
            this.mHourlyDelay.TabIndex = 1;
            this.mHourlyDelay.Text = "00";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(72, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(224, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "minutes after the hour.";
            // 
            // mPanelDaily
            // 
            this.mPanelDaily.Controls.Add(this.groupBox4);
            this.mPanelDaily.Controls.Add(this.mBoxDaily);
            this.mPanelDaily.Location = new System.Drawing.Point(512, 64);
            this.mPanelDaily.Name = "mPanelDaily";
            this.mPanelDaily.Size = new System.Drawing.Size(352, 256);
            this.mPanelDaily.TabIndex = 28;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.mDailyInterval);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Location = new System.Drawing.Point(8, 72);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(336, 56);
            this.groupBox4.TabIndex = 21;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Interval";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(136, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "day(s).";
            // 
            // mDailyInterval
            // 
            this.mDailyInterval.Location = new System.Drawing.Point(80, 22);
            this.mDailyInterval.MaxLength = 2;
            this.mDailyInterval.Name = "mDailyInterval";
            this.mDailyInterval.Size = new System.Drawing.Size(48, 20);
            this.mDailyInterval.TabIndex = 6;
            this.mDailyInterval.Text = "1";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 16);
            this.label5.TabIndex = 5;
            this.label5.Text = "Run every";
            // 
            // mBoxDaily
            // 
            this.mBoxDaily.Controls.Add(this.mDailyTime);
            this.mBoxDaily.Location = new System.Drawing.Point(8, 8);
            this.mBoxDaily.Name = "mBoxDaily";
            this.mBoxDaily.Size = new System.Drawing.Size(336, 56);
            this.mBoxDaily.TabIndex = 20;
            this.mBoxDaily.TabStop = false;
            this.mBoxDaily.Text = "Start Time";
            // 
            // mDailyTime
            // 
            this.mDailyTime.Location = new System.Drawing.Point(16, 24);
            this.mDailyTime.MaxLength = 8;
            this.mDailyTime.Name = "mDailyTime";
            this.mDailyTime.Size = new System.Drawing.Size(56, 20);
            this.mDailyTime.TabIndex = 1;
            this.mDailyTime.Text = "12:00 pm";
            // 
            // mPanelWeekly
            // 
            this.mPanelWeekly.Controls.Add(this.groupBox5);
            this.mPanelWeekly.Controls.Add(this.groupBox1);
            this.mPanelWeekly.Location = new System.Drawing.Point(512, 328);
            this.mPanelWeekly.Name = "mPanelWeekly";
            this.mPanelWeekly.Size = new System.Drawing.Size(352, 256);
            this.mPanelWeekly.TabIndex = 29;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.mWeeklyInterval);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Location = new System.Drawing.Point(8, 176);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(336, 56);
            this.groupBox5.TabIndex = 22;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Interval";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(136, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 16);
            this.label6.TabIndex = 7;
            this.label6.Text = "week(s).";
            // 
            // mWeeklyInterval
            // 
            this.mWeeklyInterval.Location = new System.Drawing.Point(80, 22);
            this.mWeeklyInterval.MaxLength = 2;
            this.mWeeklyInterval.Name = "mWeeklyInterval";
            this.mWeeklyInterval.Size = new System.Drawing.Size(48, 20);
            this.mWeeklyInterval.TabIndex = 6;
            this.mWeeklyInterval.Text = "1";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(16, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 16);
            this.label7.TabIndex = 5;
            this.label7.Text = "Run every";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mWeeklySunday);
            this.groupBox1.Controls.Add(this.mWeeklySaturday);
            this.groupBox1.Controls.Add(this.mWeeklyFriday);
            this.groupBox1.Controls.Add(this.mWeeklyThursday);
            this.groupBox1.Controls.Add(this.mWeeklyWednesday);
            this.groupBox1.Controls.Add(this.mWeeklyTuesday);
            this.groupBox1.Controls.Add(this.mWeeklyMonday);
            this.groupBox1.Controls.Add(this.mWeeklyTime);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(336, 160);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Start Time";
            // 
            // mWeeklySunday
            // 
            this.mWeeklySunday.Checked = true;
            this.mWeeklySunday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mWeeklySunday.Location = new System.Drawing.Point(232, 48);
            this.mWeeklySunday.Name = "mWeeklySunday";
            this.mWeeklySunday.Size = new System.Drawing.Size(88, 24);
            this.mWeeklySunday.TabIndex = 11;
            this.mWeeklySunday.Text = "Sunday";
            // 
            // mWeeklySaturday
            // 
            this.mWeeklySaturday.Checked = true;
            this.mWeeklySaturday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mWeeklySaturday.Location = new System.Drawing.Point(232, 24);
            this.mWeeklySaturday.Name = "mWeeklySaturday";
            this.mWeeklySaturday.Size = new System.Drawing.Size(88, 24);
            this.mWeeklySaturday.TabIndex = 10;
            this.mWeeklySaturday.Text = "Saturday";
            // 
            // mWeeklyFriday
            // 
            this.mWeeklyFriday.Checked = true;
            this.mWeeklyFriday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mWeeklyFriday.Location = new System.Drawing.Point(120, 120);
            this.mWeeklyFriday.Name = "mWeeklyFriday";
            this.mWeeklyFriday.Size = new System.Drawing.Size(88, 24);
            this.mWeeklyFriday.TabIndex = 9;
            this.mWeeklyFriday.Text = "Friday";
            // 
            // mWeeklyThursday
            // 
            this.mWeeklyThursday.Checked = true;
            this.mWeeklyThursday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mWeeklyThursday.Location = new System.Drawing.Point(120, 96);
            this.mWeeklyThursday.Name = "mWeeklyThursday";
            this.mWeeklyThursday.Size = new System.Drawing.Size(144, 24);
            this.mWeeklyThursday.TabIndex = 8;
            this.mWeeklyThursday.Text = "Thursday";
            // 
            // mWeeklyWednesday
            // 
            this.mWeeklyWednesday.Checked = true;
            this.mWeeklyWednesday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mWeeklyWednesday.Location = new System.Drawing.Point(120, 72);
            this.mWeeklyWednesday.Name = "mWeeklyWednesday";
            this.mWeeklyWednesday.Size = new System.Drawing.Size(144, 24);
            this.mWeeklyWednesday.TabIndex = 7;
            this.mWeeklyWednesday.Text = "Wednesday";
            // 
            // mWeeklyTuesday
            // 
            this.mWeeklyTuesday.Checked = true;
            this.mWeeklyTuesday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mWeeklyTuesday.Location = new System.Drawing.Point(120, 48);
            this.mWeeklyTuesday.Name = "mWeeklyTuesday";
            this.mWeeklyTuesday.Size = new System.Drawing.Size(144, 24);
            this.mWeeklyTuesday.TabIndex = 6;
            this.mWeeklyTuesday.Text = "Tuesday";
            // 
            // mWeeklyMonday
            // 
            this.mWeeklyMonday.Checked = true;
            this.mWeeklyMonday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mWeeklyMonday.Location = new System.Drawing.Point(120, 24);
            this.mWeeklyMonday.Name = "mWeeklyMonday";
            this.mWeeklyMonday.Size = new System.Drawing.Size(144, 24);
            this.mWeeklyMonday.TabIndex = 5;
            this.mWeeklyMonday.Text = "Monday";
            // 
            // mWeeklyTime
            // 
            this.mWeeklyTime.Location = new System.Drawing.Point(16, 24);
            this.mWeeklyTime.MaxLength = 8;
            this.mWeeklyTime.Name = "mWeeklyTime";
            this.mWeeklyTime.Size = new System.Drawing.Size(56, 20);
            this.mWeeklyTime.TabIndex = 1;
            this.mWeeklyTime.Text = "12:00 pm";
            // 
            // WzTaskSchedule
            // 
            this.Controls.Add(this.mPanelWeekly);
            this.Controls.Add(this.mPanelDaily);
            this.Controls.Add(this.mPanelHourly);
            this.Controls.Add(this.mPanelStartup);
            this.Controls.Add(this.mPanelOnce);
            this.Controls.Add(this.mBoxFrequency);
            this.Controls.Add(this.mPanelMonthly);
            this.Description = "Choose the time when this task will run.  The task can either run once or recur at regular intervals.";
            this.Name = "WzTaskSchedule";
            this.Size = new System.Drawing.Size(904, 976);
            this.Title = "Schedule the task";
            this.Controls.SetChildIndex(this.mPanelMonthly, 0);
            this.Controls.SetChildIndex(this.mBoxFrequency, 0);
            this.Controls.SetChildIndex(this.mPanelOnce, 0);
            this.Controls.SetChildIndex(this.mPanelStartup, 0);
            this.Controls.SetChildIndex(this.mPanelHourly, 0);
            this.Controls.SetChildIndex(this.mPanelDaily, 0);
            this.Controls.SetChildIndex(this.mPanelWeekly, 0);
            this.Controls.SetChildIndex(this.mHeader, 0);
            this.mBoxFrequency.ResumeLayout(false);
            this.mPanelOnce.ResumeLayout(false);
            this.mBoxOnce.ResumeLayout(false);
            this.mPanelMonthly.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.mPanelStartup.ResumeLayout(false);
            this.mBoxStartup.ResumeLayout(false);
            this.mPanelHourly.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.mBoxHourly.ResumeLayout(false);
            this.mPanelDaily.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.mBoxDaily.ResumeLayout(false);
            this.mPanelWeekly.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Turns a local date and time into whole seconds since 1970-01-01 UTC, the form Init reads
        /// from "once/at" and converts back with ToLocalTime.
        /// </summary>
        private int ConvertTime(DateTime dtTime)
        {
            // DateTime.ToUniversalTime treats a value whose Kind is not Utc as local time and
            // shifts it by the local offset before the count is taken.
            dtTime = dtTime.ToUniversalTime();

            // The epoch's Kind plays no part, because only the Ticks of the two values are
            // subtracted.
            DateTime dtUnix = new DateTime(1970 /*year*/, 1 /*month */, 1 /*day */);

            // Both values count 100-nanosecond ticks, so the difference divided by 10,000,000
            // gives seconds. Example: 1970-01-01 00:01 UTC is 600,000,000 ticks past the epoch,
            // which is 60 seconds.
            long logTime = dtTime.Ticks - dtUnix.Ticks;

            // Convert ticks (in 100 nanosec) to secs
            logTime /= 10000000L;
            // The cast keeps only the low 32 bits of the seconds count, so the result holds only
            // while the count fits in an int.
            return (int)logTime;
        }

        /// <summary>
        /// Reads the controls without checking them again, so it relies on ValidatePage having
        /// passed. DateTime.Parse throws if the typed time is not valid.
        /// </summary>
        public override void AddParameters()
        {
            if (mRadioOnce.Checked)
            {
                // Each value goes under "frequency/...". Init reads the same keys relative to the
                // task's "when/frequency" path.
                WzView.AddParameter("frequency", "once");
                // A value built from the picker date and the typed time at whole minutes divides
                // into seconds evenly in ConvertTime.
                DateTime dtOnce = mOnceDate.Value;
                // The picker's time of day is dropped here. For "Later" the hour and minute come
                // from the text box instead, the same steps ValidatePage used.
                dtOnce = dtOnce.Subtract(mOnceDate.Value.TimeOfDay);
                if (mRadioOnceLater.Checked)
                {
                    DateTime dtTime = DateTime.Parse(mOnceTime.Text);
                    dtOnce = dtOnce.AddHours(dtTime.Hour);
                    dtOnce = dtOnce.AddMinutes(dtTime.Minute);
                }
                // "Now" is stored as 0, which Init reads back as the Now option; any other value
                // is whole seconds since 1970-01-01 UTC. Example: 2 Jan 1970 00:00 UTC gives
                // 86400.
                WzView.AddParameter("frequency/once/at", mRadioOnceNow.Checked ? "0" : ConvertTime(dtOnce).ToString());
            }
            else if (mRadioStartup.Checked)
            {
                WzView.AddParameter("frequency", "afterStartup");
                // The text is written as typed. ValidatePage accepted it as a whole number of 0 or
                // more.
                WzView.AddParameter("frequency/afterStartup/minutes", mStartupDelay.Text);
            }
            else if (mRadioHourly.Checked)
            {
                WzView.AddParameter("frequency", "hourly");
                WzView.AddParameter("frequency/hourly/minute", mHourlyDelay.Text);
                WzView.AddParameter("frequency/hourly/interval", mHourlyInterval.Text);
            }
            else if (mRadioDaily.Checked)
            {
                // Example: "9:30 pm" is stored as hour "21" and minute "30", and "12:00 am" as
                // hour "0".
                DateTime dtDaily = DateTime.Parse(mDailyTime.Text);
                // The hour is stored in 24-hour form as numbers without padding. Init turns it
                // back into "h:mm am/pm" text.
                string strDailyHour = dtDaily.Hour.ToString();
                string strDailyMinute = dtDaily.Minute.ToString();
                WzView.AddParameter("frequency", "daily");
                WzView.AddParameter("frequency/daily/hour", strDailyHour);
                WzView.AddParameter("frequency/daily/minute", strDailyMinute);
                WzView.AddParameter("frequency/daily/interval", mDailyInterval.Text);
            }
            else if (mRadioWeekly.Checked)
            {
                DateTime dtWeekly = DateTime.Parse(mWeeklyTime.Text);
                string strWeeklyHour = dtWeekly.Hour.ToString();
                string strWeeklyMinute = dtWeekly.Minute.ToString();
                WzView.AddParameter("frequency", "weekly");
                WzView.AddParameter("frequency/weekly/hour", strWeeklyHour);
                WzView.AddParameter("frequency/weekly/minute", strWeeklyMinute);
                WzView.AddParameter("frequency/weekly/interval", mWeeklyInterval.Text);
                // Each weekday is written as "1" or "0" on its own key, seven keys in all, which
                // Init compares with "1".
                WzView.AddParameter("frequency/weekly/weekday/monday", mWeeklyMonday.Checked ? "1" : "0");
                WzView.AddParameter("frequency/weekly/weekday/tuesday", mWeeklyTuesday.Checked ? "1" : "0");
                WzView.AddParameter("frequency/weekly/weekday/wednesday", mWeeklyWednesday.Checked ? "1" : "0");
                WzView.AddParameter("frequency/weekly/weekday/thursday", mWeeklyThursday.Checked ? "1" : "0");
                WzView.AddParameter("frequency/weekly/weekday/friday", mWeeklyFriday.Checked ? "1" : "0");
                WzView.AddParameter("frequency/weekly/weekday/saturday", mWeeklySaturday.Checked ? "1" : "0");
                WzView.AddParameter("frequency/weekly/weekday/sunday", mWeeklySunday.Checked ? "1" : "0");
            }
            else if (mRadioMonthly.Checked)
            {
                DateTime dtMonthly = DateTime.Parse(mMonthlyTime.Text);
                string strMonthlyHour = dtMonthly.Hour.ToString();
                string strMonthlyMinute = dtMonthly.Minute.ToString();
                WzView.AddParameter("frequency", "monthly");
                WzView.AddParameter("frequency/monthly/hour", strMonthlyHour);
                WzView.AddParameter("frequency/monthly/minute", strMonthlyMinute);
                WzView.AddParameter("frequency/monthly/interval", mMonthlyInterval.Text);
                // Only the keys of the chosen form are written: the day number for the day form,
                // or the offset and weekday for the week form.
                if (mRadioMonthlyDay.Checked)
                {
                    WzView.AddParameter("frequency/monthly/type", "day");
                    WzView.AddParameter("frequency/monthly/type/day", mMonthlyDay.Text);
                }
                else
                {
                    WzView.AddParameter("frequency/monthly/type", "week");
                    WzView.AddParameter("frequency/monthly/type/week/offset",
                        OrdinalToNumber(mMonthlyWeekOffset.SelectedItem.ToString()));
                    WzView.AddParameter("frequency/monthly/type/week/weekday",
                        mMonthlyWeekDay.SelectedItem.ToString().ToLower());
                }
            }
            // The base class's AddParameters runs only after this page has written all of its
            // frequency keys.
            base.AddParameters();
        }

        /// <summary>
        /// Maps the offset combo text to the number stored under "week/offset". "last" becomes 5,
        /// and Init subtracts 1 to pick the fifth item, so the combo's item order and these numbers
        /// have to stay in step.
        /// </summary>
        private string OrdinalToNumber(string ord)
        {
            // Matching is done on the lower-case text, so "Last" and "last" both give "5".
            switch (ord.ToLower())
            {
                case "first":
                    return "1";
                case "second":
                    return "2";
                case "third":
                    return "3";
                case "fourth":
                    return "4";
                case "last":
                    return "5";
            }
            // Text that matches no ordinal gives "0".
            return "0";
        }
    }
}
