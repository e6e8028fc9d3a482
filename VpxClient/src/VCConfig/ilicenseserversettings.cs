/*
 * License server options: a local server switch, remote host text and an override switch, plus
 * read-only NotSupported and NoPermission flags.
 */
using VpxClient.Common.ControlBinding;

namespace VpxClient.VCConfig
{
	public interface ILicenseServerSettings
	{
		IBoolean LocalServerBoolSwitch
		{
			get;
		}

		ITextField RemoteHostString
		{
			get;
		}

		IBoolean OverrideHostBoolSwitch
		{
			get;
		}

		bool NotSupported
		{
			get;
		}

		bool NoPermission
		{
			get;
		}
	}
}
