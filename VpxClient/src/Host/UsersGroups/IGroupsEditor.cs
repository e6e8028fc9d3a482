/*
 * Manages host groups: fetch and list them, create one with a password, remove or update one,
 * assign or unassign a user by name, find one by name and check the privilege for managing groups.
 */
using System;
using System.Collections;

namespace VpxClient.Host.UsersGroups
{
	public interface IGroupsEditor
	{
		ICollection GetGroups();
		void FetchFromServer();

		IGroupInfo CreateGroup(IGroupInfo groupSpec, string password);
		void RemoveGroup(IGroupInfo groupInfo);
		void UpdateGroup(IGroupInfo groupInfo);

		void UnassignUserFromGroup(String user, String group);
		void AssignUserToGroup(String user, String group);
		IGroupInfo FindGroupInfo(String group);

		bool CheckManageGroupsPrivilege();
	}
}
