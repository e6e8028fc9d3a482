/*
 * Keeps the frequency controls of this wizard page in step with a scheduler object.
 * InitFromScheduledTask checks the runtime type of mTaskScheduler, selects the matching combo
 * index and fills that frequency's controls, then calls SwitchPanels, which hides the panel shown
 * so far and shows the one for the selected index. Radio handlers enable only the inputs of the
 * chosen monthly or one-time mode, and text edits re-run SetEnabledMode. The combo order must
 * match the panels: 0 once, 1 after startup, 2 hourly, 3 daily, 4 weekly, 5 monthly.
 */
using System;
using System.Windows.Forms;
using Vmomi.Scheduler;
using VpxClient.Common.Localization;
using System.Globalization;
using VirtualInfrastructure.Utils;
using VpxClient.TocWizard;
namespace VpxClient.TaskScheduler
{
   public partial class WzTaskSchedule : TocWzPage
   {
       private void FrequencyChanged(object sender, EventArgs e)
       {
           SwitchPanels();
       }

       private void InitFromScheduledTask()
       {
           DateTimeFormatInfo dtFormat = I18N.GetDTFormat();

           if (mTaskScheduler is MonthlyTaskScheduler)
           {
               comboFrequency.SelectedIndex = 5;
               MonthlyTaskScheduler monthlyTask = mTaskScheduler as MonthlyTaskScheduler;
               
               // The by-day and by-weekday checks sit inside the monthly branch, so they run only
               // when the object also passed the monthly test; if neither matches, only time and
               // interval are filled.
               if (mTaskScheduler is MonthlyByDayTaskScheduler)
               {
                   mRadioMonthlyDay.Checked = true;
                   MonthlyByDayTaskScheduler dayTask = mTaskScheduler as MonthlyByDayTaskScheduler;
                   mMonthlyDay.Text = dayTask.Day.ToString();
               }
               else if (mTaskScheduler is MonthlyByWeekdayTaskScheduler)
               {
                   mRadioMonthlyWeek.Checked = true;
                   MonthlyByWeekdayTaskScheduler dayTask = mTaskScheduler as MonthlyByWeekdayTaskScheduler;
                   // Offset text is lowered before the lookup, so the offset combo's items must be
                   // in lower case, while Weekday text is used as is.
                   mMonthlyWeekOffset.SelectedItem = dayTask.Offset.ToString().ToLower();
                   mMonthlyWeekDay.SelectedItem = dayTask.Weekday.ToString();
               }

               // Only hour and minute matter here; the fixed date lets the "t" short-time pattern
               // format them for the current locale, e.g. hour 14, minute 5 gives "2:05 PM" under
               // a US English format.
               DateTime timeTask = new DateTime(2000, 1, 1, monthlyTask.Hour, monthlyTask.Minute, 0);
               mMonthlyTime.Text = timeTask.ToString("t", dtFormat);
               mMonthlyInterval.Text = monthlyTask.Interval.ToString();
           }
           else if (mTaskScheduler is WeeklyTaskScheduler)
           {
               comboFrequency.SelectedIndex = 4;
               WeeklyTaskScheduler weeklyTask = mTaskScheduler as WeeklyTaskScheduler;

               DateTime timeTask = new DateTime(2000, 1, 1, weeklyTask.Hour, weeklyTask.Minute, 0);
               mWeeklyTime.Text = timeTask.ToString("t", dtFormat);

               mWeeklyInterval.Text = weeklyTask.Interval.ToString();
               mWeeklyMonday.Checked = weeklyTask.Monday;
               mWeeklyTuesday.Checked = weeklyTask.Tuesday;
               mWeeklyWednesday.Checked = weeklyTask.Wednesday;
               mWeeklyThursday.Checked = weeklyTask.Thursday;
               mWeeklyFriday.Checked = weeklyTask.Friday;
               mWeeklySaturday.Checked = weeklyTask.Saturday;
               mWeeklySunday.Checked = weeklyTask.Sunday;
           }
           else if (mTaskScheduler is DailyTaskScheduler)
           {
               comboFrequency.SelectedIndex = 3;
               DailyTaskScheduler dailyTask = mTaskScheduler as DailyTaskScheduler;

               DateTime timeTask = new DateTime(2000, 1, 1, dailyTask.Hour, dailyTask.Minute, 0);
               mDailyTime.Text = timeTask.ToString("t", dtFormat);

               mDailyInterval.Text = dailyTask.Interval.ToString();
           }
           else if (mTaskScheduler is HourlyTaskScheduler)
           {
               comboFrequency.SelectedIndex = 2;
               HourlyTaskScheduler hourlyTask = mTaskScheduler as HourlyTaskScheduler;

               // For hourly runs the Minute field is shown as the delay past each hour.
               mHourlyDelay.Text = hourlyTask.Minute.ToString();
               mHourlyInterval.Text = hourlyTask.Interval.ToString();
           }
           else if(mTaskScheduler is OnceTaskScheduler)
           {
               comboFrequency.SelectedIndex = 0;
               OnceTaskScheduler onceTask = mTaskScheduler as OnceTaskScheduler;

               mRadioOnceLater.Checked = true;
               // RunAt is split into a short time and a long date shown in two separate boxes.
               DateTime timeTask = onceTask.RunAt;
               mOnceTime.Text = timeTask.ToString("t", dtFormat);
               mOnceDate.Text = timeTask.ToString("D", dtFormat);
           }
           else if(mTaskScheduler is AfterStartupTaskScheduler)
           {
               comboFrequency.SelectedIndex = 1;
               AfterStartupTaskScheduler startupTask = mTaskScheduler as AfterStartupTaskScheduler;

               mStartupDelay.Text = startupTask.Minute.ToString();
           }

           // Called even when no branch matched, so the visible panel always follows the combo's
           // current index.
           SwitchPanels();
       }

       private void SwitchPanels()
       {
           // mCurrentPanel must already hold a panel; if the index is outside 0 to 5, such as -1,
           // the same panel is hidden and then shown again.
           mCurrentPanel.Visible = false;

           if (comboFrequency.SelectedIndex == 0) 
           {
               mCurrentPanel = mPanelOnce;
           }
           else if (1 == comboFrequency.SelectedIndex)
           {
               mCurrentPanel = mPanelStartup;
           }
           else if (2 == comboFrequency.SelectedIndex)
           {
               mCurrentPanel = mPanelHourly;
           }
           else if (3 == comboFrequency.SelectedIndex)
           {
               mCurrentPanel = mPanelDaily;
           }
           else if (4 == comboFrequency.SelectedIndex)
           {
               mCurrentPanel = mPanelWeekly;
           }
           else if (5 == comboFrequency.SelectedIndex)
           {
               mCurrentPanel = mPanelMonthly;
           }

           mCurrentPanel.Visible = true;
       }

       private void mRadioMonthlyDay_CheckedChanged(object sender, EventArgs e)
       {
           mMonthlyDay.Enabled = mRadioMonthlyDay.Checked;
       }

       private void mRadioMonthlyWeek_CheckedChanged(object sender, EventArgs e)
       {
           // Also refreshes the day box, so choosing the weekday mode disables it even if only
           // this handler fires.
           mMonthlyDay.Enabled = mRadioMonthlyDay.Checked;
           mMonthlyWeekOffset.Enabled = mRadioMonthlyWeek.Checked;
           mMonthlyWeekDay.Enabled = mRadioMonthlyWeek.Checked;
       }
       private void mRadioOnceNow_CheckedChanged(object sender, EventArgs e)
       {
           // Time and date stay editable only while the later option is checked; the run-now
           // choice disables both.
           mOnceTime.Enabled = mRadioOnceLater.Checked;
           mOnceDate.Enabled = mRadioOnceLater.Checked;
       }

       private void TaskTextChanged(object sender, EventArgs e)
       {
           // Any text edit in the scheduling fields re-evaluates the enabled state through
           // SetEnabledMode.
           SetEnabledMode();
       }
   }
}
