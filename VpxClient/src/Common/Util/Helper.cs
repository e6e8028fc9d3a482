/*
 * Static helpers shared across the client. They cover matching tab buttons to views, fixing file
 * names against save-dialog filters, filling event text templates and turning them into clickable
 * links, and building alarm expressions and actions from AlarmMonitorFlags and back. They also
 * compute slider ranges for resource pool editing, run the privilege checks that decide which
 * inventory commands are shown, and run the confirm-then-destroy flows for entities, datastores,
 * networks, alarms and scheduled tasks. Most methods keep no state of their own and read
 * client-wide state through Globals, chiefly the inventory tree and the navigation view. The only
 * mutable shared state is a static table of performance chart windows per entity: AddPerfChart
 * fills it, and RemovePerfCharts empties it when a pool or compute resource is destroyed. The
 * alarm list builders return lists in fixed orders that must stay in step with the index helpers
 * and the default-action priority order.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;

using System.Windows.Forms;
using EvteTo.CustomControls;
using SDK = VirtualInfrastructure;
using VimManagedObject = VirtualInfrastructure;


namespace VpxClient.Common.Util
{
    /// <summary>
    /// Every member used by the client is static, so callers use the class name and never hold an
    /// instance.
    /// </summary>
    public class Helper
    {
        /// <summary>
        /// Upper bound for a custom shares value; SetCustomSharesLimits raises it fourfold, to
        /// 400000, for memory shares on resource pools.
        /// </summary>
        public const int MaxCustomSharesLimit = 100000;

        /// Reformat the web code - some of the returned information requires different encoding to
        /// display the text properly.
        public static string ReformatWebCode(string original)
        {
            // The three replacements run in sequence on the same string, and no other escapes are
            // touched.
            String text = original;

            // Special handling of 5c, since Microsoft insists that 'c' be decoded to unicode.
            text = text.Replace("%5c", "\\");

            // MS pages want to see these escaped.
            text = text.Replace("%2f", "/");

            // These are improperly formed on JSP pages - need to escape the escape character.
            text = text.Replace("%25", "%");

            // "%25" is decoded last, so one pass never decodes twice: "%255c" comes out as "%5c",
            // not as a backslash, because the "%5c" only appears after its own rule has run.
            return text;
        } // ReformatWebCode

        /// <summary>
        /// Linear search over the direct children of parent; returns the child's position, or -1
        /// when childView is not one of them.
        /// </summary>
        public static int ChildViewIndex(ViewEx parent, ViewEx childView)
        {
            // Each entry is compared with ==, and the first match wins.
            for(int i = 0; i < parent.Views.Count; i++)
            {
                if (parent.Views[i] == childView)
                    return i;
            }
            return -1;

        }


        /// <summary>
        /// Returns the position of the first button whose first ViewIDs entry equals viewId, or -1
        /// when there is none.
        /// </summary>
        public static int TabButtonIndex(ViewEx view, ViewID viewId)
        {
            for(int i = 0; i < view.Buttons.Count; i++)
            {
                // Only ViewIDs[0] is looked at, so every button in the collection must have at
                // least one ViewIDs entry.
                ViewID vid = view.Buttons[i].ViewIDs[0].ViewID;
                if (vid == viewId)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Finds the tab button that points at the given view, or null when either argument is null
        /// or nothing matches.
        /// </summary>
        public static ButtonEx LookupAssociatedTabButton(ViewEx view, ButtonExCollection buttons)
        {
            if ((buttons == null) || (view == null))
                return null;
            ViewID myViewID = view.ViewID;
            foreach ( ButtonEx btn in buttons )
            {
                // Matching uses only the first ViewIDs entry of each button, the same rule
                // TabButtonIndex uses.
                ViewID vid = btn.ViewIDs[0].ViewID;
                if (vid == myViewID)
                    return btn;
            }
            return null;
        }

        /// <summary>
        /// Finds a button by its ID with an exact, case-sensitive string match; returns null for
        /// null input or no match.
        /// </summary>
        public static ButtonEx ButtonWithName(string btnName, ButtonExCollection buttons)
        {
            if ((buttons == null) || (btnName == null))
                return null;
            foreach (ButtonEx btn in buttons)
            {
                if (btn.ID == btnName)
                    return btn;
            }
            return null;
        }
                     
        /// <summary>
        /// Inverse of LookupAssociatedTabButton: maps a tab button to the view whose ViewID equals
        /// the button's first ViewIDs entry.
        /// </summary>
        public static ViewEx LookupAssociatedTabView(ButtonEx tabBtn, ViewExCollection views)
        {
            if ((views == null) || (tabBtn == null))
                return null;
            // The button must have at least one ViewIDs entry.
            ViewID tabViewID = tabBtn.ViewIDs[0].ViewID;

            foreach( ViewEx view in views )
            {
                if ( view.ViewID == tabViewID )
                {
                    return view;
                }
            }
            return null;
        }

        /// <summary>
        /// Decides whether the performance report command may be offered for an object.
        /// </summary>
        public static bool CanEnablePerformanceReporting(VimManagedObject.ManagedObject obj)
        {
            // For managed entities the user must also hold System.Read; objects that are not
            // entities skip the privilege test and go straight to the type test.
            if (obj is Vmomi.ManagedEntity)
            {
                Vmomi.ManagedEntity me = (obj as Vmomi.ManagedEntity);

                if (!CheckPrivilegeOnEntity(me, VmomiSupport.PrivilegeIds.System.Read))
                    return false;
            }

            // Only virtual machines, hosts, resource pools and clusters qualify; any other type
            // returns false even when the privilege is held.
            return 
                (obj is Vmomi.VirtualMachine) ||
                (obj is Vmomi.HostSystem) ||
                (obj is Vmomi.ResourcePool) ||
                (obj is Vmomi.ClusterComputeResource);
        }

        /// <summary>
        /// The host summary report is offered only for hosts on which the user holds System.Read;
        /// every other type returns false.
        /// </summary>
        public static bool CanEnableHostSummaryReporting(VimManagedObject.ManagedObject obj)
        {
            if (obj is Vmomi.HostSystem)
            {
                Vmomi.ManagedEntity me = (obj as Vmomi.ManagedEntity);

                return CheckPrivilegeOnEntity(me, VmomiSupport.PrivilegeIds.System.Read);
            }

            return false;
        }

        // Returns true only if the passed extension is present in the split array.
        public static bool HasExtension(string[] split, string extension)
        {
            // Each entry is a filter pattern such as "*.html"; the text after its last period is
            // compared case-sensitively with extension, so {"*.htm", "*.html"} with "html" returns
            // true and with "HTM" returns false.
            for (int i = 0; i < split.Length; i++)
            {
                String ss = (string)split.GetValue(i);
                int index = ss.LastIndexOf(".");
                // Each pattern must contain a period; the assertion checks this in debug builds
                // only.
                VpxDebug.Assert(index != -1);
                ss = ss.Substring(index + 1, ss.Length - index - 1);
                if (ss == extension)
                    return true;
            }
            return false;
        }

        // This method returns the location portion of a full name.
        public static string Location(string name)
        {
            // Keeps everything up to and including the last backslash: "C:\Docs\a.txt" gives
            // "C:\Docs\". A name with no backslash gives "", because LastIndexOf returns -1 and
            // the length becomes 0.
            return name.Substring(0, name.LastIndexOf("\\") + 1);
        }

        /// <summary>
        /// Builds the one-line host description; a host with no product info is shown with the
        /// localized disconnected format instead.
        /// </summary>
        public static String GetHostInfo(Vmomi.Host.Summary summary)
        {
            string name = summary.Config.Name;

            if (summary.Config.Product == null)
            {
                return
                    String.Format(Localization.Resource.GetString("Common.Util.DisconnectedFormat"), name);
            }

            string prod = summary.Config.Product.Name;
            string ver = summary.Config.Product.Version;
            string build = summary.Config.Product.Build;
            // When the product name has a version or build after it, the name is padded as " name,
            // ". C# concatenation treats null parts as empty, so missing pieces drop out without
            // error.
            if (prod != null && (ver != null || build != null))
            {
                prod = " " + prod + ", ";
            }
            // Example: product "P", version "1", build "2" gives "host  P, 1, 2". With version and
            // build both null, the result is "host P".
            if (ver != null && build != null)
                ver = ver + ", ";
            return name + " " + prod + ver + build;
        } // end GetHostInfo

        // Returns 0 if the extension is not in the filter, 1 on mismatch and 2 on match.
        public static int ValidFilterExtension(string filter, string fileExtension, string typeExtension)
        {
            // Return codes: 0 means the extension is in no pattern, 1 means it matches a group
            // that lacks typeExtension, and 2 means the same group also contains typeExtension. An
            // empty or null fileExtension returns 0 at once.
            if (( fileExtension == null) || ( fileExtension.Length == 0))
                return 0;
            String fltr = String.Empty;
            // A dialog filter alternates description and pattern text ("desc|pats|desc|pats"), so
            // the pattern groups sit at the odd indices.
            string[] buff = filter.Split('|');
            VpxDebug.Assert(buff.Length > 1);
            // Groups are scanned in order, and the first pattern whose extension equals
            // fileExtension decides the result.
            for (int i = 1; i < buff.Length; i += 2)
            {
                fltr = (string)buff.GetValue(i);
                // Inside a group, patterns are separated by semicolons.
                string[] split = fltr.Split(';');

                for (int j = 0; j < split.Length; j++)
                {
                    fltr = (string)split.GetValue(j);
                    int index = fltr.LastIndexOf(".");
                    VpxDebug.Assert(index != -1);
                    fltr = fltr.Substring(index + 1, fltr.Length - index - 1);
                    // With the host summary filter, "html" against type "htm" gives 2 because both
                    // share "*.htm;*.html". "xls" against "htm" gives 1, and "txt" gives 0. The
                    // comparison is case-sensitive.
                    if (fltr == fileExtension)
                    {
                        if (Helper.HasExtension(split, typeExtension))
                            return 2;
                        else
                            return 1;
                    }
                }
            }
            return 0;
        }

        // Get file dialog filter based on index.
        public static String GetFileDlgFilter(string filter, int index)
        {
            // Returns the extension of the first pattern in the group the dialog has selected.
            String fltr = String.Empty;
            String[] buff = filter.Split('|');

            // FilterIndex is 1-based, so index n maps to pattern text buff[2n-1]: index 1 reads
            // buff[1] and index 2 reads buff[3].
            index = (index - 1) * 2 + 1;	// buff[1] is the first filter
            VpxDebug.Assert(index < buff.Length);
            fltr = (string)buff.GetValue(index);
            String[] split = fltr.Split(';');
            VpxDebug.Assert(split.Length > 0);
            // Only the first pattern of the group is used: group "*.htm;*.html" gives "htm".
            fltr = (string)split.GetValue(0);

            index = fltr.LastIndexOf(".");
            VpxDebug.Assert(index != -1);
            // The text after the last period is returned without the period, for example "xls" for
            // "*.xls".
            fltr = fltr.Substring(index + 1, fltr.Length - index - 1);
            return fltr;
        }

        // Common overwrite checking and error notification
        static public void OnDlgFileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // FileOk handler that the save dialogs here attach; sender must be a SaveFileDialog,
            // and setting e.Cancel keeps the dialog open so the user can pick again.
            SaveFileDialog dlg = (SaveFileDialog)sender;
            string fileName = dlg.FileName;

            // The extension of the selected filter is worked out first, so the extension fix below
            // and the overwrite check both act on the final name.
            string typExt = GetFileDlgFilter(dlg.Filter, dlg.FilterIndex);
            // Make sure the file name carries the extension of the selected filter
            Helper.ValidateFileExtension(ref fileName, typExt, dlg.Filter);

            // The name is written back only when it changed, so the dialog's name is left alone
            // otherwise.
            if (fileName != dlg.FileName)
                dlg.FileName = fileName;

            // Notify overwrite in common method
            if (File.Exists(dlg.FileName))
            {
                // Runs here rather than through the dialog's own OverwritePrompt, so the prompt
                // sees the corrected name; any answer other than Yes cancels, and No is the
                // default button.
                if (Dialogs.ShowWarning(String.Format(Localization.Resource.GetString("Common.Util.AlreadyExists"), dlg.FileName),
                    Localization.Resource.GetString("Common.Util.SaveAs"),
                    MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // Runs only after the overwrite question was answered Yes, or when the file does not
            // exist; a file that cannot be opened for writing cancels the dialog, and
            // CanAccessFile has already shown the error.
            if (!CanAccessFile(dlg.FileName))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Lets the user save a host summary as a web page or a spreadsheet; calls with anything
        /// other than a host return without showing a dialog.
        /// </summary>
        public static void DoReportHostSummary(Vmomi.ManagedEntity host)
        {
            // Checking here keeps the later cast to HostSystem from yielding null.
            if (!(host is Vmomi.HostSystem))
                return;

            using (SaveFileDialog dlgFile = new SaveFileDialog())
            {
                try
                {
                    // The suggested name is the host name plus "-summary.htm"; colons are turned
                    // into underscores because ':' is not allowed in Windows file names.
                    dlgFile.FileName = host.GetName() + "-summary.htm";
                    // If reading the host name throws, the empty catch below leaves the dialog
                    // with no suggested name.
                    int index = dlgFile.FileName.IndexOf(':');
                    if (index != -1)
                    {
                        dlgFile.FileName = dlgFile.FileName.Replace(':', '_');
                    }
                }
                catch
                {
                }

                // The dialog starts in the user's documents folder, or the application folder when
                // that cannot be read.
                dlgFile.InitialDirectory = GetFileStartupPath();
                // Two pattern groups: FilterIndex 1 is the web page group and FilterIndex 2 the
                // spreadsheet group; the file type chosen below and GetFileDlgFilter both rely on
                // this order.
                dlgFile.Filter = "Web Page (*.htm;*.html)|*.htm;*.html|Microsoft Excel Workbook (*.xls)|*.xls";
                dlgFile.RestoreDirectory = true;
                // The overwrite prompt message box needs to be called after we have processed everything otherwise it is
                // a cancel. Displaying two message boxes causes problems.
                dlgFile.OverwritePrompt = false;
                // Routes the OK click through OnDlgFileOk, which fixes the extension and then does
                // the overwrite and access checks.
                dlgFile.FileOk += new System.ComponentModel.CancelEventHandler(Helper.OnDlgFileOk);

                if (DialogResult.OK == dlgFile.ShowDialog())
                {
                    // The output format follows the selected filter, not the typed extension;
                    // because OnDlgFileOk has already aligned the extension, the two agree.
                    string fileType = "html";
                    if (dlgFile.FilterIndex == 2)
                        fileType = "xls";
                    try
                    {
                        // Writing the report can fail on I/O or server calls; such errors are only
                        // logged, and the user gets no message.
                        HostSummaryFile file = new HostSummaryFile(dlgFile.FileName, fileType, host as Vmomi.HostSystem);
                        file.Generate();
                    }
                    catch (Exception exc)
                    {
                        // Only the trace log records the failure.
                        SDK.Utils.Log.Trace(exc);
                    }
                }
            }
        } // DoReportHostSummary

        /// <summary>
        /// Opens the performance export dialog for the object as a modal window owned by the main
        /// application window, and disposes it when it closes.
        /// </summary>
        public static void DoReportPerformance(Vmomi.ManagedEntity obj)
        {
            using (Performance.ExportPerfDlg exportDialog = new Performance.ExportPerfDlg(obj, -1))
            {
                exportDialog.ShowDialog(Globals.TheApp);
            }
        }

        // returns just the extension of the file name without the period
        public static string FileExtension(string fileName)
        {
            // "a.b.txt" gives "txt", "name." gives "" (nothing after the period), and a name with
            // no period gives "".
            int sizeFN = fileName.Length;
            int	index = fileName.LastIndexOf(".");
            // LastIndexOf searches the whole string, so only the last period counts.
            if (index != -1)
                return fileName.Substring(index + 1, sizeFN - index - 1);
            else
                return "";
        }

        /// <summary>
        /// ValidFileName - checks to see if the filename passed in is a valid
        /// file name.  It does so by checking for a backslash corollary with the
        /// latter portion of the substring being valid
        /// </summary>
        /// <param name="fileName">string that is to be tested</param>
        /// <returns>true if valid</returns>
        /// <remarks>
        /// The following are considered invalid filenames for creation
        ///   .valid
        ///   test-dir\.valid
        ///   test-dir\
        ///   blank
        /// </remarks>
        public static bool ValidFileName(string fileName)
        {
            // An empty or null name is rejected before any indexing, so the character reads below
            // are safe.
            if (fileName == "" || fileName == null) return false;
		
            int subName = fileName.LastIndexOf('\\');
		
            // if fileName has a beginning period then its not valid
            if ( subName == -1 && fileName[0] == '.' ) return false;

            if (subName != -1 )
            {		
                // The part after the last backslash must not start with '.': in "test-dir\.valid"
                // the backslash is at 8 and character 9 is '.', so it is rejected. A trailing
                // backslash is rejected by the next test. Forward slashes are not treated as
                // separators.
                if ( subName != fileName.Length-1 && fileName.Substring(subName+1)[0] == '.' ) return false;

                // if fileName has a ending slash then its not valid
                if ( subName == fileName.Length-1 ) return false;
            }
            return true;
        } // ValidFileName

        /// <summary>
        /// Returns true for an empty name or a file that does not exist; an existing file must open
        /// for writing, or the error message is shown and false is returned.
        /// </summary>
        public static bool CanAccessFile(string fileName)
        {
            // The empty-name test comes first, so File.Exists is never called with "".
            if ((fileName != "") && (File.Exists(fileName)))
            {
                try
                {
                    // StreamWriter(path) creates or overwrites the file, so an existing file is
                    // emptied by this probe; OnDlgFileOk calls it only after the user agreed to
                    // overwrite.
                    StreamWriter f = new StreamWriter(fileName);
                    f.Close();
                }
                catch (Exception e)
                {
                    Dialogs.ShowError(e.Message, Localization.Resource.GetString("Common.Util.Error"));
                    return false;
                }
            }
            return true;
        }

        // Path returned with trailing backslash to make string concatenation easier
        public static String GetFileStartupPath()
        {
            // Starts empty; if the documents folder lookup returns "", no backslash is appended
            // and "" is returned.
            string folderPath = String.Empty;
            // Some OSs don't implement myDocs
            try
            {
                // If this throws, the application's startup folder is used instead.
                folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            catch
            {
                folderPath = System.Windows.Forms.Application.StartupPath;
            }
            // ensure the format is right for string concatenation
            if ((folderPath.Length > 0) && (folderPath[folderPath.Length - 1] != '\\'))
                folderPath += '\\';
            // Example: "C:\Docs" comes back as "C:\Docs\", while a path already ending in a
            // backslash is unchanged.
            return folderPath;
        }

        // Ensures file has the given extension and nothing else
        // Doesn't check for specific OS, just period
        public static void ValidateFileExtension(ref string fileName, string typeExtension, string filter)
        {
            // An empty name is left as it is; otherwise the extension is forced to typeExtension,
            // with filter deciding whether a different extension counts as a variant, a wrong
            // type, or part of the name.
            if (fileName.Length > 0)
            {
                // The last period in the whole string is used, so periods in folder names count
                // when the file part has none.
                int	index = fileName.LastIndexOf(".");
                if (index != -1)		// If there is an extension...
                {
                    if (index == fileName.Length - 1)		// There is a period at the end of the filename.
                    {
                        fileName += typeExtension;
                        return;
                    }
                    // if the file name isn't the correct type and has
                    // a valid type, chop off the period and type and trim
                    // it to a file name, adding the correct type on the end
                    String fExt = fileName.Substring(index + 1, fileName.Length - index - 1);
                    // A name already ending in ".htm" with type "htm" is left untouched.
                    if (fExt != typeExtension)
                    {
                        // The filter groups decide what happens to a different extension; see
                        // ValidFilterExtension for the 0/1/2 codes.
                        int ret = ValidFilterExtension(filter, fExt, typeExtension);

                        // Worked cases with type "htm": "r.html" gives 2 and stays, "r.xls" gives
                        // 1 and becomes "r.htm", and "r.v2" gives 0 and becomes "r.v2.htm". A name
                        // with no period, "r", becomes "r.htm".
                        if (ret == 1) // mismatch
                        {
                            fExt = fileName.Substring(0, index + 1);
                            fileName = fExt + typeExtension;
                        }
                        else if (ret == 0) // not in the filter
                            fileName += "." + typeExtension;
                    }
                }
                else // no fileExtension
                    fileName += "." + typeExtension;
            }
        }


        // Adds the extension to a file name, so the resulting file name will
        // always look like: fileName.extention
        //
        public static void AddFileExtension(ref string fileName, string extension)
        {
            // Unlike ValidateFileExtension, an existing extension is never replaced: "a.txt" with
            // "log" becomes "a.txt.log", "a." becomes "a.log", and "a" becomes "a.log".
            int index = fileName.LastIndexOf(".");
            if (index != -1)		// If there is an extension...
            {
                // A trailing period only needs the extension appended, or the name would end up
                // with two periods.
                if (index == fileName.Length - 1)		// There is a period at the end of the filename.
                {
                    fileName += extension;
                    return;
                }
            }
            // Also reached when the name has a period that is not its last character.
            fileName += "." + extension;
            return;
        } // AddFileExtension

        // Determines if passed in string is only made up of digits
        public static bool CanBeConvertedToInteger(string stringToCheck)
        {
            // Empty input returns true. A sign, space or decimal point returns false, and length
            // is not limited, so true does not promise that Convert.ToInt32 will succeed.
            char[] arrayOfChars = stringToCheck.ToCharArray();
            for (int i = 0; i < stringToCheck.Length; i++)
            {
                // Char.IsNumber accepts every Unicode character of a numeric category, not just
                // '0' to '9'.
                if (!Char.IsNumber(arrayOfChars[i]))
                {
                    return false;
                }
            }
            return true;
        } // CanBeConvertedToInteger

        /// <summary>
        /// Resolves one template token of an event. The display text goes into name and the
        /// inventory path into path, and the return value is the object a link should point to. On
        /// any failure, null or the last assigned value comes back.
        /// </summary>
        public static object GetEventArgs(Vmomi.Event.Event e, string token, ref string name, ref string path)
        {
            object argObj = null;

            try
            {
                // new way, with introspection
                object[] values = SDK.Utils.PropertyOps.ValuesByServerGivenPropertyName(e, token);
                // The last value is taken as the leaf of the property path and the one before it
                // as the object that holds it. An empty result throws here and is swallowed below.
                object value = values[values.Length - 1];

                // Only string and bool leaf values set name; a bool becomes the localized true or
                // false text, and any other type leaves name as the caller passed it.
                if (value is string)
                    name = (string)value;
                else if (value is bool)
                    name = ((bool)value) ? Localization.Resource.GetString("true") : Localization.Resource.GetString("false");

                // With a single value there is no owning object, and the method returns name
                // itself, a string, rather than an entity.
                if ((values.Length - 2) < 0)
                    return name;

                // The owning object is the candidate link target.
                argObj = values[values.Length - 2];
                VimManagedObject.ManagedObject mo;
                // Entity arguments are swapped for the managed object they refer to, and path is
                // set to its Suid, so AddEventLinks can check it against the inventory.
                if (argObj is Vmomi.Event.EntityEventArgument)
                {
                    mo = Helper.GetAssociatedEntity(
                        (Vmomi.Event.EntityEventArgument)argObj);

                    if (mo != null)
                    {
                        // If no managed object is found, the argument object is returned unchanged
                        // and path keeps its old value.
                        path = mo.Suid;
                        argObj = mo;
                    }
                }
                else if (argObj is Vmomi.TaskInfo &&
                    SDK.Utils.PropertyOps.PropertyByServerGivenName(e.GetType(), token).Name == nameof(Vmomi.TaskInfo.DescriptionId))
                {
                    // When the token names a task's DescriptionId, name is replaced by the task's
                    // label.
                    name = Globals.Vmomi.GetTaskMetaDataLabel(((Vmomi.TaskInfo)argObj).DescriptionId);
                }
            }
            catch
            {
            }

            // Any exception above is swallowed, so callers get whatever was assigned before the
            // failure.
            return argObj;
        }

        /// <summary>
        /// Returns the ManagedObject associated with the EntityEventArgument.
        /// </summary>
        /// <param name="eeArg">an EntityEventArgument</param>
        /// <returns>the associated ManagedObject, null if none</returns>
        private static VimManagedObject.ManagedObject GetAssociatedEntity(Vmomi.Event.EntityEventArgument eeArg)
        {
            // Tests each argument subtype in this order and returns the object it refers to; the
            // first matching type wins, and an unlisted subtype gives null.
            if (eeArg is Vmomi.Event.AlarmEventArgument)
            {
                return ((Vmomi.Event.AlarmEventArgument)eeArg).Alarm;
            }
            else if (eeArg is Vmomi.Event.ComputeResourceEventArgument)
            {
                return ((Vmomi.Event.ComputeResourceEventArgument)eeArg).ComputeResource;
            }
            else if (eeArg is Vmomi.Event.DatacenterEventArgument)
            {
                return ((Vmomi.Event.DatacenterEventArgument)eeArg).Datacenter;
            }
            else if (eeArg is Vmomi.Event.FolderEventArgument)
            {
                return ((Vmomi.Event.FolderEventArgument)eeArg).Folder;
            }
            else if (eeArg is Vmomi.Event.HostEventArgument)
            {
                return ((Vmomi.Event.HostEventArgument)eeArg).Host;
            }
            else if (eeArg is Vmomi.Event.ManagedEntityEventArgument)
            {
                return ((Vmomi.Event.ManagedEntityEventArgument)eeArg).Entity;
            }
            else if (eeArg is Vmomi.Event.ScheduledTaskEventArgument)
            {
                return ((Vmomi.Event.ScheduledTaskEventArgument)eeArg).ScheduledTask;
            }
            else if (eeArg is Vmomi.Event.VmEventArgument)
            {
                return ((Vmomi.Event.VmEventArgument)eeArg).Vm;
            }
            return null;
        }

        /// <summary>
        /// Replaces every occurrence of marker in text with linkName and makes the first occurrence
        /// a link to linkPath, but only when linkPath names an object in the inventory.
        /// </summary>
        public static void AddEventLinks(
            Vmomi.Event.Event e,
            string marker, string linkName, string linkPath, object linkObj, object path,
            LinkLabel linkLabel, ref string text)
        {
            // index is taken before the replacement, and text before it is unchanged, so the
            // position is still right in the new text.
            int index = 0;
            // If the marker is not found, for example because an earlier call already replaced
            // that marker, nothing happens and no link is added.
            if ((index = text.IndexOf(marker)) != -1)
            {
                // First replace the data.
                text = text.Replace(marker, linkName);

                // Is it a valid link
                if (linkPath.Length > 0)
                {
                    // A non-empty path that the inventory does not know gets plain text and no
                    // link.
                    bool first = Globals.Vmomi.mData.InInventory(linkPath);

                    if (first == true)
                    {
                        // The link covers linkName.Length characters from the first occurrence;
                        // later occurrences of the same marker get the text but no link.
                        LinkLabel.Link myLink = linkLabel.Links.Add(index, linkName.Length, linkPath);

                        // Disable the link if it has no object or refers to the current one.
                        myLink.Enabled = !((linkObj == null) || (linkObj == path));
                    }
                }
            }
        }

        /// <summary>
        /// Fills the label with the event text and builds its links for every brace token. Links
        /// are added in order of position, so earlier link ranges stay valid.
        /// </summary>
        public static void FormatLinkLabelDescription(Vmomi.Event.Event e, string text, object path, LinkLabel linkLabel)
        {
            // Old links are cleared first, because they index into the previous text.
            linkLabel.Links.Clear();

            // A token is one or more letters, digits or dots inside braces, for example
            // "{vm.name}"; tokens with '@' or spaces are not matched and stay as literal text.
            Regex regex = new Regex("{[0-9a-zA-Z.]+}");
            MatchCollection mc = regex.Matches(text);
            
            foreach (Match m in mc)
            {
                // Strips the braces: "{vm.name}" gives "vm.name".
                string marker = m.Value.Substring(1, m.Value.Length - 2);

                // The regular expression already requires at least one character, so this test is
                // only a guard.
                if (marker.Trim().Length != 0)
                {
                    string name = "";
                    string value = "";
                    // Each replacement can change the text length after the match, so
                    // AddEventLinks looks the marker up again rather than using the match
                    // position. A marker that appears twice is resolved once; the second match
                    // finds nothing left to replace.
                    object obj = GetEventArgs(e, marker, ref name, ref value);
                    AddEventLinks(
                        e,
                        m.Value, name, value, obj, path, linkLabel, ref text);
                }
            }

            // Assign the final text to the control
            linkLabel.Text = text;
        }

        /// <summary>
        /// Gives the display name of one event property: entity arguments yield their Name, task
        /// info yields its task label, and other property types or null values yield "".
        /// </summary>
        public static string GetEventArgDisplayName(Vmomi.Event.Event e, PropertyInfo pi)
        {
            string name = "";
            // The type test is exact equality, so a property typed as a subclass of one of these
            // argument types falls through and returns "".
            if ((pi.PropertyType == typeof(Vmomi.Event.VmEventArgument)) ||
                (pi.PropertyType == typeof(Vmomi.Event.HostEventArgument)) ||
                (pi.PropertyType == typeof(Vmomi.Event.ComputeResourceEventArgument)) ||
                (pi.PropertyType == typeof(Vmomi.Event.DatacenterEventArgument)) ||
                (pi.PropertyType == typeof(Vmomi.Event.FolderEventArgument)) ||
                (pi.PropertyType == typeof(Vmomi.Event.AlarmEventArgument)) ||
                (pi.PropertyType == typeof(Vmomi.Event.ScheduledTaskEventArgument)) ||
                (pi.PropertyType == typeof(Vmomi.Event.ManagedEntityEventArgument)))
            {
                // Reads the property through reflection from e; a null value leaves name empty.
                Vmomi.Event.EntityEventArgument eventArg = (Vmomi.Event.EntityEventArgument)pi.GetValue(e, null);
                if (eventArg != null)
                {
                    name = eventArg.Name;
                }
            }
            else if (pi.PropertyType == typeof(Vmomi.TaskInfo))
            {
                Vmomi.TaskInfo taskInfo = (Vmomi.TaskInfo)pi.GetValue(e, null);
                if (taskInfo != null)
                {
                    name = Globals.Vmomi.GetTaskMetaDataLabel(taskInfo.DescriptionId);
                }
            }

            return name;
        }

        /// <summary>
        /// Replaces each "{token}" in text with its resolved display name and returns the new
        /// string; no links are made.
        /// </summary>
        public static string FormatEventDescription(Vmomi.Event.Event e, string text)
        {
            // Iterate for the start token...
            for (int start = text.IndexOf("{"); start != -1; start = text.IndexOf("{", start + 1))
            {
                // Find the corresponding end token
                int end = text.IndexOf("}", start);
                // A "{" with no later "}" is left as it is.
                if (end != -1)
                {
                    // Save away the original text
                    string oText = text.Substring(start, end - start + 1);

                    // Now chop off the start ad end tokens
                    string token = text.Substring(start + 1, end - start - 1);

                    // A blank token such as "{ }" is skipped and stays in the text.
                    if (token.Trim().Length != 0)
                    {
                        // Cut the token off at the '@'
                        if (token.IndexOf("@") > 0)
                        {
                            // Keep only the part before the '@'.
                            token = token.Substring(0, token.IndexOf("@"));
                        }

                        // Convert to the correct string
                        string name = "";
                        // The path result is not used here.
                        string value = "";

                        // Only the name output matters; the returned link target is ignored.
                        GetEventArgs(e, token, ref name, ref value);

                        // Replace the original text with the desired value
                        text = text.Replace(oText, name);
                    }
                }

                // The search restarts one past start in a text whose length may have shrunk;
                // stopping here keeps that start index within the string when the replacement made
                // it shorter. Replace also resolves every other copy of the same token in one
                // step.
                if (start >= text.Length - 1)
                    break;
            }

            // Example: "Powered on {vm.name@x}" becomes "Powered on " plus the resolved name, with
            // "vm.name" looked up after the cut at '@'.
            return text;
        } // FormatEventDescription

        /// <summary>
        /// Returns the characters after the last '#', up to the next '/' or the end: "a#1/b#22/c"
        /// gives "22". With no '#' the result is "".
        /// </summary>
        public static String GetPostfixID(String path)
        {
            String result = String.Empty;

            for (int i = path.Length - 1; i >= 0; i--)
            {
                // The outer loop runs backward, so only the last '#' is used, and the break ends
                // the search.
                if (path[i] == '#')
                {
                    // Skip the '#'
                    for (i++; (i < path.Length) && (path[i] != '/'); i++)
                        result += path[i];
                    break;
                }
            }
            return String.Copy(result);
        } // GetPostfixID

        /// <summary>
        /// Returns everything before the first c: "800x600" with 'x' gives "800"; when c is
        /// missing, or is the first character, the result is "".
        /// </summary>
        public static String GetPrefixText(String text, char c)
        {
            String result = String.Empty;

            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == c)
                {
                    for (int j = 0; j < i; j++)
                    {
                        result += text[j];
                    }
                    break;
                }
            }
            return String.Copy(result);
        } // GetPrefixText

        /// <summary>
        /// Returns everything after the last c: "800x600" with 'x' gives "600"; when c is missing
        /// or last, the result is "".
        /// </summary>
        public static String GetPostfixText(String text, char c)
        {
            String result = String.Empty;

            for (int i = text.Length - 1; i >= 0; i--)
            {
                if (text[i] == c)
                {
                    // Skip the c
                    for (++i; i < text.Length; i++)
                    {
                        result += text[i];
                    }
                    break;
                }
            }
            return String.Copy(result);
        } // GetPostfixText

        /// <summary>
        /// Converts a mob path to a schema with no instance IDs
        /// </summary>
        /// <param name="path">the path to be converted</param>
        /// <returns>the path as a schema</returns>
        public static String ConvertToSchema(String path)
        {
            // Algorithm is to remove all text that falls between a '#' and a '/'
            for (int i = 0; i < path.Length; i++)
            {
                // Each '#' is kept and the characters after it are deleted one at a time until a
                // '/' or the end: "a#1/b#22" becomes "a#/b#".
                if (path[i] == '#')
                {
                    // After the deletions path[i+1] is '/' or past the end, so the outer loop
                    // moves on without skipping characters.
                    while (i + 1 < path.Length && path[i + 1] != '/')
                        path = path.Remove(i + 1, 1);
                }
            }
            // The path keeps its separators and '#' markers, so two paths that differ only in
            // instance IDs give the same result.
            return path;
        }

        /// <summary>
        /// Maps a power or migration state string to a small index: 0 on, 1 suspended, 2 off, 3
        /// migrating.
        /// </summary>
        public static int GetVmStateIndex(string state)
        {
            // Matching is exact and case-sensitive; a null string goes to the default case.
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
                    return 3;
                // Any unknown string falls through to the final return.
                default:
                    break;
            }
            // Unknown states share index 2 with poweredOff.
            return 2;
        }

        /// <summary>
        /// Builds "10", "20", … "100": ten strings in ascending order, which
        /// CreateTriggersWarningAlert searches by exact text.
        /// </summary>
        public static StringCollection CreatePercentageList()
        {
            StringCollection myList = new StringCollection();
            // The items are strings, so callers compare them as text, not numbers.
            for (int i = 10; i <= 100; i += 10)
                myList.Add(i.ToString());
            return myList;
        }

        /// <summary>
        /// Two localized entries, expandable first; GetResourcePoolType maps pool settings back to
        /// these same strings.
        /// </summary>
        public static StringCollection CreateResourcePoolTypeList()
        {
            StringCollection myList = new StringCollection();
            // mExpandable and mFixed are the static localized strings declared at the end of the
            // class.
            myList.Add(mExpandable);
            myList.Add(mFixed);

            return myList;
        }

        // Case-insensitive lookup of text in the list.
        public static int IndexOf(StringCollection list, String text)
        {
            // Both sides are lowered with ToLower, which follows the current culture, so "ABC"
            // matches "abc". A null text throws.
            String stringA = text.ToLower();
            int i = 0;
            for (; i < list.Count; i++)
            {
                // The first matching item wins.
                String stringB = list[i].ToLower();
                if (stringA == stringB)
                    break;
            }
            // The loop runs to the end only when nothing matched, so reaching Count means not
            // found, and -1 is returned.
            if (i == list.Count)
                i = -1;
            return i;
        } // IndexOf

        /// <summary>
        /// set the type of the metric alarm expression
        /// </summary>
        /// <param name="exp">the metric alarm expression to set</param>
        /// <param name="flags">type flags indicating choice of type</param>
        public static void SetMetricType(Vmomi.Alarm.MetricAlarmExpression exp, Alarm.AlarmMonitorFlags flags)
        {
            // Host is tested before VM, so if both flags are set the expression is typed as a host
            // metric.
            if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.Host))
            {
                exp.Type = typeof(Vmomi.HostSystem);
                // Usage flags are tried in the order CPU, Memory, Network, Disk; the first set
                // flag picks the counter, and the others are ignored.
                if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.CPU))
                {
                    exp.Metric = new Vmomi.PerformanceManager.MetricId();
                    exp.Metric.CounterId = Globals.Vmomi.GetAlarmCounterId(Alarm.CounterIDs.CPU);
                }
                else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.Memory))
                {
                    exp.Metric = new Vmomi.PerformanceManager.MetricId();
                    exp.Metric.CounterId = Globals.Vmomi.GetAlarmCounterId(Alarm.CounterIDs.Memory);
                }
                else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.Network))
                {
                    exp.Metric = new Vmomi.PerformanceManager.MetricId();
                    exp.Metric.CounterId = Globals.Vmomi.GetAlarmCounterId(Alarm.CounterIDs.Network);
                }
                else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.Disk))
                {
                    exp.Metric = new Vmomi.PerformanceManager.MetricId();
                    exp.Metric.CounterId = Globals.Vmomi.GetAlarmCounterId(Alarm.CounterIDs.Disk);
                }
                // With no usage flag, Metric keeps its previous value, which is null for a new
                // expression; an instance is set only when a metric exists.
                if (exp.Metric != null)
                    exp.Metric.Instance = "";
            }
            else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.VM))
            {
                // Same usage order and counter lookup as the host branch, with the expression
                // typed for virtual machines.
                exp.Type = typeof(Vmomi.VirtualMachine);
                if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.CPU))
                {
                    exp.Metric = new Vmomi.PerformanceManager.MetricId();
                    exp.Metric.CounterId = Globals.Vmomi.GetAlarmCounterId(Alarm.CounterIDs.CPU);
                }
                else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.Memory))
                {
                    exp.Metric = new Vmomi.PerformanceManager.MetricId();
                    exp.Metric.CounterId = Globals.Vmomi.GetAlarmCounterId(Alarm.CounterIDs.Memory);
                }
                else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.Network))
                {
                    exp.Metric = new Vmomi.PerformanceManager.MetricId();
                    exp.Metric.CounterId = Globals.Vmomi.GetAlarmCounterId(Alarm.CounterIDs.Network);
                }
                else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.Disk))
                {
                    exp.Metric = new Vmomi.PerformanceManager.MetricId();
                    exp.Metric.CounterId = Globals.Vmomi.GetAlarmCounterId(Alarm.CounterIDs.Disk);
                }
                if (exp.Metric != null)
                    exp.Metric.Instance = "";
            }
        }

        /// <summary>
        /// This function creates the default alarm expressions when appropriate.
        ///
        /// This function creates the default alarm expression when appropriate based upon the the type of 
        /// monitor (Metric or State), the unit of measure (Host or VirtualMachine) and the usage
        /// type (CPU, Network, Memory or Disk).
        ///
        /// The caller must then perform any adjustments that do not fit into the default expression
        /// scheme.
        /// </summary>
        /// <param name="flags"></param>
        /// <returns></returns>
        public static Vmomi.Alarm.AlarmExpression CreateDefaultAlarmExpression(Alarm.AlarmMonitorFlags flags)
        {
            // Host is tested before VM, and Metric before State. Flags with Host but neither
            // Metric nor State fall through to the VM test, and anything unmatched returns null.
            if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.Host))
            {
                // Metric expressions get the IsAbove operator and type and counter from
                // SetMetricType.
                if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.Metric))
                {
                    Vmomi.Alarm.MetricAlarmExpression am = new Vmomi.Alarm.MetricAlarmExpression();
                    SetMetricType(am, flags);
                    am.Operator = Vmomi.Alarm.MetricAlarmExpression.MetricOperator.IsAbove;
                    // These thresholds are divided by 100 when shown by
                    // CreateTriggersWarningAlert, so the warning and alert appear as 75 and 90 in
                    // its percentage list.
                    am.Yellow = 7500;
                    am.Red = 9000;
                    return am;
                }
                else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.State))
                {
                    Vmomi.Alarm.StateAlarmExpression am = new Vmomi.Alarm.StateAlarmExpression();
                    // State thresholds are stored as server-given enum names; for hosts the yellow
                    // state is Connected and the red state is Disconnected.
                    am.Yellow = SDK.Utils.TypeOps.ServerGivenEnumName(Vmomi.HostSystem.ConnectionState.Connected);
                    am.Red = SDK.Utils.TypeOps.ServerGivenEnumName(Vmomi.HostSystem.ConnectionState.Disconnected);
                    am.Type = typeof(Vmomi.HostSystem);
                    am.StatePath = VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Runtime.ConnectionState;
                    return am;
                }
            }
            // Virtual machine defaults mirror the host ones, with power state instead of
            // connection state.
            if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.VM))
            {
                if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.Metric))
                {
                    Vmomi.Alarm.MetricAlarmExpression am = new Vmomi.Alarm.MetricAlarmExpression();
                    SetMetricType(am, flags);
                    am.Operator = Vmomi.Alarm.MetricAlarmExpression.MetricOperator.IsAbove;
                    am.Yellow = 7500;
                    am.Red = 9000;
                    return am;
                }
                else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.State))
                {
                    Vmomi.Alarm.StateAlarmExpression am = new Vmomi.Alarm.StateAlarmExpression();
                    am.Yellow = SDK.Utils.TypeOps.ServerGivenEnumName(Vmomi.VirtualMachine.PowerState.PoweredOn);
                    am.Red = SDK.Utils.TypeOps.ServerGivenEnumName(Vmomi.VirtualMachine.PowerState.PoweredOff);
                    am.Type = typeof(Vmomi.VirtualMachine);
                    am.StatePath = VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PropertyPath.Runtime.PowerState;
                    return am;
                }
            }
            // The caller has to handle null, which means the flags did not pick a supported
            // monitor and type pair.
            return null;
        } // CreateDefaultAlarmExpression

        /// <summary>
        /// This function creates a default Vmomi.Alarm.AlarmTriggeringAction object based on the passed in flags.
        /// </summary>
        /// <param name="flags"></param>
        /// <returns></returns>
        public static Vmomi.Alarm.AlarmTriggeringAction CreateDefaultAlarmAction(Alarm.AlarmMonitorFlags flags)
        {
            // An action object is returned even when no action flag is set; its Action then stays
            // unset.
            Vmomi.Alarm.AlarmTriggeringAction action = new Vmomi.Alarm.AlarmTriggeringAction();

            // Action flags are tried in a fixed priority, Email, SNMPTrap, RunScript, PowerOn,
            // PowerOff, Suspend, Reset, and only the first set flag is used; CreateAlarmActionList
            // uses the same order for its indexes.
            if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.Email))
            {
                Vmomi.Action.SendEmailAction a = new Vmomi.Action.SendEmailAction();
                action.Action = a;
            }
            else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.SNMPTrap))
            {
                Vmomi.Action.SendSNMPAction a = new Vmomi.Action.SendSNMPAction();
                action.Action = a;
            }
            else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.RunScript))
            {
                Vmomi.Action.RunScriptAction a = new Vmomi.Action.RunScriptAction();
                action.Action = a;
            }
            else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.PowerOn))
            {
                // The power-on method action gets one argument whose value is null; the other
                // method actions below get empty argument arrays.
                Vmomi.Action.MethodAction a = new Vmomi.Action.MethodAction();
                a.Argument = new Vmomi.Action.MethodActionArgumentArray();
                Vmomi.Action.MethodActionArgument arg = new Vmomi.Action.MethodActionArgument();
                // An argument slot is added even though its value is null.
                arg.Value = null;
                a.Argument.Append(arg);
                a.Name = VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PowerOn;
                action.Action = a;
            }
            else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.PowerOff))
            {
                Vmomi.Action.MethodAction a = new Vmomi.Action.MethodAction();
                a.Argument = new Vmomi.Action.MethodActionArgumentArray();
                a.Name = VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PowerOff;
                action.Action = a;
            }
            else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.Suspend))
            {
                Vmomi.Action.MethodAction a = new Vmomi.Action.MethodAction();
                a.Argument = new Vmomi.Action.MethodActionArgumentArray();
                a.Name = VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Suspend;
                action.Action = a;
            }
            else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.Reset))
            {
                Vmomi.Action.MethodAction a = new Vmomi.Action.MethodAction();
                a.Argument = new Vmomi.Action.MethodActionArgumentArray();
                a.Name = VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Reset;
                action.Action = a;
            }
            // GetAlarmActionFlags maps this action back to the same flag by its type and method
            // name.
            return action;
        }

        /// <summary>
        /// Turns a metric expression back into the Host or VM flag plus one usage flag; ae must be
        /// a MetricAlarmExpression, or the cast throws.
        /// </summary>
        public static Alarm.AlarmMonitorFlags GetMetricTypeFlag(Vmomi.Alarm.AlarmExpression ae)
        {
            Alarm.AlarmMonitorFlags type = Alarm.AlarmMonitorFlags.None;
            // me.Metric must be set, because its CounterId is read in both branches.
            Vmomi.Alarm.MetricAlarmExpression me = (Vmomi.Alarm.MetricAlarmExpression)ae;

            if (me.Type == typeof(Vmomi.HostSystem))
            {
                type = Alarm.AlarmMonitorFlags.Host;
                // The counter id is compared with each known alarm counter in the same CPU,
                // Memory, Network, Disk order SetMetricType uses; an unknown counter leaves only
                // the Host or VM flag.
                if (me.Metric.CounterId == Globals.Vmomi.GetAlarmCounterId(Alarm.CounterIDs.CPU))
                {
                    type |= Alarm.AlarmMonitorFlags.CPU;
                }
                else if (me.Metric.CounterId == Globals.Vmomi.GetAlarmCounterId(Alarm.CounterIDs.Memory))
                {
                    type |= Alarm.AlarmMonitorFlags.Memory;
                }
                else if (me.Metric.CounterId == Globals.Vmomi.GetAlarmCounterId(Alarm.CounterIDs.Network))
                {
                    type |= Alarm.AlarmMonitorFlags.Network;
                }
                else if (me.Metric.CounterId == Globals.Vmomi.GetAlarmCounterId(Alarm.CounterIDs.Disk))
                {
                    type |= Alarm.AlarmMonitorFlags.Disk;
                }
            }
            else if (me.Type == typeof(Vmomi.VirtualMachine))
            {
                type = Alarm.AlarmMonitorFlags.VM;
                if (me.Metric.CounterId == Globals.Vmomi.GetAlarmCounterId(Alarm.CounterIDs.CPU))
                {
                    type |= Alarm.AlarmMonitorFlags.CPU;
                }
                else if (me.Metric.CounterId == Globals.Vmomi.GetAlarmCounterId(Alarm.CounterIDs.Memory))
                {
                    type |= Alarm.AlarmMonitorFlags.Memory;
                }
                else if (me.Metric.CounterId == Globals.Vmomi.GetAlarmCounterId(Alarm.CounterIDs.Network))
                {
                    type |= Alarm.AlarmMonitorFlags.Network;
                }
                else if (me.Metric.CounterId == Globals.Vmomi.GetAlarmCounterId(Alarm.CounterIDs.Disk))
                {
                    type |= Alarm.AlarmMonitorFlags.Disk;
                }
            }
            return type;
        }

        /// <summary>
        /// Inverse of CreateDefaultAlarmExpression: rebuilds the monitor flags from an existing
        /// expression. Types are compared exactly, so subclasses of either expression type give
        /// None.
        /// </summary>
        public static Alarm.AlarmMonitorFlags GetAlarmMonitorFlags(Vmomi.Alarm.AlarmExpression ae)
        {
            // The result stays None for expression types other than metric and state.
            Alarm.AlarmMonitorFlags flags = Alarm.AlarmMonitorFlags.None;
            // Determine the type of expression. Metric or State?
            if (ae.GetType() == typeof(Vmomi.Alarm.MetricAlarmExpression))
            {
                // The Metric flag is combined with the type and usage flags worked out from the
                // counter.
                flags = Alarm.AlarmMonitorFlags.Metric | GetMetricTypeFlag(ae);
            }
            else if (ae.GetType() == typeof(Vmomi.Alarm.StateAlarmExpression))
            {
                // A state expression typed for something other than a host or a virtual machine
                // ends up with only the State flag.
                Vmomi.Alarm.StateAlarmExpression se = (Vmomi.Alarm.StateAlarmExpression)ae;
                if (se.Type == typeof(Vmomi.HostSystem))
                {
                    flags = Alarm.AlarmMonitorFlags.Host;
                }
                else if (se.Type == typeof(Vmomi.VirtualMachine))
                {
                    flags = Alarm.AlarmMonitorFlags.VM;
                }
                // Added after the type flag is chosen, so it is always present for state
                // expressions.
                flags |= Alarm.AlarmMonitorFlags.State;
            }
            return flags;
        }

        /// <summary>
        /// ac must be an AlarmTriggeringAction whose Action is set; an unknown action type or
        /// method name gives None.
        /// </summary>
        public static Alarm.AlarmMonitorFlags GetAlarmActionFlags(Vmomi.Alarm.AlarmAction ac)
        {
            // The cast throws for any other AlarmAction subtype.
            Vmomi.Alarm.AlarmTriggeringAction ta = (Vmomi.Alarm.AlarmTriggeringAction)ac;
            Alarm.AlarmMonitorFlags flags = Alarm.AlarmMonitorFlags.None;
            // Exact type comparisons, so subclasses of these action types are not recognized.
            if (ta.Action.GetType() == typeof(Vmomi.Action.SendEmailAction))
            {
                flags = Alarm.AlarmMonitorFlags.Email;
            }
            else if (ta.Action.GetType() == typeof(Vmomi.Action.SendSNMPAction))
            {
                flags = Alarm.AlarmMonitorFlags.SNMPTrap;
            }
            else if (ta.Action.GetType() == typeof(Vmomi.Action.RunScriptAction))
            {
                flags = Alarm.AlarmMonitorFlags.RunScript;
            }
            else if (ta.Action.GetType() == typeof(Vmomi.Action.MethodAction))
            {
                // Method actions are told apart only by their method name.
                Vmomi.Action.MethodAction ma = (Vmomi.Action.MethodAction)ta.Action;
                if (ma.Name == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PowerOn)
                {
                    flags = Alarm.AlarmMonitorFlags.PowerOn;
                }
                else if (ma.Name == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PowerOff)
                {
                    flags = Alarm.AlarmMonitorFlags.PowerOff;
                }
                else if (ma.Name == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Suspend)
                {
                    flags = Alarm.AlarmMonitorFlags.Suspend;
                }
                else if (ma.Name == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Reset)
                {
                    flags = Alarm.AlarmMonitorFlags.Reset;
                }
            }
            return flags;
        }

        // Returns an index for the alarm
        public static int IndexOf(Vmomi.Alarm.AlarmExpression ae, Alarm.AlarmMonitorFlags flags)
        {
            // Gives the row to select in the list from CreateTriggerTypeList: 0 CPU, 1 Memory, 2
            // Network, 3 Disk, 4 State.
            int index = 0;

            // Metric is tested before State, and with neither flag the index stays 0.
            if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.Metric))
            {
                Vmomi.Alarm.MetricAlarmExpression me = (Vmomi.Alarm.MetricAlarmExpression)ae;
                if (me.Metric.CounterId == Globals.Vmomi.GetAlarmCounterId(Alarm.CounterIDs.CPU))
                {
                    index = 0;
                }
                else if (me.Metric.CounterId == Globals.Vmomi.GetAlarmCounterId(Alarm.CounterIDs.Memory))
                {
                    index = 1;
                }
                else if (me.Metric.CounterId == Globals.Vmomi.GetAlarmCounterId(Alarm.CounterIDs.Network))
                {
                    index = 2;
                }
                else if (me.Metric.CounterId == Globals.Vmomi.GetAlarmCounterId(Alarm.CounterIDs.Disk))
                {
                    index = 3;
                }
            }
            else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.State))
            {
                // State is the fifth, last row of the trigger type list.
                index = 4;
            }
            return index;
        }

        /// <summary>
        /// Builds the five trigger types for a host or a virtual machine, in the same order as the
        /// indexes from IndexOf, and sets index to the current one.
        /// </summary>
        public static StringCollection CreateTriggerTypeList(Vmomi.Alarm.AlarmExpression ae, Alarm.AlarmMonitorFlags flags, ref int index)
        {
            StringCollection list = new StringCollection();
            if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.Host))
            {
                list.Add(Localization.Resource.GetString("Common.Util.HostCPUUsage"));
                list.Add(Localization.Resource.GetString("Common.Util.HostMemoryUsage"));
                list.Add(Localization.Resource.GetString("Common.Util.HostNetworkUsage"));
                list.Add(Localization.Resource.GetString("Common.Util.HostDiskUsage"));
                list.Add(Localization.Resource.GetString("Common.Util.HostState"));
                // Flags with neither Host nor VM give an empty list, and index is left unchanged.
                index = Helper.IndexOf(ae, flags);
            }
            else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.VM))
            {
                list.Add(Localization.Resource.GetString("Common.Util.VMCPUUsage"));
                list.Add(Localization.Resource.GetString("Common.Util.VMMemoryUsage"));
                list.Add(Localization.Resource.GetString("Common.Util.VMNetworkUsage"));
                list.Add(Localization.Resource.GetString("Common.Util.VMDiskUsage"));
                list.Add(Localization.Resource.GetString("Common.Util.VMState"));
                index = Helper.IndexOf(ae, flags);
            }
            return list;
        } // CreateTriggerTypeList

        /// <summary>
        /// Lists the operator choices for the expression's kind and sets index to the position of
        /// its current operator.
        /// </summary>
        public static StringCollection CreateTriggersConditionList(Vmomi.Alarm.AlarmExpression ae, Alarm.AlarmMonitorFlags flags, ref int index)
        {
            StringCollection list = new StringCollection();
            if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.Metric))
            {
                // With the Metric flag set, ae must be a metric expression.
                Vmomi.Alarm.MetricAlarmExpression me = (Vmomi.Alarm.MetricAlarmExpression)ae;
                foreach (string str in ServerEnumsList.mAlarmMetricOperator.Values)
                {
                    list.Add(str);
                }
                string operatorSGName = SDK.Utils.TypeOps.ServerGivenEnumName(me.Operator);
                // The operator's server-given name is looked up as a key; index is the key's
                // position, which callers use as the row in the list of values. A null name
                // selects row 0.
                index = (operatorSGName != null) ? ServerEnumsList.mAlarmMetricOperator.IndexOfKey(operatorSGName) : 0;
            }
            else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.State))
            {
                Vmomi.Alarm.StateAlarmExpression me = (Vmomi.Alarm.StateAlarmExpression)ae;
                foreach (string str in ServerEnumsList.mAlarmStateOperator.Values)
                {
                    list.Add(str);
                }
                string operatorSGName = SDK.Utils.TypeOps.ServerGivenEnumName(me.Operator);
                index = (operatorSGName != null) ? ServerEnumsList.mAlarmStateOperator.IndexOfKey(operatorSGName) : 0;
            }
            return list;
        } // CreateTriggersConditionList

        /// <summary>
        /// Builds the choices for the warning (yellow) or alert (red) level of an alarm and sets
        /// index to the current value. The result is null when the flags pick no supported type and
        /// kind pair.
        /// </summary>
        public static StringCollection CreateTriggersWarningAlert(Vmomi.Alarm.AlarmExpression ae, Alarm.AlarmMonitorFlags flags, bool warning, ref int index)
        {
            // Stays null when Host or VM is set but neither Metric nor State is.
            StringCollection list = null;
            if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.Host))
            {
                if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.Metric))
                {
                    int percent;
                    if (warning)
                        percent = ((Vmomi.Alarm.MetricAlarmExpression)ae).Yellow;
                    else
                        percent = ((Vmomi.Alarm.MetricAlarmExpression)ae).Red;

                    // Thresholds are divided by 100 with integer division before display: 7500
                    // becomes "75", and 7550 would also show as "75".
                    percent /= 100;
                    String warningString = percent.ToString();

                    list = Helper.CreatePercentageList();
                    // The list holds only multiples of ten, so a value like "75" is not found at
                    // first.
                    index = list.IndexOf(warningString);
                    if (index == -1)
                    {
                        // A value missing from the list is inserted and then looked up again so
                        // index points at it; the work of the final true argument is not shown
                        // here.
                        EvteTo.CustomControls.Util.StringA.Insert(list, warningString, true);
                        index = list.IndexOf(warningString);
                    }

                }
                else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.State))
                {
                    list = new StringCollection();
                    list.Add(Localization.Resource.GetString("Common.Util.None"));
                    String condition;
                    if (warning)
                        condition = ((Vmomi.Alarm.StateAlarmExpression)ae).Yellow;
                    else
                        condition = ((Vmomi.Alarm.StateAlarmExpression)ae).Red;
                    foreach (string str in ServerEnumsList.mAlarmHostConnectionState.Values)
                    {
                        list.Add(str);
                    }
                    // Row 0 is the localized "None" entry, so known states are shifted by one; a
                    // null condition selects None.
                    index = (condition != null) ? ServerEnumsList.mAlarmHostConnectionState.IndexOfKey(condition) + 1 : 0;
                }
            }
            else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.VM))
            {
                if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.Metric))
                {
                    int percent;
                    if (warning)
                        percent = ((Vmomi.Alarm.MetricAlarmExpression)ae).Yellow;
                    else
                        percent = ((Vmomi.Alarm.MetricAlarmExpression)ae).Red;

                    percent /= 100;
                    String warningString = percent.ToString();

                    list = Helper.CreatePercentageList();
                    index = list.IndexOf(warningString);
                    if (index == -1)
                    {
                        EvteTo.CustomControls.Util.StringA.Insert(list, warningString, true);
                        index = list.IndexOf(warningString);
                    }

                }
                else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.State))
                {
                    list = new StringCollection();
                    list.Add(Localization.Resource.GetString("Common.Util.None"));
                    String condition;
                    if (warning)
                        condition = ((Vmomi.Alarm.StateAlarmExpression)ae).Yellow;
                    else
                        condition = ((Vmomi.Alarm.StateAlarmExpression)ae).Red;
                    foreach (string str in ServerEnumsList.mAlarmVMPowerState.Values)
                    {
                        list.Add(str);
                    }
                    index = (condition != null) ? ServerEnumsList.mAlarmVMPowerState.IndexOfKey(condition) + 1 : 0;
                }
            }
            return list;
        } // CreateTriggersWarningAlert

        /// <summary>
        /// Lists the actions an alarm can take and sets index to the one in flags. The three
        /// general actions always appear, and the four power actions only for virtual machine
        /// alarms.
        /// </summary>
        public static StringCollection CreateAlarmActionList(Alarm.AlarmMonitorFlags flags, ref int index)
        {
            StringCollection list = new StringCollection();
            list.Add(Localization.Resource.GetString("Common.Util.SendEmail"));
            list.Add(Localization.Resource.GetString("Common.Util.SendTrap"));
            list.Add(Localization.Resource.GetString("Common.Util.RunAScript"));
            // The four power actions take indexes 3 to 6, so they must be added in the same order
            // as the index chain below.
            if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.VM))
            {
                list.Add(Localization.Resource.GetString("Common.Util.PowerOnAVM"));
                list.Add(Localization.Resource.GetString("Common.Util.PowerOffAVM"));
                list.Add(Localization.Resource.GetString("Common.Util.SuspendAVM"));
                list.Add(Localization.Resource.GetString("Common.Util.ResetAVM"));
            }

            // Tried in the same priority as CreateDefaultAlarmAction; with no action flag set,
            // index is left unchanged.
            if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.Email))
                index = 0;
            else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.SNMPTrap))
                index = 1;
            else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.RunScript))
                index = 2;
            else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.PowerOn))
                index = 3;
            else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.PowerOff))
                index = 4;
            else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.Suspend))
                index = 5;
            else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.Reset))
                index = 6;

            return list;
        }

        // This function removes/adds bits based upon the passed in flags
        public static bool ModifyAlarmMonitorFlags(Alarm.AlarmMonitorFlags flagsRemove, Alarm.AlarmMonitorFlags flagsAdd, ref Alarm.AlarmMonitorFlags flags)
        {
            bool ret = false;
            // Removal happens before addition, so a bit in both masks ends up set. Example:
            // Host|CPU, removing CPU and adding Memory, gives Host|Memory and returns true; the
            // ref argument is written only when the value changes.
            Alarm.AlarmMonitorFlags newFlags = ((flags & ~flagsRemove) | (flagsAdd));
            if (flags != newFlags)
            {
                flags = newFlags;
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Reads a UI registry value made of two integers separated by c, for example "120,45" with
        /// ',' giving 120 and 45; any missing or unreadable part gives 0.
        /// </summary>
        public static void GetValueFromReg(String name, char c, ref int val1, ref int val2)
        {
            // Both outputs are reset first, so callers never see stale values.
            val1 = val2 = 0;
            String sz = String.Empty;
            // GetUIProp leaves sz as "" when the key is missing and sets it to null when the value
            // is missing; both cases are skipped by the test below.
            RegKey.GetUIProp(name, ref sz);
            if ((sz != null) && (sz.Length > 0))
            {
                // Text before the first c; when c is absent the prefix is "", and val1 stays 0.
                String prefix = GetPrefixText(sz, c);
                if (prefix.Length > 0)
                {
                    val1 = ConvertToInt32(prefix, 0);
                }
                // Text after the last c is parsed with the same fallback to 0, for example "abc"
                // parses to 0.
                prefix = GetPostfixText(sz, c);
                if (prefix.Length > 0)
                {
                    val2 = ConvertToInt32(prefix, 0);
                }
            }
        }

        /// <summary>
        /// Maps each managed entity to an ArrayList of its open performance chart windows; created
        /// on first use and shared by all callers.
        /// </summary>
        static Hashtable mPerfChartsHash = null;

        /// <summary>
        /// Measures text in the control's font and rounds both sides up to whole pixels, so 12.3
        /// becomes 13. The Graphics object made here is disposed before returning.
        /// </summary>
        public static SizeF GetTextExtent(Control c, string text, bool antiAliasedText)
        {
            Graphics g = c.CreateGraphics();
            // Pending drawing on the new Graphics is flushed synchronously before measuring.
            g.Flush(FlushIntention.Sync);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;

            if (antiAliasedText)
            {
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
            }
            PointF pt = new PointF(0, 0);
            SizeF extent = g.MeasureString(text, c.Font, pt, sf);
            // Rounding up before storing in SizeF lets callers cast to int without losing a
            // partial pixel.
            extent.Width = (int)System.Math.Ceiling((double)extent.Width);
            extent.Height = (int)System.Math.Ceiling((double)extent.Height);
            // A throw in MeasureString would skip this Dispose, because there is no using block.
            g.Dispose();
            return extent;
        }

        // Typically, GetTextExtent works without any problems when the passed in control
        // is fully instantiated. Although, there are times when this is not the case, and
        // when invoked during the construction phase, possibly returns inaccurate data.
        // 
        // This function calls MeasureString with the passed in font, through the provided
        // graphics context, and returns the appropriate data. This avoids any associated problems.
        public static SizeF GetTextExtent(Graphics g, Font font, string text, bool antiAliasedText)
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;

            // The anti-alias hint is set on the caller's Graphics and stays set after this
            // returns.
            if (antiAliasedText)
            {
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
            }
            PointF pt = new PointF(0, 0);
            // Rounded up the same way as the Control overload, so both give matching sizes.
            SizeF extent = g.MeasureString(text, font, pt, sf);
            extent.Width = (int)System.Math.Ceiling((double)extent.Width);
            extent.Height = (int)System.Math.Ceiling((double)extent.Height);
            return extent;
        }

        /// <summary>
        /// Returns a new 8.25-point font each call; the caller owns it and is responsible for
        /// disposing it.
        /// </summary>
        public static Font CreateDefaultFont(FontStyle fs)
        {
            return (new Font("Tahoma", 8.25f, fs));
        }

        /// <summary>
        /// Creates a label at (x, y) sized to its text, adds it to c and returns it.
        /// </summary>
        public static LabelEx AddLabel(Control c, int x, int y, string text, FontStyle fs, bool useDefaultFont)
        {
            LabelEx label = new LabelEx();
            label.Text = text;
            if (useDefaultFont)
            {
                label.Font = CreateDefaultFont(fs);
            }
            else
            {
                label.Font = new Font(label.Font, fs);
            }
            label.AntiAliasedText = false;
            label.Location = new Point(x, y);
            // The size is measured with the label's own Graphics, before the label is added to c.
            Helper.CalcSize(label, false);
            c.Controls.Add(label);
            return label;
        }

        /// <summary>
        /// Variant with a fixed width: the height is that of one line, and longer text is not
        /// wrapped into more lines by this sizing.
        /// </summary>
        public static LabelEx AddLabel(Control c, int x, int y, string text, FontStyle fs, int width, bool useDefaultFont)
        {
            LabelEx label = new LabelEx();
            label.Text = text;
            if (useDefaultFont)
            {
                label.Font = CreateDefaultFont(fs);
            }
            else
            {
                label.Font = new Font(label.Font, fs);
            }
            label.AntiAliasedText = false;
            label.Location = new Point(x, y);
            // Measuring a single "A" gives the line height for the chosen font without depending
            // on the text.
            SizeF extent = Helper.GetTextExtent(label, "A", false);
            label.Size = new Size(width, (int)extent.Height);
            c.Controls.Add(label);
            return label;
        }

        /// <summary>
        /// Adds an empty link label at (x, y) with its click handler; text and links are set later,
        /// for example by FormatLinkLabelDescription.
        /// </summary>
        public static LinkLabel CreateLinkLabel(Control c, int x, int y, LinkLabelLinkClickedEventHandler eventHandler)
        {
            LinkLabel linkLabel = new LinkLabel();
            linkLabel.Location = new Point(x, y);
            linkLabel.LinkClicked += eventHandler;
            c.Controls.Add(linkLabel);
            return linkLabel;
        }


        /// <summary>
        /// The picture box sizes itself to the localized image named imageName.
        /// </summary>
        public static PictureBox CreatePictureBox(Control c, int x, int y, String imageName)
        {
            PictureBox picture = new PictureBox();
            picture.Image = Localization.Resource.GetImage(imageName);
            picture.Location = new Point(x, y);
            // AutoSize makes the control as large as the image.
            picture.SizeMode = PictureBoxSizeMode.AutoSize;
            c.Controls.Add(picture);
            return picture;
        }

        /// <summary>
        /// Resizes c to fit its current text, using the rounded-up extent from GetTextExtent.
        /// </summary>
        public static void CalcSize(Control c, bool antiAliasedText)
        {
            SizeF extent = GetTextExtent(c, c.Text, antiAliasedText);
            // The casts lose nothing, because the extent was already rounded to whole numbers.
            c.Size = new Size((int)extent.Width, (int)extent.Height);
        }

        /// <summary>
        /// Sends the Win32 WM_SETREDRAW message: 0 stops the window from repainting and a nonzero
        /// value lets it repaint again, so every call with 0 needs a matching call with a nonzero
        /// value.
        /// </summary>
        public static void SetRedraw(IntPtr hWnd, uint redraw)
        {
            // The window handle must be valid; the message is sent directly, not posted.
            EvteTo.CustomControls.Win32.WinUserCall.SendMessage(hWnd, EvteTo.CustomControls.Win32.WinUserCall.WM_SETREDRAW,
                redraw, 0);
        }


        // Notes on embedded newline strings:
        // With Win2K machines the embedded newline was replaced by '\r\n' when a string
        // was retrieved from the db.
        // With XP machines the embedded newline was replaced by '\r\n' when a string was
        // entered into the db.
        // This has caused a problem.
        // The reason for all of this is that we are dealing with a lot of places where
        // a '\r\n' is converted into a blank.  This function prevents those from
        // being created.
        //
        public static void ReplaceNewLine(ref string s, char c)
        {
            // A null string is left as null.
            if (s != null)
            {
                int index = s.IndexOf('\n');

                if (index != -1)
                {
                    // Only '\n' is replaced: "a\r\nb" with ' ' becomes "a\r b", and any '\r' is
                    // kept.
                    s = s.Replace('\n', c);
                }
            }

            return;
        } // ReplaceNewLine

        /// <summary>
        /// Reads s as seconds from the Unix epoch, shifts it by the local UTC offset, and writes
        /// the shifted count back. An empty string is left alone.
        /// </summary>
        public static void ConvertToUniversalTime(ref String s)
        {
            if (s.Length > 0)
            {
                // The epoch is parsed from text under the current culture; its Kind is
                // Unspecified.
                DateTime dt = Convert.ToDateTime("1/1/1970");
                DateTime newTime = dt;
                try
                {
                    // If s is not a number, newTime stays at the epoch, and the result is just the
                    // negated offset.
                    newTime = dt.AddSeconds(Convert.ToDouble(s));
                }
                catch { }
                // ToUniversalTime treats the Unspecified time as local. In a UTC+1 zone, "3600"
                // becomes "0", and "0" becomes "-3600".
                DateTime ut = newTime.ToUniversalTime();
                TimeSpan ts = (ut - dt);
                Int64 seconds = (Int64)ts.TotalSeconds;
                // Fractions of a second are dropped by the cast to Int64.
                s = Convert.ToString(seconds);
            }
        }

        /// <summary>
        /// Returns defaultValue for null, empty, non-numeric or out-of-range text; "42" gives 42
        /// and "4x" gives the default.
        /// </summary>
        public static int ConvertToInt32(String s, int defaultValue)
        {
            if ((s != null) && (s.Length > 0))
                try
                {
                    return Convert.ToInt32(s);
                }
                catch
                {
                    // Snip the exception - don't want to do anything but return the default value.
                }
            return defaultValue;
        }

        /// <summary>
        /// Same fallback rules as ConvertToInt32, for 64-bit values.
        /// </summary>
        public static long ConvertToInt64(String s, long defaultValue)
        {
            if ((s != null) && (s.Length > 0))
                try
                {
                    return Convert.ToInt64(s);
                }
                catch
                {
                    // Snip the exception - don't want to do anything but return the default value.
                }
            return defaultValue;
        }


        /// <summary>
        /// Formats bytes as megabytes, with no decimals for whole values and two otherwise: 1048576
        /// gives "1" and 1572864 gives "1.50". The current culture's decimal separator is used.
        /// </summary>
        public static string ByteToMByte(Int64 val, bool showLabel)
        {
            // Float arithmetic keeps about seven significant digits, so very large byte counts are
            // rounded before formatting.
            float valueInMB = val / 1024f / 1024f;
            int digits = 0;

            int integral = (int)(valueInMB);
            // The fractional part decides the number of digits.
            if ((valueInMB - (float)(integral)) == 0f)
            {
                digits = 0;
            }
            else
            {
                digits = 2;
            }

            if (showLabel)
            {
                // With showLabel, the number is placed into the localized MB format string.
                return (String.Format(Localization.Resource.GetString("Common.Util.MBFormat"),
                    valueInMB.ToString("F" + digits)));
            }
            else
            {
                return valueInMB.ToString("F" + digits);
            }
        } // ByteToMByte

        // bytes to mega bytes
        public static long BToMB(long val)
        {
            // Truncates toward zero: 1572864 bytes gives 1, and anything under 1048576 gives 0.
            float valueInMB = val / 1024f / 1024f;
            return (long)valueInMB;
        } // BToMB

        // mega bytes to bytes
        public static long MBToB(long val)
        {
            // Exact inverse for whole megabytes: 1 gives 1048576.
            return val * 1024 * 1024;
        } // MBToB

        public static string GetResourcePoolType(Vmomi.ResourceAllocationInfo ra)
        {
            // A null ExpandableReservation counts as fixed.
            if ((ra.ExpandableReservation != null) && (bool)ra.ExpandableReservation)
                return mExpandable;
            else
                return mFixed;
        }

        /// <summary>
        /// get boolean value of string
        /// </summary>
        /// <param name="type">string</param>
        /// <returns>boolean</returns>
        public static bool GetResourcePoolType(string type)
        {
            // Compares exactly with the localized expandable string, so only values from
            // CreateResourcePoolTypeList round-trip; any other text gives false.
            if (type == mExpandable)
                return true;
            else
                return false;
        }

        // Returns a bool to represent the True or False
        public static bool GetTrueFalse(String text)
        {
            // Case-sensitive, matching what bool.ToString() produces; "true" and null both give
            // false.
            if (text == "True")
                return true;
            else
                return false;
        }

        /// <summary>
        /// rpei is a struct out parameter, so every field must be assigned before returning; a
        /// field added to ResPoolEditInfo has to be set here too, or the code will not compile.
        /// </summary>
        public static void InitResPoolEditInfo(out ResPoolEditInfo rpei)
        {
            // Initialize to default values.
            rpei.mName = "";
            // Defaults: both expandable flags set, no allocations or runtime info, every range
            // bound 0, and the name editable.
            rpei.mCPUMinExpandable = true;
            rpei.mMemoryMinExpandable = true;
            rpei.mCpuResAlloc = null;
            rpei.mMemoryResAlloc = null;
            rpei.mRuntimeInfo = null;
            rpei.mMinCPURangeMin = 0;
            rpei.mMinCPURangeMax = 0;
            rpei.mMaxCPURangeMin = 0;
            rpei.mMaxCPURangeMax = 0;
            rpei.mMinMemoryRangeMin = 0;
            rpei.mMinMemoryRangeMax = 0;
            rpei.mMaxMemoryRangeMin = 0;
            rpei.mMaxMemoryRangeMax = 0;
            rpei.mCanEditName = true;
        } // InitResPoolEditInfo

        /// <summary>
        /// Fills the upper bounds of the reservation and limit ranges from the parent's unreserved
        /// capacity and the root pool's limits. rpParent must not be null; the lower bounds are
        /// left as they are.
        /// </summary>
        public static void SetResPoolEditInfo(Vmomi.ResourcePool rp,
            Vmomi.ResourcePool rpParent, Vmomi.ResourcePool.Summary summaryParent, ref ResPoolEditInfo rpei,
            bool forPool, bool addMin)
        {
            // Even when rp is given, summaryParent is still taken from rpParent below.
            VpxDebug.Assert(rpParent != null);
            Vmomi.ResourcePool rootRp;
            // The root pool is found from rp when it exists and from the parent otherwise, for
            // example when a new pool is being created.
            if (rp != null)
                rootRp = Globals.Vmomi.InventoryData.GetRootResourcePool(rp);
            else
                rootRp = Globals.Vmomi.InventoryData.GetRootResourcePool(rpParent);

            VpxDebug.Assert(rootRp != null);
            // With no root pool, nothing is changed.
            if (rootRp != null)
            {
                // The summaries below are fetched from the server, so a wait cursor is shown
                // during the calls.
                Cursor.Current = Cursors.WaitCursor;
                Vmomi.ResourcePool.Summary summaryRoot = rootRp.GetSummary();

                if (summaryParent == null)
                {
                    summaryParent = rpParent.GetSummary();
                }
                Cursor.Current = Cursors.Arrow;
                // Request the Cpu and Memory values
                Int64 add = 0;
                // With addMin, the existing CPU reservation is added back, because it is already
                // counted as reserved in the parent. Example: 2000 unreserved plus 500 reserved
                // gives a maximum of 2500.
                if ((rpei.mCpuResAlloc != null) && (rpei.mCpuResAlloc.Reservation != null))
                {
                    // Get the reservation value so it can be added to the available
                    // resources shown for the edit fields.
                    if (addMin)
                    {
                        add = (Int64)rpei.mCpuResAlloc.Reservation;
                    }
                }

                // Modify based upon whether we are dealing with a Pool or a VM;
                if (forPool)
                {
                    // forPool picks the pool or virtual machine figure from the parent summary.
                    rpei.mMinCPURangeMax = summaryParent.Runtime.Cpu.UnreservedForPool + add;
                }
                else
                {
                    rpei.mMinCPURangeMax = summaryParent.Runtime.Cpu.UnreservedForVm + add;
                }
                // A null root limit leaves mMaxCPURangeMax at its earlier value.
                if (summaryRoot.Config.CpuAllocation.Limit != null)
                {
                    rpei.mMaxCPURangeMax = (Int64)summaryRoot.Config.CpuAllocation.Limit;
                }

                // Memory section
                add = 0;
                if ((rpei.mMemoryResAlloc != null) && (rpei.mMemoryResAlloc.Reservation != null))
                {
                    // Get the reservation value so it can be added to the available
                    // resources shown for the edit fields.
                    if (addMin)
                    {
                        add = (Int64)rpei.mMemoryResAlloc.Reservation;
                    }
                }

                // Modify based upon whether we are dealing with a Pool or a VM;
                if (forPool)
                {
                    // Unreserved memory is converted from bytes to MB before the reservation is
                    // added; the reservation is added as stored.
                    rpei.mMinMemoryRangeMax = BToMB(summaryParent.Runtime.Memory.UnreservedForPool) + add;
                }
                else
                {
                    rpei.mMinMemoryRangeMax = BToMB(summaryParent.Runtime.Memory.UnreservedForVm) + add;
                }
                if (summaryRoot.Config.MemoryAllocation.Limit != null)
                {
                    rpei.mMaxMemoryRangeMax = (Int64)summaryRoot.Config.MemoryAllocation.Limit;
                }
            }
        } // SetResPoolEditInfo

        /// <summary>
        /// Computes all range bounds for the CPU and memory sliders of a pool or virtual machine
        /// editor, reading the parent summary and, for an existing rp, its runtime info.
        /// </summary>
        public static void SetResPoolEditInfoLimits(Vmomi.ResourcePool rp, Vmomi.ResourcePool rpParent,
            Vmomi.ResourcePool.Summary summaryParent, ref ResPoolEditInfo rpei, bool forPool, bool addMin)
        {
            // The parent summary is fetched only when the caller did not pass one, under a wait
            // cursor.
            if (summaryParent == null)
            {
                Cursor.Current = Cursors.WaitCursor;
                summaryParent = rpParent.GetSummary();
                Cursor.Current = Cursors.Arrow;
            }
            // Runtime info is fetched once and kept in rpei, so later calls reuse it.
            if ((rp != null) && (rpei.mRuntimeInfo == null))
            {
                Vmomi.ResourcePool.Summary summary = rp.GetSummary();
                rpei.mRuntimeInfo = summary.Runtime;
            }

            // CPU
            Int64 add = 0;
            // add stays 0 unless a reservation exists and addMin is set.
            if (rpei.mCpuResAlloc != null)
            {
                if (rpei.mCpuResAlloc.Reservation != null)
                {
                    // Get the reservation value so it can be added to the available
                    // resources shown for the edit fields.
                    if (addMin)
                    {
                        add = (Int64)rpei.mCpuResAlloc.Reservation;
                    }
                }

                // Force the slider range to be exactly the reservation
                // if the reservation is not expandable and we are editing a pool - not a VM
                if ((rp != null) && (rpei.mCpuResAlloc.ExpandableReservation != null) &&
                    ((bool)rpei.mCpuResAlloc.ExpandableReservation == false))
                {
                    // For an existing object with a fixed reservation, the lower bounds of both
                    // ranges are pinned to the reservation already in use; mRuntimeInfo was loaded
                    // above because rp is not null.
                    rpei.mMinCPURangeMin = rpei.mRuntimeInfo.Cpu.ReservationUsed;
                    rpei.mMaxCPURangeMin = rpei.mRuntimeInfo.Cpu.ReservationUsed;
                }
            }
            // Pools take their maximum from the parent's pool capacity; virtual machines follow
            // the branches below.
            if (forPool)
            {
                // A value of -1 leaves the previously stored maximum in place before the
                // reservation is added.
                if (summaryParent.Runtime.Cpu.UnreservedForPool != -1)
                {
                    rpei.mMinCPURangeMax = summaryParent.Runtime.Cpu.UnreservedForPool;
                }
                rpei.mMinCPURangeMax = rpei.mMinCPURangeMax + add;
            }
            else
            {
                // Without addMin, the virtual machine maximum is the larger of the parent's
                // maximum usage and the passed reservation, if any.
                if (addMin == false)
                {
                    // For VM edit mode check to see if we were passed a reservation
                    if ((rpei.mCpuResAlloc != null) && (rpei.mCpuResAlloc.Reservation != null))
                        rpei.mMinCPURangeMax =
                            Math.Max(summaryParent.Runtime.Cpu.MaxUsage, (Int64)rpei.mCpuResAlloc.Reservation);
                    else
                        rpei.mMinCPURangeMax = summaryParent.Runtime.Cpu.MaxUsage;
                }
                else
                {
                    // With addMin, virtual machines mirror the pool rule using UnreservedForVm.
                    if (summaryParent.Runtime.Cpu.UnreservedForVm != -1)
                    {
                        rpei.mMinCPURangeMax = summaryParent.Runtime.Cpu.UnreservedForVm;
                    }
                    rpei.mMinCPURangeMax = rpei.mMinCPURangeMax + add;
                }
            }

            // Get the limit value
            if ((rpei.mCpuResAlloc != null) && (rpei.mCpuResAlloc.Limit != null) && (rpei.mCpuResAlloc.Limit != -1))
            {
                // A set limit other than -1 makes the maximum the larger of the limit and the
                // parent's maximum usage.
                rpei.mMaxCPURangeMax = Math.Max(summaryParent.Runtime.Cpu.MaxUsage, (Int64)rpei.mCpuResAlloc.Limit);
            }
            else
            {
                // With no limit, the maximum covers at least the reservation range. Example:
                // MaxUsage 3000 and mMinCPURangeMax 2500 give 3000.
                rpei.mMaxCPURangeMax = Math.Max(summaryParent.Runtime.Cpu.MaxUsage, rpei.mMinCPURangeMax);
            }

            // Memory
            add = 0;
            Int64 maxUsageMB;
            // Memory uses the same rules as CPU; runtime and summary byte counts are converted to
            // MB, and reservations and limits are used as stored.
            if (rpei.mMemoryResAlloc != null)
            {
                if (rpei.mMemoryResAlloc.Reservation != null)
                {
                    // Get the reservation value so it can be added to the available
                    // resources shown for the edit fields.
                    if (addMin)
                    {
                        add = (Int64)rpei.mMemoryResAlloc.Reservation;
                    }
                }

                // Force the slider range to be exactly the reservation
                // if the reservation is not expandable and we are editing a pool - not a VM
                if ((rp != null) && (rpei.mMemoryResAlloc.ExpandableReservation != null) &&
                    ((bool)rpei.mMemoryResAlloc.ExpandableReservation == false))
                {
                    // ReservationUsed is in bytes, so it is converted before pinning both lower
                    // bounds.
                    maxUsageMB = Helper.BToMB(rpei.mRuntimeInfo.Memory.ReservationUsed);
                    rpei.mMinMemoryRangeMin = maxUsageMB;
                    rpei.mMaxMemoryRangeMin = maxUsageMB;
                }
            }

            // The parent's maximum usage, in MB, used as the floor for the maxima below.
            maxUsageMB = Helper.BToMB(summaryParent.Runtime.Memory.MaxUsage);

            // -1 means keep the stored value, as on the CPU side.
            if (forPool)
            {
                if (summaryParent.Runtime.Memory.UnreservedForPool != -1)
                {
                    rpei.mMinMemoryRangeMax = Helper.BToMB(summaryParent.Runtime.Memory.UnreservedForPool);
                }
                rpei.mMinMemoryRangeMax = rpei.mMinMemoryRangeMax + add;
            }
            else
            {
                // Virtual machine editing without addMin takes the larger of parent usage and the
                // passed reservation.
                if (addMin == false)
                {
                    // For VM edit mode check to see if we were passed a reservation
                    if ((rpei.mMemoryResAlloc != null) && (rpei.mMemoryResAlloc.Reservation != null))
                        rpei.mMinMemoryRangeMax = Math.Max(maxUsageMB, (Int64)rpei.mMemoryResAlloc.Reservation);
                    else
                        rpei.mMinMemoryRangeMax = maxUsageMB;
                }
                else
                {
                    if (summaryParent.Runtime.Memory.UnreservedForVm != -1)
                    {
                        rpei.mMinMemoryRangeMax = Helper.BToMB(summaryParent.Runtime.Memory.UnreservedForVm);
                    }
                    rpei.mMinMemoryRangeMax = rpei.mMinMemoryRangeMax + add;
                }
            }

            // Get the limit value
            if ((rpei.mMemoryResAlloc != null) && (rpei.mMemoryResAlloc.Limit != null) && (rpei.mMemoryResAlloc.Limit != -1))
            {
                // Same limit rule as CPU: the larger of the limit and parent usage, or of parent
                // usage and the reservation maximum.
                rpei.mMaxMemoryRangeMax = Math.Max(maxUsageMB, (Int64)rpei.mMemoryResAlloc.Limit);
            }
            else
            {
                rpei.mMaxMemoryRangeMax = Math.Max(maxUsageMB, rpei.mMinMemoryRangeMax);
            }
        } // SetResPoolEditInfoLimits

        /// <summary>
        /// Sets the allowed range of the custom shares field for CPU or memory.
        /// </summary>
        public static void SetCustomSharesLimits(bool isMemory, ResAlloc resAllocControl, Vmomi.ResourceAllocationInfo ra, bool isResPool)
        {
            // Memory shares may go down to 0.
            resAllocControl.SharesValueLowerBound = 0;
            if (!isMemory)
            {
                // CPU shares have a floor of 1 when the current allocation already has a nonzero
                // share count; ra.Shares must not be null when ra is given.
                if ((ra != null) && (ra.Shares.Shares != 0))
                {
                    resAllocControl.SharesValueLowerBound = 1;
                }
            }

            // Only memory on resource pools gets the larger ceiling, 4 × 100000 = 400000.
            if (isMemory && isResPool)
            {
                resAllocControl.SharesValueUpperBound = MaxCustomSharesLimit * 4;
            }
            else
            {
                resAllocControl.SharesValueUpperBound = MaxCustomSharesLimit;
            }
        } // SetCustomSharesLimits

        /// <summary>
        /// Gives the preset share count for a level: CPU is 1000 × multiplier and memory 10 ×
        /// multiplier, then Low halves and High doubles.
        /// </summary>
        public static int GetShareValue(ShareType type, Vmomi.SharesInfo.Level level, int multiplier)
        {
            // DISK is only flagged by the debug assertion and keeps this base value of 1000.
            int shareValue = 1000;
            switch (type)
            {
                case ShareType.CPU:
                    shareValue *= multiplier;
                    break;
                case ShareType.MEMORY:
                    // Example: memory with multiplier 1024 at Normal gives 10240, and at Low 5120.
                    shareValue = 10 * multiplier;
                    break;
                case ShareType.DISK:
                    VpxDebug.Assert(false, "ShareType.DISK is not implemented.");
                    break;
            }
            switch (level)
            {
                case Vmomi.SharesInfo.Level.Low:
                    // Integer division: an odd count such as 1005 becomes 502.
                    shareValue /= 2;
                    break;
                case Vmomi.SharesInfo.Level.Normal:
                    break;
                case Vmomi.SharesInfo.Level.High:
                    shareValue *= 2;
                    break;
                case Vmomi.SharesInfo.Level.Custom:
                    VpxDebug.Assert(false, "SharesInfo.Level.Custom is not implemented.");
                    break;
            }
            return shareValue;
        } // GetShareValue

        /// <summary>
        /// Resource kinds that GetShareValue accepts.
        /// </summary>
        public enum ShareType
        {
            CPU,
            MEMORY,
            DISK
        }
        

        /// <summary>
        /// Empty on purpose, so a catch block can hand over its exception without acting on it.
        /// </summary>
        public static void ConsumeException(Exception e)
        {
            // Nothing should be done here, but it is better to have a catch than excluding it 
            // from FxCop
        }

        /// <summary>
        /// Checks that an alarm spec has a shape the alarm editor handles; anything else returns
        /// false.
        /// </summary>
        public static bool IsAlarmSupported(Vmomi.Alarm.AlarmSpec alarmSpec)
        {
            Vmomi.Alarm.AlarmExpressionArray arr = null;
            // The top expression must be an Or or And expression; a bare metric or state
            // expression leaves arr null and is rejected.
            if (alarmSpec.Expression is Vmomi.Alarm.OrAlarmExpression)
            {
                Vmomi.Alarm.OrAlarmExpression or = (Vmomi.Alarm.OrAlarmExpression)alarmSpec.Expression;
                arr = or.Expression;
            }
            else if (alarmSpec.Expression is Vmomi.Alarm.AndAlarmExpression)
            {
                Vmomi.Alarm.AndAlarmExpression and = (Vmomi.Alarm.AndAlarmExpression)alarmSpec.Expression;
                arr = and.Expression;
            }

            // An Or or And with an empty member array passes this check and the loop below.
            if (arr == null)
            {
                return false;
            }

            // Every member must be exactly a metric or state expression, the only kinds
            // GetAlarmMonitorFlags understands.
            foreach (Vmomi.Alarm.AlarmExpression ae in arr)
            {
                if ((ae.GetType() != typeof(Vmomi.Alarm.MetricAlarmExpression)) &&
                    (ae.GetType() != typeof(Vmomi.Alarm.StateAlarmExpression)))
                {
                    return false;
                }
            }

            // No action at all is allowed.
            if (alarmSpec.Action != null)
            {
                if (!(alarmSpec.Action is Vmomi.Alarm.GroupAlarmAction))
                {
                    return false;
                }

                Vmomi.Alarm.GroupAlarmAction gaction = (Vmomi.Alarm.GroupAlarmAction)alarmSpec.Action;

                // Each grouped action must be an AlarmTriggeringAction, which GetAlarmActionFlags
                // casts to.
                foreach (Vmomi.Alarm.AlarmAction action in gaction.Action)
                {
                    if (!(action is Vmomi.Alarm.AlarmTriggeringAction))
                    {
                        return false;
                    }
                }
            }

            // Passing every check means the editor can show this spec.
            return true;
        }

        /// <summary>
        /// Opens the alarm editor and, on OK, creates a new alarm when alarmSpec is null or
        /// reconfigures the existing one.
        /// </summary>
        public static void EditAlarm(VimManagedObject.ManagedObject mo, Vmomi.Alarm.AlarmSpec alarmSpec, Vmomi.ManagedEntity definedIn)
        {
            // The alarm counter ids are loaded once, on first use, before the editor opens; a
            // failure shows an error and the editor is not opened.
            if (Globals.Vmomi.AlarmCounterInfoDictionary == null)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Globals.Vmomi.CreateAlarmCounterIDs();
                }
                catch
                {
                    Dialogs.ShowError(Localization.Resource.GetString("Common.Util.AlarmCounterIDs"),
                        Localization.Resource.GetString("Common.Util.Error"));
                    return;
                }
                finally
                {
                    Cursor.Current = Cursors.Arrow;
                }
            }

            // The dialog is disposed when the block ends, but its AlarmSpec is read before that.
            using (Alarm.AlarmEdit dialog = new Alarm.AlarmEdit(mo, alarmSpec, definedIn))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // For a new alarm, mo must be a ManagedEntity.
                    if (alarmSpec == null)
                    {
                        UiCommands.Alarm.Create((Vmomi.ManagedEntity)mo, dialog.AlarmSpec);
                    }
                    else
                    {
                        // An existing spec must really be an AlarmInfo, whose Alarm reference is
                        // reconfigured.
                        UiCommands.Alarm.Reconfigure(((Vmomi.Alarm.AlarmInfo)alarmSpec).Alarm, dialog.AlarmSpec);
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the removal warning and caption for an object by its type name; virtual machine
        /// templates get their own texts.
        /// </summary>
        public static void GetWarningCaption(VimManagedObject.ManagedObject mo, ref string warning, ref string caption)
        {
            // Keys follow the pattern "UICommand.<TypeName>.RemoveWarning", so every removable
            // type needs matching resource strings.
            string resKey = String.Format("UICommand.{0}.RemoveWarning", mo.GetType().Name);
            warning = Localization.Resource.GetString(resKey);
            // Only the datacenter warning is treated as a format string and filled with the
            // object's name.
            if (mo.GetType().Name == "Datacenter")
            {
                warning = string.Format(warning, Globals.Vmomi.InventoryData.GetObjectName(mo));
            }
            resKey = String.Format("UICommand.{0}.RemoveCaption", mo.GetType().Name);
            caption = Localization.Resource.GetString(resKey);
            // A virtual machine node marked as a template overrides both texts.
            if (mo is Vmomi.VirtualMachine)
            {
                InventoryData.VirtualMachineNode vmnode = Globals.Vmomi.InventoryData.GetNodeFromObject(mo) as InventoryData.VirtualMachineNode;
                if ((vmnode != null) && vmnode.IsTemplate)
                {
                    warning = Localization.Resource.GetString("UICommand.Template.RemoveWarning");
                    caption = Localization.Resource.GetString("UICommand.Template.RemoveCaption");
                }
            }
        }

        /// <summary>
        /// Records an open performance chart window for an entity, so RemovePerfCharts can close it
        /// when the entity is destroyed.
        /// </summary>
        public static void AddPerfChart(Vmomi.ManagedEntity mo, Performance.FormPerfCharts perfChart)
        {
            try
            {
                // The table is created on first use.
                if (mPerfChartsHash == null)
                {
                    mPerfChartsHash = new Hashtable();
                }

                ArrayList perfCharts;

                // Entities already in the table get the chart appended; others get a new one-item
                // list.
                if (mPerfChartsHash[mo] != null)
                {
                    perfCharts = (ArrayList)mPerfChartsHash[mo];
                    perfCharts.Add(perfChart);
                }
                else
                {
                    perfCharts = new ArrayList();
                    perfCharts.Add(perfChart);
                    mPerfChartsHash[mo] = perfCharts;
                }

            }
            catch (Exception e)
            {
                Dialogs.ShowException(e);
            }
        }

        /// <summary>
        /// Disposes and forgets every chart window recorded for the entity; an unknown entity is
        /// ignored.
        /// </summary>
        public static void RemovePerfCharts(Vmomi.ManagedEntity mo)
        {
            if (mPerfChartsHash != null)
            {
                if (mPerfChartsHash[mo] != null)
                {
                    ArrayList perfCharts = (ArrayList)mPerfChartsHash[mo];
                    // The count is read once, because the loop shrinks the list.
                    int count = perfCharts.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // The list is drained from the front, so each chart is out of the list
                        // before its Dispose runs.
                        Performance.FormPerfCharts perfChart = (Performance.FormPerfCharts)perfCharts[0];
                        perfCharts.RemoveAt(0);
                        perfChart.Dispose();
                    }
                    // The key is removed after its charts are gone, so a later AddPerfChart starts
                    // a fresh list.
                    mPerfChartsHash.Remove(mo);
                }
            }
        }

        /// <summary>
        /// Single-entity form of the list version below.
        /// </summary>
        public static bool DestroyManagedEntity(Vmomi.ManagedEntity obj)
        {
            ArrayList list = new ArrayList(1);
            list.Add(obj);

            return DestroyManagedEntity(list);
        }

        /// <summary>
        /// Runs the destroy flow for inventory entities: filter by privilege, refuse unsafe states,
        /// confirm, then destroy. Returns true once the destroy calls have been issued, false if
        /// nothing was done or an exception was shown.
        /// </summary>
        public static bool DestroyManagedEntity(ArrayList list)
        {
            if (list != null && list.Count > 0)
            {
                bool hasParentPermission = true;
                ArrayList requiredList = new ArrayList();
                // Entities without the remove privilege are dropped; one dropped entity adds an
                // extra line to the warning.
                foreach (Vmomi.ManagedEntity entity in list)
                {
                    if (!Helper.HasRemoveEnabled(entity))
                    {
                        hasParentPermission = false;
                    }
                    else
                    {
                        requiredList.Add(entity);
                    }
                }

                // When none of the entities may be removed, an error is shown and nothing else
                // happens.
                if (requiredList.Count == 0)
                {
                    Dialogs.ShowError(Localization.Resource.GetString("Util.DestroyManagedEntity.AllListPrivilegesMissing"),
                        Localization.Resource.GetString("NoPrivilege"));
                    return false;
                }

                // One permitted entity in a bad state aborts the whole operation before any
                // question is asked.
                foreach (Vmomi.ManagedEntity entity in requiredList)
                {
                    // A connected cluster host that is not in maintenance mode blocks the whole
                    // removal.
                    if (entity is Vmomi.HostSystem)
                    {
                        InventoryData.HostSystemNode node = (InventoryData.HostSystemNode)Globals.Vmomi.InventoryData.GetNodeFromObject((Vmomi.HostSystem)entity);
                        if ((node.ParentNode is InventoryData.ClusterNode) &&
                            (false == node.InMaintenanceMode) &&
                            (node.ConnectionState == Vmomi.HostSystem.ConnectionState.Connected))
                        {
                            Dialogs.ShowError(Localization.Resource.GetString("Common.Util.HostNotMaintainMode"), Localization.Resource.GetString("Common.Util.Warning"));
                            return false;
                        }
                    }

                    // A powered-on virtual machine blocks the whole removal.
                    if (entity is Vmomi.VirtualMachine)
                    {
                        InventoryData.VirtualMachineNode node = (InventoryData.VirtualMachineNode)Globals.Vmomi.InventoryData.GetNodeFromObject((Vmomi.VirtualMachine)entity);
                        if (node.PowerState == Vmomi.VirtualMachine.PowerState.PoweredOn)
                        {
                            Dialogs.ShowError(Localization.Resource.GetString("Common.Util.VmNotPoweredOff"),
                                Localization.Resource.GetString("Common.Util.Warning"));
                            return false;
                        }
                    }
                }

                try
                {
                    string warning = "";
                    string caption = "";
                    // The texts come from the first item in the original list, even if that item
                    // was dropped for lack of privilege.
                    GetWarningCaption(list[0] as VimManagedObject.ManagedObject, ref warning, ref caption);
                    // Adds the note that some items lacked privileges.
                    if (!hasParentPermission)
                    {
                        string additionalWarning = Localization.Resource.GetString("Util.DestroyManagedEntity.SomeListPrivilegeMissing");
                        warning = warning + additionalWarning;
                    }
                    // Nothing is destroyed unless the user answers Yes.
                    if (Dialogs.ShowWarning(warning, caption, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        foreach (Vmomi.ManagedEntity entity in requiredList)
                        {
                            // Chart windows for pools and compute resources are closed before
                            // their entity is destroyed.
                            if (entity is Vmomi.ResourcePool || entity is Vmomi.ComputeResource)
                            {
                                RemovePerfCharts(entity);
                            }

                            // For hosts in a cluster, the SDK disables the ManagedEntity::Destroy method on a per-host basis depending on 
                            // whether the host is in maintenance mode or not. This allows us to destroy just those hosts that are in 
                            // maintenance mode. Here we check the host state and skip the connected hosts that are not in maintenance mode.
                            if ((entity is Vmomi.HostSystem) && (entity.GetParent() is Vmomi.ClusterComputeResource))
                            {
                                InventoryData.HostSystemNode node = (InventoryData.HostSystemNode)Globals.Vmomi.InventoryData.GetNodeFromObject((Vmomi.HostSystem)entity);
                                if ((false == node.InMaintenanceMode) &&
                                    (node.ConnectionState == Vmomi.HostSystem.ConnectionState.Connected))
                                {
                                    continue;
                                }
                            }
                            
                            // Each destroy call is issued on its own; if one throws, the ones
                            // before it have already been issued when the error is shown.
                            entity.Destroy(UiCommands.OnTaskCreated);
                        }
                        // True means the destroy calls were issued, not that they finished.
                        return true;
                    }
                }
                catch (Exception e)
                {
                    // A failure here returns false after the message.
                    Dialogs.ShowException(e);
                }
            }

            return false;
        }

        /// <summary>
        /// Single-datastore form of the list version below.
        /// </summary>
        public static bool DestroyDatastore(Vmomi.Datastore obj)
        {
            ArrayList list = new ArrayList(1);
            list.Add(obj);

            return DestroyDatastore(list);
        }

        /// <summary>
        /// Destroy flow for datastores: privilege on the parent folder, then drop datastores that
        /// still have hosts or virtual machines, confirm, and destroy the rest.
        /// </summary>
        public static bool DestroyDatastore(ArrayList list)
        {
            if (list != null && list.Count > 0)
            {
                // Do not destroy the ds that has host or vm.
                ArrayList requiredList = new ArrayList();
                bool hasParentPermission = true;
                foreach (Vmomi.Datastore ds in list)
                {
                    // The privilege is checked on the datastore's parent in the inventory tree,
                    // which the node lookup expects to exist.
                    Vmomi.ManagedEntity dsParentStorageFolder = Globals.Vmomi.InventoryData.GetNodeFromObject(ds).ParentNode.ManagedObject as Vmomi.ManagedEntity;
                    if (!Helper.CheckPrivilegeOnEntity(dsParentStorageFolder, VmomiSupport.PrivilegeIds.Datastore.Delete))
                    {
                        hasParentPermission = false;
                    }
                    else
                    {
                        requiredList.Add(ds);
                    }
                }

                if (requiredList.Count == 0)
                {
                    Dialogs.ShowError(Localization.Resource.GetString("Util.DestroyManagedEntity.AllListPrivilegesMissing"),
                        Localization.Resource.GetString("NoPrivilege"));
                    return false;
                }

                bool hasAttached = false;
                // Walking backward keeps the remaining indexes valid while RemoveAt deletes items.
                for (int i = requiredList.Count - 1; i >= 0; --i)
                {
                    Vmomi.Datastore item = (Vmomi.Datastore)requiredList[i];
                    Vmomi.Datastore.HostMountArray hosts = item.GetHost();
                    Vmomi.VirtualMachineArray virs = item.GetVm();
                    if ((hosts != null && hosts.Count > 0) ||
                        (virs != null && virs.Count > 0))
                    {
                        requiredList.RemoveAt(i);
                        hasAttached = true;
                    }
                }

                if (hasAttached)
                {
                    // When a single datastore was selected and it is still in use, the operation
                    // just stops with an OK warning.
                    if (list.Count == 1)
                    {
                        Dialogs.ShowWarning(Localization.Resource.GetString("Common.Util.DatastoresCannotDelSingle"),
                            Localization.Resource.GetString("Common.Util.Warning"),
                            MessageBoxButtons.OK);
                        return false;
                    }

                    // With several datastores, the user chooses whether to go on without the ones
                    // in use; No is the default.
                    DialogResult ret =
                        Dialogs.ShowWarning(Localization.Resource.GetString("Common.Util.DatastoresCannotDel"),
                            Localization.Resource.GetString("Common.Util.Warning"),
                            MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2);

                    if (ret == DialogResult.No)
                    {
                        return false;
                    }
                }

                try
                {
                    string warning = "";
                    string caption = "";
                    // The caption and warning come from the first item of the original list.
                    GetWarningCaption(list[0] as VimManagedObject.ManagedObject, ref warning, ref caption);
                    if (!hasParentPermission)
                    {
                        string additionalWarning = Localization.Resource.GetString("Util.DestroyManagedEntity.SomeListPrivilegeMissing");
                        warning = warning + additionalWarning;
                    }
                    if (Dialogs.ShowWarning(warning, caption, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        foreach (Vmomi.Datastore ds in requiredList)
                        {
                            // Datastores are destroyed one by one without a task callback; an
                            // exception stops the loop and is shown.
                            ds.Destroy();
                        }
                        return true;
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            return false;
        }

        /// <summary>
        /// Single-network form of the list version below.
        /// </summary>
        public static bool DestroyNetwork(Vmomi.Network obj)
        {
            ArrayList list = new ArrayList(1);
            list.Add(obj);

            return DestroyNetwork(list);
        }

        /// <summary>
        /// Same flow as DestroyDatastore for networks; unlike datastores, a single network in use
        /// still gets the Yes/No choice.
        /// </summary>
        public static bool DestroyNetwork(ArrayList list)
        {
            if (list != null && list.Count > 0)
            {
                // A network could be attached to hosts or to VMs, so both are checked
                // before it can be removed.
                ArrayList requiredList = new ArrayList();
                bool hasParentPermission = true;
                foreach (Vmomi.Network net in list)
                {
                    // The privilege is checked on the network's parent node in the inventory.
                    Vmomi.ManagedEntity netParentFolder = Globals.Vmomi.InventoryData.GetNodeFromObject(net).ParentNode.ManagedObject as Vmomi.ManagedEntity;
                    if (!Helper.CheckPrivilegeOnEntity(netParentFolder, VmomiSupport.PrivilegeIds.Network.Delete))
                    {
                        hasParentPermission = false;
                    }
                    else
                    {
                        requiredList.Add(net);
                    }
                }

                if (requiredList.Count == 0)
                {
                    Dialogs.ShowError(Localization.Resource.GetString("Util.DestroyManagedEntity.AllListPrivilegesMissing"),
                        Localization.Resource.GetString("NoPrivilege"));
                    return false;
                }

                bool hasAttached = false;
                // Backward walk so RemoveAt does not shift the items still to be visited.
                for (int i = requiredList.Count - 1; i >= 0; --i)
                {
                    Vmomi.Network item = (Vmomi.Network)requiredList[i];
                    Vmomi.HostSystemArray hosts = item.GetHost();
                    Vmomi.VirtualMachineArray virs = item.GetVm();
                    if ((hosts != null && hosts.Count > 0) ||
                        (virs != null && virs.Count > 0))
                    {
                        requiredList.RemoveAt(i);
                        hasAttached = true;
                    }
                }

                if (hasAttached)
                {
                    // Answering Yes goes on with only the networks that have no hosts or virtual
                    // machines attached.
                    DialogResult ret =
                        Dialogs.ShowWarning(Localization.Resource.GetString("Common.Util.NetworksCannotDel"),
                            Localization.Resource.GetString("Common.Util.Warning"),
                            MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2);

                    if (ret == DialogResult.No)
                    {
                        return false;
                    }
                }

                try
                {
                    string warning = "";
                    string caption = "";
                    GetWarningCaption(list[0] as VimManagedObject.ManagedObject, ref warning, ref caption);
                    if (!hasParentPermission)
                    {
                        string additionalWarning = Localization.Resource.GetString("Util.DestroyManagedEntity.SomeListPrivilegeMissing");
                        warning = warning + additionalWarning;
                    }
                    if (Dialogs.ShowWarning(warning, caption, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        foreach (Vmomi.Network net in requiredList)
                        {
                            net.Destroy();
                        }
                        return true;
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            return false;
        }

        /// <summary>
        /// Removes alarms defined on definedIn after a confirmation; the caller's list is changed
        /// in place and keeps only the alarms that qualified.
        /// </summary>
        public static bool DestroyAlarm(ArrayList list, Vmomi.ManagedEntity definedIn)
        {
            if (list != null && list.Count > 0)
            {
                try
                {
                    // Alarms that have no entity, or that belong to a different entity by Suid,
                    // are removed from the list; with a null definedIn every alarm is removed.
                    for (int i = list.Count - 1; i >= 0; --i)
                    {
                        Vmomi.Alarm.AlarmInfo aInfo = (Vmomi.Alarm.AlarmInfo)list[i];

                        // Suid comparison means equal entities match even when they are different
                        // object instances.
                        if (aInfo.Entity == null || definedIn == null || aInfo.Entity.Suid != definedIn.Suid)
                        {
                            list.RemoveAt(i);
                            continue;
                        }
                    }

                    // Returns false without a message when nothing is left.
                    if (list.Count == 0)
                    {
                        return false;
                    }

                    ArrayList requiredList = new ArrayList();
                    bool hasParentPermission = true;
                    foreach (Vmomi.Alarm.AlarmInfo aInfo in list)
                    {
                        // The Alarm.Delete privilege is checked on each alarm's own entity.
                        if (false == Helper.CheckPrivilegeOnEntity(aInfo.Entity, VmomiSupport.PrivilegeIds.Alarm.Delete))
                        {
                            hasParentPermission = false;
                        }
                        else
                        {
                            requiredList.Add(aInfo);
                        }
                    }

                    if (requiredList.Count == 0)
                    {
                        Dialogs.ShowError(Localization.Resource.GetString("Util.DestroyManagedEntity.AllListPrivilegesMissing"),
                            Localization.Resource.GetString("NoPrivilege"));
                        return false;
                    }

                    // The warning text is fixed for alarms, not built from GetWarningCaption.
                    string warning = Localization.Resource.GetString("vpxClient.AlarmListBase.RemoveSelectedAlarm");
                    string additionalWarning;
                    if (!hasParentPermission)
                    {
                        additionalWarning = Localization.Resource.GetString("Util.DestroyManagedEntity.SomeListPrivilegeMissing");
                        warning = warning + additionalWarning;
                    }
                    if (Dialogs.ShowWarning(warning, Localization.Resource.GetString("vpxClient.AlarmListBase.RemoveAlarm"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Each alarm is removed through its Alarm reference, not through the info
                        // snapshot.
                        foreach (Vmomi.Alarm.AlarmInfo aInfo in requiredList)
                            aInfo.Alarm.Remove();
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    Dialogs.ShowException(ex);
                }
            }
            return false;
        }

        /// <summary>
        /// Removes scheduled tasks after a confirmation; tasks that are queued or running are first
        /// removed from the caller's list and never deleted.
        /// </summary>
        public static bool DestroyScheduledTask(System.Collections.ArrayList list)
        {
            if (list != null && list.Count > 0)
            {
                try
                {
                    // Backward walk so RemoveAt keeps later indexes valid.
                    for (int i = list.Count - 1; i >= 0; --i)
                    {
                        Vmomi.Scheduler.ScheduledTaskInfo ScInfo = (Vmomi.Scheduler.ScheduledTaskInfo)list[i];
                        // Queued and running tasks are left alone.
                        if (ScInfo.State == Vmomi.TaskInfo.State.Queued ||
                            ScInfo.State == Vmomi.TaskInfo.State.Running)
                        {
                            list.RemoveAt(i);
                            continue;
                        }
                    }

                    if (list.Count == 0)
                    {
                        return false;
                    }

                    ArrayList requiredList = new ArrayList();
                    bool hasParentPermission = true;
                    foreach (Vmomi.Scheduler.ScheduledTaskInfo ScInfo in list)
                    {
                        // The ScheduledTask.Delete privilege is checked on the task's entity.
                        if (false == Helper.CheckPrivilegeOnEntity(ScInfo.Entity, VmomiSupport.PrivilegeIds.ScheduledTask.Delete))
                        {
                            hasParentPermission = false;
                        }
                        else
                        {
                            requiredList.Add(ScInfo);
                        }
                    }

                    if (requiredList.Count == 0)
                    {
                        Dialogs.ShowError(Localization.Resource.GetString("Util.DestroyManagedEntity.AllListPrivilegesMissing"),
                            Localization.Resource.GetString("NoPrivilege"));
                        return false;
                    }

                    string warning = Localization.Resource.GetString("UICommand.TaskScheduler.RemoveWarning");
                    string additionalWarning;
                    if (!hasParentPermission)
                    {
                        additionalWarning = Localization.Resource.GetString("Util.DestroyManagedEntity.SomeListPrivilegeMissing");
                        warning = warning + additionalWarning;
                    }

                    if (Dialogs.ShowWarning(warning, Localization.Resource.GetString("vpxClient.TaskList.RemoveScheduledTask"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The removal goes through the ScheduledTask reference held by each info.
                        foreach (Vmomi.Scheduler.ScheduledTaskInfo ScInfo in requiredList)
                            ScInfo.ScheduledTask.Remove();
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    Dialogs.ShowException(ex);
                }
            }

            return false;
        }

        /// <summary>
        /// Starts the new virtual machine command with a target when mo can hold virtual machines,
        /// and with no target otherwise.
        /// </summary>
        public static void DoNewVM(SDK.ManagedObject mo)
        {
            // Hosts, compute resources and resource pools are passed through as they are.
            if (mo is Vmomi.HostSystem || mo is Vmomi.ComputeResource ||
               (mo is Vmomi.ResourcePool) || (mo is Vmomi.Folder))
            {
                if (mo is Vmomi.Folder)
                {
                    InventoryData.FolderNode fn = (InventoryData.FolderNode)Globals.Vmomi.InventoryData.GetNodeFromObject(mo);
                    // Only folders that hold virtual machines are passed as the target; other
                    // folders start the command without one. The folder must have a node in the
                    // inventory.
                    if (fn.FolderType != typeof(Vmomi.VirtualMachine))
                    {
                        UiCommands.VirtualMachine.NewVM(null);
                    }
                    else
                    {
                        UiCommands.VirtualMachine.NewVM((Vmomi.ManagedEntity)mo);
                    }
                }
                else
                {
                    UiCommands.VirtualMachine.NewVM((Vmomi.ManagedEntity)mo);
                }
            }
            else
            {
                UiCommands.VirtualMachine.NewVM(null);
            }
        } // DoNewVM

        // These next two methods are fundamental in Permissions handling.
        public static bool IsRootNode(SDK.ManagedObject mo)
        {
            // True only for the object at the root of the client's inventory tree.
            return mo == Globals.Vmomi.InventoryData.Root.ManagedObject;
        }

        /// <summary>
        /// True when mo is a resource pool and the inventory reports it as its own root pool.
        /// </summary>
        public static bool IsRootResourcePool(SDK.ManagedObject mo)
        {
            if (mo is Vmomi.ResourcePool)
            {
                // The inventory works out the root of the pool's hierarchy; comparing it with mo
                // tells whether mo is that root.
                Vmomi.ResourcePool rp = Globals.Vmomi.InventoryData.GetRootResourcePool((Vmomi.ResourcePool)mo);
                return rp == mo;
            }
            return false;
        }

        /// <summary>
        /// Turns a count of seconds since the Unix epoch into the short date and time text of the
        /// current culture; "" and "-1" become "".
        /// </summary>
        public static void FormatDate(ref String s)
        {
            if (s != "")
            {
                // Non-numeric text throws FormatException, which is not caught here.
                int sec = Convert.ToInt32(s);
                // -1 stands for no time and falls through to the empty result.
                if (sec != -1)
                {
                    DateTime dt = new DateTime(1970, 1, 1);
                    dt = dt.AddSeconds(sec);
                    // No time zone conversion is done; the value is shown as counted from the
                    // epoch.
                    s = dt.ToShortDateString() + " " + dt.ToShortTimeString();
                    return;
                }

            }
            s = "";

        }

        /// <summary>
        /// This function returns the critical non hidden object for the given object. For example, the Hosts folder
        /// inside a Datacenter is hidden, so this function returns the Datacenter. It takes care of Folders and Hosts.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static SDK.ManagedObject GetNonHiddenObject(SDK.ManagedObject obj)
        {
            // Defaults to obj itself; null comes back as null.
            SDK.ManagedObject criticalObj = obj;
            if (obj != null)
            {
                VpxClient.Common.InventoryData.InventoryTreeNode node = Globals.Vmomi.mData.GetNodeFromObject(obj);
                // A host that is not in a cluster is replaced by the object of its parent node;
                // the host's node must have a parent.
                if ((obj is Vmomi.HostSystem) && (node != null))
                {
                    SDK.ManagedObject parObj = node.ParentNode.ManagedObject;

                    // Hosts in a cluster stay visible and are returned as they are.
                    if (!(parObj is Vmomi.ClusterComputeResource))
                    {
                        criticalObj = parObj;
                    }
                }
                else if ((obj is Vmomi.Folder) && (node != null) &&
                    (node.ParentNode != null))
                {
                    SDK.ManagedObject parObj = node.ParentNode.ManagedObject;

                    // A folder directly under a datacenter gives the datacenter; any other folder
                    // is returned as it is.
                    if (parObj is Vmomi.Datacenter)
                    {
                        criticalObj = parObj;
                    }
                }
            }

            return criticalObj;
        }

        /// <summary>
        /// Loads the event descriptions under a wait cursor.
        /// </summary>
        public static void CreateEventDescription()
        {
            Cursor.Current = Cursors.WaitCursor;
            Globals.Vmomi.CreateEventDescription();
            Cursor.Current = Cursors.Arrow;
        }

        /// <summary>
        /// Swaps a standalone compute resource for its host through the inventory's HostFor map;
        /// clusters and other objects come back unchanged.
        /// </summary>
        public static object ContainedHostIfNonClusterCompRes(object obj)
        {
            if (obj is Vmomi.ComputeResource && !(obj is Vmomi.ClusterComputeResource))
                obj = Globals.Vmomi.InventoryData.HostFor[(Vmomi.ComputeResource)obj];

            return obj;
        }

        /// <summary>
        /// Typed overload with the same rule as the object version.
        /// </summary>
        public static SDK.ManagedObject ContainedHostIfNonClusterCompRes(SDK.ManagedObject obj)
        {
            if (obj is Vmomi.ComputeResource && !(obj is Vmomi.ClusterComputeResource))
                obj = Globals.Vmomi.InventoryData.HostFor[(Vmomi.ComputeResource)obj];

            return obj;
        }

        /// <summary>
        /// Given a SDK.ManagedObject, 
        ///   returns the containing compute resource if it is a standalone host
        ///   returns obj otherwise
        /// </summary>
        /// <returns></returns>
        public static SDK.ManagedObject ContainingCompResIfStandaloneHost(SDK.ManagedObject obj)
        {
            // For a host, looks up its owning compute resource; the host is replaced only when
            // that owner is not a cluster.
            if (obj is Vmomi.HostSystem)
            {
                //get containing compres
                Vmomi.ComputeResource ownerCompres = Globals.Vmomi.InventoryData.ComputeResourceFor[(Vmomi.HostSystem)obj];
                //if it is not a clustercomputeresource it means it is NOT a cluster, ok
                if (!(ownerCompres is Vmomi.ClusterComputeResource))
                {
                    // A standalone host gives its compute resource, the inverse of
                    // ContainedHostIfNonClusterCompRes.
                    obj = ownerCompres;
                }
            }

            return obj;
        }

        /// <summary>
        /// return true if it is a Host system
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool IsHostSystem(object obj)
        {
            //return true if it is a Host system or a StandAlone host (Compute Resource that is not a cluster)
            if (obj is Vmomi.HostSystem || (obj is Vmomi.ComputeResource && !(obj is Vmomi.ClusterComputeResource)))
            {
                // Hosts and standalone compute resources count as hosts; clusters do not.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Walks from a virtual machine to its host, then to the host's parent node, and returns
        /// that object when it is a cluster; otherwise returns null.
        /// </summary>
        public static Vmomi.ClusterComputeResource GetClusterFor(Vmomi.VirtualMachine vm)
        {
            // A virtual machine with no known host gives null.
            Vmomi.HostSystem host = Globals.Vmomi.InventoryData.HostFor[vm];

            if (host != null)
            {
                InventoryData.InventoryTreeNode hostNode = Globals.Vmomi.mData.GetNodeFromObject(host);

                if ((hostNode != null) && (hostNode.ParentNode != null))
                {
                    VimManagedObject.ManagedObject parObj = hostNode.ParentNode.ManagedObject;

                    // A standalone host's parent is not a cluster, so such virtual machines also
                    // give null.
                    if (parObj is Vmomi.ClusterComputeResource)
                        return (Vmomi.ClusterComputeResource)parObj;
                }
            }

            return null;
        }

        /// <summary>
        /// Builds the inventory view menu. Four tree styles are shown with shortcuts and a check on
        /// the current one, followed by a toggle for showing virtual machines in the host and VM
        /// trees.
        /// </summary>
        public static ContextMenuEx GetInventoryMenuEntries()
        {
            // Create a new ContextMenuEx...
            ContextMenuEx menu = new EvteTo.CustomControls.ContextMenuEx();
            // The image strip is loaded from the localized resources.
            System.Drawing.Bitmap bmp = (System.Drawing.Bitmap)Localization.Resource.GetImage("misc/menuimagelist");
            menu.SetImageList(bmp, 10, Color.Red);

            // One shared handler serves every item; InventoryMenuOnClick tells them apart by each
            // item's Index.
            EventHandler eventHandler = new EventHandler(InventoryMenuOnClick);

            // Add the menu items in the correct order
            MenuItemEx menuItem = new MenuItemEx(Localization.Resource.GetString("Common.Util.HostClust"), eventHandler, 0);
            menuItem.Shortcut = Shortcut.CtrlShiftH;
            menuItem.ShortcutText = Localization.Resource.GetString("Common.Util.CtrlShiftH");
            menuItem.ShowShortcut = true;
            menu.MenuItems.Add(menuItem);

            // The current tree style decides which of the four items is checked.
            NavView.TreeStyles type = Globals.TheNavView.TreeStyle;
            if (type == NavView.TreeStyles.Physical)
            {
                menuItem.Checked = true;
            }

            // Items are added in handler case order 0, 1, 2, 3, so their positions must not
            // change.
            menuItem = new MenuItemEx(Localization.Resource.GetString("Common.Util.VMTemplates"), eventHandler, 1);
            menuItem.Shortcut = Shortcut.CtrlShiftV;
            menuItem.ShortcutText = Localization.Resource.GetString("Common.Util.CtrlShiftV");
            menuItem.ShowShortcut = true;
            if (type == NavView.TreeStyles.Virtual)
            {
                menuItem.Checked = true;
            }
            menu.MenuItems.Add(menuItem);

            menuItem = new MenuItemEx(Localization.Resource.GetString("Common.Util.Networks"), eventHandler, 2);
            menuItem.Shortcut = Shortcut.CtrlShiftN;
            menuItem.ShortcutText = Localization.Resource.GetString("Common.Util.CtrlShiftN");
            menuItem.ShowShortcut = true;
            if (type == NavView.TreeStyles.Networks)
            {
                menuItem.Checked = true;
            }
            menu.MenuItems.Add(menuItem);

            menuItem = new MenuItemEx(Localization.Resource.GetString("Common.Util.Datastores"), eventHandler, 3);
            menuItem.Shortcut = Shortcut.CtrlShiftD;
            menuItem.ShortcutText = Localization.Resource.GetString("Common.Util.CtrlShiftD");
            menuItem.ShowShortcut = true;
            if (type == NavView.TreeStyles.Datastores)
            {
                menuItem.Checked = true;
            }
            menu.MenuItems.Add(menuItem);

            // Show the filtering options for both the hosts and clusters and VMs and Templates views.
            if (Globals.TheNavView.TreeStyle == NavView.TreeStyles.Physical || Globals.TheNavView.TreeStyle == NavView.TreeStyles.Virtual)
            {
                // The separator sits between the tree styles and the toggle, so the toggle comes
                // fifth after it.
                menu.AddSeparator();

                // The toggle is handled as case 5 by InventoryMenuOnClick; its check mark reflects
                // whether virtual machines are currently shown.
                menuItem = new MenuItemEx(Localization.Resource.GetString("Common.Util.ShowAllVMs"), eventHandler, 5);
                menuItem.Checked = Globals.TheNavView.CanShowVMs;
                menu.MenuItems.Add(menuItem);
            }

            // A few of the menu items require some post processing
            foreach (MenuItemEx mi in menu.MenuItems)
            {
                // Each item gets its final setup after being added.
                mi.PostInit();
            }

            return menu;
        }

        /// <summary>
        /// Handles the inventory menu: makes the navigation view active, then switches tree style
        /// or toggles virtual machine display depending on which item was clicked.
        /// </summary>
        public static void InventoryMenuOnClick(object sender, EventArgs e)
        {
            // The navigation view is activated first, so the tree change happens where the user
            // can see it.
            ViewEx backView = Globals.TheApp.GetActiveView();
            if (backView.ViewID != ViewID.Navigation)
            {
                Globals.TheApp.SetActiveView(ViewID.Navigation);
            }

            MenuItemEx menuItem = (MenuItemEx)sender;
            // Cases 0–3 and 5 must match the item order built in GetInventoryMenuEntries.
            switch (menuItem.Index)
            {
                // Host and cluster tree; when virtual machines are hidden, the filter is applied
                // again before the refresh so they stay hidden.
                case 0:
                    Globals.TheNavView.TreeStyle = NavView.TreeStyles.Physical;
                    // The same filter step runs for the VM tree in case 1.
                    if (!Globals.TheNavView.CanShowVMs)
                        Globals.TheNavView.ModifyTreeFilterStyle(NavView.TreeFilters.VirtualMachines, NavView.TreeFilters.None);
                    Globals.TheNavView.RefreshTree();
                    break;
                case 1:
                    Globals.TheNavView.TreeStyle = NavView.TreeStyles.Virtual;
                    if (!Globals.TheNavView.CanShowVMs)
                        Globals.TheNavView.ModifyTreeFilterStyle(NavView.TreeFilters.VirtualMachines, NavView.TreeFilters.None);
                    Globals.TheNavView.RefreshTree();
                    break;
                case 2:
                    Globals.TheNavView.TreeStyle = NavView.TreeStyles.Networks;
                    Globals.TheNavView.RefreshTree();
                    break;
                case 3:
                    Globals.TheNavView.TreeStyle = NavView.TreeStyles.Datastores;
                    Globals.TheNavView.RefreshTree();
                    break;
                // Flips the show-VMs setting and applies or removes the virtual machine filter.
                case 5:
                    System.Windows.Forms.TreeNode parentNode = null;
                    Globals.TheNavView.CanShowVMs = !Globals.TheNavView.CanShowVMs;
                    if (!Globals.TheNavView.CanShowVMs)
                    {
                        Globals.TheNavView.ModifyTreeFilterStyle(NavView.TreeFilters.VirtualMachines, NavView.TreeFilters.None);
                        if (Globals.TheNavView.SelectedObject is Vmomi.VirtualMachine)
                        {
                            // The selected VM is hidden, so select its parent afterwards
                            parentNode = Globals.TheNavView.SelectedNode.Parent;
                        }
                    }
                    else
                    {
                        Globals.TheNavView.ModifyTreeFilterStyle(NavView.TreeFilters.None, NavView.TreeFilters.VirtualMachines);
                    }

                    Globals.TheNavView.RefreshTree();

                    // When the selected virtual machine was just hidden, its former parent is
                    // selected after the refresh, read from the tag of the remembered tree node.
                    if (parentNode != null)
                    {
                        Globals.TheNavView.SelectedObject =
                            ((NodeInfo)parentNode.Tag).node.ManagedObject;
                    }
                    break;
            }
        }

        /// <summary>
        /// True when method is not disabled on the entity and at least one privilege in privIds is
        /// granted; an empty privIds list gives false.
        /// </summary>
        public static bool HasPrivilege(Vmomi.ManagedEntity entity, VmomiSupport.MethodNameISet disabledMethods
            , VirtualInfrastructure.MethodName method, ArrayList privIds)
        {
            // The disabled-method test runs first, so no privilege is checked for a disabled
            // method.
            if (!CheckDisabledMethods(disabledMethods, method))
            {
                return false;
            }
            // The first granted privilege is enough.
            foreach (VmomiSupport.PrivilegeId privId in privIds)
            {
                if (CheckPrivilegeOnEntity(entity, privId))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True only when both the single privilege is granted and method is not disabled.
        /// </summary>
        public static bool HasPrivilege(Vmomi.ManagedEntity entity, VmomiSupport.MethodNameISet disabledMethods
            , VirtualInfrastructure.MethodName method, VmomiSupport.PrivilegeId privId)
        {
            if (CheckPrivilegeOnEntity(entity, privId) && CheckDisabledMethods(disabledMethods, method))
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Thin wrapper that asks the permissions manager whether privId is granted on entity.
        /// </summary>
        public static bool CheckPrivilegeOnEntity(Vmomi.ManagedEntity entity, VmomiSupport.PrivilegeId privId)
        {
            if (!Vmomi.Directory.Instance.PermissionsManager.IsPrivilegeGrantedOnEntity(entity, privId))
            {
                // no priv
                return false;
            }
            return true;
        }

        /// <summary>
        /// Accepts either the specific privilege or System.Read on the entity.
        /// </summary>
        public static bool CheckReadPrivilegeOnEntity(Vmomi.ManagedEntity entity, VmomiSupport.PrivilegeId privId)
        {
            // Falls back to the Read privilege when the specific privilege is not granted.
            if (Vmomi.Directory.Instance.PermissionsManager.IsPrivilegeGrantedOnEntity(entity, privId))
            {
                return true;
            }

            if (Vmomi.Directory.Instance.PermissionsManager.IsPrivilegeGrantedOnEntity(entity, VmomiSupport.PrivilegeIds.System.Read))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null set means no method is disabled, so it returns true.
        /// </summary>
        public static bool CheckDisabledMethods(VmomiSupport.MethodNameISet disabledMethods, VirtualInfrastructure.MethodName method)
        {
            if (disabledMethods != null && disabledMethods.Contains(method))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds the localized no-privilege suffix after " - " to a button tooltip and pushes it to
        /// the view; the EndsWith check keeps the suffix from being added twice.
        /// </summary>
        public static void SetNoPrivilegeTooltip(ViewEx view, ButtonEx button)
        {
            // Null buttons and buttons without tooltips are skipped.
            if (button != null && button.Tooltip != null && !button.Tooltip.EndsWith(Localization.Resource.GetString("NoPrivilege")))
            {
                button.Tooltip = button.Tooltip + " - " + Localization.Resource.GetString("NoPrivilege");
                view.SetButtonsTooltip(button);
            }
        }

        /// <summary>
        /// Takes the no-privilege suffix back off a button tooltip by cutting at its last
        /// occurrence; tooltips without the suffix are left as they are.
        /// </summary>
        public static void RemoveNoPrivilegeTooltip(ViewEx view, ButtonEx button)
        {
            if (button != null && button.Tooltip != null)
            {
                // The last occurrence is used, so only the appended copy is cut if the base text
                // also contains the word.
                int p = button.Tooltip.LastIndexOf(Localization.Resource.GetString("NoPrivilege"));
                if (p != -1)
                {
                    // The cut starts one character before the suffix.
                    view.SetButtonsTooltip(button, button.Tooltip.Substring(0, p - 1));
                }
            }
        }

        /// <summary>
        ///  really, this means Rename action from SystemView
        ///  Caller should enforce NOT allowing rename action on singleton node
        /// </summary>
        /// <param name="entity">inventory node</param>
        /// <returns>true if enabled</returns>
        public static bool HasRenameEnabled(Vmomi.ManagedEntity entity)
        {
            // Disabled methods are read once per call and reused in the privilege check of the
            // matching branch.
            Vmomi.Directory dir = Vmomi.Directory.Instance;
            VmomiSupport.PermissionsManager pm = dir.PermissionsManager;
            // The set comes from the permissions manager, so server-side method disabling is
            // respected as well as privileges.
            VmomiSupport.MethodNameISet disabledMethods = pm.MethodsDisabledOnEntity(entity);

            if (entity is Vmomi.VirtualMachine)
            {
                return HasPrivilege(entity, disabledMethods, VmomiSupport.MetaTypes.Vmomi.ManagedEntity.Rename, VmomiSupport.PrivilegeIds.VirtualMachine.Config.Rename);
            }
            else if (IsHostSystem(entity))
            {
                // Hosts and standalone compute resources are never renamable, whatever the
                // privileges.
                return false;   // disabled on all Host Systems
            }
            else if (entity is Vmomi.ClusterComputeResource)
            {
                return HasPrivilege(entity, disabledMethods, VmomiSupport.MetaTypes.Vmomi.ManagedEntity.Rename, VmomiSupport.PrivilegeIds.Host.Inventory.RenameCluster);
            }
            else if (entity is Vmomi.Datacenter)
            {
                return HasPrivilege(entity, disabledMethods, VmomiSupport.MetaTypes.Vmomi.ManagedEntity.Rename, VmomiSupport.PrivilegeIds.Datacenter.Rename);
            }
            else if (entity is Vmomi.ResourcePool)
            {
                return HasPrivilege(entity, disabledMethods, VmomiSupport.MetaTypes.Vmomi.ManagedEntity.Rename, VmomiSupport.PrivilegeIds.Resource.RenamePool);
            }
            else if (entity is Vmomi.Folder)
            {
                if (Helper.IsRootNode(entity))
                {
                    return false; // cannot rename root node
                }

                // Folders pass no disabled-method set and no method, so only the folder rename
                // privilege counts.
                return HasPrivilege(entity, null, null, VmomiSupport.PrivilegeIds.Folder.Rename);
            }

            // Types not listed above, such as datastores and networks, cannot be renamed here.
            return false;

        } // HasRenameEnabled

        /// <summary>
        /// Decides whether an entity can be removed: each type needs its own method enabled and its
        /// own privilege. DestroyManagedEntity uses this to filter its list.
        /// </summary>
        public static bool HasRemoveEnabled(Vmomi.ManagedEntity entity)
        {
            Vmomi.Directory dir = Vmomi.Directory.Instance;
            VmomiSupport.PermissionsManager pm = dir.PermissionsManager;
            // Each branch uses the method the server disables for that type.
            VmomiSupport.MethodNameISet disabledMethods = pm.MethodsDisabledOnEntity(entity);

            if (entity is Vmomi.VirtualMachine)
            {
                return HasPrivilege(entity, disabledMethods, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Unregister, VmomiSupport.PrivilegeIds.VirtualMachine.Inventory.Delete);
            }
            else if (IsHostSystem(entity))
            {
                // Hosts and standalone compute resources need Destroy enabled plus the host
                // removal privilege.
                return HasPrivilege(entity, disabledMethods, VmomiSupport.MetaTypes.Vmomi.ManagedEntity.Destroy, VmomiSupport.PrivilegeIds.Host.Inventory.RemoveHostFromCluster);
            }
            else if (entity is Vmomi.ClusterComputeResource)
            {
                return HasPrivilege(entity, disabledMethods, VmomiSupport.MetaTypes.Vmomi.ManagedEntity.Destroy, VmomiSupport.PrivilegeIds.Host.Inventory.DeleteCluster);
            }
            else if (entity is Vmomi.Datacenter)
            {
                return HasPrivilege(entity, disabledMethods, VmomiSupport.MetaTypes.Vmomi.ManagedEntity.Destroy, VmomiSupport.PrivilegeIds.Datacenter.Delete);
            }
            else if (entity is Vmomi.ResourcePool)
            {
                return HasPrivilege(entity, disabledMethods, VmomiSupport.MetaTypes.Vmomi.ManagedEntity.Destroy, VmomiSupport.PrivilegeIds.Resource.DeletePool);
            }
            else if (entity is Vmomi.Folder)
            {
                if (Helper.IsRootNode(entity))
                {
                    return false; // cannot destroy root node
                }

                // Like renaming, folders are checked only against the delete privilege, and the
                // root folder is refused before that.
                return HasPrivilege(entity, null, null, VmomiSupport.PrivilegeIds.Folder.Delete);
            }

            // Datastores, networks and other unlisted types return false here; they have their own
            // destroy flows.
            return false;
        } // HasRemoveEnabled

        /// <summary>
        /// Finds the host node for a host or standalone compute resource; clusters and objects
        /// missing from the inventory give null.
        /// </summary>
        public static VpxClient.Common.InventoryData.HostSystemNode GetHostSystemNode(SDK.ManagedObject obj)
        {
            InventoryData.InventoryTreeNode n = Globals.Vmomi.InventoryData.GetNodeFromObject(obj);
            if (n != null)
            {
                InventoryData.HostSystemNode np;
                // Clusters are tested first, because the general compute-resource test below would
                // also match them.
                if (n.ManagedObject is Vmomi.ClusterComputeResource)
                {
                    np = null;	// no host for cluster
                }
                else if (n.ManagedObject is Vmomi.ComputeResource)
                {
                    // A standalone compute resource is resolved to its single host node.
                    np = ((InventoryData.ComputeResourceNode)n).GetHostSystemNode();
                }
                else
                {
                    // Any other node is cast to a host node, so objects of other types throw
                    // InvalidCastException.
                    np = (InventoryData.HostSystemNode)n;
                }

                return np;
            }
            return null;
        }

        /// <summary>
        /// obj must resolve to a host node; a cluster or an object missing from the inventory gives
        /// a null node and throws here.
        /// </summary>
        public static bool HostInMaintenanceMode(Object obj)
        {
            return Helper.GetHostSystemNode((SDK.ManagedObject)obj).InMaintenanceMode;
        }

        /// <summary>
        /// Gives the resource pool that new pools should go under for mo. A pool is returned as it
        /// is, hosts and clusters give their root pool, and anything else gives null.
        /// </summary>
        public static Vmomi.ManagedEntity GetRootResPool(SDK.ManagedObject mo)
        {
            // A pool is not resolved to its root, so new-pool commands check the selected pool
            // itself.
            if (mo is Vmomi.ResourcePool)
                return (Vmomi.ManagedEntity)mo;

            if (mo is Vmomi.HostSystem)
            {
                InventoryData.HostSystemNode hsn = (InventoryData.HostSystemNode)Globals.Vmomi.InventoryData.GetNodeFromObject(mo);
                InventoryData.ResourcePoolNode rpn = hsn.GetRootResourcePool();
                if (rpn != null)
                    return (Vmomi.ManagedEntity)rpn.ManagedObject;
                else
                    return null;

            }
            // The cluster test comes before the general compute-resource test, so clusters take
            // the cluster-node path.
            if (mo is Vmomi.ClusterComputeResource)
            {
                InventoryData.ClusterNode cmn = (InventoryData.ClusterNode)Globals.Vmomi.InventoryData.GetNodeFromObject(mo);
                InventoryData.ResourcePoolNode rpn = cmn.GetRootResourcePool();
                if (rpn != null)
                    return (Vmomi.ManagedEntity)rpn.ManagedObject;
                else
                    return null;

            }
            // Standalone compute resources read the root pool straight from their node, with no
            // null check.
            if (mo is Vmomi.ComputeResource)
            {
                InventoryData.ComputeResourceNode crn = (InventoryData.ComputeResourceNode)Globals.Vmomi.InventoryData.GetNodeFromObject(mo);
                return (Vmomi.ManagedEntity)crn.RootResourcePool.ManagedObject;
            }

            return null;
        }

        /// <summary>
        /// check permissions on an alarm
        /// </summary>
        /// <param name="alarmInfo">this AlarmInfo object could be stale. Always use AlarmInfo::Alarm as reference instead of using any value that is part of returned object</param>
        /// <param name="definedIn"></param>
        /// <returns>true if current user has Alarm/Delete privilege on alarm's entity</returns>
        public static bool CanRemoveAlarm(Vmomi.Alarm.AlarmInfo alarmInfo, SDK.ManagedObject definedIn)
        {
            // The entity comes from the AlarmInfo that was passed in, which may be out of date.
            Vmomi.ManagedEntity entity = alarmInfo.Entity;

            if (entity != null)
            {
                // An alarm defined on another entity than definedIn cannot be removed from this
                // view; a null definedIn skips this test.
                if (definedIn != null && entity.Suid != definedIn.Suid)
                {
                    return false;
                }

                // Needs the Alarm.Delete privilege on the entity that owns the alarm.
                return CheckPrivilegeOnEntity(entity, VmomiSupport.PrivilegeIds.Alarm.Delete);
            }

            return false;
        }
        
        /// <summary>
        /// check permissions on an alarm
        /// </summary>
        /// <param name="alarmInfo">this AlarmInfo object could be stale. Always use AlarmInfo::Alarm as reference instead of using any value that is part of returned object</param>
        /// <param name="definedIn"></param>
        /// <returns>true if current user has Alarm/Edit privilege on alarm's entity</returns>
        public static bool CanRenameAlarm(Vmomi.Alarm.AlarmInfo alarmInfo, SDK.ManagedObject definedIn)
        {
            // Same checks as CanRemoveAlarm, with the Alarm.Edit privilege instead.
            Vmomi.ManagedEntity entity = alarmInfo.Entity;

            if (entity != null)
            {
                if (definedIn != null && entity.Suid != definedIn.Suid)
                {
                    return false;
                }

                return CheckPrivilegeOnEntity(entity, VmomiSupport.PrivilegeIds.Alarm.Edit);
            }
            
            return false;
        }

        /// <summary>
        /// Offers New Virtual Machine on a datacenter when the user may create virtual machines
        /// there; mo must be a ManagedEntity.
        /// </summary>
        public static bool ShowNewVmCommandInDatacenter(SDK.ManagedObject mo)
        {
            if (mo == null)
            {
                return false;
            }

            return CheckPrivilegeOnEntity((Vmomi.ManagedEntity)mo, VmomiSupport.PrivilegeIds.VirtualMachine.Inventory.Create);
        }

        /// <summary>
        /// Folders qualify only when they hold virtual machines and grant the create privilege.
        /// </summary>
        public static bool ShowNewVmCommandInFolder(SDK.ManagedObject mo)
        {
            if (mo == null)
            {
                return false;
            }

            VpxClient.Common.InventoryData.FolderNode fn = (VpxClient.Common.InventoryData.FolderNode)Globals.Vmomi.InventoryData.GetNodeFromObject(mo);
            // A folder missing from the inventory, or holding other types, hides the command.
            if (fn == null || fn.FolderType != typeof(Vmomi.VirtualMachine))
            {
                return false;
            }

            return CheckPrivilegeOnEntity((Vmomi.ManagedEntity)mo, VmomiSupport.PrivilegeIds.VirtualMachine.Inventory.Create);
        }

        /// <summary>
        /// Offers New Virtual Machine on a cluster when a pool in its tree accepts virtual machines
        /// and the cluster's parent grants the create privilege.
        /// </summary>
        public static bool ShowNewVmCommandInCluster(SDK.ManagedObject mo)
        {
            if (mo == null)
            {
                return false;
            }

            // The node is looked up to reach the cluster's parent below.
            InventoryData.InventoryTreeNode node = Globals.Vmomi.InventoryData.GetNodeFromObject(mo);
            if (node == null)
            {
                return false;
            }

            // The node must be a cluster node, or the cast throws.
            InventoryData.ClusterNode cn = (InventoryData.ClusterNode)Globals.Vmomi.InventoryData.GetNodeFromObject(mo);

            InventoryData.ResourcePoolNode rpn = cn.GetRootResourcePool();
            if (rpn == null)
            {
                return false;
            }

            // CanAssignVMToPool searches the root pool and its child pools.
            bool canCreate = Helper.CanAssignVMToPool(rpn.ManagedObject as Vmomi.ResourcePool);
            // The create privilege is checked on the cluster's parent, not on the cluster.
            return canCreate && (CheckPrivilegeOnEntity((Vmomi.ManagedEntity)node.ParentNode.ManagedObject, VmomiSupport.PrivilegeIds.VirtualMachine.Inventory.Create));
        }

        /// <summary>
        /// Depth-first search: true when the pool or any descendant pool grants AssignVMToPool.
        /// </summary>
        private static bool CanAssignVMToPool(Vmomi.ResourcePool res)
        {
            // A pool that grants the privilege ends the search at once.
            if( CheckPrivilegeOnEntity( res, VmomiSupport.PrivilegeIds.Resource.AssignVMToPool ) )
                return true;

            InventoryData.ResourcePoolNode resNode = (InventoryData.ResourcePoolNode)Globals.Vmomi.InventoryData.GetNodeFromObject(res);
            // Only children that are resource pools are visited; other child nodes are skipped.
            foreach (InventoryData.InventoryTreeNode subNode in resNode.childNodes)
            {
                if( subNode.ManagedObject is Vmomi.ResourcePool
                    && CanAssignVMToPool((Vmomi.ResourcePool)subNode.ManagedObject ))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Offers New Virtual Machine on a host that is connected, not in maintenance mode, and
        /// grants the create privilege.
        /// </summary>
        public static bool ShowNewVmCommandInHost(VpxClient.Common.InventoryData.HostSystemNode hostNode)
        {
            if (hostNode == null || hostNode.ManagedObject == null)
            {
                return false;
            }

            Vmomi.ManagedEntity hostEntity = (Vmomi.ManagedEntity)hostNode.ManagedObject;
            VmomiSupport.MethodNameISet disabledMethods = Vmomi.Directory.Instance.PermissionsManager.MethodsDisabledOnEntity(hostEntity);
            // When both maintenance mode methods are disabled, the command is hidden whatever the
            // host state.
            if (disabledMethods.Contains(VmomiSupport.MetaTypes.Vmomi.HostSystem.EnterMaintenanceMode)
               && disabledMethods.Contains(VmomiSupport.MetaTypes.Vmomi.HostSystem.ExitMaintenanceMode))
            {
                return false;
            }

            // Every condition must hold; a disconnected host or one in maintenance mode hides the
            // command.
            return ((false == hostNode.InMaintenanceMode) && (hostNode.ConnectionState == Vmomi.HostSystem.ConnectionState.Connected)
                && (CheckPrivilegeOnEntity(hostEntity, VmomiSupport.PrivilegeIds.VirtualMachine.Inventory.Create)));
        }

        /// <summary>
        /// Resource pools need both the assign and the create privileges on the pool itself.
        /// </summary>
        public static bool ShowNewVmCommandInResPool(SDK.ManagedObject mo)
        {
            if (mo == null || !(mo is Vmomi.ResourcePool))
            {
                return false;
            }

            // Both privileges are checked on the same pool.
            return CheckPrivilegeOnEntity((Vmomi.ManagedEntity)mo, VmomiSupport.PrivilegeIds.Resource.AssignVMToPool)
                && CheckPrivilegeOnEntity((Vmomi.ManagedEntity)mo, VmomiSupport.PrivilegeIds.VirtualMachine.Inventory.Create);
        }

        /// <summary>
        /// Needs the add-to-cluster privilege on the cluster; mo must be a ManagedEntity.
        /// </summary>
        public static bool ShowAddHostCommandInCluster(SDK.ManagedObject mo)
        {
            if (mo == null)
            {
                return false;
            }

            return CheckPrivilegeOnEntity((Vmomi.ManagedEntity)mo, VmomiSupport.PrivilegeIds.Host.Inventory.AddHostToCluster);
        }

        /// <summary>
        /// Datacenters must permit host children as well as grant the add-standalone-host
        /// privilege.
        /// </summary>
        public static bool ShowAddHostCommandInDatacenter(SDK.ManagedObject mo)
        {
            if (mo == null)
            {
                return false;
            }

            // mo must be a Datacenter; the child-type test runs before the privilege test.
            return UiCommands.Datacenter.IsNewOfChildTypePermitted((Vmomi.Datacenter)mo, typeof(Vmomi.HostSystem))
                    && CheckPrivilegeOnEntity((Vmomi.ManagedEntity)mo, VmomiSupport.PrivilegeIds.Host.Inventory.AddStandaloneHost);
        }

        /// <summary>
        /// Folders need only the add-standalone-host privilege.
        /// </summary>
        public static bool ShowAddHostCommandInFolder(SDK.ManagedObject mo)
        {
            if (mo == null)
            {
                return false;
            }

            return CheckPrivilegeOnEntity((Vmomi.ManagedEntity)mo, VmomiSupport.PrivilegeIds.Host.Inventory.AddStandaloneHost);
        }

        /// <summary>
        /// From a datastore or network, the privilege is checked on its parent in the inventory
        /// tree.
        /// </summary>
        public static bool ShowAddHostCommandInDatastoreOrNetwork(SDK.ManagedObject mo)
        {
            if (mo == null)
            {
                return false;
            }

            // The node and its parent must exist, because neither is checked for null.
            SDK.ManagedObject parent = Globals.Vmomi.InventoryData.GetNodeFromObject(mo).ParentNode.ManagedObject;

            return CheckPrivilegeOnEntity((Vmomi.ManagedEntity)parent, VmomiSupport.PrivilegeIds.Host.Inventory.AddStandaloneHost);
        }

        /// <summary>
        /// Offers New Resource Pool on a standalone, connected host that supports nested pools,
        /// when its root pool allows CreateResourcePool and grants CreatePool.
        /// </summary>
        public static bool ShowNewResPoolCommandInHost(SDK.ManagedObject mo, VpxClient.Common.InventoryData.HostSystemNode host)
        {
            if (mo == null)
            {
                return false;
            }

            // A host with no root pool hides the command.
            Vmomi.ManagedEntity rootPool = GetRootResPool(mo);
            if (rootPool == null)
            {
                return false;
            }

            VmomiSupport.MethodNameISet disabledMethods = Vmomi.Directory.Instance.PermissionsManager.MethodsDisabledOnEntity(rootPool);
            // host must not be null; hosts inside a cluster are excluded, and a missing capability
            // counts as unsupported.
            return ((host.ConnectionState == Vmomi.HostSystem.ConnectionState.Connected) && (!(host.ParentNode.ManagedObject is Vmomi.ClusterComputeResource))
                && (host.Capability != null) && (host.Capability.RecursiveResourcePoolsSupported)
                && HasPrivilege(rootPool, disabledMethods, VmomiSupport.MetaTypes.Vmomi.ResourcePool.CreateResourcePool, VmomiSupport.PrivilegeIds.Resource.CreatePool));
        }

        /// <summary>
        /// Clusters are checked against their root pool's disabled methods and privileges.
        /// </summary>
        public static bool ShowNewResPoolCommandInCluster(SDK.ManagedObject mo)
        {
            if (mo == null)
            {
                return false;
            }

            Vmomi.ManagedEntity rootPool = GetRootResPool(mo);
            if (rootPool == null)
            {
                return false;
            }

            VmomiSupport.MethodNameISet disabledMethods = Vmomi.Directory.Instance.PermissionsManager.MethodsDisabledOnEntity(rootPool);
            // The same test as the last part of the host check.
            return HasPrivilege(rootPool, disabledMethods, VmomiSupport.MetaTypes.Vmomi.ResourcePool.CreateResourcePool, VmomiSupport.PrivilegeIds.Resource.CreatePool);
        }

        /// <summary>
        /// Same test as the cluster version, but with mo passed to GetRootResPool, which returns a
        /// pool unchanged.
        /// </summary>
        public static bool ShowNewResPoolCommandInResPool(SDK.ManagedObject mo)
        {
            if (mo == null)
            {
                return false;
            }

            // The check is done against the privileges on the resource pool itself.
            Vmomi.ManagedEntity rootPool = GetRootResPool(mo);
            if (rootPool == null)
            {
                return false;
            }

            VmomiSupport.MethodNameISet disabledMethods = Vmomi.Directory.Instance.PermissionsManager.MethodsDisabledOnEntity(rootPool);
            return HasPrivilege(rootPool, disabledMethods, VmomiSupport.MetaTypes.Vmomi.ResourcePool.CreateResourcePool, VmomiSupport.PrivilegeIds.Resource.CreatePool);
        }

        /// <summary>
        /// Datacenters must permit cluster children and grant the create-cluster privilege.
        /// </summary>
        public static bool ShowNewClusterCommandInDatacenter(SDK.ManagedObject mo)
        {
            if (mo == null)
            {
                return false;
            }

            return UiCommands.Datacenter.IsNewOfChildTypePermitted((Vmomi.Datacenter)mo, typeof(Vmomi.ClusterComputeResource) )
                && CheckPrivilegeOnEntity((Vmomi.ManagedEntity)mo, VmomiSupport.PrivilegeIds.Host.Inventory.CreateCluster);
        }

        /// <summary>
        /// Folders need only the create-cluster privilege.
        /// </summary>
        public static bool ShowNewClusterCommandInFolder(SDK.ManagedObject mo)
        {
            if (mo == null)
            {
                return false;
            }

            return CheckPrivilegeOnEntity((Vmomi.ManagedEntity)mo, VmomiSupport.PrivilegeIds.Host.Inventory.CreateCluster);
        }

        /// <summary>
        /// Datacenters can be created in folders that grant Datacenter.Create.
        /// </summary>
        public static bool ShowNewDatacenterCommandInFolder(SDK.ManagedObject mo)
        {
            if (mo == null)
            {
                return false;
            }

            return CheckPrivilegeOnEntity((Vmomi.ManagedEntity)mo, VmomiSupport.PrivilegeIds.Datacenter.Create);
        }

        /// <summary>
        /// Datacenters must permit folder children as well as grant the folder create privilege.
        /// </summary>
        public static bool ShowNewFolderCommandInDatacenter(SDK.ManagedObject mo)
        {
            if (mo == null)
            {
                return false;
            }

            return UiCommands.Datacenter.IsNewOfChildTypePermitted(( Vmomi.Datacenter )mo, typeof(Vmomi.Folder))
                && CheckPrivilegeOnEntity((Vmomi.ManagedEntity)mo, VmomiSupport.PrivilegeIds.Folder.Create);
        }

        /// <summary>
        /// Folders need only the folder create privilege.
        /// </summary>
        public static bool ShowNewFolderCommandInFolder(SDK.ManagedObject mo)
        {
            if (mo == null)
            {
                return false;
            }

            return CheckPrivilegeOnEntity((Vmomi.ManagedEntity)mo, VmomiSupport.PrivilegeIds.Folder.Create);
        }

        /// <summary>
        /// Gives the time elapsed since serverTime, formatted by Format.Time.
        /// </summary>
        public static string GetUpTime(DateTime serverTime)
        {
            // A value already in UTC is unchanged; Local and Unspecified values are converted as
            // local time.
            serverTime = serverTime.ToUniversalTime();
            TimeSpan ts = DateTime.Now.ToUniversalTime() - serverTime;
            // Fractions of a second are dropped by the cast.
            return Format.Time((int)ts.TotalSeconds);
        }

        /// <summary>
        /// checks recursively inventory tree to check if containing/descendant node contains a moref of the requested type
        /// </summary>
        /// <param name="node"></param>
        /// <param name="theType"></param>
        /// <returns></returns>
        public static bool InventoryHasChildOfType(VpxClient.Common.InventoryData.InventoryTreeNode node, System.Type theType)
        {
            // The node itself counts, and types must match exactly, so subclasses do not match.
            if (node.ManagedObject.GetType() == theType)
            {
                return true;
            }

            // Depth-first over the whole subtree; the first match ends the search.
            foreach (Common.InventoryData.InventoryTreeNode child in node.childNodes)
            {
                if (InventoryHasChildOfType(child, theType))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// checks direct children nodes in inventory tree to see if any moref is of requested type
        /// </summary>
        /// <param name="node"></param>
        /// <param name="theType"></param>
        /// <returns></returns>
        public static bool InventoryNodeHasChildOfType(VpxClient.Common.InventoryData.InventoryTreeNode node, System.Type theType)
        {
            // Only direct children are checked, with the same exact type match.
            foreach (Common.InventoryData.InventoryTreeNode child in node.childNodes)
            {
                if (child.ManagedObject.GetType() == theType)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Converts a screen point to c's client coordinates; Point.Empty, which is (0, 0), means
        /// use the current cursor position.
        /// </summary>
        public static Point PointToClient(Control c, Point pt)
        {
            // A real screen point of (0, 0) is read as empty and also gets the cursor position.
            if (pt.IsEmpty)
            {
                pt = c.PointToClient(System.Windows.Forms.Cursor.Position);
            }
            else
            {
                pt = c.PointToClient(pt);
            }
            return pt;
        }

        // Sets max length for all the names to 80 (even db scheme)
        public static void SetMaxLength(TextBox textBox)
        {
            // Reads the shared MaxLength field at call time, so a change to it affects only text
            // boxes set afterward.
            textBox.MaxLength = MaxLength;
        }
        // Sets max length for all the descriptions to 255 (even db scheme)
        public static void SetMaxLengthDescription(TextBox textBox)
        {
            // Uses the shared description limit, 255 unless changed.
            textBox.MaxLength = MaxLengthDescription;
        }
        // sets maximum number of characters for many names
        public static int MaxLength = 80;
        /// <summary>
        /// Public and writable, like MaxLength above; changing either affects every later caller.
        /// </summary>
        public static int MaxLengthDescription = 255;

        /// <summary>
        /// Contains information concerning the name of a VM.
        /// </summary>
        public class VMName
        {
            /// <summary>
            /// Insures the name passed meets VI standards.
            /// </summary>
            /// <param name="val"></param>
            /// <returns>true if it does</returns>
            public static bool Validate(String val)
            {
                // Allows 0 to 80 characters, none of them a slash, backslash, single quote,
                // backquote, double quote (\x22) or square bracket; the empty string is valid.
                const string searchPattern = @"^([^/\\'`\x22\[\]]{0,80})$";
                // Regex.IsMatch throws ArgumentNullException for a null val.
                return Regex.IsMatch(val, searchPattern);
            }
        }

        /// <summary>
        /// Removes all spaces from text
        /// </summary>
        /// <param name="text">text that spaces are to be removed from</param>
        /// <returns>string with spaces removed</returns>
        public static string TrimSpaces(string text)
        {
            // Only ' ' is removed; tabs and other whitespace stay.
            int startIndex = 0;
            int idxSpace = -1;
            string tmpStr = text;

            do
            {
                // The search starts again at the same index after each removal, because the next
                // character has moved into that slot: "a  b c" becomes "abc".
                idxSpace = tmpStr.IndexOf(' ', startIndex);
                if (idxSpace != -1)
                {
                    tmpStr = tmpStr.Remove(idxSpace, 1);
                    // A null text throws at the first IndexOf.
                    startIndex = idxSpace;
                }
            }
            while (idxSpace != -1);

            return tmpStr;
        } // TrimSpaces

        /// <summary>
        /// True when any descendant, not the node itself, holds an object of type or a subclass of
        /// it; null child lists and null managed objects are skipped.
        /// </summary>
        public static bool HasEntityOfType(InventoryData.InventoryTreeNode iTreeNode, System.Type type)
        {
            if (iTreeNode.childNodes != null)
            {
                foreach (InventoryData.InventoryTreeNode child in iTreeNode.childNodes)
                {
                    // IsAssignableFrom lets subclasses match, unlike the exact tests in
                    // InventoryHasChildOfType.
                    if (child.ManagedObject != null && type.IsAssignableFrom(child.ManagedObject.GetType()))
                    {
                        return true;
                    }

                    // The search goes depth-first into each child before moving to the next
                    // sibling.
                    if (HasEntityOfType(child, type))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Same search as HasEntityOfType, with a match on any type in types.
        /// </summary>
        public static bool HasEntityOfTypes(InventoryData.InventoryTreeNode iTreeNode, System.Collections.ArrayList types)
        {
            if (iTreeNode.childNodes != null)
            {
                foreach (InventoryData.InventoryTreeNode child in iTreeNode.childNodes)
                {
                    // Nodes without a managed object are not matched, but their children are still
                    // searched.
                    if (child.ManagedObject != null)
                    {
                        foreach (Type t in types)
                        {
                            if (t.IsAssignableFrom(child.ManagedObject.GetType()))
                            {
                                return true;
                            }
                        }
                    }

                    if (HasEntityOfTypes(child, types))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Replaces each combo item with a localized string whose key is resPrefix plus the item
        /// text without spaces, parentheses or hyphens: "Low (2)" gives resPrefix + "Low2".
        /// </summary>
        public static void localizeComboValues(ComboBox cmb, string resPrefix)
        {
            string[] values = new string[cmb.Items.Count];
            for (int i = 0; i < cmb.Items.Count; i++)
            {
                // Keys are built from the current item text, so a second call would build keys
                // from the already-localized text.
                string s = cmb.Items[i].ToString().Replace(" ", "").Replace("(", "").Replace(")", "").Replace("-", "");
                values[i] = Localization.Resource.GetString(resPrefix + s);
            }
            // The items are rebuilt from scratch.
            cmb.Items.Clear();
            cmb.Items.AddRange(values);
        }

        /// <summary>
        /// Gets the correct display name for the given tree style.
        /// </summary>
        /// <param name="treeStyle">tree style</param>
        /// <returns>displayable name of the given tree style</returns>
        public static string GetRootDisplayableName(NavView.TreeStyles treeStyle)
        {
            // Tree styles without a name here give "".
            string displayName = "";

            if (treeStyle == NavView.TreeStyles.Physical)
            {
                displayName = Localization.Resource.GetString("vpxClient.NavView.HostClust");
            }
            else if (treeStyle == NavView.TreeStyles.Virtual)
            {
                displayName = Localization.Resource.GetString("vpxClient.NavView.VMTemplates");
            }
            else if (treeStyle == NavView.TreeStyles.Datastores)
            {
                displayName = Localization.Resource.GetString("vpxClient.NavView.Datastores");
            }
            else if (treeStyle == NavView.TreeStyles.Networks)
            {
                displayName = Localization.Resource.GetString("vpxClient.NavView.Networks");
            }

            // Each style maps to its own localized resource string.
            return displayName;
        }

        /// <summary>
        /// Static initializers run before the class is first used, so these localized strings are
        /// ready before CreateResourcePoolTypeList or GetResourcePoolType read them, even though
        /// they are declared last.
        /// </summary>
        static private string mExpandable = Localization.Resource.GetString("Common.Util.Expandable");
        static private string mFixed = Localization.Resource.GetString("Common.Util.Fixed");

        /// <summary>
        /// Largest page size GetTasksEventsPageSize accepts from the registry.
        /// </summary>
        static public int TasksEventsGlobalPageSize = 1000;
        static public int TasksEventsDefaultPageSize = 100;
        static public int TasksEventsMinPageSize = 10;
        /// <summary>
        /// Registry value name under the Preferences key that stores the page size.
        /// </summary>
        static public string TasksEventsPageSizeKey = "TasksEventsPageSize";

        /// <summary>
        /// Registry key information for things in our control
        /// </summary>
        public class VpxClientKey
        {
            /// <summary>
            /// Per-user registry path under the current user hive, built from the product name;
            /// every RegKey method works relative to it.
            /// </summary>
            static public string Preferences = @"Software\EvteTo\" + EvteTo.Version.ProductName + @"\Preferences";
        }

        /// <summary>
        /// Registry access methods
        /// </summary>
        public class RegKey
        {
            /// <summary>
            /// Saves a property to the VpxClient.Perferences.UI key in the registry
            /// </summary>
            /// <param name="name">key name</param>
            /// <param name="val">key value</param>
            public static void SaveUIProp(string name, string val)
            {
                // CreateSubKey creates the Preferences key, and UI below it, when they are
                // missing, so saving works on first run.
                Microsoft.Win32.RegistryKey regParent = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(VpxClientKey.Preferences);
                if (regParent != null)
                {
                    Microsoft.Win32.RegistryKey regUi = regParent.CreateSubKey("UI");
                    if (regUi != null)
                    {
                        // Values are always stored as strings.
                        regUi.SetValue(name, val);
                        regUi.Close();
                    }
                    regParent.Close();
                }
            }

            /// <summary>
            /// Gets a property from the VpxClient.Perferences.UI key in the registry
            /// </summary>
            /// <param name="name">[in] key name</param>
            /// <param name="val">[out] key balue</param>
            public static void GetUIProp(string name, ref string val)
            {
                // OpenSubKey returns null for a missing key, and val is then left as the caller
                // passed it.
                Microsoft.Win32.RegistryKey regParent = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(VpxClientKey.Preferences);
                if (regParent != null)
                {
                    Microsoft.Win32.RegistryKey regUi = regParent.OpenSubKey("UI");
                    if (regUi != null)
                    {
                        // A missing value sets val to null; a value that is not a string makes the
                        // cast throw.
                        val = (string)regUi.GetValue(name);
                        regUi.Close();
                    }
                    regParent.Close();
                }
            }

            /// <summary>
            /// Saves a property to the VpxClient.Perferences key in the registry
            /// </summary>
            /// <param name="name">key name</param>
            /// <param name="val">key value</param>
            public static void SavePreferencesProp(string name, string val)
            {
                // Writes straight under Preferences, not under UI.
                Microsoft.Win32.RegistryKey regParent = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(VpxClientKey.Preferences);
                if (regParent != null)
                {
                    regParent.SetValue(name, val);
                    regParent.Close();
                }
            }

            /// <summary>
            /// Gets a property to the VpxClient.Perferences key in the registry
            /// </summary>
            /// <param name="name"></param>
            /// <param name="val"></param>
            public static void GetPreferencesProp(string name, ref string val)
            {
                // Reads straight under Preferences, with the same null rules as GetUIProp.
                Microsoft.Win32.RegistryKey regParent = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(VpxClientKey.Preferences);
                if (regParent != null)
                {
                    // A missing value sets val to null; GetTasksEventsPageSize handles that case.
                    val = (string)regParent.GetValue(name);
                    regParent.Close();
                }
            }

            /// <summary>
            /// Removes a subkey under VpxClient.Preferences.UI
            /// </summary>
            /// <param name="name">name of subkey not fully qualified name</param>
            public static void RemoveUIProp(string name)
            {
                // Opens the keys with CreateSubKey, so they are created even when there is nothing
                // to delete.
                Microsoft.Win32.RegistryKey regParent = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(VpxClientKey.Preferences);
                if (regParent != null)
                {
                    Microsoft.Win32.RegistryKey regUi = regParent.CreateSubKey("UI");
                    if (regUi != null)
                    {
                        // Deletes the subkey with this name under UI; false means a missing subkey
                        // is ignored rather than raising an exception.
                        regUi.DeleteSubKey(name, false);
                        regUi.Close();
                    }
                    regParent.Close();
                }
            }

            /// <summary>
            /// Load the tasks and events page size from the registry, or default to TasksEventsDefaultPageSize
            /// </summary>
            /// <returns>page size for tasks and events</returns>
            public static int GetTasksEventsPageSize()
            {
                // Starts as "", so a missing Preferences key leaves it empty and the default is
                // used.
                string savedPageSize = string.Empty;
                GetPreferencesProp(TasksEventsPageSizeKey, ref savedPageSize);

                // Null (value missing) and "" both fall through to the default.
                if (null != savedPageSize && string.Empty != savedPageSize)
                {
                    try
                    {
                        // Text that cannot be parsed throws and is caught below, giving the
                        // default.
                        int pageSize = Convert.ToInt32(savedPageSize);

                        // Out-of-range values reset to the default rather than being clamped: 5
                        // and 2000 both give 100, while 250 is kept.
                        if ((pageSize < TasksEventsMinPageSize) || (pageSize > TasksEventsGlobalPageSize))
                        {
                            pageSize = TasksEventsDefaultPageSize;
                        }

                        return pageSize;
                    }
                    catch
                    {
                    	// we'll return the default value below
                    }
                }

                // Reached when nothing usable was stored.
                return TasksEventsDefaultPageSize;
            } // GetTasksEventsPageSize
        } // RegKey
    }
}
