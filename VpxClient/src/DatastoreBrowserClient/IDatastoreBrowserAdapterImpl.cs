/*
 * Adapts a Vmomi DatastoreBrowser to the datastore browser interfaces, turning datastores, folders
 * and files into item objects. Attach must run first: it stores the browser and the datastore info
 * array, takes the browser from the first datastore when none is given, and caches the supported
 * query types. Listing and search calls all go through Search. Search builds a SearchSpec, starts
 * an asynchronous search task, blocks until TaskMonitor reports completion, and then
 * ConvertSearchResults wraps the results. mFolderTable caches folder items by full path, so
 * repeated listings and GetFolder return the same object for the same path.
 */
using System;
using System.Collections;

using Vmomi.Host;
using VpxClient.DatastoreBrowserClient.Private;
using Vmomi.Fault;
using VpxClient.Common;
using VpxClient.Common.Util;
using VirtualInfrastructure;


namespace VpxClient.DatastoreBrowserClient
{
   internal class IDatastoreBrowserAdapterImpl : IDatastoreBrowserAdapterInit, IDatastoreBrowserAdapter
   {
        /// <summary>
        /// Runs every search and every delete; it is set by Attach.
        /// </summary>
        private Vmomi.Host.DatastoreBrowser mDatastoreBrowser;
        private Vmomi.Vm.DatastoreInfoArray mDatastoreInfoArray;
        /// <summary>
        /// Starts as an empty array and is replaced in Attach when a browser is present.
        /// CreateKnownFilesQuery hands back this same instance when it is non-empty.
        /// </summary>
        private Vmomi.Host.DatastoreBrowser.QueryArray mSupportedFileTypes = new Vmomi.Host.DatastoreBrowser.QueryArray();
        /// <summary>
        /// Maps a folder's full path string to its IFolderInfoItemImpl; ConvertSearchResults and
        /// GetFolder fill it, and entries are never removed here.
        /// </summary>
        private Hashtable mFolderTable = new Hashtable();

        public IDatastoreBrowserAdapterImpl()
        {
        }

        #region IDatastoreBrowserAdapterInit

        void IDatastoreBrowserAdapterInit.Attach( Vmomi.Host.DatastoreBrowser datastoreBrowser, Vmomi.Vm.DatastoreInfoArray datastoreInfoArray )
        {
            mDatastoreBrowser = datastoreBrowser;
            mDatastoreInfoArray = datastoreInfoArray;

            // When no browser is passed, the datastore info array must not be null, because its
            // Count is read; the first datastore's browser is then used.
            if ( datastoreBrowser == null && mDatastoreInfoArray.Count > 0 )
            {
                mDatastoreBrowser = mDatastoreInfoArray[0].Datastore.Datastore.GetBrowser();
            }

            if ( mDatastoreBrowser != null )
            {
                // Queried once per Attach; CreateKnownFilesQuery falls back to a fixed list only
                // when this comes back empty.
                mSupportedFileTypes = mDatastoreBrowser.GetSupportedType();
            }
        }

        #endregion

        #region Helper functions

        /// <summary>
        /// Each item gets both the datastore summary and the info entry it came from.
        /// </summary>
        private ICollection GetDatastoresFromInfos()
        {
            ArrayList returned = new ArrayList();

            foreach ( Vmomi.Vm.DatastoreInfo info in mDatastoreInfoArray )
            {
                Vmomi.Datastore.Summary summary = info.Datastore;
                IDatastoreInfoItem datastore = new IDatastoreInfoItemImpl( summary, info );
                returned.Add( datastore );
            }
            return returned;
        }

        #endregion

        #region IDatastoreBrowserAdapter

        ICollection IDatastoreBrowserAdapter.GetDatastores()
        {
            ArrayList returned = new ArrayList();

            // The info array takes precedence over the browser. When neither is set, an empty
            // collection is returned.
            if ( mDatastoreInfoArray != null )
            {
                returned.AddRange( this.GetDatastoresFromInfos() );
            }
            else if ( mDatastoreBrowser != null )
            {
                returned.AddRange( this.GetDatastoresFromBrowser() );
            }
            return returned;
        }

        /// <summary>
        /// On NoPermission the exception message string is added to the list and the loop runs over
        /// the empty array, so callers can get a string in place of datastore items.
        /// </summary>
        private ICollection GetDatastoresFromBrowser()
        {
            ArrayList list = new ArrayList();
            Vmomi.DatastoreArray datastores = new Vmomi.DatastoreArray();
            try
            {
                datastores = mDatastoreBrowser.GetDatastore();
            }
            catch ( NoPermission e )
            {
                list.Add( e.Message );
            }
            foreach ( Vmomi.Datastore d in datastores )
            {
                Vmomi.Datastore.Summary s = d.GetSummary();
                IDatastoreInfoItem item = new IDatastoreInfoItemImpl( s, null );
                list.Add( item );
            }
            return list;
        }

        /// <summary>
        /// Lists the single folder at path without recursing; matchExtension is not passed on.
        /// </summary>
        ICollection IDatastoreBrowserAdapter.GetDatastoreView( string path, Vmomi.Host.DatastoreBrowser.QueryArray queryArray, VirtualInfrastructure.StringArray matchExtension )
        {
            return Search( path, queryArray, false );
        }

        private void OnSearchCompletion( MethodInvocation method )
        {
        }

        /// <summary>
        /// Recursive search through all subfolders with one query type.
        /// </summary>
        ICollection IDatastoreBrowserAdapter.SearchFiles( string path, Vmomi.Host.DatastoreBrowser.Query query )
        {
            Vmomi.Host.DatastoreBrowser.QueryArray queryArray = new Vmomi.Host.DatastoreBrowser.QueryArray();
            queryArray.Append( query );
            return Search( path, queryArray, true );
        }

        private ICollection Search( string path, Vmomi.Host.DatastoreBrowser.QueryArray queryArray, bool subFolders )
        {
            return Search( path, queryArray, subFolders, string.Empty );
        }

        /// <summary>
        /// The spec asks for case-insensitive matching, folders sorted first, and size, type and
        /// modification details. An empty pattern leaves MatchPattern as an empty array; otherwise
        /// it holds just the pattern. subFolders picks between Search, which returns one
        /// SearchResults, and SearchSubFolders, which returns an array. Both calls block until the
        /// task finishes. Any exception is shown in a dialog, and the items gathered up to that
        /// point are returned.
        /// </summary>
        private ICollection Search( string path, Vmomi.Host.DatastoreBrowser.QueryArray queryArray, bool subFolders, string pattern )
        {
            Vmomi.Host.DatastoreBrowser.SearchSpec searchSpec = Vmomi.Host.DatastoreBrowser.SearchSpec.NewInstance();
            searchSpec.Query = queryArray;
            searchSpec.MatchPattern = new StringArray();
            searchSpec.SearchCaseInsensitive = true;
            searchSpec.SortFoldersFirst = true;

            searchSpec.Details = Vmomi.Host.DatastoreBrowser.FileInfo.Details.NewInstance();
            searchSpec.Details.FileSize = true;
            searchSpec.Details.FileType = true;
            searchSpec.Details.Modification = true;

            if ( string.Empty != pattern )
            {
                searchSpec.MatchPattern = new StringArray();
                searchSpec.MatchPattern.Append( pattern );
            }


            ArrayList returned = new ArrayList();
            try
            {
                AsyncDatastoreBrowser asyncBrowser = new AsyncDatastoreBrowser( mDatastoreBrowser );
                if ( !subFolders )
                {
                    Vmomi.Host.DatastoreBrowser.SearchResults result = null;
                    Vmomi.Task task = asyncBrowser.Search( path, searchSpec );
                    // WaitForCompletion makes this call block, so TaskInfo.Result is read only
                    // after the task has finished.
                    TaskMonitor taskMonitor = TaskMonitor.Watch( task, TaskMonitor.Options.WaitForCompletion );
                    result = taskMonitor.TaskInfo.Result as Vmomi.Host.DatastoreBrowser.SearchResults;
                    if ( result != null )
                    {
                        returned.AddRange( ConvertSearchResults( path, result ) );
                    }
                }
                else
                {
                    Vmomi.Host.DatastoreBrowser.SearchResultsArray result = null;
                    Vmomi.Task task = asyncBrowser.SearchSubFolders( path, searchSpec );
                    TaskMonitor taskMonitor = TaskMonitor.Watch( task, TaskMonitor.Options.WaitForCompletion );
                    result = taskMonitor.TaskInfo.Result as Vmomi.Host.DatastoreBrowser.SearchResultsArray;
                    if ( result != null )
                    {
                        // Each SearchResults covers one folder and is converted against its own
                        // FolderPath.
                        foreach ( Vmomi.Host.DatastoreBrowser.SearchResults arrayResult in result )
                        {
                            returned.AddRange( ConvertSearchResults( path, arrayResult ) );
                        }
                    }
                }

            }
            catch ( Exception e )
            {
                Dialogs.ShowException( e );
            }
            return returned;
        }

        /// <summary>
        /// Folder entries reuse the cached item for their full path, or are added to the cache when
        /// new. File entries are created fresh on every call and keep the FileInfo for their
        /// details. Every item gets this adapter as its Browser.
        /// </summary>
        private ArrayList ConvertSearchResults( string searchPath, Vmomi.Host.DatastoreBrowser.SearchResults searchResults )
        {
            ArrayList returned = new ArrayList();
            // Items are named relative to the folder the server reported, not to the path that was
            // searched.
            string path = searchResults.FolderPath;

            if ( searchResults != null )
            {
                foreach ( Vmomi.Host.DatastoreBrowser.FileInfo info in searchResults.File )
                {
                    if ( info is Vmomi.Host.DatastoreBrowser.FolderInfo )
                    {
                        IFolderInfoItemImpl itemImpl = new IFolderInfoItemImpl( info.Path, path );
                        itemImpl.Browser = this;

                        string fullPath = itemImpl.FullPath;
                        if ( !mFolderTable.ContainsKey( fullPath ) )
                        {
                            mFolderTable.Add( fullPath, itemImpl );
                        }
                        else
                        {
                            itemImpl = (IFolderInfoItemImpl)mFolderTable[fullPath];
                        }
                        returned.Add( itemImpl );
                    }
                    else
                    {
                        IFileInfoItemImpl itemImpl = new IFileInfoItemImpl( info.Path, path, info );
                        itemImpl.Browser = this;

                        returned.Add( itemImpl );
                    }
                }
            }
            return returned;
        }

        /// <summary>
        /// Returns the text between the first '[' and the next ']'. Example: "[ds1] vm/a.vmx" gives
        /// start 0 and end 4, so count is 3 and the result is "ds1". Input with no brackets, or
        /// with "[]", yields an empty string.
        /// </summary>
        private string GetDatastoreName( string path )
        {
            string returned = string.Empty;
            int start = path.IndexOf( '[', 0 );
            if ( start >= 0 )
            {
                int end = path.IndexOf( ']', start );
                if ( end > start + 1 )
                {
                    int count = end - start - 1;
                    if ( count > 0 )
                    {
                        returned = path.Substring( start + 1, count );
                    }
                }
            }
            return returned;
        }

        /// <summary>
        /// Returns everything after the first ']' that follows a '['. Example: "[ds1] vm/a.vmx"
        /// gives " vm/a.vmx", including the leading space. Input with no '[' or no ']' yields an
        /// empty string.
        /// </summary>
        private string GetRelativePath( string fullPath )
        {
            string relativePath = string.Empty;
            int start = fullPath.IndexOf( '[', 0 );
            if ( start >= 0 )
            {
                int end = fullPath.IndexOf( ']', start );
                if ( end > start )
                {
                    relativePath = fullPath.Substring( end + 1 );
                }
            }
            return relativePath;
        }

        /// <summary>
        /// Keeps the text up to and including the last ']', '\' or '/'. Example: "[ds1] vm/a" gives
        /// "[ds1] vm/". No separator, or a separator only at index 0, yields an empty string.
        /// </summary>
        private string StripName( string path )
        {
            VpxDebug.Assert( path != null && string.Empty != path );
            if ( path != null && string.Empty != path )
            {
                string charList = "]\\/";
                int index = path.LastIndexOfAny( charList.ToCharArray() );
                if ( index <= 0 )
                {
                    return string.Empty;
                }
                return path.Substring( 0, index + 1 );
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the text after the last ']', '\' or '/'. Example: "[ds1] vm/a" gives "a". With
        /// no separator, the whole string is returned.
        /// </summary>
        private string StripPath( string path )
        {
            VpxDebug.Assert( path != null && string.Empty != path );
            if ( path != null && string.Empty != path )
            {
                string charList = "]\\/";
                int index = path.LastIndexOfAny( charList.ToCharArray() );
                if ( index < 0 )
                {
                    return path;
                }
                return path.Substring( index + 1 );
            }
            return string.Empty;
        }

        ICollection IDatastoreBrowserAdapter.GetFolders( string path )
        {
            Vmomi.Host.DatastoreBrowser.QueryArray queryArray = new Vmomi.Host.DatastoreBrowser.QueryArray();
            Vmomi.Host.DatastoreBrowser.FolderQuery query = new Vmomi.Host.DatastoreBrowser.FolderQuery();
            queryArray.Append( query );
            // Lists only folders, and only one level deep.
            return ((IDatastoreBrowserAdapter)this).GetDatastoreView( path, queryArray, null );
        }

        ICollection IDatastoreBrowserAdapter.GetFiles( string path )
        {
            // No query types are set on the search spec.
            Vmomi.Host.DatastoreBrowser.QueryArray query = null;
            return ((IDatastoreBrowserAdapter)this).GetDatastoreView( path, query, null );
        }

        ICollection IDatastoreBrowserAdapter.SearchFiles( string path, Vmomi.Host.DatastoreBrowser.Query query, string pattern )
        {
            Vmomi.Host.DatastoreBrowser.QueryArray queryArray = new Vmomi.Host.DatastoreBrowser.QueryArray();
            // With no query, the known file types are searched instead.
            if ( query != null )
            {
                queryArray.Append( query );
            }
            else
            {
                queryArray = this.CreateKnownFilesQuery();
            }
            return Search( path, queryArray, true, pattern );
        }

        ICollection IDatastoreBrowserAdapter.SearchFiles( string path, string pattern )
        {
            Vmomi.Host.DatastoreBrowser.QueryArray queryArray = null;
            queryArray = this.CreateKnownFilesQuery();
            return Search( path, queryArray, true, pattern );
        }

        /// <summary>
        /// One trailing '/' is removed, and the trimmed path is the cache key. On a miss, the path
        /// is split into a name and a parent path, and a new item is built from them. Example:
        /// "[ds1] vm/a/" becomes "[ds1] vm/a", with name "a" and parent "[ds1] vm/" trimmed to
        /// "[ds1] vm". The new item is cached under the trimmed input path unless its FullPath is
        /// already a key, in which case the cached item is returned instead.
        /// </summary>
        IFolderInfoItem IDatastoreBrowserAdapter.GetFolder( string fullPath )
        {
            if ( fullPath.EndsWith( "/" ) )
            {
                fullPath = fullPath.Remove( fullPath.LastIndexOf( "/" ), 1 );
            }
            string wholePath = fullPath;
            IFolderInfoItem folder = null;

            if ( mFolderTable.ContainsKey( fullPath ) )
            {
                folder = mFolderTable[fullPath] as IFolderInfoItem;
            }
            else
            {
                string name = StripPath( fullPath );
                string path = StripName( fullPath );
                if ( path.EndsWith( "/" ) )
                {
                    path = path.Remove( path.LastIndexOf( "/" ), 1 );
                }
                folder = new IFolderInfoItemImpl( name, path );
                (folder as IFolderInfoItemImpl).Browser = this;

                if ( !mFolderTable.ContainsKey( folder.FullPath ) )
                {
                    mFolderTable.Add( wholePath, folder );
                }
                else
                {
                    folder = mFolderTable[folder.FullPath] as IFolderInfoItem;
                }
            }
            return folder;
        }

        #endregion

        /// <summary>
        /// Prefers the types the browser reported in Attach. Otherwise it builds a fixed array of
        /// nine queries: folders, floppy and ISO images, and the VM configuration, disk, log,
        /// NVRAM, snapshot and template configuration types.
        /// </summary>
        private Vmomi.Host.DatastoreBrowser.QueryArray CreateKnownFilesQuery()
        {
            if ( mSupportedFileTypes != null && mSupportedFileTypes.Count > 0 )
                return mSupportedFileTypes;

            Vmomi.Host.DatastoreBrowser.QueryArray query = new Vmomi.Host.DatastoreBrowser.QueryArray();

            query.Append( new Vmomi.Host.DatastoreBrowser.FolderQuery() );
            query.Append( new Vmomi.Host.DatastoreBrowser.FloppyImageQuery() );
            query.Append( new Vmomi.Host.DatastoreBrowser.IsoImageQuery() );
            query.Append( new Vmomi.Host.DatastoreBrowser.VmConfigQuery() );
            query.Append( new Vmomi.Host.DatastoreBrowser.VmDiskQuery() );
            query.Append( new Vmomi.Host.DatastoreBrowser.VmLogQuery() );
            query.Append( new Vmomi.Host.DatastoreBrowser.VmNvramQuery() );
            query.Append( new Vmomi.Host.DatastoreBrowser.VmSnapshotQuery() );
            query.Append( new Vmomi.Host.DatastoreBrowser.TemplateVmConfigQuery() );
            return query;
        }

        /// <summary>
        /// The type argument is not used; the path is passed straight to the browser.
        /// </summary>
        void IDatastoreBrowserAdapter.DeleteFile( string filePath, Type type )
        {
            mDatastoreBrowser.DeleteFile( filePath );
        }
    }
}
