namespace VpxClient.VM {
public class FormQuestion : System.Windows.Forms.Form { } }
