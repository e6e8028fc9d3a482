namespace VpxClient.DatastoreBrowserClient.Private
{
	/// <summary>
	/// The top node of the storage tree, above the datastores: a container with no parent, no
	/// path and no datastore of its own, which cannot be deleted.
	/// </summary>
	interface IRootInfoItem : IStorageItemInfo
	{
		string DatastoreName
		{
			get;
		}

		void _Delete();
	}
}
