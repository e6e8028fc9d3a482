namespace VpxClient.VMMigration {
public class ListViewExDatastores : EvteTo.CustomControls.ListViewEx { } }
