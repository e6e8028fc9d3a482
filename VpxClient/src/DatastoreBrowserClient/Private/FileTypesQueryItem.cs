/*
 * Wraps one datastore browser query as a list entry. Its text is the localized name stored under
 * "DatastoreBrowser.<query type name>", or the raw type name when that resource is null. A null
 * query gives the files-and-folders label. The name is computed once, in the constructor.
 */
using System;
using Vmomi.Host;
using VpxClient.Common.Localization;

namespace VpxClient.DatastoreBrowserClient.Private
{
    internal class FileTypesQueryItem
    {
        private DatastoreBrowser.Query mQuery = null;
        private string mDisplayName = String.Empty;

        public FileTypesQueryItem(DatastoreBrowser.Query query)
        {
            mQuery = query;
            mDisplayName = this.BuildDisplayName();
        }

        public DatastoreBrowser.Query Query
        {
            get
            {
                return mQuery;
            }
        }

        public String DisplayName
        {
            get
            {
                return mDisplayName;
            }
        }

        /// <summary>
        /// Lets controls that render items through ToString show the display name.
        /// </summary>
        public override string ToString()
        {
            return DisplayName;
        }

        private String BuildDisplayName()
        {
            String displayName = String.Empty;
            if (mQuery != null)
            {
                String key = String.Format("DatastoreBrowser.{0}", mQuery.GetType().Name);
                displayName = Resource.GetString(key);
                if (displayName==null)
                    displayName = mQuery.GetType().Name;
            }
            else
                displayName = Resource.GetString("Private.FileTypesQueryItem.FilesAndFolders");
            return displayName;
        }
    }
}
