/*
 * Declares the datastore browser layer in three contracts. The adapter lists datastores, folders
 * and files by path, searches with a query and/or pattern, and deletes a file of a given type. The
 * init contract attaches a DatastoreBrowser and a datastore info array. The UI contract offers
 * browse dialogs that return a bool and pass the chosen path through an out parameter, along with
 * file existence checks and a browse privilege flag.
 */
using System;
using System.Collections;
using Vmomi.Host;
using Vmomi.Vm;

namespace VpxClient.DatastoreBrowserClient
{
	interface IDatastoreBrowserAdapter
	{
		ICollection GetDatastoreView(
			string path,
			Vmomi.Host.DatastoreBrowser.QueryArray queryArray,
			VirtualInfrastructure.StringArray matchExtension
		);

		ICollection GetDatastores();

		DatastoreBrowserClient.Private.IFolderInfoItem GetFolder(string datastorePath);

		ICollection GetFolders(string path);

		ICollection GetFiles(string path);

		ICollection SearchFiles(string path, Vmomi.Host.DatastoreBrowser.Query query);

		ICollection SearchFiles(string path, Vmomi.Host.DatastoreBrowser.Query query, string pattern);

		ICollection SearchFiles(string path, string pattern);

		void DeleteFile(string filePath, Type type);
	}

	/// <summary>
	/// Attach is kept out of IDatastoreBrowserAdapter, so code holding only the adapter interface
	/// cannot attach a different browser.
	/// </summary>
	interface IDatastoreBrowserAdapterInit
	{
		void Attach(Vmomi.Host.DatastoreBrowser datastoreBrowser, DatastoreInfoArray datastoreInfoArray);
	}

	interface IDatastoreBrowserUI
	{
		/* ************* CD/DVD ******************** */
		bool BrowseForIsoImage(out string filePath);
		/* ************* Floppy ******************** */
		bool BrowseForFloppyImage(out string filePath);
		bool BrowseNewFloppyImage(out string filePath);

		/* ************* Generic ********************* */
		bool BrowseForFolders(out string filePath);
		bool BrowseForFiles(out string filePath);
		bool BrowseForExistingOrNewFile(out string filePath);
		bool CheckFileExists(string filePath);
		/// <summary>
		/// This overload also outputs a FileInfo and takes a QueryArray that shapes the lookup.
		/// </summary>
		bool CheckFileExists(string filePath, out Vmomi.Host.DatastoreBrowser.FileInfo fileInfo, Vmomi.Host.DatastoreBrowser.QueryArray queryArray);

		/* ************ Virtual Machine Disks ************ */
		bool BrowseForVmDisk(out string filePath, VirtualInfrastructure.TypeArray diskType);
		/// <summary>
		/// Same as the previous overload, but it also outputs the disk's VmDiskInfo.
		/// </summary>
		bool BrowseForVmDisk(out string filePath, VirtualInfrastructure.TypeArray diskType, out Vmomi.Host.DatastoreBrowser.VmDiskInfo vmDiskInfo);

		/* ********************* Browse Privilege ********************* */
		bool BrowsePrivilege
		{
			get;
		}
	}
}
