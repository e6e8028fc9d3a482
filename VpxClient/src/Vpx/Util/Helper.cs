/*
 * Static helpers for a Windows Forms client. Several read inventory paths through a VmdbContext to
 * decide whether reports may be enabled, releasing any context they create in a finally block.
 * DoReportHostSummary sets up a save dialog whose FileOk handler, OnDlgFileOk, chains
 * GetFileDlgFilter, ValidateFileExtension, ValidFilterExtension and HasExtension to fit the name
 * to the chosen filter, then asks about overwriting and tests write access itself.
 * FormatDescription and FormatLinkLabelDescription expand %-placeholders in event text from
 * context nodes. The rest parses strings and paths, builds controls, and stores preferences under
 * the current user's registry.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using EvteTo.CustomControls;
using EvteTo.CustomControls.Win32;
using VpxClient;

namespace Vpx.Util
{
   /// <summary>
   /// Peformance Chart Helper.
   /// </summary>
   public class Helper
   {
      /// <summary>
      /// Hopefully little side effects of these routines.
      /// </summary>
      /// <param name="path"></param>
      public static bool CanEnablePerformanceReporting (ArrayList path)
      {
         // Declared outside the try so the finally block can release it whether the lookup
         // succeeded or threw.
         VMDBCOMLib.VmdbContext ctx = null;
         try
         {
            // Only a single selected path qualifies; null, empty and multi-item selections fall
            // through to false.
            if (path != null && path.Count == 1)
            {
               string pathType = Vpx.Util.Inventory.PathToTypeEx ((string)path [0]);
               if (pathType == "host")
               {
                  // Enable 'Export'ing of performance data for hosts.
                  return true;
               }
               else if (pathType == "vm")
               {
                  // Enable 'Export'ing of performance data for powered-on VMs only.
                  // Cannot enable on powered-off VMs because there is NO performance data for powered-off VMs.
                  ctx = Vpx.Util.Globals.CreateContext ();
                  // Compares with "poweredOn" as a string; a missing value does not match and gives false,
                  // and a failed lookup ends in the catch below.
                  return (string)ctx [path [0] + "info/state"] == "poweredOn";
               }
            }
         }
         catch
         {
            // Any failure, from the type lookup, context creation or the cast, is swallowed here
            // and the method returns false.
            Console.WriteLine ("Data currently unavailable.");
         }
         finally
         {
            // The finally block also runs after the return inside the try, so the context is
            // released on the true path too.
            if (ctx != null)
               Helper.ReleaseContext (ctx);
         }
         return false;
      }

      /// <summary>
      /// Hopefully little side effects of these routines.
      /// </summary>
      /// <param name="path"></param>
      public static bool CanEnableHostSummaryReporting (ArrayList path)
      {
         VMDBCOMLib.VmdbContext ctx = null;
         try
         {
            if (path != null && path.Count == 1)
            {
               string pathType = Vpx.Util.Inventory.PathToTypeEx ((string)path [0]);
               if (pathType == "host")
               {
                  // A context is only created for host paths; every other type returns false
                  // without one.
                  ctx = Vpx.Util.Globals.CreateContext ();
                  string connectionState = (string)ctx [path [0] + "info/state"];
                  // Any state other than "connected", including a missing value, leaves the method
                  // returning false.
                  if (connectionState == "connected")
                     return true;
               }
            }
         }
         catch
         {
            Console.WriteLine ("Data currently unavailable.");
         }
         finally
         {
            if (ctx != null)
               Helper.ReleaseContext (ctx);
         }
         return false;
      }

      /// <summary>
      /// For each entry, takes the text after its last '.' and compares it case-sensitively with
      /// extension: "*.htm" yields "htm". An entry with no dot is compared whole, because
      /// LastIndexOf returns -1.
      /// </summary>
      public static bool HasExtension (string [] split, string extension)
      {
         for (int i = 0;  i < split.Length; i++)
         {
            string fileType = split.GetValue (i) as string;
            int offset = fileType.LastIndexOf (".");
            fileType = fileType.Substring (offset + 1, fileType.Length - offset - 1);
            if (fileType == extension)
            {
               return true;
            }
         }
         return false;
      }

      /// <summary>
      /// returns 0 if fileExtension is not found in the filter list
      /// returns 1 if fileExtension is found and there are no other
      /// file types with the same extension option in the filter list
      /// returns 2 if fileExtension is found but there are more
      /// than one file types listed with the same extension option
      /// in the filter list
      /// </summary>
      public static int ValidFilterExtension (string filter, string fileExtension, string typeExtension)
      {
         int result = 0;
         if (fileExtension != null && fileExtension.Length > 0)
         {
            string fileType = String.Empty;
            // The filter alternates description and pattern separated by '|', so the odd indices
            // hold the ';'-separated patterns. The dialog filter in DoReportHostSummary splits
            // into "*.htm;*.html" at 1 and "*.xls" at 3.
            string [] filters = filter.Split ('|');
            for (int i = 1; i < filters.Length; i += 2)
            {
               fileType = filters.GetValue (i) as string;
               string [] split = fileType.Split (';');
               for (int j = 0; j < split.Length; j++)
               {
                  fileType = split.GetValue (j) as string;
                  int offset = fileType.LastIndexOf (".");
                  fileType = fileType.Substring (offset + 1, fileType.Length - offset - 1);
                  // Stops at the first pattern group containing the extension. For example, "html"
                  // with typeExtension "htm" returns 2 because the same group also holds htm,
                  // while "xls" with "htm" returns 1.
                  if (fileType == fileExtension)
                  {
                     if (HasExtension (split, typeExtension) == true)
                     {
                        result = 2;
                     }
                     else
                     {
                        result = 1;
                     }
                     return result;
                  }
               }
            }
         }
         // Null or empty fileExtension, or no match in any group, returns 0; matching is
         // case-sensitive.
         return result;
      }

      public static string GetFileDlgFilter (string filter, int index)
      {
         string fileType = String.Empty;
         string [] filters = filter.Split ('|');
         // Maps the 1-based FilterIndex to its pattern slot: index 1 gives 1 and index 2 gives 3.
         // An index past the filter's entries makes GetValue throw.
         index = ((index - 1) * 2) + 1;
         fileType = filters.GetValue (index) as string;
         string [] split = fileType.Split (';');
         // Only the first pattern of the group counts, so "*.htm;*.html" yields "htm".
         fileType = split.GetValue (0) as string;
         int offset = fileType.LastIndexOf (".");
         fileType = fileType.Substring (offset + 1, fileType.Length - offset - 1);
         return fileType;
      }

      public static void OnDlgFileOk (object sender, System.ComponentModel.CancelEventArgs e)
      {
         // Assumes the sender is a SaveFileDialog; any other sender leaves dlg null.
         SaveFileDialog dlg = sender as SaveFileDialog;
         string fileName = dlg.FileName;
         string fileExt = GetFileDlgFilter(dlg.Filter, dlg.FilterIndex); 
         ValidateFileExtension (ref fileName, fileExt, dlg.Filter);
         // Writes the name back only when ValidateFileExtension changed it.
         if (fileName != dlg.FileName)
         {
            dlg.FileName = fileName;
         }
         // We need this because we don't want OS to display the system prompt.
         // We have to do on-the-fly prompt to optimize screen refresh, specially in Full Window Rendering mode.
         if (File.Exists (dlg.FileName) && Dialogs.ShowWarning (
            dlg.FileName + " already exists.\n Do you want to replace it?",
            "Save As",
            MessageBoxButtons.YesNo,
            MessageBoxDefaultButton.Button2) != DialogResult.Yes)
         {
            // Setting Cancel keeps the dialog open so the user can choose another name. This
            // happens when they decline the replacement.
            e.Cancel = true;
         }
         else if (!CanAccessFile (dlg.FileName))
         {
            // Reached when the file is new or the user agreed to replace it. A failed write test
            // also keeps the dialog open; CanAccessFile has already shown the error.
            e.Cancel = true;
         }
      }

      public static void DoReportHostSummary (VMDBCOMLib.VmdbContext ctx, string path) 
      {
         using (SaveFileDialog saveFileDialog = new SaveFileDialog ()) 
         {
            try
            {
               // Proposes "<name>-summary.htm" from the node's conf/name. If that lookup throws,
               // the catch leaves the file name unset.
               saveFileDialog.FileName = (string)ctx [path + "conf/name"] + "-summary.htm";
               int index = saveFileDialog.FileName.IndexOf (':');
               if (index != -1)
               {
                  // Colons are not allowed in Windows file names, so each one becomes '_'.
                  saveFileDialog.FileName = saveFileDialog.FileName.Replace (':', '_');
               }
            }
            catch
            {
               // there is no associated name
            }
            saveFileDialog.InitialDirectory = GetFileStartupPath ();
            saveFileDialog.Filter = "Web Page (*.htm;*.html)|*.htm;*.html|Microsoft Excel Workbook (*.xls)|*.xls";
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.OverwritePrompt = false;   // CAUTION: do not move this line to above statement. Doing so will mess up this attribute.
            // OnDlgFileOk runs before the dialog closes, fixes the extension, and does the
            // overwrite prompt that OverwritePrompt no longer shows.
            saveFileDialog.FileOk += new CancelEventHandler (OnDlgFileOk);
            if (DialogResult.OK == saveFileDialog.ShowDialog ()) 
            {
               // The chosen filter index is passed on with the file name and path; the using block
               // disposes the dialog afterwards.
               HostSummaryFile file = new HostSummaryFile (saveFileDialog.FileName, saveFileDialog.FilterIndex, path);
               file.GenerateFarmSummary ();
            }
         }
      }

      public static void DoReportPerformance (string path)
      {
         // Shown modally; the using block disposes the form once it closes.
         using (FormExcelOutput dialog = new FormExcelOutput (path))
         {
            dialog.ShowDialog ();
         }
      }

      /// <summary>
      /// Returns an empty string ("") if fileName does NOT has an extension at all.
      /// </summary>
      /// <param name="fileName"></param>
      /// <returns></returns>
      public static string FileExtension (string fileName)
      {
         int length = fileName.Length;
         int offset = fileName.LastIndexOf (".");
         if (offset != -1)
         {
            // "report.htm" gives "htm" and "name." gives "". The whole text after the last dot is
            // returned, so it can contain backslashes.
            return fileName.Substring (offset + 1, length - offset - 1);
         }
         return "";
      }

      /// <summary>
      /// Returns true if fileName has a valid file name.
      /// </summary>
      /// <param name="fileName"></param>
      /// <returns></returns>
      public static bool ValidFileName (string fileName)
      {
         // Null and empty names are rejected. Otherwise only the part after the last backslash is
         // checked, for a leading dot or an empty base name. "file.htm" passes, while ".test",
         // "dir\.test" and "dir\" fail.
         if (fileName != "" && fileName != null)
         {
            int index = fileName.LastIndexOf ('\\');
            // need to check for dot ('.') i.e. ".test"
            if (index == -1 && fileName [0] == '.')
            {
               return false;
            }
            else if (index != -1)
            {
               // need to check for dot ('.') i.e. "file.name\.test"
               if (index != fileName.Length - 1 && fileName.Substring (index + 1) [0] == '.')
               {
                  return false;
               }
               // need to check for no base name i.e. "file.name\"
               else if (index == fileName.Length - 1)
               {
                  return false;
               }
            }
         }
         else
         {
            return false;
         }
         return true;
      }

      /// <summary>
      /// Returns true if file is in closed state.
      /// </summary>
      /// <param name="fileName"></param>
      /// <returns></returns>
      public static bool CanAccessFile (string fileName)
      {
        StreamWriter f;

         // An empty name, or a file that does not exist yet, returns true without any test.
         if (fileName != "")
         {
            if (File.Exists (fileName))
            {
               try
               {
                 // The StreamWriter constructor opens the file for overwrite, so a successful test
                 // leaves the existing file empty. OnDlgFileOk only calls this after the user has
                 // agreed to replace it.
                 f = new StreamWriter(fileName);
                 f.Close();
               }
               catch (Exception e)
               {
                  // Any open failure, such as a sharing violation, is shown to the user and
                  // reported as false.
                  Dialogs.ShowError (e.Message, "Error");	// catch general error
                  return false;
               }
            }
         }
         return true;
      }
  
      public  static string GetFileStartupPath ()
      {
         string path = string.Empty;

         try
         {
            // Uses the user's documents folder, falling back to the application's startup folder
            // if the lookup throws.
            path = Environment.GetFolderPath (System.Environment.SpecialFolder.Personal);
         }
         catch
         {
            path = Application.StartupPath;
         }

         // Ensures a trailing backslash so callers can append a file name directly; an empty path
         // stays empty.
         if (path.Length > 0 && path [path.Length - 1] != '\\')
         {
            path += '\\';
         }

         return path;
      }

      /// <summary>
      /// Appends typeExtension to the file name if a matching extension was not supplied.
      /// This routine assumes that every given filter entry has only TWO types.
      /// </summary>
      /// <param name="fileName"></param>
      /// <param name="typeExtension">default extension to use if none is specified</param>
      /// <param name="filter"></param>
      public static void ValidateFileExtension (ref string fileName, string typeExtension, string filter)
      {
         // An empty fileName is left unchanged.
         if (fileName.Length > 0)
         {
            int offset = fileName.LastIndexOf ('.');
            if (offset != -1)
            {
               if (offset == fileName.Length - 1)
               {
                  // "report." becomes "report.htm" when typeExtension is "htm".
                  fileName += typeExtension;
               }
               else
               {
                  string fileType = fileName.Substring (offset + 1, fileName.Length - offset - 1);
                  if (fileType != typeExtension)
                  {
                     // Traces with typeExtension "htm" and the dialog's filter: "report.html"
                     // gives 2 and stays as typed. "report.xls" gives 1 and becomes "report.htm".
                     // "report.txt" gives 0 and becomes "report.txt.htm".
                     int validity = ValidFilterExtension (filter, fileType, typeExtension);
                     if (validity == 1)
                     {
                        // Keeps everything up to and including the dot, then swaps in
                        // typeExtension.
                        fileType = fileName.Substring (0, offset + 1);
                        fileName = fileType + typeExtension;
                     }
                     else if (validity == 0)
                     {
                        fileName += "." + typeExtension;
                     }
                  }
               }
            }
            else
            {
               // A name with no dot at all gets the extension appended: "report" becomes
               // "report.htm".
               fileName += "." + typeExtension;
            }
         }
      }

      /// <summary>
      /// Add extension if doesn't exist.  We need this because the automatic extension facility under SaveFileDialog is not working.
      /// </summary>
      /// <param name="fileName"></param>
      /// <param name="extension"></param>
      public static void AddFileExtension (ref string fileName, string extension)
      {
         // Only a trailing dot avoids adding a second dot: "a." becomes "a.htm". Any other name,
         // even "a.htm", gets "." plus the extension appended.
         int offset = fileName.LastIndexOf ('.');
         if (offset != -1 && offset == fileName.Length - 1)
         {
            fileName += extension;
         }
         else
         {
            fileName += "." + extension;
         }
      }

      public static bool CanBeConvertedToInteger (string stringToCheck)
      {
         // True when Char.IsNumber holds for every char, which includes Unicode numeric characters
         // beyond 0-9. A sign gives false, and an empty string returns true.
         char [] chars = stringToCheck.ToCharArray ();
         for (int i = 0; i < stringToCheck.Length; i++)
         {
            if (Char.IsNumber (chars [i]) == false)
            {
               return false;
            }
         }
         return true;
      }

      public static string FormatDescription (VMDBCOMLib.VmdbContext ctx, string desc)
      {
         string replaceStr;
         int index = 0;
         // Walks the "arg/#" children in sibling order; the counter index pairs the n-th child
         // with placeholder %n. The loop ends when NextSibling returns "". Paths are relative to
         // the context's current position, which the caller must already have set to the event
         // node.
         string siblingPath = ctx.get_NextSibling ("arg/#");
         while (siblingPath != "")
         {
            // format the event description
            string argType = (string)ctx [siblingPath + "obj"];
            // Each argument node stores its type name under obj and its value under obj/<type>.
            string formatArg = "%" + index;
            string serializedArg = (string)ctx [siblingPath + "obj/" + argType];
            if (argType == "str")
            {
               replaceStr = serializedArg;
            }
            else
            {
               string replaceArg;
               // For non-string types the value is a path to another node. If that node is set its
               // conf/name is used; otherwise the argument's own stored name is.
               if (ctx.get_IsSet (serializedArg)) 
               {
                  replaceArg = (string)ctx [serializedArg + "conf/name"];
               }
               else
               {
                  replaceArg = (string)ctx [siblingPath + "name"];
               }
               if (argType == "trigger" || argType == "schedule" || argType == "templ")
               {
                  // Trigger, schedule and template names are wrapped in double quotes.
                  replaceStr = "\"" + replaceArg + "\"";
               }
               else
               {
                  replaceStr = replaceArg;
               }
            }
            desc = desc.Replace (formatArg, replaceStr);
            
            // next message
            siblingPath = ctx.get_NextSibling (siblingPath);
            index++;
         }

         // After the numbered arguments, %v, %h and %f become the owning VM, host and domain
         // names.
         desc = desc.Replace ("%v", (string)ctx [@"owner/vm/name"]);
         desc = desc.Replace ("%h", (string)ctx [@"owner/host/name"]);
         desc = desc.Replace ("%f", (string)ctx [@"owner/domain/name"]);

         return desc;
      }

      public static void FormatLinkLabelDescription (VMDBCOMLib.VmdbContext ctx, string path, string tag, string s, LinkLabel linkLabel, bool replaceNewLine) 
      {
         // Saves the context's current path and points it at tag for the lookups. The finally
         // block restores it even when formatting throws.
         string ctxPath = ctx.CurrentPath;
         try
         {
            ctx.CurrentPath = tag;
            linkLabel.Links.Clear ();
            int index = 0;
            // Each pass handles the first remaining '%'. The token is the '%' plus the next
            // character, so a '%' at the very end makes Substring throw into the catch.
            while ((index = s.IndexOf ("%")) >= 0) 
            {
               System.String token = s.Substring (index, 2);
               string ctxArgLink = "";
               string displayName = "";
               // format the event description
               if (token == "%h")
               {
                  ctxArgLink = (string)ctx [@"owner/host/xref"];
                  displayName = (string)ctx [@"owner/host/name"];
               }
               else if (token == "%v")
               {
                  ctxArgLink = (string)ctx [@"owner/vm/xref"];
                  displayName = (string)ctx [@"owner/vm/name"];
               }
               else if (token == "%f")
               {
                  ctxArgLink = (string)ctx [@"owner/domain/xref"];
                  displayName = (string)ctx [@"owner/domain/name"];
               }
               else
               {
                  // Numbered tokens address one zero-padded child: "%2" becomes
                  // "arg/#0000000002/". Only a single digit after '%' is read.
                  string siblingPath = "arg/#000000000" + token.Substring (1, 1) + "/";
                  string argType = (string)ctx [siblingPath + "obj"];
                  displayName = (string)ctx [siblingPath + "obj/" + argType];
                  if (argType == "str")
                  {
                     if (replaceNewLine == true)
                     {
                        // For multi-line messages, only want the first line.
                        ReplaceNewLine (ref displayName, ' ');
                     }
                  }
                  else if (argType == "trigger" || argType == "schedule" || argType == "templ")
                  {
                     displayName = "\"" + (string)ctx [siblingPath + "name"] + "\"";
                  }
                  else
                  {
                     // For node-valued arguments the stored value is a path; it becomes the link
                     // target and the argument's name is displayed.
                     ctxArgLink = displayName;
                     displayName = (string)ctx [siblingPath + "name"];
                  }
               }

               // Replace actual argument into event message.
               s = s.Replace (token, displayName);
               
               // Add the link target for the argument above.
               if (ctxArgLink != null && ctxArgLink.Length > 0)
               {
                  LinkLabel.Link link = linkLabel.Links.Add (index, displayName.Length, ctxArgLink);
                  // The link is clickable only when its target exists in the context and differs
                  // from path, the item already being shown.
                  link.Enabled = (ctx.get_IsSet (ctxArgLink) && ctxArgLink != path ? true : false);
               }
            } // while

            linkLabel.Text = s;
         }
         catch (Exception e)
         {
            // On failure the label text is left as it was and the exception is shown.
            Dialogs.ShowException (e);
         }
         finally
         {
            ctx.CurrentPath = ctxPath;
         }
      }

      public static string GetPostfixID (string path)
      {
         string id = string.Empty;
         // Scans from the end for the last '#' and collects characters up to the next '/' or the
         // end: "host/#12/vm/#34/" gives "34". A path without '#' gives "".
         for (int i = path.Length - 1; i >= 0; i--)
         {
            if (path [i] == '#')
            {
               for (i++; i < path.Length && path [i] != '/'; i++)
               {
                  id += path [i];
               }
               break;
            }
         }
         return string.Copy (id);
      }

      /// <summary>
      /// Returns a text from (0 -> index of char c).
      /// </summary>
      /// <param name="text"></param>
      /// <param name="c"></param>
      /// <returns></returns>
      public static string GetPrefixText (string text, char c)
      {
         string result = string.Empty;
         // Returns the text before the first c, so "800x600" with 'x' gives "800". Text without c
         // gives "".
         for (int i = 0; i < text.Length; i++)
         {
            if (text [i] == c)
            {
               for (int j = 0; j < i; j++)
               {
                  result += text [j];
               }
               break;
            }
         }
         return string.Copy (result);
      }

      /// <summary>
      /// Returns a text from (index of char c + 1 -> end of text).
      /// </summary>
      /// <param name="text"></param>
      /// <param name="c"></param>
      /// <returns></returns>
      public static string GetPostfixText (string text, char c)
      {
         string result = string.Empty;
         // Returns the text after the last c, so "800x600" with 'x' gives "600". Text without c
         // gives "".
         for (int i = text.Length - 1; i >= 0; i--)
         {
            if (text [i] == c)
            {
               i++;
               for (; i < text.Length; i++)
               {
                  result += text [i];
               }
               break;
            }
         }
         return string.Copy (result);
      }

      public static string ConvertToSchema (string path)
      {
         for (int i = 0; i < path.Length; i++)
         {
            if (path [i] == '#')
            {
               // The empty-bodied loop deletes characters after each '#' until a '/' or the end,
               // so "vm/#12/info" becomes "vm/#/info".
               for (; (i + 1 < path.Length) && (path [i + 1] != '/'); path = path.Remove (i + 1, 1)) ;
            }
         }
         return path;
      }

      public static int GetVmStateIndex (string state)
      {
         switch (state)
         {
            case "poweredOn":
               return 0;
            case "suspended":
               return 1;
            case "poweredOff":
               return 2;
            case "_hotmigrating":
            case "_coldmigrating":
               // Both migration states share index 3.
               return 3;
            default:
               // Any unlisted state, including null, shares index 2 with poweredOff.
               return 2;
         }
      }

      public static StringCollection CreatePercentageList ()
      {
         StringCollection list = new StringCollection ();
         // Produces ten entries, "10" through "100".
         for (int i = 10; i <= 100; i += 10)
         {
            list.Add (i.ToString ());
         }
         return (list);
      }

      public static StringCollection CreatePriorityList ()
      {
         StringCollection list = new StringCollection ();
         list.Add ("High");
         list.Add ("Normal");
         list.Add ("Low");
         list.Add ("Custom");
         return (list);
      }

      public static int IndexOf (StringCollection list, string text)
      {
         // Compares case-insensitively through ToLower and returns the first matching position, or
         // -1. A null text throws.
         string modText = text.ToLower ();
         int count = 0;
         for (; count < list.Count; count++)
         {
            string modStr = list [count].ToLower ();
            if (modText == modStr)
            {
               break;
            }
         }
         if (count == list.Count)
         {
            count = -1;
         }
         return (count);
      }

      public static void GetValueFromReg (string name, char c, ref int val1, ref int val2)
      {
         // Both outputs are reset to 0, so a missing key, missing value or unparsable half leaves
         // 0. For a stored "800x600" with c 'x', val1 becomes 800 and val2 becomes 600.
         val1 = 0;
         val2 = 0;
         string val = string.Empty;
         Helper.RegKey.GetUIProp (name, ref val);
         if (val != null && val.Length > 0)
         {
            string val_str = Helper.GetPrefixText (val, c);
            if (val_str.Length > 0)
            {
               val1 = Helper.ConvertToInt32 (val_str, 0);
            }
            val_str = Helper.GetPostfixText (val, c);
            if (val_str.Length > 0)
            {
               val2 = Helper.ConvertToInt32 (val_str, 0);
            }
         }
      }


      /// <summary>
      /// Name of all vpxClient.exe registry keys.
      /// </summary>
      public class VpxClientKey
      {
         /// <summary>
         /// Product Location : ProductName\Preferences            
         /// </summary>
         public static string Preferences = @"Software\EvteTo\" + EvteTo.Version.ProductName + @"\Preferences";
      }

      public static void ReleaseContext (VMDBCOMLib.VmdbContext ctx)
      {
         if (ctx != null)
         {
            // Releases the runtime wrapper's reference to the COM object; ctx must not be used
            // after this.
            Marshal.ReleaseComObject (ctx);
         }
      }

      public static SizeF GetTextExtent (Control c, string text, bool antiAliasedText)
      {
         // The Graphics object is created on the control so measurement uses its device, and is
         // disposed before returning.
         Graphics g = c.CreateGraphics (); 
         g.Flush (System.Drawing.Drawing2D.FlushIntention.Sync);
         System.Drawing.StringFormat sf = new StringFormat ();
         sf.Alignment = StringAlignment.Near;
         if (antiAliasedText == true)
         {
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
         }
         PointF origin = new PointF (0.0f, 0.0f);
         // Measures with the control's own font from the top-left origin; the anti-alias hint can
         // change the result.
         SizeF sz = g.MeasureString (text, c.Font, origin, sf);
         // Width and height are rounded up to whole pixels so the text is not clipped.
         sz.Width = (int)Math.Ceiling (sz.Width);
         sz.Height = (int)Math.Ceiling (sz.Height);
         g.Dispose ();
         return (sz);
      }

      public static LabelEx AddLabel (Control c, int x, int y, string text, bool boldText)
      {
         // Initialize the Label. 
         LabelEx label1 = new LabelEx ();

         // Set the text property of the label
         label1.Text = text;
         if (boldText == true)
         {
            // The bold font is set before measuring, so the label's size fits the bold text.
            label1.Font = new Font (label1.Font, FontStyle.Bold);
         }
         label1.AntiAliasedText = false;
         label1.Location = new Point (x, y);
         SizeF sz = Helper.GetTextExtent (label1, label1.Text, false);
         label1.Size = new Size ((int)sz.Width, (int)sz.Height);
         c.Controls.Add (label1);

         return (label1);
      }

      public static PictureBox CreatePictureBox (Control c, int x, int y, string imageName)
      {
         PictureBox pictureBox = new PictureBox ();
         // This Bitmap constructor loads an embedded resource named by imageName, looked up
         // relative to the top-level control type's namespace and assembly. The control must
         // already sit under a top-level control.
         pictureBox.Image = new Bitmap (c.TopLevelControl.GetType (), imageName);
         pictureBox.Location = new Point (x, y);
         pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
         c.Controls.Add (pictureBox);
         return (pictureBox);
      }

      public static LinkLabel CreateLinkLabel (Control c, int x, int y, LinkLabelLinkClickedEventHandler eventHandler)
      {
         LinkLabel linkLabel = new LinkLabel ();
         linkLabel.AutoSize = true;
         linkLabel.Location = new Point (x, y);
         linkLabel.LinkClicked += eventHandler;
         c.Controls.Add (linkLabel);
         return (linkLabel);
      }

      public static void SetRedraw (IntPtr hWnd, uint redraw)
      {
         // A redraw of 0 stops the window from repainting and a nonzero value resumes it, so
         // callers pair the two around bulk updates.
         WinUserCall.SendMessage (hWnd, WinUser.WM_SETREDRAW, redraw, 0);
      }

      public static void ReplaceNewLine (ref string s, char c) 
      {
         if (s != null)
         {
            int offset = s.IndexOf ('\n');
            if (offset != -1) 
            {
               // Every '\n' becomes c while any '\r' stays; a null string is left alone.
               s = s.Replace ('\n', c);
            }
         }
      }

      public static void ConvertToUniversalTime (ref string s)
      {
         if (s.Length > 0)
         {
            // The base date is parsed with the current culture, and the same date results in
            // month-first or day-first order. It is taken as local time.
            System.DateTime localTime = System.Convert.ToDateTime ("1/1/1970");
            System.DateTime parsedTime;
            try
            {
               // A value that is not a number falls back to the base date itself.
               parsedTime = localTime.AddSeconds (Convert.ToDouble (s));
            }
            catch
            {
               parsedTime = localTime;
            }
            
            System.DateTime UTime = parsedTime.ToUniversalTime ();
            // Subtracting the same base after converting to UTC shifts the count by the local UTC
            // offset, truncated to whole seconds. At UTC+2, "3600" becomes "-3600".
            long tTime = (long)UTime.Subtract (localTime).TotalSeconds;
            s = Convert.ToString (tTime);
         }
      }

      public static int ConvertToInt32 (string s, int defaultValue)
      {
         int Int32Val = defaultValue;
         if (s != null && s.Length > 0)
         {
            try
            {
               // Any conversion failure, whether bad format or overflow, keeps defaultValue; null
               // or empty input does too.
               Int32Val = Convert.ToInt32 (s);
            }
            catch
            {
            }
         }
         return (Int32Val);
      }

      /// <summary>
      /// Enforces vSphere name against UI validation rules. 
      /// Allow: up to 80 characters, it can't include \ / ` ' [ ] "
      /// </summary>
      public class VMName
      {
         /// <summary>
         /// Matches the {0,80} bound in the pattern below.
         /// </summary>
         public static int MaxLength = 80;

         public static bool Validate (string val)
         {
            // Accepts 0 to 80 characters, none of which is /, \, ', `, " (\x22), [ or ]. An empty
            // string passes, and a null val makes IsMatch throw.
            string regex = "^([^/\\\\'`\\x22\\[\\]]{0,80})$";
            return Regex.IsMatch(val, regex);
         }
      }

      /// <summary>
      /// Registry key utility.
      /// </summary>
      public class RegKey
      {
         /// <summary>
         /// Save UI property.
         /// </summary>
         /// <param name="name"></param>
         /// <param name="val"></param>
         public static void SaveUIProp (string name, string val)
         {
            // CreateSubKey opens the Preferences key, creating it if missing; the value goes into
            // its "UI" subkey.
            RegistryKey regKey = Registry.CurrentUser.CreateSubKey (VpxClientKey.Preferences);
            if (regKey != null)
            {
               RegistryKey subKey = regKey.CreateSubKey ("UI");
               if (subKey != null)
               {
                  subKey.SetValue (name, val);
                  subKey.Close ();
               }
               regKey.Close ();
            }
         }

         /// <summary>
         /// Read UI property.
         /// </summary>
         /// <param name="name"></param>
         /// <param name="val"></param>
         public static void GetUIProp (string name, ref string val)
         {
            // Opens the keys read-only and leaves val untouched if either key is missing. A
            // missing value sets val to null, and a non-string value makes the cast throw.
            RegistryKey regKey = Registry.CurrentUser.OpenSubKey (VpxClientKey.Preferences);
            if (regKey != null)
            {
               RegistryKey subKey = regKey.OpenSubKey ("UI");
               if (subKey != null)
               {
                  val = (string)subKey.GetValue (name);
                  subKey.Close ();
               }
               regKey.Close ();
            }
         }

         /// <summary>
         /// Save Preferences property in Preference level. (NOT in "Preference/UI" directory)
         /// </summary>
         /// <param name="name"></param>
         /// <param name="val"></param>
         public static void SavePreferencesProp (string name, string val)
         {
            RegistryKey regKey = Registry.CurrentUser.CreateSubKey (VpxClientKey.Preferences);
            if (regKey != null)
            {
               // Written directly under Preferences, not in its UI subkey.
               regKey.SetValue (name, val);
               regKey.Close ();
            }
         }

         /// <summary>
         /// Read Preferences property in Preference level. (NOT in "Preference/UI" directory)
         /// </summary>
         /// <param name="name"></param>
         /// <param name="val"></param>
         public static void GetPreferencesProp (string name, ref string val)
         {
            RegistryKey regKey = Registry.CurrentUser.OpenSubKey (VpxClientKey.Preferences);
            if (regKey != null)
            {
               // A missing value sets val to null; a missing key leaves val unchanged.
               val = (string)regKey.GetValue (name);
               regKey.Close ();
            }
         }
      }
   }
}
