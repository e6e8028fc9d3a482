/*
 * Formats a TimeSpan as a comma-separated list of day, hour, minute and second parts using
 * localized format strings, and lets callers hide any unit. A hidden unit's amount is carried into
 * the next smaller unit. A part whose value is zero is left out, except that the smallest shown
 * unit is written when nothing else has been.
 */
using System;
using System.Text;
using Resource = VpxClient.Common.Localization.Resource;

namespace VpxClient.Common.Util.Formatting
{
   public class TimeSpanFormatter
   {
      /// <summary>
      /// Loaded once when the type initializes and shared by all instances. Each string is used as
      /// a composite format with the part's value as its only argument.
      /// </summary>
      private static string FORMAT_DAY = Resource.GetString(
         "Common.Util.TimeSpanFormatter.Day");
      private static string FORMAT_HOUR = Resource.GetString(
         "Common.Util.TimeSpanFormatter.Hour");
      private static string FORMAT_MINUTE = Resource.GetString(
         "Common.Util.TimeSpanFormatter.Minute");
      private static string FORMAT_SECOND = Resource.GetString(
         "Common.Util.TimeSpanFormatter.Second");

      private bool mShowSeconds = true;
      private bool mShowMinutes = true;
      private bool mShowHours = true;
      private bool mShowDays = true;

      // Ctor
      public TimeSpanFormatter()
      {
      }

      public bool ShowDays
      {
         get
         {
            return mShowDays;
         }

         set
         {
            mShowDays = value;
         }
      }

      public bool ShowHours
      {
         get
         {
            return mShowHours;
         }

         set
         {
            mShowHours = value;
         }
      }

      public bool ShowMinutes
      {
         get
         {
            return mShowMinutes;
         }

         set
         {
            mShowMinutes = value;
         }
      }

      public bool ShowSeconds
      {
         get
         {
            return mShowSeconds;
         }

         set
         {
            mShowSeconds = value;
         }
      }

      public string Format(TimeSpan ts)
      {
         StringBuilder bldr = new StringBuilder();

         // These are TimeSpan components, not totals: 1 day 2 hours gives Days 1 and Hours 2, and
         // a negative span gives negative parts.
         int days = ts.Days;
         int hours = ts.Hours;
         int minutes = ts.Minutes;
         int seconds = ts.Seconds;

         if (ShowDays)
         {
            // The force flag is true only when days is the smallest shown unit, so a span under
            // one day still prints "0" days rather than an empty string.
            AppendFormat(bldr, FORMAT_DAY, days,
               !ShowHours && !ShowMinutes && !ShowSeconds);
         }
         else
         {
            // With days hidden, they fold into hours. For example, 1 day 2 hours becomes 26 hours.
            hours += days * 24;
         }

         if (ShowHours)
         {
            AppendFormat(bldr, FORMAT_HOUR, hours,
               !ShowMinutes && !ShowSeconds);
         }
         else
         {
            // Hidden hours fold into minutes, including any days already carried in. For example,
            // 26 hours becomes 1560 minutes plus the minutes component.
            minutes += hours * 60;
         }

         if (ShowMinutes)
         {
            AppendFormat(bldr, FORMAT_MINUTE, minutes, !ShowSeconds);
         }
         else
         {
            seconds += minutes * 60;
         }

         if (ShowSeconds)
         {
            // Seconds are always forced, so a zero span with seconds shown still yields one part.
            // If every Show flag is false, the result is an empty string.
            AppendFormat(bldr, FORMAT_SECOND, seconds, true);
         }

         return bldr.ToString();
      }

      private void AppendFormat(StringBuilder builder, string format, int val,
         bool force)
      {
         VpxDebug.Assert(format != null && builder != null);
         // A part is written when its value is nonzero, or when it is forced and nothing has been
         // written yet. The separator goes only between parts. For example, 0 days, 3 hours, 0
         // minutes, 5 seconds prints just the hour and second parts.
         if (val != 0 || (force && builder.Length == 0))
         {
            if (builder.Length > 0)
            {
               builder.Append(", ");
            }

            builder.AppendFormat(format, val);
         }
      }
   }
}
