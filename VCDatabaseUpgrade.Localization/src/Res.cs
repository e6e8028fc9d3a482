/*
 * Keeps the process-wide language settings and looks up localized text. I18N holds a static
 * current culture that Init applies to the calling thread's culture and UI culture. Server locale
 * strings use '_' where culture names use '-', and SetClientLocale maps them back. It also lists
 * registry time zones and resolves localized file paths by probing culture folders under the
 * startup directory. Resource reads strings from the executing assembly's resources and turns
 * literal "\n" escapes into real newlines.
 */
using System;
using System.Text;
using System.Data;
using System.Collections;
using System.Threading;
using System.Resources;
using System.Globalization;
using System.Reflection;
using Microsoft.Win32;

namespace VCDatabaseUpgrade.Localization
{
	/// <summary>
	/// keep everything about languages
	/// </summary>
	public class I18N
	{
		public static CultureInfo GetLocale() {
			return m_ci;
		}
		
		/// <summary>
		/// initialize i18n
		/// </summary>
		public static void Init(string lang)
		{
			// An empty lang keeps the current culture name. Only the calling thread's cultures are
			// changed, so other threads keep their own.
			m_ci = new CultureInfo(
				lang.Length > 0 ? lang : m_ci.Name, 
				true
				);
			Thread.CurrentThread.CurrentCulture = m_ci;
			Thread.CurrentThread.CurrentUICulture = m_ci;
			m_defCode = Encoding.Default;
		}

		public static void ReInit() {
			Init(m_ci.Name);
		}

		public static string GetServerLocale() {
			// For example, "en-US" becomes "en_US".
			return m_ci.Name.Replace('-', '_');
		}

		public static void SetClientLocale(string svrLang) {
			string name = svrLang.Replace('_', '-');
			// Init runs only when the mapped name differs from the current culture. For example,
			// "en_US" while already on en-US does nothing.
			if(name!=m_ci.Name) {
				Init(name);
			}
		}

		private static Encoding m_utf8 = Encoding.UTF8;
		private static Encoding m_ucs2 = Encoding.Unicode;
		private static Encoding m_defCode = Encoding.Default;
		private static CultureInfo m_ci = Thread.CurrentThread.CurrentCulture;
		/// <summary>
		/// Captures the culture at type initialization. Init never changes it, so it serves as the
		/// second fallback in FindLocalizedFilePath.
		/// </summary>
		private static CultureInfo def_ci = Thread.CurrentThread.CurrentCulture;

		public static string ConvertUTF8ToUCS2(string utf8Str) {
			return m_utf8.GetString(m_utf8.GetBytes(utf8Str));
		}

		public static string ConvertUCS2ToUTF8(string ucs2Str) {
			byte[] utf8Bytes = Encoding.Convert(m_ucs2, m_utf8, m_ucs2.GetBytes(ucs2Str));
			return new string(m_utf8.GetChars(utf8Bytes));
		}

		public static DateTimeFormatInfo GetDTFormat() {
			return m_ci.DateTimeFormat;
		}

		public static string GetDayName(System.DayOfWeek dayOfWeek) {
			return m_ci.DateTimeFormat.GetDayName(dayOfWeek);
		}

		public static SortedList GetTimeZones() {
			SortedList tzs=new SortedList();
			RegistryKey HKLM = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, "");
			RegistryKey tzRootKey = HKLM.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\Time Zones");
			foreach(string subkey in tzRootKey.GetSubKeyNames()) {
				RegistryKey tz = tzRootKey.OpenSubKey(subkey);
				string stdname = (string)tz.GetValue("Std");
				object o = tz.GetValue("Index");
				// Subkeys without an Index value are skipped. Because the list is keyed by Index,
				// it comes back ordered by index, and a repeated Index would make SortedList.Add
				// throw.
				if(o==null) continue;
				tzs.Add((int)o,stdname);;
			}
			return tzs;
		}

		public static string FindLocalizedFilePath(string fileName) {
			// A null or empty name returns "" rather than a path.
			if(fileName==null || fileName=="") return "";
			
			string basePath = System.Windows.Forms.Application.StartupPath;
			if(!basePath.EndsWith("\\")) basePath += "\\";
			// The probe order is: current culture name, its two-letter language, the same pair for
			// the startup culture, then "en". With de-AT, this checks de-AT\file and then de\file.
			// If nothing matches, the unlocalized path is returned even if that file does not
			// exist.
			if(System.IO.File.Exists(basePath+m_ci.Name+"\\"+fileName)) 
				return basePath+m_ci.Name+"\\"+fileName;
			if(System.IO.File.Exists(basePath+m_ci.TwoLetterISOLanguageName+"\\"+fileName)) 
				return basePath+m_ci.TwoLetterISOLanguageName+"\\"+fileName;
			if(System.IO.File.Exists(basePath+def_ci.Name+"\\"+fileName)) 
				return basePath+def_ci.Name+"\\"+fileName;
			if(System.IO.File.Exists(basePath+def_ci.TwoLetterISOLanguageName+"\\"+fileName)) 
				return basePath+def_ci.TwoLetterISOLanguageName+"\\"+fileName;
			if(System.IO.File.Exists(basePath+"en\\"+fileName)) 
				return basePath+"en\\"+fileName;
			return basePath + fileName;
		}
	}

	/// <summary>
	/// To load resource files
	/// </summary>
	public class Resource
	{
		/// <summary>
		/// Get a message.
		/// </summary>
		/// <param name="name">Message Name</param>
		/// <returns>Messagee Text</returns>
		public static string GetString(string name)
		{
			string restr = mResources.GetString(name);
			// A missing name yields visible marker text instead of null.
			if( restr == null ) {
				restr = "XXX " + name + " not found XXX";
			} else {
				// "\r\n" must be replaced before "\n". Otherwise "\n" would match the tail of
				// "\r\n" and leave a literal "\r" in the text.
				restr = restr.Replace("\\r\\n", Environment.NewLine);
				restr = restr.Replace("\\n", Environment.NewLine);
			}
			return restr;
		} // GetString
	
		
		#region private variable
		/// <summary>Resource Manager</summary>
		private static ResourceManager mResources = new ResourceManager("VCDatabaseUpgrade.dbupgradeStrings", Assembly.GetExecutingAssembly());
		#endregion
		
	} // class
} // namespace
