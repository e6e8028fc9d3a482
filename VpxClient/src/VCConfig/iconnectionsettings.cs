/*
 * Two bound timeouts: normal operations in seconds and long ones in minutes.
 */
using VpxClient.Common.ControlBinding;

namespace VpxClient.VCConfig
{
	public interface IConnectionSettings
	{
		INumericalField NormOpTimeoutSeconds
		{
			get;
		}

		INumericalField LongOpTimeoutMinutes
		{
			get;
		}
	}
}
