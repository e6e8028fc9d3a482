/*
 * Converts between DateTime values and invariant-culture text made of a date, a "T", a time, an
 * optional fraction and a numeric UTC offset. FromString builds an exact parse pattern whose
 * fraction length matches the input, capped at seven digits. ToString writes six fraction digits
 * plus the offset.
 */
namespace VirtualInfrastructure.Utils {
   using System;           // DateTime
   using System.Globalization;     // DateTimeFormatInfo

   public class DateTimeOps {
      private const string UTC_ZONE = "+00:00";
      private const string DATETIME_FORMAT = "yyyy-MM-ddTHH:mm:ss";

      private static string ZONE_FORMAT              = new string('z', UTC_ZONE.Length);
      private const int LONGEST_FRACTION_NUM_DIGITS = 7;
      private static string LONGEST_FRACTION_FORMAT  = new string('f', LONGEST_FRACTION_NUM_DIGITS);
      private static string DATETIME_PRINTFORMAT     = DATETIME_FORMAT + ".ffffff" + ZONE_FORMAT;

      public static DateTime FromString(string dt) {
         // A trailing "Z" becomes "+00:00", so the input always ends in a six-character offset,
         // which the digit count below relies on.
         if (dt.EndsWith("Z")) dt = dt.Replace("Z", UTC_ZONE);
         string format = DATETIME_FORMAT;

         int fractIndex = dt.IndexOf('.');
         if (fractIndex != -1) {
            format += ".";
            // Counts only the fraction digits: the characters after the dot, minus the offset. For
            // ".123456789+00:00", that gives 15 - 6 = 9.
            int numFractDigits = dt.Length - fractIndex - 1 - ZONE_FORMAT.Length;
            if (numFractDigits > LONGEST_FRACTION_NUM_DIGITS) {
               // With 9 digits, the two past the seventh are cut out, leaving ".1234567+00:00" for
               // a seven-'f' pattern.
               dt = dt.Remove(fractIndex + LONGEST_FRACTION_NUM_DIGITS + 1, 
                  numFractDigits - LONGEST_FRACTION_NUM_DIGITS);
               format += LONGEST_FRACTION_FORMAT;
            } else {
               format += new string('f', numFractDigits);
            }
         }

         format += ZONE_FORMAT;
         return DateTime.ParseExact(dt, format, DateTimeFormatInfo.InvariantInfo);
      }

      public static string ToString(DateTime dt) {
         return dt.ToString(DATETIME_PRINTFORMAT, DateTimeFormatInfo.InvariantInfo);
      }
   }
}
