/*
 * Bound numeric fields for the HTTP and HTTPS ports.
 */
using VpxClient.Common.ControlBinding;

namespace VpxClient.VCConfig
{
	public interface IWebServiceSettings
	{
		INumericalField HttpPort
		{
			get;
		}

		INumericalField HttpsPort
		{
			get;
		}
	}
}
