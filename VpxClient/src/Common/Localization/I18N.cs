using System;
using System.Collections;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;
using System.Text;
using System.IO;

namespace VpxClient.Common.Localization
{
   public class I18N
   {
      private static Encoding m_utf8 = Encoding.UTF8;
      private static Encoding m_ucs2 = Encoding.Unicode;
      private static Encoding m_defCode = Encoding.Default;

      /// <summary>
      /// The default culture is the thread culture when the class is first used, and
      /// FindLocalizedFilePath uses it as a fallback.
      /// </summary>
      private static CultureInfo m_ci = Thread.CurrentThread.CurrentCulture;
      private static CultureInfo def_ci = Thread.CurrentThread.CurrentCulture;

      public static CultureInfo GetLocale() { return m_ci; }


      /// <summary>
      /// Initialize VIC GUI to support L10N properly. 
      /// This should be called at the beginning of any VIC GUI thread.
      /// </summary>
      /// <param name="lang">The preferred client language </param>
      public static void Init(String lang)
      {
         // An empty lang keeps the current culture but still reapplies it to this thread. This
         // must run on each GUI thread, because CurrentCulture is set per thread.
         m_ci = new CultureInfo((lang.Length > 0) ? lang : m_ci.Name, true);
         Thread.CurrentThread.CurrentCulture = m_ci;
         Thread.CurrentThread.CurrentUICulture = m_ci;

         m_defCode = Encoding.Default;
      }

      /// <summary>
      /// reInitialize VIC GUI 
      /// This should be called at if there is a channge in the language class
      /// </summary>        
      public static void ReInit()
      {
         Init(m_ci.Name);
      }

      /// <summary>
      /// Get the corresponding VPX language for the locale of Infrastructure GUI.
      /// XXX: VPX language codes are prefixed with language, then a underscore and
      /// followed by country code, whereas .NET framework uses a dash, i.e. en_US and en-US
      /// This subroutine will convert .NET language convention to VPX convention.
      /// </summary>
      /// <returns></returns>
      public static String GetServerLocale()
      {
         return m_ci.Name.Replace('-', '_');
      }

      /// <summary>
      /// We receive the server's locale via the BeginSession RPC
      /// e.g. en_US.  We use this for building strings in the client's locale,
      // corresponding to server events 
      /// </summary>
      /// <param name="svrLang"></param>
      public static void SetClientLocale(String svrLang)
      {
         // Server locales use an underscore, as in en_US; .NET uses en-US. The client
         // reinitializes only when the culture actually changes.
         String lang = svrLang.Replace('_', '-');
         if (lang != m_ci.Name)
         {
            Init(lang);
         }
      }

      /// <summary>
      /// Convert a string from utf-8 encoding to UCS-2
      /// </summary>
      /// <param name="utf8Str"></param>
      /// <returns></returns>
      public static String ConvertUTF8ToUCS2(String utf8Str)
      {
         // As .Net framework always handles string in UCS-2, no special conversion
         // is needed.
         return m_utf8.GetString(m_utf8.GetBytes(utf8Str));
      }

      /// <summary>
      /// Convert a string from UCS-2 encoding to UTF-8
      /// </summary>
      /// <param name="ucs2Str"></param>
      /// <returns></returns>
      public static String ConvertUCS2ToUTF8(String ucs2Str)
      {
         byte[] ucs2bytes = m_ucs2.GetBytes(ucs2Str);
         byte[] utf8bytes = Encoding.Convert(m_ucs2, m_utf8, ucs2bytes);
         char[] utf8Chars = m_utf8.GetChars(utf8bytes);
         return new string(utf8Chars);
      }

      /// <summary>
      ///  Invoked by various date/time presentation routines.
      /// </summary>
      /// <returns></returns>
      public static DateTimeFormatInfo GetDTFormat()
      {
         return m_ci.DateTimeFormat;
      }

      /// <summary>
      /// Variety of Winforms components use this to pick date formats, e.g. DatePicker
      /// </summary>
      /// <param name="dayOfWeek"></param>
      /// <returns></returns>
      public static String GetDayName(System.DayOfWeek dayOfWeek)
      {
         return m_ci.DateTimeFormat.GetDayName(dayOfWeek);
      }

      public static SortedList GetTimeZones()
      {
         SortedList list = new SortedList();

         RegistryKey tKey;
         string keyName;

         // Index values come from the registry. A duplicate Index makes SortedList.Add throw, and
         // subkeys without an Index value are skipped. A registry without the key (not
         // Windows) gives an empty list.
         RegistryKey basekey = Registry.LocalMachine;

         RegistryKey timeZonesKey = basekey.OpenSubKey("Software\\Microsoft\\Windows NT\\CurrentVersion\\Time Zones");
         if (timeZonesKey == null)
         {
            return list;
         }
         foreach (string key in timeZonesKey.GetSubKeyNames())
         {
            tKey = timeZonesKey.OpenSubKey(key);
            keyName = (string)tKey.GetValue("Std");
            object value = tKey.GetValue("Index");
            if (value == null)
            {
               continue;
            }
            list.Add((Int32)value, keyName);
         }

         return list;
      }

      /// <summary>
      /// This function finds the localized file path based on Startup Path,
      /// The search prority is VIC.CurrenLocale -> VIC.DefaultLocale -> 
      /// VIC.AppStartupPath -> Return "AppStartupPath\\fileName" as final result.
      /// The fileName should not contain any directory name.
      /// </summary>
      /// <param name="fileName">Ensure that no directory is pre-pended to the file name.</param>
      /// <returns></returns>
      public static string FindLocalizedFilePath(string fileName)
      {
         if (fileName == null || fileName == "")
         {
            return "";
         }

         string path = Application.StartupPath;   
         if (!path.EndsWith("\\"))
         {
            path = path + "\\";
         }
         
         if (File.Exists(path + m_ci.Name + "\\" + fileName))
         {
            return path + m_ci.Name + "\\" + fileName;
         }

         if (File.Exists(path + m_ci.TwoLetterISOLanguageName + "\\" + fileName))
         {
            return path + m_ci.TwoLetterISOLanguageName + "\\" + fileName;
         }

         if (File.Exists(path + def_ci.Name + "\\" + fileName))
         {
            return path + def_ci.Name + "\\" + fileName;
         }

         if (File.Exists(path + def_ci.TwoLetterISOLanguageName + "\\" + fileName))
         {
            return path + def_ci.TwoLetterISOLanguageName + "\\" + fileName;
         }

         if (File.Exists(path + "en\\" + fileName))
         {
            return path + "en\\" + fileName;
         }

         return path + fileName;
      }
   }
}
