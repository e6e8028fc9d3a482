/*
 * Declares a callback signature that takes a single Command argument.
 */
using System.Windows.Forms;

namespace Vpx.Util
{
	public delegate void CommandExecuteHandler(Command cmd);
}
