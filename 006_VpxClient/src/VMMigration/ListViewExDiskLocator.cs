namespace VpxClient.VMMigration {
public class ListViewExDiskLocator : EvteTo.CustomControls.ListViewEx { } }
