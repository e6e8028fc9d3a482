/*
 * Typed set of PrivilegeUpdateInfo values over the untyped Set; items are passed to the base as
 * object, and ToArray passes the element type so the cast succeeds.
 */
#pragma warning disable 1591

using System;

using VirtualInfrastructure.Utils;

namespace VmomiSupport
{
	internal class PrivilegeUpdateInfoSet : VirtualInfrastructure.Utils.Set
	{
		public PrivilegeUpdateInfoSet() : base() { }
		public PrivilegeUpdateInfoSet(int capacity) : base(capacity) { }
		public PrivilegeUpdateInfoSet(bool synchronized) : base(synchronized) { }

		public void Add(PrivilegeUpdateInfo item) { base.Add(item); }
		public bool Contains(PrivilegeUpdateInfo item) { return base.Contains((object)item); }
		public void Remove(PrivilegeUpdateInfo item) { base.Remove((object)item); }
		public PrivilegeUpdateInfo[] ToArray() { return (PrivilegeUpdateInfo[])base.ToArray(typeof(PrivilegeUpdateInfo)); }
	}
}
