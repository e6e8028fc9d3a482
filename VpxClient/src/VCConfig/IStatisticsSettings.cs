/*
 * Statistics settings: a collection of samplings created from a HistoricalInterval, removed, or
 * validated beforehand, plus a bound thread pool size and filter level.
 */
using System.Collections;

namespace VpxClient.VCConfig
{
	public interface IStatisticsSettings
	{
		ICollection Samplings
		{
			get;
		}

		void CreateSampling( Vmomi.HistoricalInterval hi );
		void RemoveSampling( IStatisticsSampling param );

		bool ValidateHistoricalInterval( Vmomi.HistoricalInterval hi );

		VpxClient.Common.ControlBinding.INumericalField ThreadPoolSize
		{
			get;
		}

		VpxClient.Common.ControlBinding.INumericalField PerfStatsFilterLevel
		{
			get;
		}
	}
}
