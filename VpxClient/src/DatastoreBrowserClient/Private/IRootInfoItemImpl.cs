/*
 * Fixed top node above every datastore: it displays as "Datastores", counts as a container, has no
 * parent, and returns empty strings for its name, paths, datastore name and type name.
 */
namespace VpxClient.DatastoreBrowserClient.Private
{
	#region IRootInfoItemImpl
	internal class IRootInfoItemImpl:IRootInfoItem
	{
		public IRootInfoItemImpl()
		{
		}

		#region IRootInfoItem Members

		public virtual string DisplayName
		{
			get 
			{
				return "Datastores";
			}
		}

		public string Path
		{
			get
			{
				return string.Empty;
			}
		}

		public string FullPath
		{
			get
			{
				return string.Empty;
			}
		}


		public string DatastoreName
		{
			get
			{
				return string.Empty;
			}
		}

		public IStorageItemInfo GetParent()
		{
			return null;
		}

		public virtual bool IsContainer()
		{
			return true;
		}

		/// <summary>
		/// DisplayName is virtual, so a subclass that overrides it also changes the text returned
		/// here.
		/// </summary>
		public override string ToString()
		{
			return DisplayName;
		}


		#endregion

		#region IStorageItemInfo Members

		public string Name
		{
			get
			{
				return string.Empty;
			}
		}

		public string GetTypeName()
		{
			return string.Empty;
		}


		#endregion
		#region IRootInfoItem Members

		/// <summary>
		/// Has an empty body, so a call leaves the root as it is.
		/// </summary>
		public void _Delete()
		{
		}

		#endregion
		private string mDisplayName = string.Empty;
	}
	#endregion
}
