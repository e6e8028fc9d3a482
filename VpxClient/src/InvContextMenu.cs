namespace VpxClient
{
	#region Permission list menu item indices

	/// <summary>
	/// Items of the permission list's own context menu, in menu order: AddPermission is the first
	/// item, so its value is both its position and its picture in the menu strip.
	/// </summary>
	public enum InvContextMenu
	{
		AddPermission
	};
	#endregion
}
