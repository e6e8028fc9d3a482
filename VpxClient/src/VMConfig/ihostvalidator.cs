/*
 * Single-method check that takes a HostSystem and returns a bool.
 */
namespace VpxClient.VMConfig
{
	interface IHostValidator
	{
		bool Validate(Vmomi.HostSystem hostSystem);
	}
}
