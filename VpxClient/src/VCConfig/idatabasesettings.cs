/*
 * Bound database password text and a bound maximum connection count.
 */
using VpxClient.Common.ControlBinding;

namespace VpxClient.VCConfig
{
	public interface IDatabaseSettings
	{
		ITextField DBPassword
		{
			get;
		}

		INumericalField MaxDBConnection
		{
			get;
		}
	}
}
