/*
 * Turns raw counter numbers into display strings. Mil gives a percentage from a value that is ten
 * times it. Storage scales a count into K/M/G/T steps of a chosen base. Time renders a count of
 * seconds as a coarse duration. The private wrappers fix Storage's or Mil's arguments per counter
 * kind, and the static delegate fields expose them under one signature, so a caller can hold
 * whichever formatter suits a series.
 */
using System;

namespace Vpx.Util
{
   public class Format
   {
      /// <summary>
      /// Common signature of every formatter below: the raw number and the count of decimal places
      /// to show.
      /// </summary>
      public delegate string Delegate (float value, int precision);

      /// <summary>
      /// Each field wraps a private method, so outside code reaches Cpu, Mem, Dsk and Net only
      /// through these delegates.
      /// </summary>
      public static Format.Delegate CpuDelegate = new Format.Delegate (Cpu);
      public static Format.Delegate MemDelegate = new Format.Delegate (Mem);
      public static Format.Delegate DskDelegate = new Format.Delegate (Dsk);
      public static Format.Delegate NetDelegate = new Format.Delegate (Net);

      /// <summary>
      /// Divides by 10 and formats with "F" plus precision, which rounds to that many decimals: 125
      /// with precision 1 gives "12.5%".
      /// </summary>
      public static string Mil (float value, int precision)
      {
         string s = "F" + precision;
         return (value / 10).ToString (s) + "%";
      }

      /// <summary>
      /// First converts value from unitsIn into base units. It then divides by the largest power of
      /// kb the value reaches, unless unitsOut forces a step. The wrappers pass 1024 or 1000 as kb.
      /// </summary>
      public static string Storage (float value, int precision, string unitsIn, string unitsOut, string unitsBase, long kb)
      {
         // With kb 1024 the largest step, tb, is 2^40, which fits easily in a long.
         long mb = (kb * kb);
         long gb = mb * kb;
         long tb = gb * kb;

         // A unitsIn other than k, m, g or t leaves value as given.
         switch (unitsIn) 
         {
            case "k":
               value *= kb;
               break;

            case "m":
               value *= mb;
               break;

            case "g":
               value *= gb;
               break;

            case "t":
               value *= tb;
               break;
         }

         string s = "F" + precision;
         string units = "";

         // A non-null unitsOut picks its step outright even for smaller values, giving fractions
         // such as 0.5 G. A null unitsOut picks the first step the value reaches, from largest
         // down.
         if ((value >= tb && unitsOut == null) || unitsOut == "t")
         {
            value /= tb;
            units = " T";
         }
         else if ((value >= gb && unitsOut == null) || unitsOut == "g")
         {
            value /= gb;
            units = " G";
         } 
         else if ((value >= mb && unitsOut == null) || unitsOut == "m")
         {
            value /= mb;
            units = " M";
         } 
         else if ((value >= kb && unitsOut == null) || unitsOut == "k")
         {
            value /= kb;
            units = " K";
         } 
         else if (unitsBase != "")
         {
            // Below one kb no prefix applies, so only a space separates the number from unitsBase.
            // With an empty unitsBase nothing follows the number.
            units = " ";
         }

         // Trace for Mem(2048, 1): 2048 k becomes 2097152, which reaches mb (1048576) but not gb,
         // so the result is "2.0 M". Trace for Net(1500, 1): 1500000 reaches mb (1000000), so the
         // result is "1.5 Mbps".
         return (value.ToString (s) + units + unitsBase);
      }

      /// <summary>
      /// Splits t seconds into days, hours, minutes and seconds by repeated modulo, then reports a
      /// single unit; -1 gives "Unknown". Remainders below the chosen unit are dropped: 7260 s (2 h
      /// 1 min) gives "2 hours".
      /// </summary>
      public static string Time (int t)
      {
         if (t == -1)
         {
            return "Unknown";
         }

         int seconds = t % 60;
         t = (t - seconds) / 60;
         int minutes = t % 60;
         t = (t - minutes) / 60;
         int hours = t % 24;
         t = (t - hours) / 24;
         int days = t;
         // If less than 2 minutes, round up to seconds.
         if (minutes < 2 && hours < 1 && days < 1)
         {
            // Folds the one possible minute back into seconds: 90 s gives minutes 1 and seconds
            // 30, shown as "90 seconds". Counts of 0 or 1 take the singular.
            seconds += (minutes * 60);
            return seconds + (seconds > 1 ? " seconds" : " second");
         }
         // If less than 2 hours, round up to minutes.
         else if (hours < 2 && days < 1)
         {
            // Reached from 2 minutes up to 1 h 59 min; 125 s gives "2 minutes".
            return (minutes + (hours * 60)) + " minutes";
         }
         // If less than 3 days, round up to hours.
         else if (days < 3)
         {
            // Covers 2 hours up to just under 3 days, so 2 days 5 hours gives "53 hours".
            return (hours + (days * 24)) + " hours";
         }
         else
         {
            return days + " days";
         }
      }

      private static string Cpu (float value, int precision)
      {
         return (Mil (value, precision));
      }

      private static string Mem (float value, int precision)
      {
         // Value counts kilobytes and scales in 1024 steps with no unit suffix: 1048576 becomes
         // 2^30 and prints as "1.0 G" at precision 1.
         return (Storage (value, precision, "k", null, "", 1024));
      }

      private static string Dsk (float value, int precision)
      {
         // Disk and network values count thousands and scale in 1000 steps, ending in "Bps" for
         // Dsk and "bps" for Net.
         return (Storage (value, precision, "k", null, "Bps", 1000));
      }

      private static string Net (float value, int precision)
      {
         return (Storage (value, precision, "k", null, "bps", 1000));
      }
   }
}
