/*
 * Two counter kinds, Counter64 and Gauge64, fixed at 0 and 1.
 */
namespace Vpx.Profiler
{
	public enum CounterType
	{
		Counter64 = 0,
		Gauge64 = 1,
	}
}
