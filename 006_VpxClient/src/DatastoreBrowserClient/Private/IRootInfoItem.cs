namespace VpxClient.DatastoreBrowserClient.Private {
public interface IRootInfoItem { } }
