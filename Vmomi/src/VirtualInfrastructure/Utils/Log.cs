namespace VirtualInfrastructure.Utils {
   using System;
   using System.Diagnostics;
   using System.IO;
   using System.Text;          // StringBuilder
   using System.Threading;     // Monitor

   using VMDBCOMLib;

    
   /// <summary>
   /// Static logger that appends to a single file. A line is written only when its TraceType shares
   /// a bit with Enabled, and nothing is written until FileName is set.
   /// </summary>
   public class Log {
      public static TraceType Enabled {
         get { return msEnabled; }
         set { msEnabled = value; }
      }

      static TraceType msEnabled = TraceType.Error
                                 | TraceType.Warning
                                 | TraceType.CriticalInfo
                                 | TraceType.QuickInfo;

      /**
       * <summary>
       * Since only static variables will be referenced
       * using this guy as a mutex, we must use an instance
       * just created for this purpose, since
       * the .net reference for Monitor says 
       *
       * "To avoid undesired blocking of threads, use a private
       * object to lock on (a 'secondary lock'). Using a secondary
       * lock avoids blocking threads that might be blocking
       * on the type or instance locks.
       *
       * </summary>
       **/
      static object msMutex = new object();

      [Flags]
      public enum TraceType {
         None             = 0,     // This should never get passed below (certainly not to Trace())

         Error            = 0x01,  // Should never get here
         Warning          = 0x02,	 // Bad things aren't going to happen to our system but it could be argued that we're doing something bad to a client
         CriticalInfo     = 0x04,	 // Server initializing
         QuickInfo        = 0x08,	 
        
         ServerMessages   = 0x10,
         Profiling        = 0x20,
        
         DetailedInfo     = 0x40,		 // vmdb dump, 'subscribe' messages, etc
      }


      static string NEW_LINE = System.Environment.NewLine;
      static String mFilename = null;
      static bool mVmdbDumpEnabled = false;

      /// <summary>
      /// Any existing file at this path is deleted, so each assignment to FileName starts a new log
      /// whose first line holds the process and build details.
      /// </summary>
      static void Init(String filename) {
         mFilename = filename;

         if (File.Exists(mFilename)) {
            File.Delete(mFilename);
         }
                
         string initMsg = "Log for "
                        + EvteTo.Version.ProductName
                        + ", pid="
                        + Process.GetCurrentProcess().Id
                        + ", version="
                        + EvteTo.Version.VersionNumber
                        + ", build=build-"
                        + EvteTo.Version.BuildNumber
                        + ", option="
                        + EvteTo.Version.CompilationOption;
         Log.Trace(initMsg, "startup", TraceType.CriticalInfo);
      }

      public static String FileName {
         get {
            return mFilename;
         }
         set {
            Init(value);
         }
      }
        
        
      public static bool VmdbDumpEnabled {
         get {
            return mVmdbDumpEnabled;
         }
         set {
            mVmdbDumpEnabled = value;
         }
      }


      /**
       * <summary>
       * A trace method in its simplest incarnation where the
       * log entry is 'quick info'.
       * 
       * </summary>
       **/
      public static void Trace(String text) {
         Trace(text, TraceType.QuickInfo.ToString(), TraceType.QuickInfo);
      }


      /**
       * <summary>
       * A user-defined caption.  Caption truncated to 8 characters.
       * Trace entry gets type TraceType.QuickInfo.
       *
       * </summary>
       **/
      public static void Trace(String text, String caption) {
         Trace(text, caption, TraceType.QuickInfo);
      }


      /**
       * <summary>
       * Trace an exception
       *
       * </summary>
       **/
      public static void Trace(Exception e, String caption) {
         Trace(e.Message + NEW_LINE + e.StackTrace, caption, TraceType.Error);
      }


      /**
       * <summary>
       * Trace an exception using the exception type as the caption
       *
       * </summary>
       **/
      public static void Trace(Exception e) {
         Trace(e, TraceType.Error.ToString());
      }


      /**
       * <summary>
       * Supplying a trace type means you'll use the contents of type as the caption.
       *
       * </summary>
       **/
      public static void Trace(String text, TraceType type) {
         Trace(text, type.ToString(), type);
      }


      /**
       * <summary>
       * Its the only one that the others are allowed to call.
       * 
       * </summary>
       **/
      public static void Trace(String text, String caption, TraceType type) {
         // A line is dropped unless its type has at least one bit in common with Enabled.
         if ((msEnabled & type) == 0) {
            return;
         }

         // The caption is always exactly 8 characters, so text lines up. "startup" becomes
         // "startup " and "CriticalInfo" becomes "Critical".
         if (caption.Length < 8) {
            caption = caption.PadRight(8, ' ');
         } else {
            caption = caption.Substring(0, 8);
         }
            
         // Profiling entries add milliseconds so that close events can be told apart.
         string timeFormat = ((type & TraceType.Profiling) != 0) ? "yyyy-MM-dd HH:mm:ss.fff"
            : "yyyy-MM-dd HH:mm:ss";

         string fullLine = "[" + caption + "] " + DateTime.Now.ToString(timeFormat)
                         + "  " + text;
         LogLine(fullLine);
      }


      /**
       * <summary>
       * Log a single line
       * 
       * </summary>
       **/
      private static void LogLine(String line) {
         if (mFilename == null) {
            return;
         }

         lock(msMutex) {
            try {
               FileStream file = new FileStream(mFilename, FileMode.Append);
               StreamWriter SW = new StreamWriter(file);
                    
               SW.WriteLine(line);

               SW.Close();
            } catch {
               // swallow any exception
            }
         }
      }


      /// <summary>
      /// Returns the longest absolute path under path, following string-typed values as links to a
      /// child path. Paths ending in "#/" are not descended, and their own length is returned.
      /// </summary>
      private static int DumpRecurseCountLen(VmdbDatabase vmdb,VmdbContext ctx, String path) {
         int maxlen = path.Length;

         if (path.EndsWith("#/")) {
            return maxlen;
         }

         VmdbDataTypeConstants type = vmdb.get_Schema(ctx.get_AbsPath(path)).DataType;

         if (type == VmdbDataTypeConstants.VMDB_STRING_TYPE) {
            String link = (String) ctx.get_Value(path);
            if (link != null && link.Length > 0) {
               int templen = DumpRecurseCountLen(vmdb, ctx, path + link + "/");
               if (templen > maxlen) {
                  maxlen = templen;
               }
            }
            return maxlen;
         }

         // The child list ends when get_NextSibling returns an empty string. Each child is made
         // absolute before its length is measured.
         for (String child = ctx.get_FirstChild(path); child != "";
              child = ctx.get_NextSibling(child)) {
            child = ctx.get_AbsPath(child);
            int templen = child.Length;
            if (templen > maxlen) {
               maxlen = templen;
            }

            templen = DumpRecurseCountLen(vmdb, ctx, child);
            if (templen > maxlen) {
               maxlen = templen;
            }
         }

         return maxlen;
      }


      /// <summary>
      /// Pads the path plus ":" out to maxlen + 2 characters, so every value starts in the same
      /// column. For example, with maxlen 10, a 4-character path gets 7 spaces after its colon.
      /// </summary>
      private static void DumpRecurseDump(VmdbDatabase vmdb,
                                          VmdbContext ctx,
                                          int maxlen,
                                          string path,
                                          bool brief,
                                          bool firstline) {

         if (path.EndsWith("#/")) {
            return;
         }

         string buf;
         int len = path.Length;
 
         buf = path + ":";

         for (; len <= maxlen; len++) {
            buf += " ";
         }
        
         VmdbDataTypeConstants type = vmdb.get_Schema(ctx.get_AbsPath(path)).DataType;
        
         string value = "";

         string append = "";
         bool branch = false;
            
         if (type == VmdbDataTypeConstants.VMDB_BRANCH_TYPE) {
            branch = true;
         } else if (type == VmdbDataTypeConstants.VMDB_STRING_TYPE) {
            value = (String) ctx.get_Value(path);
            if (value == null || value.Length == 0) {
               append = "<Unset>";
            } else {
               append = value;
            }
            branch = false;
         } else {
            // An unset non-string value is treated like a branch, so brief mode hides it in the
            // same way.
            if (!ctx.get_IsSet(path)) {
               append = "<Unset>";
               branch = true;
            } else {
               try {
                  value = (String) ctx.get_Value(path);

                  if (value == null || value.Length == 0) {
                     append = "<Empty string>";
                  } else {
                     append = value;
                  }
               } catch (Exception e) {
                  append = "<Exception: " + e.Message + ">";
               }
            }
         }
         // Brief mode leaves out branch and unset lines but always prints the first line, so the
         // root of the dump is always visible.
         if (!brief || !branch || firstline) {
            buf += append;
            LogLine(buf);
         }

         // A non-empty string value is followed as a link to path + value + "/". Links are
         // followed without any cycle tracking.
         if (type == VmdbDataTypeConstants.VMDB_STRING_TYPE) {
            if (value != null && value.Length > 0) {
               DumpRecurseDump(vmdb, ctx, maxlen, path + value + "/", brief, false);
            }
         } else {
            for (String child = ctx.get_FirstChild(path); child != "";
                 child = ctx.get_NextSibling(child)) {
               child = ctx.get_AbsPath(child);
               DumpRecurseDump(vmdb, ctx, maxlen, child, brief, false);
            }
         }
      }


      /**
       * <summary>
       * Dumps the vmdb tree below path into the log.
       *
       * </summary>
       **/
      internal static void Dump(String caption,
                                VmdbContext ctx,
                                String path,
                                bool brief) {


         // Runs only when a log file is set and either dumps are enabled or ServerMessages tracing
         // is on.
         if (mFilename == null || 
             (!mVmdbDumpEnabled && (msEnabled & TraceType.ServerMessages) == 0)) {
            return;
         }
            
         Trace("Begin Tree Dump " + caption, TraceType.ServerMessages);
         try {
            VmdbDatabase vmdb = ctx.Database;
            string longPath = ctx.get_AbsPath(path);

            // The first pass measures the longest path so that the second pass can align all
            // values.
            int maxlen = DumpRecurseCountLen(vmdb, ctx, longPath);
            // Callbacks are switched off during the walk. They are switched back on afterwards,
            // even if the dump throws.
            ctx.SuppressCallbacks(true);
            try {
               DumpRecurseDump(vmdb, ctx, maxlen, longPath, brief, true);
            } finally {
               ctx.SuppressCallbacks(false);
            }
         } catch (Exception e) {
            Trace("Tree Dump went belly-up: " + e.Message);
         }
         Trace("End Tree Dump " + caption, TraceType.ServerMessages);
      }
   }
}
