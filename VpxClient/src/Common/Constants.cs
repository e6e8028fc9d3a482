/*
 * Binary size units as long values, each 1024 times the one below. For example, Gigabyte is
 * 1024*1024*1024 = 1,073,741,824.
 */
namespace VpxClient.Common
{
   public class Constants
   {
      public static long Terabyte
      {
         get
         {
            // The L suffixes keep the multiplication in long; int operands would overflow before
            // 2^40 is reached.
            return 1024L*1024L*1024L*1024L;
         }
      }      
            
      public static long Gigabyte
      {
         get
         {
            return 1024L*1024L*1024L;
         }
      }

      public static long Megabyte
      {
         get
         {
            return 1024L*1024L;
         }
      }
      
      public static long Kilobyte
      {
         get
         {
            return 1024;
         }
      }                        
   }
}
