/*
 * Declares a callback type that receives one Command to act on.
 */
using System;

namespace VirtualInfrastructure.Vmdb
{
	internal delegate void CommandExecuteHandler(Command cmd);

}
