namespace VpxClient.DatastoreBrowserClient {
public class DatastoreExplorerForm : System.Windows.Forms.Form { } }
