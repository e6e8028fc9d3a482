/*
 * A host group record: name, numeric ID, member logins, a membership test by login and a dirty
 * flag.
 */
using System.Collections.Specialized;

namespace VpxClient.Host.UsersGroups
{
	public interface IGroupInfo
	{
		string GroupName
		{
			get;
			set;
		}

		int GroupID
		{
			get;
			set;
		}

		StringCollection Users
		{
			get;
		}

		bool IsMemberOfGroup(string login);

		bool IsDirty
		{
			get;
			set;
		}
	}
}
