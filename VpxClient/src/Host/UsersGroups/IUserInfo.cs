/*
 * A host user record: full and login names, a UserID with a UserIDSpecified flag, groups as one
 * string and as a collection, shell access and Clone.
 */
using System;
using System.Collections;

namespace VpxClient.Host.UsersGroups
{
	public interface IUserInfo
	{
		String FullName { get; set; }
		String LoginName { get; set; }
		bool UserIDSpecified { get; set; }
		int UserID { get; set; }
		String Groups { get; set; }
		ICollection GroupNames { get; }

		IUserInfo Clone();

		bool ShellAccess { get; set; }
	}
}
