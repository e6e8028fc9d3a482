/*
 * Models a datastore folder whose contents load on first use: BeginFetchFiles, GetSubfolders and
 * GetFiles all go through AsyncFetchFiles. That method runs FetchFiles, which asks mBrowser for
 * the entries under the folder's absolute path and sorts them into file and subfolder lists, then
 * raises FetchCompleted. The mFilesFetched flag caches the result until RefreshCache clears it.
 */
using System;
using System.Collections;

namespace VpxClient.DatastoreBrowserClient.Private
{
	#region IFolderInfoItemImpl
	internal class IFolderInfoItemImpl: IStorageInfoItemImpl, IFolderInfoItem
	{
		public IFolderInfoItemImpl(string name, string path): base(name, path)
		{
		}

		#region IFolderInfoItem Members

		public void BeginFetchFiles()
		{
			AsyncFetchFiles();
		}

		public bool FilesFetched
		{
			get
			{
				return mFilesFetched;
			}
		}

		#endregion

		#region IStorageInfoItemImpl Members

		public override bool IsContainer()
		{
			return true;
		}

		public override string DisplayName
		{
			get
			{
				return base.DisplayName;
			}
		}
	
		#endregion
	
		#region Subfolders, files and related members

		public ICollection GetSubfolders()
		{
			AsyncFetchFiles();
			// Hands back a shallow copy, so callers can't change the cached list, and a later
			// reload doesn't alter copies already returned.
			return mSubfolders.Clone() as ICollection;
		}

		public ICollection GetFiles()
		{
			AsyncFetchFiles();
			return mFiles.Clone() as ICollection;
		}

		private void AsyncFetchFiles()
		{
			// Skips work if the contents are cached or a fetch is already running. The finally
			// resets mFetchingFiles even when FetchFiles throws, so a failed fetch can be retried,
			// and FetchCompleted is raised only on success.
			if(mFilesFetched)
				return;
			if(mFetchingFiles)
				return;
			try
			{
				mFetchingFiles = true;
				FetchFiles();
				mFetchingFiles = false;
				FireFetchCompleted();
			}
			finally
			{
				mFetchingFiles = false;
			}
		}

		private void FetchFiles()
		{
			// With no mBrowser nothing loads and mFilesFetched stays false, so every later access
			// tries again.
			if(!mFilesFetched && mBrowser != null)
			{
				try
				{
					//this is DS path
					string folder = GetAbsolutePath();
					ICollection filesAndSubfolders = mBrowser.GetFiles(folder);
					SeparateFilesAndFolders(filesAndSubfolders);
					mFilesFetched = true;
				}
				catch(Exception ex)
				{
					mFilesFetched = false;
					throw ex;
				}
			}
		}

		private void SeparateFilesAndFolders(ICollection coll)
		{
			ArrayList files = new ArrayList();
			ArrayList folders = new ArrayList();
			foreach(IStorageItemInfo itemInfo in coll)
			{
				// Entries that are neither file items nor folder items go in neither list.
				if(itemInfo is IFileInfoItem)
					files.Add(itemInfo);
				else if(itemInfo is IFolderInfoItem)
					folders.Add(itemInfo);
			}
			// The cached lists are refilled in place only after the whole result has been sorted.
			mFiles.Clear();
			mFiles.AddRange(files);
			mSubfolders.Clear();
			mSubfolders.AddRange(folders);

		}

		#endregion

		#region IFolderInfoItem Members

		public IFolderInfoItem GetParentFolder()
		{
			return mBrowser.GetFolder(mDatastorePath);
		}

		public string GetFullPath()
		{
			return GetAbsolutePath();
		}

		#endregion

		#region IStorageItemInfo Members

		public override string GetTypeName()
		{
			return "Folder";
		}

		public void RefreshCache()
		{
			// Only clears the flag; the old lists stay in place until the next fetch replaces
			// them.
			mFilesFetched = false;
		}


		#endregion

		private ArrayList mSubfolders = new ArrayList();
		private bool mFilesFetched = false;
		private bool mFetchingFiles = false;
		private ArrayList mFiles = new ArrayList();

		#region IFolderInfoItem Members

		public bool FetchingFiles
		{
			get
			{
				return mFetchingFiles;
			}
		}

		public event EventHandler FetchCompleted;

		private void FireFetchCompleted()
		{
			EventHandler handler = FetchCompleted;
			if(handler != null)
				handler(this, EventArgs.Empty);
		}
		#endregion
		
		#region IFolderInfoItem Members

		public void Delete()
		{
			mBrowser.DeleteFile(FullPath, null);
		}

		#endregion
	}
	#endregion
}
