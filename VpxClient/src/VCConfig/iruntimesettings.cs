/*
 * Bound numeric fields for the server's unique ID and its TCP port.
 */
using VpxClient.Common.ControlBinding;

namespace VpxClient.VCConfig
{
	public interface IRuntimeSettings
	{
		INumericalField VirtualCenterUniqueID
		{
			get;
		}

		INumericalField VirtualCenterTcpPort
		{
			get;
		}
	}
}
