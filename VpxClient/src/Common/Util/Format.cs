/*
 * Turns raw numbers into localized display text: percentages from tenths, storage sizes and rates
 * scaled to K/M/G/T, durations, dates, and license server strings converted between port@host and
 * host:port. The full Storage overload scales the input to base units and picks the largest unit
 * it reaches, or the forced unit. It then formats through a resource key built from the unit
 * letter, the base name and a suffix. The shorter overloads and the Cpu, Mem, Dsk and Net
 * delegates only fix some of its arguments.
 */
using System;
using System.Globalization;
using VpxClient.Common.Localization;

namespace VpxClient.Common.Util
{
   public class Format
   {
      /// <summary>
      /// The value is in tenths of a percent: 1234 with precision 1 gives "123.4%".
      /// </summary>
      public static string Mil( float value, int precision )
      {
         string formatStr = "F" + precision;
         return( value/10 ).ToString( formatStr ) + "%";
      }
      
      /// <summary>
      /// kb is the step between units (1024 or 1000 in the callers shown), and unitsIn/unitsOut use
      /// "k", "m", "g" or "t"; any other unitsIn leaves the value unscaled.
      /// </summary>
      public static string Storage( float value, int precision, string unitsIn, string unitsOut, 
         string unitsBase, long kb )
      {
         long mb = kb * kb;
         long gb = mb * kb;
         long tb = gb * kb;
         
         switch(unitsIn)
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

         string formatStr = "F" + precision;
         string sp = "";
         string Var;
         // With unitsOut null, the first unit the value reaches wins; a non-null unitsOut forces
         // that unit even for small values. Example: Dsk passes 3000 as "k" with kb 1000, which
         // gives 3,000,000; that meets mb, so the output shows 3 under key "Common.Util.MBpsVar".
         if ( (value >= tb && unitsOut == null) || unitsOut == "t" )
         {
            value /= tb;
            sp = "T";
         }
         else if ( (value >= gb && unitsOut == null) || unitsOut == "g" )
         {
            value /= gb;
            sp = "G";
         }
         else if ( (value >= mb && unitsOut == null) || unitsOut == "m" )
         {
            value /= mb;
            sp = "M";
         }
         else if ( (value >= kb && unitsOut == null) || unitsOut == "k" )
         {
            value /= kb;
            sp = "K";
         }
         else
         {
            if ( unitsBase != "" )
               sp = "";
         }
         // Only the exact base "bps" takes the Var2 suffix; a value below kb with no forced unit
         // gets no letter, e.g. "Common.Util.BVar".
         Var = (unitsBase == "bps" ? "Var2" : "Var");
         return String.Format(Resource.GetString("Common.Util." + sp+unitsBase+Var), value.ToString(formatStr) );
      }

      /// <summary>
      /// A byte count in memory units (steps of 1024), e.g. 1536 with precision 1 gives "1.5 KB".
      /// </summary>
      public static string Storage( float value, int precision )
      {
         return Storage( value, precision, null, null, "B", 1024 );
      }

      /// <summary>
      /// As above for a value given in unitsIn ("k", "m", "g", "t").
      /// </summary>
      public static string Storage( float value, int precision, string unitsIn )
      {
         return Storage( value, precision, unitsIn, null, "B", 1024 );
      }

      /// <summary>
      /// As above, shown in unitsOut unless that is null.
      /// </summary>
      public static string Storage( float value, int precision, string unitsIn, string unitsOut )
      {
         return Storage( value, precision, unitsIn, unitsOut, "B", 1024 );
      }

      /// <summary>
      /// With showLabel false, the text is cut from two characters before the last occurrence of
      /// unitsBase to the end, so "1.5 KB" becomes "1.5".
      /// </summary>
      public static string Storage( float value, int precision, string unitsIn, string unitsOut, 
         string unitsBase, long kb, bool showLabel )
      {
        string sRet = Storage( value, precision, unitsIn, unitsOut, unitsBase, kb );
        if( false == showLabel )
        {
            if (null != unitsBase && unitsBase.Length > 0 )
            {
                int ndx = sRet.LastIndexOf( unitsBase );
                if( -1 != ndx && ndx > 2 )
                    sRet = sRet.Remove( ndx-2, sRet.Length-ndx+2 );
            }
        }
        return sRet;
      }

      /// <summary>
      /// Per-metric formatters: CPU as a percentage from tenths, and memory from kilo-units in 1024
      /// steps with no base label. Disk and network are both from kilo-units in 1000 steps,
      /// labelled "Bps" and "bps" respectively.
      /// </summary>
      public delegate string Delegate( float value );
      public static Delegate	CpuDelegate = new Delegate( Cpu );
      public static Delegate	MemDelegate = new Delegate( Mem );
      public static Delegate	DskDelegate = new Delegate( Dsk );
      public static Delegate	NetDelegate = new Delegate( Net );

      /// <summary>
      /// t is in seconds, and -1 means unknown. Units are peeled off by remainders: 3725 splits
      /// into 5 s, 2 min, 1 h and 0 days, and since that is under two hours it prints as 62
      /// minutes. Under two minutes the result is whole seconds, so 90 gives 90 seconds; the
      /// singular text is used only for 0 or 1.
      /// </summary>
      public static string Time( int t )
      {
         if (t == -1)
            return Resource.GetString("Common.Util.strUnknown");

         int second = t % 60;
         t = (t - second)/60;
         int minute = t % 60;
         t = (t - minute)/60;
         int hour = t % 24;
         t = (t - hour)/24;
         int day = t;
            
         if (minute < 2 && hour < 1 && day < 1)
         {
            second += minute*60;
            return string.Format((second > 1)? Resource.GetString("Common.Util.ParamsSeconds") : Resource.GetString("Common.Util.ParamsSecond"),
            second);
         }
         else if (hour < 2 && day < 1)
         {
            return string.Format(Resource.GetString("Common.Util.MinutesVar"),
               (minute + hour*60));
         }
         else if (day < 1)
         {
            return string.Format(Resource.GetString("Common.Util.HoursVar"),
               (hour + day*24));   
         }
         else
         {
            return string.Format(Resource.GetString("Common.Util.DaysVar"), day );
         }
      }

      public static string Date( System.DateTime date )
      {
         return date.ToString(DateTimeFormatInfo.CurrentInfo);
      }

      private static string Cpu( float value )
      {
         return Mil( value, 0);
      }

      private static string Mem( float value )
      {
         return Storage( value, 0, "k", null, "", 1024);
      }

      private static string Dsk( float value )
      {
         return Storage( value, 0, "k", null, "Bps", 1000);
      }

      private static string Net( float value )
      {
         return Storage( value, 0, "k", null, "bps", 1000 );
      }

      /// <summary>
      /// "27001@lic" gives "lic:27001" and "27000@lic" gives just "lic", because port 27000 is left
      /// out. A string with no '@' or with more than one comes back as its first part.
      /// </summary>
      public static string LicenseServerFromFlexNet(string sServerString)
      {
         string [] tokens = sServerString.Split( new char[] {'@'} );
         if( 2 == tokens.Length )
         {
            if( "27000" == tokens[0] )
               return tokens[1];
            return string.Format("{0}:{1}", tokens[1], tokens[0]);
         }
         return tokens[0];
      }

      /// <summary>
      /// Reverse of LicenseServerFromFlexNet: "lic" gives "27000@lic" and "lic:27001" gives
      /// "27001@lic". A colon-free string that already holds '@' is returned unchanged, and parts
      /// after a second colon are ignored.
      /// </summary>
      public static string LicenseServerToFlexNet(string sUserString)
      {
         string [] tokens = sUserString.Split( new char[] {':'} );
         if( 1 == tokens.Length )
         {
            if( -1 != tokens[0].IndexOf('@') )
               return tokens[0];
            return string.Format("27000@{0}", tokens[0]);   // add default server 27000
         }
         return string.Format("{0}@{1}", tokens[1], tokens[0]);
      }


   }

}
