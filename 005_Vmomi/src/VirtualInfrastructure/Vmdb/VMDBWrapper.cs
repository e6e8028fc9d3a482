using System;

namespace VirtualInfrastructure.Vmdb
{
	/// <summary>
	/// Called with the command being executed.
	/// </summary>
	internal delegate void CommandExecuteHandler(Command cmd);

	/// <summary>
	/// Has the standard sender and EventArgs signature for disconnection events.
	/// </summary>
	public delegate void DisconnectEventHandler(object sender, EventArgs e);
}
