namespace VpxClient.VM.Snapshot {
public class FormTakeSnapshot : System.Windows.Forms.Form { } }
