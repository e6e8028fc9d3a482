/*
 * One sampling entry: bound name, interval and sample count, plus settable Adding and Removing
 * flags.
 */
using VpxClient.Common.ControlBinding;

namespace VpxClient.VCConfig
{
	public interface IStatisticsSampling
	{
		ITextField DisplayName
		{
			get;
		}

		INumericalField SamplingInterval
		{
			get;
		}

		INumericalField SamplesCount
		{
			get;
		}

		bool Adding
		{
			get;
			set;
		}

		bool Removing
		{
			get;
			set;
		}
	}
}
