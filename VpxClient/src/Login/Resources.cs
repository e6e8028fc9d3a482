namespace VpxClient.Login
{
    using VpxClient.Common.Localization;

    /// <summary>
    /// The login strings that LoginDialogs names, read from the client's string table.
    /// </summary>
    internal static class Resources
    {
        internal static string FormVpxConnect_Error_Caption => Resource.GetString("FormVpxConnect.Error.Caption");
    }
}
