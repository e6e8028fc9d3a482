/*
 * Manages host users: query and list them, create or update one with a password, remove or refetch
 * one, attach or detach a group, find one by name and check the privilege for managing users.
 */
using System;
using System.Collections;

namespace VpxClient.Host.UsersGroups
{
	public interface IUsersEditor
	{
		void QueryUsers();
		ICollection GetUsers();

		IUserInfo CreateUser(IUserInfo userSpec, string password);
		void RemoveUser(IUserInfo userInfo);
		IUserInfo UpdateUser(IUserInfo userInfo, string password);
		IUserInfo RefetchUser(IUserInfo userInfo);

		void AttachGroup(IUserInfo userInfo, String group);
		void DetachGroup(IUserInfo userInfo, String group);
		IUserInfo FindUserInfo(String user);

		bool CheckManageUsersPrivilege();
	}
}
