
/*
 * Merges all ten settings interfaces into one, adding Load and Save for the whole set.
 */
namespace VpxClient.VCConfig
{
	public interface IVirtualCenterSettings :
		IActiveDirectorySettings,
		IConnectionSettings,
		ILicenseServerSettings,
		ILoggingSettings,
		IRuntimeSettings,
		ISmtpServerSettings,
		ISnmpSettings,
		IStatisticsSettings,
		IWebServiceSettings,
		IDatabaseSettings
	{
		void Load();

		void Save();
	}
}
