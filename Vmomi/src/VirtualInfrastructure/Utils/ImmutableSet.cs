/*
 * Read-only set contract: enumerable with a count and no mutators.
 */
namespace VirtualInfrastructure.Utils
{
	public interface ImmutableSet : System.Collections.IEnumerable
	{
		int Count { get; }
	}
}
