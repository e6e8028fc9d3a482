/*
 * Wizard page that collects a task's name, description and recurrence (once, after startup,
 * hourly, daily, weekly or monthly) and turns those controls into a Vmomi scheduler object. The
 * frequency combo's selected index picks the branch in both ValidateData and InitTaskScheduler,
 * and only the panel for that frequency is meant to be shown, since all six panels share one
 * location. ValidateData checks only the fields of the chosen frequency. The TaskScheduler
 * property builds the scheduler lazily from the controls and caches it in mTaskScheduler. The
 * summary reuses that builder, then clears the cache so later edits are picked up.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VpxClient.TaskScheduler {
   public partial class WzTaskSchedule : TocWizard.TocWzPage {
      /// <summary>
      /// These indexes must match the order of the items in comboFrequency, because every branch
      /// compares SelectedIndex against them.
      /// </summary>
      private const int ONCE_INDEX = 0;
      private const int AFTER_STARTUP_INDEX = 1;
      private const int HOURLY_INDEX = 2;
      private const int DAILY_INDEX = 3;
      private const int WEEKLY_INDEX = 4;
      private const int MONTHLY_INDEX = 5;
      /// <summary>
      /// Cached scheduler built from the controls; null means the next read of TaskScheduler
      /// rebuilds it from whatever the controls hold at that moment.
      /// </summary>
      private Vmomi.Scheduler.TaskScheduler mTaskScheduler = null;
      private System.Windows.Forms.Panel mCurrentPanel;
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
      private System.Windows.Forms.GroupBox groupBox5;
      private System.Windows.Forms.Label label6;
      private System.Windows.Forms.TextBox mWeeklyInterval;
      private System.Windows.Forms.Label label7;
      private System.Windows.Forms.GroupBox groupBox2;
      private System.Windows.Forms.TextBox mMonthlyTime;
      private System.Windows.Forms.GroupBox groupBox6;
      private System.Windows.Forms.RadioButton mRadioMonthlyDay;
      private System.Windows.Forms.TextBox mMonthlyDay;
      private System.Windows.Forms.RadioButton mRadioMonthlyWeek;
      private System.Windows.Forms.ComboBox mMonthlyWeekDay;
      private System.Windows.Forms.Label label8;
      private System.Windows.Forms.GroupBox groupBox7;
      private System.Windows.Forms.Label label9;
      private System.Windows.Forms.TextBox mMonthlyInterval;
      private System.Windows.Forms.Label label10;
      private System.Windows.Forms.ComboBox mMonthlyWeekOffset;
      private System.Windows.Forms.RadioButton mRadioOnceNow;
      private System.Windows.Forms.RadioButton mRadioOnceLater;
      private System.Windows.Forms.Label label11;
      private System.Windows.Forms.Label label12;
      private System.Windows.Forms.DateTimePicker mOnceDate;
      private System.Windows.Forms.TextBox mOnceTime;
      private System.Windows.Forms.Label staticTaskDescription;
      private System.Windows.Forms.TextBox mTaskDescription;
      private System.Windows.Forms.TextBox mTaskName;
      private System.Windows.Forms.Label staticTaskName;
      private System.Windows.Forms.Label label13;
      private System.Windows.Forms.ComboBox comboFrequency;
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.CheckBox mWeeklySunday;
      private System.Windows.Forms.CheckBox mWeeklySaturday;
      private System.Windows.Forms.CheckBox mWeeklyFriday;
      private System.Windows.Forms.CheckBox mWeeklyThursday;
      private System.Windows.Forms.CheckBox mWeeklyWednesday;
      private System.Windows.Forms.CheckBox mWeeklyTuesday;
      private System.Windows.Forms.CheckBox mWeeklyMonday;
      private System.Windows.Forms.TextBox mWeeklyTime;
      private System.ComponentModel.Container components = null;

      public WzTaskSchedule(TocWizard.TocWizard myBoss, int depth) : base(myBoss) {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();

         // Both combos get their item texts localized under the page's resource prefix; only their
         // indexes are read later, so the item order must stay fixed.
         Common.Util.Helper.localizeComboValues(comboFrequency, "TaskScheduler.WzTaskSchedule.");
         Common.Util.Helper.localizeComboValues(mMonthlyWeekOffset, "TaskScheduler.WzTaskSchedule.");
	      Common.Util.Helper.SetMaxLength(mTaskName);
	      Common.Util.Helper.SetMaxLengthDescription(mTaskDescription);
	      

         // define members
         mCurrentPanel = this.mPanelOnce;

	      mTitle = Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.ScheduleTheTask");
         mSubtitle = Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.TheTimeAndRecurrence");
         mTocEntry = Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.ScheduleTheTask");
          
         // Only the time of day (noon) is kept: ToShortTimeString formats it in the current
         // culture, for example "12:00 PM" under en-US, so the default text is something
         // DateTime.Parse accepts later.
         mOnceTime.Text = new DateTime(2005, 12, 31, 12, 0, 0).ToShortTimeString();
         mWeeklyTime.Text = mOnceTime.Text;
         mMonthlyTime.Text = mOnceTime.Text;
         mDailyTime.Text = mOnceTime.Text;

         // The checkbox labels come from localized day names and are reused just below as the
         // monthly weekday items.
         mWeeklyMonday.Text = Common.Localization.I18N.GetDayName(DayOfWeek.Monday);
         mWeeklyTuesday.Text = Common.Localization.I18N.GetDayName(DayOfWeek.Tuesday);
         mWeeklyWednesday.Text = Common.Localization.I18N.GetDayName(DayOfWeek.Wednesday);
         mWeeklyThursday.Text = Common.Localization.I18N.GetDayName(DayOfWeek.Thursday);
         mWeeklyFriday.Text = Common.Localization.I18N.GetDayName(DayOfWeek.Friday); 
         mWeeklySaturday.Text = Common.Localization.I18N.GetDayName(DayOfWeek.Saturday);
         mWeeklySunday.Text = Common.Localization.I18N.GetDayName(DayOfWeek.Sunday);

         // Items are added Monday through Sunday, and GetDayOfWeek maps index 0 to Monday and
         // anything from 6 up to Sunday, so this order and that switch must change together.
         mMonthlyWeekDay.Items.Clear();
         mMonthlyWeekDay.Items.Add(mWeeklyMonday.Text);
         mMonthlyWeekDay.Items.Add(mWeeklyTuesday.Text);
         mMonthlyWeekDay.Items.Add(mWeeklyWednesday.Text);
         mMonthlyWeekDay.Items.Add(mWeeklyThursday.Text);
         mMonthlyWeekDay.Items.Add(mWeeklyFriday.Text);
         mMonthlyWeekDay.Items.Add(mWeeklySaturday.Text);
         mMonthlyWeekDay.Items.Add(mWeeklySunday.Text);

         this.mGroupDepth = depth;
         
         // Next stays disabled until the task name holds more than whitespace; SetEnabledMode
         // re-applies this rule each time the page is activated.
         mWizard.NextEnabled = false;

         mTaskName.TextChanged += new System.EventHandler(this.TaskTextChanged);
         mTaskDescription.TextChanged += new System.EventHandler(this.TaskTextChanged);
         
         // default frequesncy to once
         comboFrequency.SelectedIndex = ONCE_INDEX;
         // The handler is attached only after the default index is set, so setting ONCE_INDEX
         // above does not run FrequencyChanged during construction.
         comboFrequency.SelectedIndexChanged += new System.EventHandler(this.FrequencyChanged); 

         // Layout is suspended while the panels are moved onto one spot and hidden, so the form
         // lays out once at ResumeLayout.
         this.SuspendLayout();

         // reposition panels relative to each other
         mPanelStartup.Location = mPanelOnce.Location;
         // Every frequency panel is placed exactly over the once panel, so showing one and hiding
         // the others swaps the content in place.
         mPanelHourly.Location = mPanelOnce.Location;
         mPanelDaily.Location = mPanelOnce.Location;
         mPanelWeekly.Location = mPanelOnce.Location;
         mPanelMonthly.Location = mPanelOnce.Location;

         // hide other panels on initialization
         mPanelStartup.Visible = false;
         mPanelHourly.Visible = false;
         mPanelDaily.Visible = false;
         mPanelWeekly.Visible = false;
         mPanelMonthly.Visible = false;
         
         this.ResumeLayout();

         // set combo box values to first in the list items
         mMonthlyWeekOffset.SelectedIndex = 0;
         mMonthlyWeekDay.SelectedIndex = 0;

         // default panel is once panel
         SwitchPanels();

         // help context
         this.mPageContextID = 1137;
      }

      /// <summary>
      /// Re-checks the Next button each time the wizard lands on this page, because the name may
      /// have been set through the TaskName property while the page was hidden.
      /// </summary>
      public override void OnActivate() {
         base.OnActivate();
         SetEnabledMode();
      }


      public string TaskName {
         // Reads return trimmed text, while the setter stores the value as given.
         get { return mTaskName.Text.Trim(); }
         set { mTaskName.Text = value; }
      }

      public string TaskDescription {
         get { return mTaskDescription.Text; }
         // A null value is ignored and leaves the current description in place; an empty string
         // does clear it.
         set {
            if (value != null) {
               mTaskDescription.Text = value;
            }
         }
      }

      /// <summary>
      /// Builds a scheduler for the selected frequency from the control texts and stores it in
      /// mTaskScheduler. Parse and Convert calls throw on text that is not a number or a time, so
      /// this relies on ValidateData having accepted the same fields first.
      /// </summary>
      void InitTaskScheduler() {
         if (comboFrequency.SelectedIndex == ONCE_INDEX) {
            Vmomi.Scheduler.OnceTaskScheduler once = Vmomi.Scheduler.OnceTaskScheduler.NewInstance();
            
            // With "now" selected the once scheduler gets no RunAt value at all.
            if (mRadioOnceLater.Checked) {
               DateTime d  = mOnceDate.Value;
               // Subtracting the picker's own time of day gives midnight of the chosen date; the
               // parsed hour and minute are then added. Example: a picked value of 15:42 on some
               // day and the text "9:30 PM" give 21:30 on that day, with seconds dropped.
               DateTime taskdate = d.Subtract(new TimeSpan(mOnceDate.Value.TimeOfDay.Ticks));

               if (mRadioOnceLater.Checked) {
                  DateTime td = DateTime.Parse(mOnceTime.Text);
                  taskdate = taskdate.AddHours(td.Hour);
                  taskdate = taskdate.AddMinutes(td.Minute);

                  once.RunAt = (VirtualInfrastructure.DateTimeOptional)taskdate;
               }
            }
            mTaskScheduler = once;
         }
         else if (comboFrequency.SelectedIndex == AFTER_STARTUP_INDEX) {
            Vmomi.Scheduler.AfterStartupTaskScheduler startup = Vmomi.Scheduler.AfterStartupTaskScheduler.NewInstance();
            // The startup delay is stored as a whole number of minutes; ValidateData requires it
            // to be zero or more.
            startup.Minute = Convert.ToInt32(mStartupDelay.Text);
            mTaskScheduler = startup;
         }
         else if (comboFrequency.SelectedIndex == HOURLY_INDEX) {
            Vmomi.Scheduler.HourlyTaskScheduler hourly = Vmomi.Scheduler.HourlyTaskScheduler.NewInstance();
            // Minute past the hour at which the task runs; ValidateData limits it to 0 through 59.
            hourly.Minute = int.Parse(mHourlyDelay.Text);
            hourly.Interval =  Convert.ToInt32(mHourlyInterval.Text);
            mTaskScheduler = hourly;
         }
         else if (comboFrequency.SelectedIndex == DAILY_INDEX) {
            Vmomi.Scheduler.DailyTaskScheduler daily = Vmomi.Scheduler.DailyTaskScheduler.NewInstance();
            // Only the hour and minute of the parsed text are kept; its date part is ignored.
            DateTime t = DateTime.Parse(mDailyTime.Text);
            daily.Hour = t.Hour;
            daily.Minute = t.Minute;
            daily.Interval =  Convert.ToInt32(mDailyInterval.Text);
            mTaskScheduler = daily;
         }
         else if (comboFrequency.SelectedIndex == WEEKLY_INDEX) {
            Vmomi.Scheduler.WeeklyTaskScheduler weekly = Vmomi.Scheduler.WeeklyTaskScheduler.NewInstance();
            weekly.Monday = mWeeklyMonday.Checked;
            weekly.Tuesday = mWeeklyTuesday.Checked;
            weekly.Wednesday = mWeeklyWednesday.Checked;
            weekly.Thursday =  mWeeklyThursday.Checked;
            weekly.Friday = mWeeklyFriday.Checked;
            weekly.Saturday = mWeeklySaturday.Checked;
            weekly.Sunday = mWeeklySunday.Checked;
            // The seven weekday flags are copied as they stand, so a weekly schedule with no day
            // checked is passed through unchanged.
            weekly.Interval = Convert.ToInt32(mWeeklyInterval.Text);
            DateTime t = DateTime.Parse(mWeeklyTime.Text);
            weekly.Hour = t.Hour;
            weekly.Minute = t.Minute;
            mTaskScheduler = weekly;
         }
         else if (comboFrequency.SelectedIndex == MONTHLY_INDEX) {
            // The day-of-month and weekday-of-month variants are separate scheduler types;
            // Interval, Hour and Minute are then set through their common MonthlyTaskScheduler
            // type.
            if (mRadioMonthlyDay.Checked) {
               Vmomi.Scheduler.MonthlyByDayTaskScheduler byDay = Vmomi.Scheduler.MonthlyByDayTaskScheduler.NewInstance();
               byDay.Day = Convert.ToInt32(mMonthlyDay.Text);
               mTaskScheduler = byDay;
            }
            else if (mRadioMonthlyWeek.Checked) {
               Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler byWeekday = Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler.NewInstance();
               // Combo indexes become enum values through the switches below, so both combos must
               // keep their item order.
               byWeekday.Offset = GetWeekOfMonth(mMonthlyWeekOffset.SelectedIndex);
               byWeekday.Weekday = GetDayOfWeek(mMonthlyWeekDay.SelectedIndex);
               mTaskScheduler = byWeekday;      
            }

            // If neither monthly radio is checked, mTaskScheduler is not replaced here and the
            // shared settings are applied only when it already holds a monthly scheduler.
            Vmomi.Scheduler.MonthlyTaskScheduler monthly = this.mTaskScheduler as Vmomi.Scheduler.MonthlyTaskScheduler;
            if (monthly != null) {
               DateTime d = DateTime.Parse(mMonthlyTime.Text);
               monthly.Interval = Convert.ToInt32(mMonthlyInterval.Text);
               
               monthly.Hour = d.Hour;
               monthly.Minute = d.Minute;
            }
         }
      }

      /// <summary>
      /// Only the trimmed task name decides whether Next is enabled; the description is read but
      /// has no effect.
      /// </summary>
      void SetEnabledMode() {
         string strTaskName = mTaskName.Text.Trim();
         string strTaskDescription = mTaskDescription.Text.Trim();

         mWizard.NextEnabled = (strTaskName.Length > 0);
      }

      public Vmomi.Scheduler.TaskScheduler TaskScheduler {
         get {
            // Lazily builds from the controls on the first read after the cache has been cleared,
            // and returns the same object on later reads.
            if (mTaskScheduler == null) { InitTaskScheduler(); }
            return mTaskScheduler; 
         }
         // The given scheduler is held only while InitFromScheduledTask runs, then cleared, so the
         // next read rebuilds a fresh object from the controls.
         set {
            mTaskScheduler = value;
            InitFromScheduledTask();
            mTaskScheduler = null;
         }
      }
      
      /// <summary>
      /// Maps a mMonthlyWeekDay index to the scheduler's weekday: 0 is Monday through 5 Saturday,
      /// and any other value, including -1 and 6, falls through to Sunday.
      /// </summary>
      public Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler.DayOfWeek GetDayOfWeek(int sDayOfWeek)
      {
         switch(sDayOfWeek)
         {
            case 0 :
               return Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler.DayOfWeek.Monday;

            case 1 :
               return Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler.DayOfWeek.Tuesday;

            case 2 :
               return Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler.DayOfWeek.Wednesday;

            case 3 :
               return Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler.DayOfWeek.Thursday;

            case 4 :
               return Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler.DayOfWeek.Friday;

            case 5 :
               return Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler.DayOfWeek.Saturday;

            default :
               return Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler.DayOfWeek.Sunday;
         }         
      }
      
      /// <summary>
      /// Maps a mMonthlyWeekOffset index to a week of the month: 0 through 3 give First to Fourth,
      /// and any other value, including 4 and -1, gives Last.
      /// </summary>
      public Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler.WeekOfMonth GetWeekOfMonth(int sWeekOfMonth)
      {
         switch(sWeekOfMonth)
         {
            case 0 :
               return Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler.WeekOfMonth.First;

            case 1 :
               return Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler.WeekOfMonth.Second;

            case 2 :
               return Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler.WeekOfMonth.Third;

            case 3 :
               return Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler.WeekOfMonth.Fourth;

            default :
               return Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler.WeekOfMonth.Last;
         }         
      }

      /// <summary>
      /// Formats a 24-hour time as fixed English 12-hour text with two-digit minutes, independent
      /// of culture. Examples: (0, 5) gives "12:05 am", (12, 0) gives "12:00 pm", (13, 7) gives
      /// "1:07 pm".
      /// </summary>
      private string HourMinToTimeString(int hour, int min) {
         string ap;
         if (hour == 0) {
            hour = 12;
            ap = "am";
         } else if (hour == 12) {
            ap = "pm";
         } else if (hour > 12) {
            hour -= 12;
            ap = "pm";
         } else {
            ap = "am";
         }
   
         return "" + hour + ":" + min.ToString("00") + " " + ap;
      }
      
      /// <summary>
      /// Checks only the fields of the selected frequency; each failure shows a localized error and
      /// returns Invalid at once, so the user sees one problem at a time.
      /// </summary>
      public override TocWizard.TocWizard.PageValidationResult ValidateData() {
         if (comboFrequency.SelectedIndex == ONCE_INDEX) {
            if (mRadioOnceLater.Checked) {
               DateTime d = mOnceDate.Value;
               // Same midnight-plus-parsed-time calculation as InitTaskScheduler, so both agree on
               // the exact moment that is tested here and later scheduled.
               DateTime taskdate = d.Subtract(mOnceDate.Value.TimeOfDay);

               DateTime td; 
               try {
                  td = DateTime.Parse(mOnceTime.Text);
               }
               catch {
                  Common.Util.Dialogs.ShowError(Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.Time"), Common.Localization.Resource.GetString("Common.Util.Error"));
                  return TocWizard.TocWizard.PageValidationResult.Invalid;
               }
               taskdate = taskdate.AddHours(td.Hour);
               taskdate = taskdate.AddMinutes(td.Minute);

               // Compared against the local current time, so a time earlier today on today's date
               // is rejected.
               if (taskdate < DateTime.Now) {
                  Common.Util.Dialogs.ShowError(Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.Future"), Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.InvalidTime"));
                  return TocWizard.TocWizard.PageValidationResult.Invalid;
               }
            }
         } else if (comboFrequency.SelectedIndex == AFTER_STARTUP_INDEX) {
            // Greater than -1 means the delay must be a whole number of 0 or more; empty or
            // non-numeric text fails because the conversion throws.
            if (!IsNumGreaterThan(-1, mStartupDelay.Text)) {
               Common.Util.Dialogs.ShowError(Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.Delay"), Common.Localization.Resource.GetString("Common.Util.Error"));
               return TocWizard.TocWizard.PageValidationResult.Invalid;
            }
         } else if (comboFrequency.SelectedIndex == HOURLY_INDEX) {
            // The minute must lie between 0 and 59 inclusive: greater than -1 and less than 60.
            if (!IsNumGreaterThan(-1, mHourlyDelay.Text) || !IsNumLessThan(60, mHourlyDelay.Text)) {
               Common.Util.Dialogs.ShowError(Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.Minute"), Common.Localization.Resource.GetString("Common.Util.Error"));
               return TocWizard.TocWizard.PageValidationResult.Invalid;
            }
            if (!IsNumGreaterThan(0, mHourlyInterval.Text)) {
               Common.Util.Dialogs.ShowError(Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.Interval"), Common.Localization.Resource.GetString("Common.Util.Error"));
               return TocWizard.TocWizard.PageValidationResult.Invalid;
            }
         } else if (comboFrequency.SelectedIndex == DAILY_INDEX) { 
            if (!IsNumGreaterThan(0, mDailyInterval.Text)) {
               Common.Util.Dialogs.ShowError(Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.Interval"), Common.Localization.Resource.GetString("Common.Util.Error"));
               return TocWizard.TocWizard.PageValidationResult.Invalid;
            }
            // The parse result is discarded; the attempt only proves that InitTaskScheduler's
            // DateTime.Parse of the same text will succeed.
            DateTime t;
            try {
               t = DateTime.Parse(mDailyTime.Text);
            }
            catch {
               Common.Util.Dialogs.ShowError(Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.Time"), Common.Localization.Resource.GetString("Common.Util.Error"));
               return TocWizard.TocWizard.PageValidationResult.Invalid;
            }
         } else if (comboFrequency.SelectedIndex == WEEKLY_INDEX) { 
            if (!IsNumGreaterThan(0, mWeeklyInterval.Text)) {
               Common.Util.Dialogs.ShowError(Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.Interval"), Common.Localization.Resource.GetString("Common.Util.Error"));
               return TocWizard.TocWizard.PageValidationResult.Invalid;
            }
            DateTime t;
            try {
               t = DateTime.Parse(mWeeklyTime.Text);
            }
            catch {
               Common.Util.Dialogs.ShowError(Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.Time"), Common.Localization.Resource.GetString("Common.Util.Error"));
               return TocWizard.TocWizard.PageValidationResult.Invalid;
            }
         } else { // MONTHLY
            DateTime t;
            try {
               t = DateTime.Parse(mMonthlyTime.Text);
            }
            catch {
               Common.Util.Dialogs.ShowError(Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.Time"), Common.Localization.Resource.GetString("Common.Util.Error"));
               return TocWizard.TocWizard.PageValidationResult.Invalid;
            }

            // The day box must hold 1 through 31, and this runs whether the by-day or the
            // by-weekday radio is selected.
            if (!IsNumGreaterThan(0, mMonthlyDay.Text) || !IsNumLessThan(32, mMonthlyDay.Text)) {
               Common.Util.Dialogs.ShowError(Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.DayBetween"), Common.Localization.Resource.GetString("Common.Util.Error"));
               return TocWizard.TocWizard.PageValidationResult.Invalid;
            }
            if (!IsNumGreaterThan(0, mMonthlyInterval.Text)) {
               Common.Util.Dialogs.ShowError(Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.Interval"), Common.Localization.Resource.GetString("Common.Util.Error"));
               return TocWizard.TocWizard.PageValidationResult.Invalid;
            }

            
            // Days 29 to 31 do not occur in every month, so the user is warned; OK accepts the
            // value and Cancel keeps the page invalid.
            if ((Convert.ToInt32(mMonthlyDay.Text) >= 29))
            {
               if (Common.Util.Dialogs.ShowWarning(Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.LastDayOfMonth"), Common.Localization.Resource.GetString("Common.Util.Warning"), MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1) == DialogResult.Cancel)
                  return TocWizard.TocWizard.PageValidationResult.Invalid;
            }
         }

         return TocWizard.TocWizard.PageValidationResult.OK;
      }

      /// <summary>
      /// Returns true only when s converts to an integer strictly greater than n. Example: n = 0
      /// accepts "1" but rejects "0", "" and "abc", since the failed conversions land in the catch.
      /// </summary>
      private bool IsNumGreaterThan(int n, string s) {
         try {
            int i = Convert.ToInt32(s);
            if (i <= n) {
               return false;
            }
         } catch {
            return false;
         }
         return true;
      }

      /// <summary>
      /// Returns true only when s converts to an integer strictly less than n; text that fails to
      /// convert also returns false.
      /// </summary>
      private bool IsNumLessThan(int n, string s) {
         try {
            int i = Convert.ToInt32(s);
            if (i >= n) {
               return false;
            }
         } catch {
            return false;
         }
         return true;
      }

      private string GetFrequencyDescription() {
         // Reading the property builds the scheduler from the current controls, and clearing the
         // cache right after means a later read rebuilds it after any further edits.
         Vmomi.Scheduler.TaskScheduler mTask = this.TaskScheduler;
         mTaskScheduler = null;

         // The chain tests types in this order, and the final branch returns the hourly text for
         // any scheduler not matched earlier, including a null one.
         if (mTask is Vmomi.Scheduler.OnceTaskScheduler) {
            return Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.Once");
         } else if (mTask is Vmomi.Scheduler.AfterStartupTaskScheduler) {
            return Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.AfterStartup");
         } else if (mTask is Vmomi.Scheduler.MonthlyTaskScheduler) {
            return Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.Monthly");
         } else if (mTask is Vmomi.Scheduler.WeeklyTaskScheduler) {
            return Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.Weekly");
         } else if (mTask is Vmomi.Scheduler.DailyTaskScheduler) {
            return Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.Daily");
         } else {
            return Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.Hourly");
         }
      }

      /// <summary>
      /// Adds three label/value rows: the name as typed, without trimming, the description, and the
      /// frequency text. Building the frequency runs InitTaskScheduler, so field texts that cannot
      /// be parsed throw here.
      /// </summary>
      public override void AddSummaryItems(ListView list) {
         ListViewItem item = new System.Windows.Forms.ListViewItem(Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.TaskName"));
         item.SubItems.Add(mTaskName.Text);
         list.Items.Add(item);
         item = new System.Windows.Forms.ListViewItem(Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.TaskDescription"));
         item.SubItems.Add(mTaskDescription.Text);
         list.Items.Add(item);
         item = new System.Windows.Forms.ListViewItem(Common.Localization.Resource.GetString("TaskScheduler.WzTaskSchedule.Frequency"));
         item.SubItems.Add(GetFrequencyDescription());
         list.Items.Add(item);
      }



      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing ) {
         // Designer components are released only on an explicit Dispose, not from a finalizer.
         if( disposing ) {
            if(components != null) {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }
      
      /// <summary>
      /// Gives whole seconds since the Unix epoch: the value is turned to UTC, the epoch's ticks
      /// are subtracted, and the difference is divided by 10,000,000 ticks per second, so any
      /// fraction of a second is dropped before the result is cast to int.
      /// </summary>
      private int ConvertTime(DateTime dtTime)
      {
         dtTime = dtTime.ToUniversalTime();
         DateTime starttime = new DateTime(1970,1,1);
         long ticks = dtTime.Ticks - starttime.Ticks;
         ticks = ticks / 10000000;
         return (int)ticks;
      }
      
      //convert enumeration string to corresponding number
      private string OrdinalToNumber(string ord)
      {
         // Matching is case-insensitive, so "First" and "FIRST" both give "1"; "last" maps to "5".
         switch(ord.ToLower())
         {
            case "first" :
               return "1";
            
            case "second" :
               return "2";

            case "third" :
               return "3";

            case "fourth" :
               return "4";

            case "last" :
               return "5";
         }

         // Any other text triggers the debug assertion and then returns "0".
         VpxDebug.Assert(false, "Non existent value specified for week");   
         return "0";
      }      
   }
}
