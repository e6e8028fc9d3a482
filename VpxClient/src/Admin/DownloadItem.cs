/*
 * Defines the record for one diagnostic-bundle download and the factory that builds these records,
 * pairing each host with its bundle. DownloadItemFactory.CreateDownloadItems walks the host list
 * and looks up each host's bundle by its System reference. Where a bundle is found, it resolves
 * the source URL and picks a target path, either inside a fresh timestamped folder or at the
 * user's chosen file. Hosts without a bundle still get an item, marked Missing, with no source or
 * target. The user is asked about overwriting a file only when the target path is already on disk,
 * and answering No drops that item.
 */
using System;
using VpxClient.Common.Localization;
using VpxClient.Common;
using Util = VpxClient.Common.Util;

namespace VpxClient.Admin
{
    internal class DownloadItem : IDownloadItem
    {
        /// <summary>
        /// Starts as Pending, so items built from a bundle keep Pending; only the host constructor
        /// changes it.
        /// </summary>
        EnumDownloadStatus mEnumDownloadStatus = EnumDownloadStatus.Pending;

        /// <summary>
        /// Used for hosts with no matching bundle; SourceUrl and the target fields stay empty, so
        /// the overwrite check later lets the item through.
        /// </summary>
        public DownloadItem(Vmomi.HostSystem hostSystem)
        {
            mSourceName = GetHostDisplayName(hostSystem);
            this.DownloadStatus = EnumDownloadStatus.Missing;
        }

        /// <summary>
        /// A null bundle leaves SourceName empty rather than falling back to a display name.
        /// </summary>
        public DownloadItem(Vmomi.DiagnosticManager.BundleInfo bundleInfo)
        {
            mBundleInfo = bundleInfo;
            if (null != bundleInfo)
            {
                Vmomi.HostSystem hostSys = bundleInfo.System;
                mSourceName = GetHostDisplayName(hostSys);
            }
        }

        /// <summary>
        /// A null host means the artifact is not tied to a host: a single-host connection shows the
        /// inventory root's name, otherwise a localized label is used.
        /// </summary>
        private string GetHostDisplayName(Vmomi.HostSystem hostSystem)
        {
            string name;
            if (null != hostSystem)
            {
                name = hostSystem.GetName();
            }
            else
            {
                if (Globals.Vmomi.IsSingleHost)
                {
                    name = Globals.Vmomi.InventoryData.Root.Name;
                }
                else
                {
                    name = Resource.GetString("Admin.DownloadItem.VCServer");
                }
            }

            return name;
        }


        public EnumDownloadStatus DownloadStatus
        {
            get { return mEnumDownloadStatus; }
            set { mEnumDownloadStatus = value; }
        }

        private Vmomi.DiagnosticManager.BundleInfo mBundleInfo;
        private Exception mException = null;
        public Exception Exception
        {
            get { return mException; }
            set { mException = value; }
        }

        private string mTargetFolder = string.Empty;
        public string TargetFolder
        {
            get { return mTargetFolder; }
            set { mTargetFolder = value; }
        }

        private string mTargetFile = string.Empty;
        public string TargetFile
        {
            get { return mTargetFile; }
            set { mTargetFile = value; }
        }

        private string mTargetPath = string.Empty;
        public string TargetPath
        {
            get { return mTargetPath; }
            set { mTargetPath = value; }
        }

        private string mSourceName = string.Empty;
        public string SourceName
        {
            get { return mSourceName; }
        }

        private string mSourceUrl = string.Empty;
        public string SourceUrl
        {
            get { return mSourceUrl; }
            set { mSourceUrl = value; }
        }

        private string mStatus = string.Empty;

        public string Status
        {
            get { return mStatus; }
            set { mStatus = value; }
        }
    }


    /// <summary>
    /// Holds the user's chosen file name and folder for one batch; CreateDownloadItems uses them to
    /// decide between folder mode and single-file mode.
    /// </summary>
    internal class DownloadItemFactory
    {
        static readonly string sFolderStampFormat = "yyyy-MM-dd@HH-mm-ss";
        static readonly string sFileStampFormat = "yyyy-MM-dd@HH-mm-ss";
        string mUserSelectedName = string.Empty;
        string mSelectedPath = string.Empty;

        public DownloadItemFactory(string userSelectedName, string selectedPath)
        {
            mUserSelectedName = userSelectedName;
            mSelectedPath = selectedPath;
        }

        private static string TranslateAsterisk(string url, string endPoint)
        {
            string newUrl = url;
            int starIdx = url.IndexOf("*");
            if ( starIdx >= 0 )
            {
                System.Net.IPHostEntry host = System.Net.Dns.GetHostByName(endPoint);
                string hostName = host.HostName;
                
                newUrl = url.Substring(0, starIdx) + hostName + url.Substring(starIdx+1);
            }
            return newUrl;
        }

        public System.Collections.ICollection CreateDownloadItems(
            Vmomi.HostSystemArray hostSystemArray, Vmomi.DiagnosticManager.BundleInfoArray bundleInfoArray)
        {
            System.Collections.ArrayList downloadItems = new System.Collections.ArrayList();

            string outputFolder = string.Empty;
            
            // The folder is created once per call, so every bundle in this batch shares one
            // timestamp directory.
            if (DownloadToFolder())
            {
                outputFolder = MakeTimeStampedFolder();
            }

            foreach (Vmomi.HostSystem hostSystem in (VirtualInfrastructure.ArrayObject)hostSystemArray)
            {
                // match bundles
                Vmomi.DiagnosticManager.BundleInfo bundleInfo = null;
                // Takes the first bundle whose System matches this host under ==; bundles matching
                // no host in the array get no item.
                foreach (Vmomi.DiagnosticManager.BundleInfo vpxBundle in (VirtualInfrastructure.ArrayObject)bundleInfoArray)
                {
                    Vmomi.HostSystem sys = vpxBundle.System;
                    if (sys == hostSystem)
                    {
                        bundleInfo = vpxBundle;
                        break;
                    }
                }

                //
                // Create download item
                //
                IDownloadItem downloadItem = null;
                if (null != bundleInfo)
                {
                    downloadItem = new DownloadItem( bundleInfo );

                    string sourceURL = bundleInfo.Url;
                    string targetFile = string.Empty;
                    string targetPath = string.Empty;

                    if (DownloadToFolder())
                    {
                        targetFile = GetFileName(bundleInfo);
                        targetPath = System.IO.Path.Combine(outputFolder, targetFile);
                    }
                    else
                    {
                        // Single-file mode: the target folder is taken from the user's path,
                        // overwriting outputFolder for this and any later item.
                        targetPath = mUserSelectedName;
                        targetFile = System.IO.Path.GetFileName(targetPath);
                        outputFolder = System.IO.Path.GetDirectoryName(targetPath);
                    }

                    string endPoint = Globals.TheApp.Host;
                    string fixedSourceURL = TranslateAsterisk(sourceURL, endPoint);
                    downloadItem.SourceUrl = fixedSourceURL;
                    downloadItem.TargetFile = targetFile;
                    downloadItem.TargetFolder = outputFolder;
                    downloadItem.TargetPath = targetPath;

                }
                else
                {
                    downloadItem = new DownloadItem(hostSystem);
                }

                // Host-only items have an empty TargetPath, so this returns true and they are
                // always kept.
                if (ConfirmOverwriteExistingFile(downloadItem.TargetPath))
                {
                    downloadItems.Add(downloadItem);
                }
            }

            return downloadItems;
        }

        /// <summary>
        /// Takes the last URL segment after splitting on both '\' and '/', then renames it with a
        /// timestamp; the assert expects at least one separator in the URL.
        /// </summary>
        private  static string GetFileName( Vmomi.DiagnosticManager.BundleInfo bundleInfo )
        {
            string name = string.Empty;

            //
            // get file name
            //
            char[] sep = new char[2] { '\\', '/' };
            string[] tokens = bundleInfo.Url.Split(sep); 
            int upperBound = tokens.GetUpperBound(0);
            VpxDebug.Assert(upperBound > 0);
            name = tokens[upperBound];

            Vmomi.HostSystem hostSys = bundleInfo.System;

            //
            // add name timestamp
            //
            if (null == hostSys)
            {
                // It is a VC artifact
                name = MakeVcSupportTimestampName(name);
            }
            else
            {
                // It is a host artifact
                string hostName = hostSys.GetName();
                name = MakeEsxSupportTimestampName(name, hostName);
            }

            VpxDebug.Assert(null != name);
            VpxDebug.Assert(string.Empty != name);
            return name;
        }

        /// <summary>
        /// Builds host + "-" + the text up to and including the first dash + a local-time stamp +
        /// the extension. For bundleName "abc-123.tgz" and host "h1", this is "h1-abc-" followed by
        /// the stamp and ".tgz". A name with no dash gives an empty prefix, because IndexOf returns
        /// -1.
        /// </summary>
        public static string MakeEsxSupportTimestampName(string bundleName, string hostName)
        {
            string suffix = GetFileSuffix(bundleName);

            DateTime now = DateTime.Now;

            int firstDash = bundleName.IndexOf('-');
            string prefix = bundleName.Substring(0, firstDash + 1);
            string dateStamp = now.ToString(sFileStampFormat);

            string str = hostName + "-" + prefix + dateStamp + suffix;

            return str;
        }

        /// <summary>
        /// Same as the host variant but with no host name in front, so "abc-123.tgz" becomes "abc-"
        /// plus the stamp plus ".tgz".
        /// </summary>
        public static string MakeVcSupportTimestampName(string bundleName)
        {
            string suffix = GetFileSuffix(bundleName);

            DateTime now = DateTime.Now;

            int firstDash = bundleName.IndexOf('-');
            string prefix = bundleName.Substring(0, firstDash + 1);
            string dateStamp = now.ToString(sFileStampFormat);

            string str = prefix + dateStamp + suffix;

            return str;
        }

        /// <summary>
        /// Returns everything from the last '.', so "x.tar.gz" yields ".gz"; a name without a dot
        /// yields an empty string.
        /// </summary>
        private static string GetFileSuffix(string name)
        {
            string str = string.Empty;

            int suffixIndex = name.LastIndexOf(".");
            if ( suffixIndex >= 0)
            {
                str = name.Substring(suffixIndex);
            }

            return str;
        }

        /// <summary>
        /// Download to a folder if it is not a single host.
        /// Because the folder name will carry a time stamp which will
        /// add more confusion.
        /// </summary>
        /// <returns></returns>
        private bool DownloadToFolder()
        {
            // Single-file mode applies only when connected to a single host and the user supplied
            // a non-empty file name.
            return (!Globals.Vmomi.IsSingleHost) ||
                (null == mUserSelectedName || string.Empty == mUserSelectedName);
        }

        /// <summary>
        /// Add time stamp to the end of the folder name. For artifact grouping.
        /// </summary>
        /// <returns></returns>
        private string MakeTimeStampedFolder()
        {
            // Uses local time, formatted the same way as file stamps; a second call within the
            // same second reuses the existing folder.
            DateTime now = DateTime.Now;
            string dateStamp = now.ToString( sFolderStampFormat );
            string folderWithStamp = System.IO.Path.Combine( mSelectedPath, dateStamp ) ;
            try
            {
                if (! System.IO.Directory.Exists(folderWithStamp) )
                {
                    System.IO.Directory.CreateDirectory(folderWithStamp);
                }
                return folderWithStamp;
            }
            catch (Exception ex)
            {
                // Any failure to create the folder is swallowed, and files go directly into the
                // selected path instead.
                Util.Helper.ConsumeException(ex);
                return mSelectedPath;
            }
        }

        private bool ConfirmOverwriteExistingFile(string filePath)
        {
            if (null == filePath || String.Empty == filePath)
            {
                return true;
            }

            // Only an existing file triggers the Yes/No prompt; answering No returns false, and
            // the caller then leaves this item out.
            if (System.IO.File.Exists(filePath))
            {
                string message = String.Format(Resource.GetString("Admin.LogBundles.Override"), filePath);
                string caption = Resource.GetString("Admin.LogBundles.AlreadyExists");
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                return (result == System.Windows.Forms.DialogResult.Yes );
            }

            return true;
        }
    }
}
