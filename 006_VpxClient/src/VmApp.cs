using System;
using System.Windows.Forms;
using EvteTo.CustomControls;

namespace VpxClient
{
	/// <summary>
	/// Same shape as EventHandler, so handlers take sender and plain EventArgs.
	/// </summary>
	public delegate void VmdbDisconnectEventHandler(object sender, EventArgs e);
}
