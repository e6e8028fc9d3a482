/*
 * Describes the items shown when browsing datastores. IStorageItemInfo is the shared base with
 * names, paths, a container test and parent lookup, and the datastore, file and folder items
 * extend it. Datastore items add capacity, free space, access flags and permission checks. Folder
 * items pair BeginFetchFiles with the FetchingFiles and FilesFetched flags and a FetchCompleted
 * event.
 */
using System;
using Vmomi.Vm;
using VirtualInfrastructure;

namespace VpxClient.DatastoreBrowserClient.Private
{
	interface IDatastoreInfoItem : IStorageItemInfo
	{
		long Capacity
		{
			get;
		}

		long Freespace
		{
			get;
		}

		bool Accessible
		{
			get;
		}

		bool ReadOnly
		{
			get;
		}

		DatastoreInfo DatastoreInfo
		{
			get;
		}

		bool CheckBrowsePermission();
		bool CheckDeleteFilePermission();
	}

	interface IFileInfoItem : IStorageItemInfo
	{
		long FileSize
		{
			get;
		}

		DateTimeOptional Modification
		{
			get;
		}

		Vmomi.Host.DatastoreBrowser.FileInfo FileInfo
		{
			get;
		}

		void DeleteFile();

		/// <summary>
		/// Settable, unlike the other file item properties, which are read-only.
		/// </summary>
		bool TreatAsObject
		{
			get;
			set;
		}
	}

	interface IFolderInfoItem : IStorageItemInfo
	{
		System.Collections.ICollection GetSubfolders();

		System.Collections.ICollection GetFiles();

		/// <summary>
		/// Returns the parent typed as IFolderInfoItem, while the inherited GetParent returns the
		/// base IStorageItemInfo.
		/// </summary>
		IFolderInfoItem GetParentFolder();

		string GetFullPath();

		void RefreshCache();

		bool FetchingFiles
		{
			get;
		}

		bool FilesFetched
		{
			get;
		}

		void BeginFetchFiles();

		event EventHandler FetchCompleted;

		void Delete();
	}

	interface IStorageItemInfo
	{
		bool IsContainer();

		IStorageItemInfo GetParent();

		string DisplayName
		{
			get;
		}

		string Path
		{
			get;
		}

		string Name
		{
			get;
		}

		string FullPath
		{
			get;
		}

		string GetTypeName();
	}
}
