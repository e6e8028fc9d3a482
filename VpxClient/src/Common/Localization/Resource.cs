using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace VpxClient.Common.Localization
{
   /// <summary>
   /// To load resource files
   /// </summary>
   public class Resource
   {
      /// <summary>
      /// Get a message in the current UI language.
      /// </summary>
      /// <param name="name">Message Name</param>
      /// <returns>Message Text</returns>
      public static String GetString(String name)
      {
         return GetString(name, null);
      }

      /// <summary>
      /// Get a message the client uses for itself, such as a marker it compares against later.
      /// It comes from the same table, but always in the neutral language, so a change of UI
      /// language between two calls still gives the same text.
      /// </summary>
      /// <param name="name">Message Name</param>
      /// <returns>Message Text</returns>
      public static String GetInternalString(String name)
      {
         return GetString(name, CultureInfo.InvariantCulture);
      }

      /// <summary>
      /// Get a picture by its path name, e.g. "icons/host". A name with no picture gives a
      /// 1x1 image rather than null, so callers can tell it apart by its height.
      /// </summary>
      /// <param name="name">Picture Name</param>
      /// <returns>Picture</returns>
      public static Image GetImage(String name)
      {
         Image image = mImages.GetObject(name) as Image;
         if (image == null)
         {
            image = new Bitmap(1, 1);
         }
         return image;
      }

      private static String GetString(String name, CultureInfo culture)
      {
         String restr = mResources.GetString(name, culture);
         if (restr == null)
         {
            // Missing keys yield visible marker text instead of null, so callers never receive
            // null.
            restr = "XXX " + name + " not found XXX";
         }
         else
         {
            restr = restr.Replace("\\r\\n", Environment.NewLine);
            // Runs after the "\\r\\n" replacement so a literal backslash-r-backslash-n pair
            // becomes one line break, not a stray "\r" plus a break.
            restr = restr.Replace("\\n", Environment.NewLine);
         }
         return restr;
      }

      #region private variable
      /// <summary>String table</summary>
      private static ResourceManager mResources = new ResourceManager("VpxClient.Common.Localization.ClientStrings", Assembly.GetExecutingAssembly());
      /// <summary>Picture table</summary>
      private static ResourceManager mImages = new ResourceManager("VpxClient.Common.Localization.ClientImages", Assembly.GetExecutingAssembly());
      #endregion
   }
}
