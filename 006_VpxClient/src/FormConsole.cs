namespace VpxClient {
public class FormConsole : System.Windows.Forms.Form { public FormConsole(Vmomi.VirtualMachine vm) {} } }
