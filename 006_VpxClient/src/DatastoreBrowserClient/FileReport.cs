namespace VpxClient.DatastoreBrowserClient {
public class FileReport { } }
