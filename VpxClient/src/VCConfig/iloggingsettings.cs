/*
 * Exposes the logging options as one ISingleSelection list.
 */
using VpxClient.Common.ControlBinding;

namespace VpxClient.VCConfig
{
	public interface ILoggingSettings
	{
		ISingleSelection LoggingOptions
		{
			get;
		}
	}
}
